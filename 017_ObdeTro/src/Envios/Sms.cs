/*
 * Builds and runs a Windows Forms dialog that writes one SMS and sends it through a web service to
 * a list of recipients, with a 160-character limit and a check against the contracted SMS balance.
 * In manual mode the numbers are typed as comma- or semicolon-separated text. Otherwise rows must
 * be added to the public dtTelefonos table after construction and before the form loads, because
 * Sms_Load normalises, validates and counts them there. ActualizaSMS keeps the counters and
 * remaining balance current. The accept handler checks privilege, count and balance, sends, and
 * deducts the sent count for non-superusers. When an automatic text is given, Load sends at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ObdeTro.Clases;

namespace ObdeTro.Envios
{
    public class Sms : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Exists only in manual mode, where Inicia creates it in place of the grid; it stays null
        /// otherwise.
        /// </summary>
        RalriRia.TextBoxes.GnTextBox Telefonos;
        /// <summary>
        /// Null in manual mode, and toolStripCopiar_Click uses that to choose its source. Otherwise
        /// it holds string columns Nombre and Telefono, and Sms_Load adds a boolean Valido.
        /// </summary>
        public DataTable dtTelefonos;
        /// <summary>
        /// Set when a non-empty automatic text is given. It makes Sms_Load send immediately and
        /// suppresses the success messages.
        /// </summary>
        private bool AutoEnvio = false;
        private bool mTelefonosManualmente = false;

        private System.ComponentModel.IContainer components = null;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.Grid.GNGrid dataGridView1;
        private RalriRia.TextBoxes.GnTextBox texto;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.Labels.GnLabelMultiLine labelCar;
        private RalriRia.Labels.GnLabel label1;
        private RalriRia.TextBoxes.GnTextBox Remitente;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel panel4;
        private RalriRia.TextBoxes.GnTextBox textVal;
        private RalriRia.TextBoxes.GnTextBox textNoVal;
        private RalriRia.TextBoxes.GnTextBox textTotal;
        private RalriRia.TextBoxes.GnTextBox textPrecio;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn ColValido;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;

        private decimal PrecioSms = 1M;

        public Sms(bool TelefonosManualmente)
        {
            Inicia(TelefonosManualmente, ""); 
        }
        public Sms(bool TelefonosManualmente, string TextoAuto)
        {
            Inicia(TelefonosManualmente, TextoAuto);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// InitializeComponent must run first because every later step touches its controls. Sender
        /// and default text come from the first row of the current section's dataset, so an empty
        /// first table throws here.
        /// </summary>
        void Inicia(bool TelefonosManualmente, string TextoAuto)
        {
            mTelefonosManualmente = TelefonosManualmente;
            InitializeComponent();
            gnToolStripButton1.Text = "Copiar destinatarios al portapapeles";

            DataSet dsSecciones = WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(Comun.StrToInt(WSCliente.AuthHeader.Seccion, 0));

            if (dsSecciones.Tables[0].Rows[0]["SecSMS"] != DBNull.Value)
                Remitente.Text = dsSecciones.Tables[0].Rows[0]["SecSMS"].ToString();
            else
                Remitente.Text = dsSecciones.Tables[0].Rows[0]["SecNombre"].ToString();
            
            // Keeps the prefilled sender within 11 characters; a 15-character section name keeps
            // only its first 11.
            if (Remitente.Text.Length > 11) Remitente.Text = Remitente.Text.Substring(0, 11);

            if (Comun.esSuperUsuario == false)
            {
                if (dsSecciones.Tables[0].Rows[0]["SecSMSDefecto"] != DBNull.Value)
                    texto.Text = dsSecciones.Tables[0].Rows[0]["SecSMSDefecto"].ToString();
                else
                    texto.Text = dsSecciones.Tables[0].Rows[0]["SecDenominacion"].ToString() + " " + dsSecciones.Tables[0].Rows[0]["SecNombre"].ToString() + " " + dsSecciones.Tables[0].Rows[0]["SecTelefono1"].ToString() + ":";

                // Places the caret after the default prefix so typing continues from there.
                texto.SelectionStart = texto.Text.Length;
            }
            else
            {
                // Superusers get the fixed sender "Cmd" and no default text.
                Remitente.Text = "Cmd";
            }

            // An automatic text replaces any default text and forces the "Cmd" sender for every
            // kind of user.
            if (TextoAuto != string.Empty)
            {
                AutoEnvio = true;
                texto.Text = TextoAuto;
                Remitente.Text = "Cmd";
            }

            // Manual mode disposes the grid and sets dataGridView1 to null. A docked multiline box
            // then fills the same group box.
            if (TelefonosManualmente)
            {
                dataGridView1.Dispose();
                dataGridView1 = null;
                Telefonos = new RalriRia.TextBoxes.GnTextBox();
                Telefonos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                Telefonos.Location = new Point(3, 147);
                Telefonos.Multiline = true;
                Telefonos.Name = "Telefonos";
                Telefonos.TextChanged += new System.EventHandler(this.Telefonos_TextChanged);

                Telefonos.Dock = DockStyle.Fill;
                this.gnGroupBox1.Controls.Add(Telefonos);
                
                gnGroupBox1.Text += " (Separados por comas)";
                
                // Typed numbers are counted without validation, so the invalid counter is hidden;
                // Telefonos_TextChanged keeps it at "0".
                textNoVal.Visible = false;

                // Direct call so the counters and balance are filled while the box is still empty.
                Telefonos_TextChanged(null, null);
            }
            else
            {
                // Valido is not created here; Sms_Load adds it once rows exist.
                dtTelefonos = new DataTable("Telefonos");

                DataColumn DCnombre = new DataColumn("Nombre");
                DCnombre.DataType = System.Type.GetType("System.String");
                dtTelefonos.Columns.Add(DCnombre);

                DataColumn DCtelefono = new DataColumn("Telefono");
                DCtelefono.DataType = System.Type.GetType("System.String");
                dtTelefonos.Columns.Add(DCtelefono);

                dataGridView1.DataSource = dtTelefonos;
            }
        }

        /// <summary>
        /// In grid mode, writes each number back as digits only and copies only those accepted as
        /// mobile, joined with ";". Manual mode copies the typed text as it is.
        /// </summary>
        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            string texto = "";

            if (dtTelefonos != null)
            {
                for (int i = 0; i < dtTelefonos.Rows.Count; i++)
                {
                    dtTelefonos.Rows[i]["Telefono"] = Comprobaciones.SoloNumeros(dtTelefonos.Rows[i]["Telefono"].ToString());
                    if (Comprobaciones.EsMovil(dtTelefonos.Rows[i]["Telefono"].ToString()))
                    {
                        Comun.Concadena(ref texto, dtTelefonos.Rows[i]["Telefono"].ToString(), ";");
                    }
                }
            }
            else
            {
                texto = Telefonos.Text;
            }
            if (string.IsNullOrEmpty(texto))
            {
                RalriRia.ShowControl.ShowWarning.Show("No se han localizado teléfonos que se puedan copiar.");
                return;
            }
            Clipboard.Clear();
            Clipboard.SetText(texto);

            RalriRia.ShowControl.ShowWarning.Show("Copiado al portapapeles");
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Each check returns early, so nothing is sent unless all of them pass.
            if (Privilegios.ShowPrivilegios(52) == false) return;

            if (textVal.Text == "0")
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay ningun SMS que enviar");
                return;
            }

            // textTotal.Tag is the int stored by ActualizaSMS. Zero still passes: with 10
            // contracted and 10 to send, the total is 0 and sending goes ahead.
            if ((int)textTotal.Tag < 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay tiene suficientes SMS contratados, porgase en contacto con Sellebex");
                return;
            }

            string msg = "";
            if (mTelefonosManualmente)
            {
                // The same split array is passed as both names and numbers.
                msg = WSCliente.WS.Servicios.MyWSChat.SendSMS(texto.Text, Remitente.Text, Telefonos.Text.Replace(";", ",").Split(','), Telefonos.Text.Replace(";", ",").Split(','), PrecioSms, !Comun.esSuperUsuario);
            }
            else
            {
                // Sized by the valid count from Sms_Load. The loop repeats the same
                // normalise-and-check per row, so c fills both arrays in row order.
                string[] nombres = new string[Convert.ToInt32(textVal.Text)];
                string[] telefonos = new string[Convert.ToInt32(textVal.Text)];

                int c = 0;
                for (int i = 0; i < dtTelefonos.Rows.Count; i++)
                {
                    dtTelefonos.Rows[i]["Telefono"] = Comprobaciones.SoloNumeros(dtTelefonos.Rows[i]["Telefono"].ToString());
                    if (Comprobaciones.EsMovil(dtTelefonos.Rows[i]["Telefono"].ToString()))
                    {
                        nombres[c] = dtTelefonos.Rows[i]["Nombre"].ToString();
                        telefonos[c] = dtTelefonos.Rows[i]["Telefono"].ToString();
                        c++;
                    }
                }
                msg = WSCliente.WS.Servicios.MyWSChat.SendSMS(texto.Text, Remitente.Text, nombres, telefonos, PrecioSms, !Comun.esSuperUsuario );
            }

            // A non-empty result is shown as a message, and the form still closes afterwards.
            if (msg != String.Empty)
                RalriRia.ShowControl.ShowWarning.Show(msg);
            else
            {
                if (!Comun.esSuperUsuario)
                {
                    // Any failure while deducting is caught and ignored, so the success message
                    // and close still happen.
                    try
                    {
                        // Deducts by passing the negated count; 5 sent gives -5.
                        WSCliente.WS.Servicios.MyWSUtilidades.incSmsContratados(Convert.ToInt32(textVal.Text) * -1);
                    }
                    catch (Exception ex)
                    {
                        string err = ex.Message;
                    }
                    if (AutoEnvio == false)
                    {
                        RalriRia.ShowControl.ShowWarning.Show("Se han enviado {0} SMS correctamente al servicio de envíos SMS\nPuede confirmar su recepción en el historial de SMS", textVal.Text);
                    }
                }
                else
                {
                    if (AutoEnvio == false)
                    {
                        RalriRia.ShowControl.ShowWarning.Show("Se han enviado {0} SMS correctamente al servicio de envíos SMS, no serán descontados del cliente", textVal.Text);
                    }
                }
            }
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Counts characters against the 160 limit. Each character in the special list counts one
        /// extra, and '[' is listed twice, so it counts three. Example: "Hola €" has length 6 plus
        /// 1 for '€', giving 7 and leaving 153. Stripping "\r" makes a line break count as one
        /// character.
        /// </summary>
        private void texto_TextChanged(object sender, EventArgs e)
        {
            texto.Text = texto.Text.Replace("\r", "");
            int posicionCursor = texto.SelectionStart;
            int totaldescontar = texto.Text.Length;
            string especial = "\\[]{}[^~|€";
            for (int en = 0; en < especial.Length; en++)
            {
                for (int t = 0; t < texto.Text.Length; t++)
                {
                    if (texto.Text[t] == especial[en])
                    {
                        totaldescontar++;
                    }
                }
            }
            labelCar.Text = "Caracteres: " + totaldescontar.ToString() + "      Quedan: " + (160 - totaldescontar).ToString();
            if (totaldescontar == 160)
            {
                labelCar.Text += " (No se admiten más caracteres)";
            }
            if (totaldescontar > 160)
            {
                // Removes the last character, not the one at the caret, and restores the caret.
                // Setting Text raises this handler again, so trimming repeats until the count is
                // at most 160.
                texto.Text = texto.Text.Substring(0, texto.Text.Length - 1);
                texto.SelectionStart = posicionCursor;
            }
        }

        /// <summary>
        /// Counts non-blank entries after treating ";" as ",", with no mobile check. Example:
        /// "600111222, ;600333444" splits into three parts, one of them blank, giving 2.
        /// </summary>
        private void Telefonos_TextChanged(object sender, EventArgs e)
        {
            string[] telf = Telefonos.Text.Replace(";", ",").Split(',');
            int val = 0;
            for (int i = 0; i < telf.Length; i++) 
            {
                if (telf[i].Trim() != string.Empty)
                {
                    val++;
                }
            }
            textNoVal.Text = "0";
            textVal.Text = val.ToString();
            ActualizaSMS();
        }

        /// <summary>
        /// Runs after the caller has filled dtTelefonos. Each number is rewritten as digits only
        /// and flagged valid or invalid, and the counts drive the counters and balance.
        /// </summary>
        private void Sms_Load(object sender, EventArgs e)
        {
            if (!mTelefonosManualmente)
            {
                DataColumn DCvalido = new DataColumn("Valido");
                DCvalido.DataType = System.Type.GetType("System.Boolean");
                dtTelefonos.Columns.Add(DCvalido);

                int val = 0;
                int noval = 0;
                for (int i = 0; i < dtTelefonos.Rows.Count; i++)
                {
                    dtTelefonos.Rows[i]["Telefono"] = Comprobaciones.SoloNumeros(dtTelefonos.Rows[i]["Telefono"].ToString());
                    if (Comprobaciones.EsMovil(dtTelefonos.Rows[i]["Telefono"].ToString()))
                    {
                        val++;
                        dtTelefonos.Rows[i]["Valido"] = true;
                    }
                    else
                    {
                        noval++;
                        dtTelefonos.Rows[i]["Valido"] = false;
                    }
                }
                // Descending order on Valido lists valid rows first in the grid.
                dtTelefonos.DefaultView.Sort = "Valido desc";
                textNoVal.Text = noval.ToString();
                textVal.Text = val.ToString();
                if (textNoVal.Text == "0") 
                {
                    textNoVal.Visible = false;
                }
                ActualizaSMS();
            }
            // Automatic sending happens here, after the counts exist, because the accept handler
            // depends on textVal and textTotal.Tag.
            if (AutoEnvio)
            {
                toolStripAceptar_Click(null, null);
            }
        }

        /// <summary>
        /// Queries the contracted SMS count from the service on every call and keeps it as an int
        /// in Tag. The remaining total is that count minus textVal, e.g. 100 - 30 = 70. In manual
        /// mode this runs on every change to the typed numbers.
        /// </summary>
        private void ActualizaSMS()
        {
            textPrecio.Tag = WSCliente.WS.Servicios.MyWSUtilidades.getSmsContratados();
            textPrecio.Text = textPrecio.Tag.ToString();
            textTotal.Tag = (int)textPrecio.Tag - Convert.ToInt32(textVal.Text);
            textTotal.Text = textTotal.Tag.ToString();
        }

        /// <summary>
        /// Clears the selection whenever a row becomes selected, so the read-only grid never shows
        /// a highlighted row.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Selected = false;
            }
        }

        /// <summary>
        /// Designer layout. A table of five rows holds the counters, the recipient group, the
        /// sender, the text and the character label. The manual-mode box is added later by Inicia.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.texto = new RalriRia.TextBoxes.GnTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new RalriRia.Labels.GnLabel();
            this.labelCar = new RalriRia.Labels.GnLabelMultiLine();
            this.Remitente = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textPrecio = new RalriRia.TextBoxes.GnTextBox();
            this.textTotal = new RalriRia.TextBoxes.GnTextBox();
            this.textNoVal = new RalriRia.TextBoxes.GnTextBox();
            this.textVal = new RalriRia.TextBoxes.GnTextBox();
            this.panel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ColValido = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnToolStrip1.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButton1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 25;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(379, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Copiar", ObdeTro.Properties.Resources.Copiar);
            this.gnToolStripButton1.Text = "Copiar destinatarios al portapapeles";
            this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripCopiar_Click);
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.dataGridView1);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(3, 67);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(680, 123);
            this.gnGroupBox1.TabIndex = 25;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Teléfonos a enviar SMS";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColValido,
            this.Nombre,
            this.Telefono});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(3, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(674, 88);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // texto
            // 
            this.texto.AcceptsReturn = false;
            this.texto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.texto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.texto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.texto.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.texto.HideSelection = true;
            this.texto.Label = "Texto del SMS";
            this.texto.Lines = new string[0];
            this.texto.Location = new System.Drawing.Point(3, 260);
            this.texto.MaxLength = 32767;
            this.texto.Multiline = true;
            this.texto.Name = "texto";
            this.texto.PasswordChar = '\0';
            this.texto.PlaceHolderText = null;
            this.texto.ReadOnly = false;
            this.texto.Requerido = false;
            this.texto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.texto.SelectionLength = 0;
            this.texto.SelectionStart = 0;
            this.texto.Size = new System.Drawing.Size(680, 78);
            this.texto.SoloNumeros = false;
            this.texto.TabIndex = 7;
            this.texto.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.texto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.texto.TextChanged += new System.EventHandler(this.texto_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.labelCar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 344);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 35);
            this.panel1.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(9, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Max 160 caracteres";
            // 
            // labelCar
            // 
            this.labelCar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelCar.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelCar.Location = new System.Drawing.Point(126, 5);
            this.labelCar.Name = "labelCar";
            this.labelCar.Size = new System.Drawing.Size(552, 26);
            this.labelCar.TabIndex = 9;
            this.labelCar.Text = "Caracteres: 0";
            // 
            // Remitente
            // 
            this.Remitente.AcceptsReturn = false;
            this.Remitente.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Remitente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Remitente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Remitente.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.Remitente.HideSelection = true;
            this.Remitente.Label = "Remitente (Max 11 caracteres)";
            this.Remitente.Lines = new string[0];
            this.Remitente.Location = new System.Drawing.Point(3, 205);
            this.Remitente.MaxLength = 11;
            this.Remitente.Multiline = false;
            this.Remitente.Name = "Remitente";
            this.Remitente.PasswordChar = '\0';
            this.Remitente.PlaceHolderText = null;
            this.Remitente.ReadOnly = false;
            this.Remitente.Requerido = false;
            this.Remitente.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Remitente.SelectionLength = 0;
            this.Remitente.SelectionStart = 0;
            this.Remitente.Size = new System.Drawing.Size(680, 39);
            this.Remitente.SoloNumeros = false;
            this.Remitente.TabIndex = 6;
            this.Remitente.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.Remitente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Remitente, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.texto, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.93863F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.87726F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.93863F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.0823F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.16318F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(686, 382);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // textPrecio
            // 
            this.textPrecio.AcceptsReturn = false;
            this.textPrecio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textPrecio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textPrecio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textPrecio.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textPrecio.HideSelection = true;
            this.textPrecio.Label = "SMS contratados";
            this.textPrecio.Lines = new string[0];
            this.textPrecio.Location = new System.Drawing.Point(324, 9);
            this.textPrecio.MaxLength = 32767;
            this.textPrecio.Multiline = false;
            this.textPrecio.Name = "textPrecio";
            this.textPrecio.PasswordChar = '\0';
            this.textPrecio.PlaceHolderText = null;
            this.textPrecio.ReadOnly = true;
            this.textPrecio.Requerido = false;
            this.textPrecio.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textPrecio.SelectionLength = 0;
            this.textPrecio.SelectionStart = 0;
            this.textPrecio.Size = new System.Drawing.Size(172, 39);
            this.textPrecio.SoloNumeros = false;
            this.textPrecio.TabIndex = 2;
            this.textPrecio.TabStop = false;
            this.textPrecio.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textTotal
            // 
            this.textTotal.AcceptsReturn = false;
            this.textTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textTotal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textTotal.HideSelection = true;
            this.textTotal.Label = "SMS restantes tras envío";
            this.textTotal.Lines = new string[0];
            this.textTotal.Location = new System.Drawing.Point(502, 9);
            this.textTotal.MaxLength = 32767;
            this.textTotal.Multiline = false;
            this.textTotal.Name = "textTotal";
            this.textTotal.PasswordChar = '\0';
            this.textTotal.PlaceHolderText = null;
            this.textTotal.ReadOnly = true;
            this.textTotal.Requerido = false;
            this.textTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textTotal.SelectionLength = 0;
            this.textTotal.SelectionStart = 0;
            this.textTotal.Size = new System.Drawing.Size(175, 39);
            this.textTotal.SoloNumeros = false;
            this.textTotal.TabIndex = 3;
            this.textTotal.TabStop = false;
            this.textTotal.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textNoVal
            // 
            this.textNoVal.AcceptsReturn = false;
            this.textNoVal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textNoVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textNoVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textNoVal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textNoVal.HideSelection = true;
            this.textNoVal.Label = "No válidos";
            this.textNoVal.Lines = new string[0];
            this.textNoVal.Location = new System.Drawing.Point(3, 9);
            this.textNoVal.MaxLength = 32767;
            this.textNoVal.Multiline = false;
            this.textNoVal.Name = "textNoVal";
            this.textNoVal.PasswordChar = '\0';
            this.textNoVal.PlaceHolderText = null;
            this.textNoVal.ReadOnly = true;
            this.textNoVal.Requerido = false;
            this.textNoVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNoVal.SelectionLength = 0;
            this.textNoVal.SelectionStart = 0;
            this.textNoVal.Size = new System.Drawing.Size(137, 39);
            this.textNoVal.SoloNumeros = false;
            this.textNoVal.TabIndex = 4;
            this.textNoVal.TabStop = false;
            this.textNoVal.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textNoVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textVal
            // 
            this.textVal.AcceptsReturn = false;
            this.textVal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textVal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textVal.HideSelection = true;
            this.textVal.Label = "Nº de SMS";
            this.textVal.Lines = new string[0];
            this.textVal.Location = new System.Drawing.Point(146, 9);
            this.textVal.MaxLength = 32767;
            this.textVal.Multiline = false;
            this.textVal.Name = "textVal";
            this.textVal.PasswordChar = '\0';
            this.textVal.PlaceHolderText = null;
            this.textVal.ReadOnly = true;
            this.textVal.Requerido = false;
            this.textVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textVal.SelectionLength = 0;
            this.textVal.SelectionStart = 0;
            this.textVal.Size = new System.Drawing.Size(172, 39);
            this.textVal.SoloNumeros = false;
            this.textVal.TabIndex = 5;
            this.textVal.TabStop = false;
            this.textVal.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // panel4
            // 
            this.panel4.ColumnCount = 4;
            this.panel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.05263F));
            this.panel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.31579F));
            this.panel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.31579F));
            this.panel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.31579F));
            this.panel4.Controls.Add(this.textVal, 1, 0);
            this.panel4.Controls.Add(this.textNoVal, 0, 0);
            this.panel4.Controls.Add(this.textTotal, 3, 0);
            this.panel4.Controls.Add(this.textPrecio, 2, 0);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel4.Size = new System.Drawing.Size(680, 58);
            this.panel4.TabIndex = 26;
            // 
            // ColValido
            // 
            this.ColValido.DataPropertyName = "Valido";
            this.ColValido.FillWeight = 4.273341F;
            this.ColValido.HeaderText = "";
            this.ColValido.MinimumWidth = 25;
            this.ColValido.Name = "ColValido";
            this.ColValido.ReadOnly = true;
            this.ColValido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColValido.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ObdeTro.Properties.Resources._checked);
            this.ColValido.Width = 35;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.FillWeight = 91.73206F;
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // Telefono
            // 
            this.Telefono.DataPropertyName = "Telefono";
            this.Telefono.FillWeight = 72.36424F;
            this.Telefono.HeaderText = "Teléfono";
            this.Telefono.Name = "Telefono";
            this.Telefono.ReadOnly = true;
            this.Telefono.Width = 209;
            // 
            // Sms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(686, 437);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "Sms";
            this.Text = "SMS";
            this.Load += new System.EventHandler(this.Sms_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
