/*
 * A settings dialog edits the virtual POS fields of the first row of the first table in a DataSet
 * passed in through a BindingSource. The constructor fills in defaults, decrypts the stored key
 * into the masked key box, and binds the number, terminal and test-mode controls to that row. The
 * key box is not bound. It is only written back, encrypted, by toolStripAceptar_Click before the
 * form closes. When tipo is 2, the form shows a reduced layout.
 */
using ObdeTro.Clases.Encryption;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public class CfgTPV : ObdeTro.Controles.Formularios.GnDetalles
    {
        private System.Data.DataSet ds;
        private IContainer components;
        private RalriRia.TextBoxes.GnTextBox textBoxNumComercio;
        private RalriRia.TextBoxes.GnTextBox textBoxTerminal;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxModoPruebas;
        private RalriRia.Labels.GnLabelMultiLine labelInfo;
        private RalriRia.TextBoxes.GnTextBox textBoxClave;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnPanel gnPanel1;
        /// <summary>
        /// Holds the key decrypted at open, or "" when none was stored. It is the fallback used
        /// when the key box is left empty.
        /// </summary>
        private string claveGuardada = "";

        public CfgTPV(BindingSource dataSource, int tipo)
        {
            InitializeComponent();
            ds = dataSource.DataSource as DataSet;

            // A null test flag becomes true before the checkbox is bound below, so the binding
            // receives a boolean rather than DBNull.
            if (ds.Tables[0].Rows[0]["PagTPVWebPruebas"] == DBNull.Value)
                ds.Tables[0].Rows[0]["PagTPVWebPruebas"] = true;

            // Decryption runs only when both number and key are stored; otherwise the key box
            // stays empty.
            if (ds.Tables[0].Rows[0]["PagTPVWebComercio"] != DBNull.Value && ds.Tables[0].Rows[0]["PagTPVWebClave"] != DBNull.Value)
            {
                using (AES256 lEncoder = new AES256(ds.Tables[0].Rows[0]["PagTPVWebComercio"].ToString()))
                {
                    textBoxClave.Text = lEncoder.DecryptText(ds.Tables[0].Rows[0]["PagTPVWebClave"].ToString());
                    claveGuardada = textBoxClave.Text;
                }
            }


            Binding binding = textBoxNumComercio.DataBindings.Add("Text", dataSource, "PagTPVWebComercio");
            binding.Parse += new ConvertEventHandler(ParseNumeric);

            binding = textBoxTerminal.DataBindings.Add("Text", dataSource, "PagTPVWebTerminal");
            binding.Parse += new ConvertEventHandler(ParseNumeric);

            checkBoxModoPruebas.DataBindings.Add("Checked", dataSource, "PagTPVWebPruebas");

            // Tipo 2 relabels the number box as the terminal, hides the separate terminal box and
            // the info label, and moves the key box into the freed spot.
            if (tipo == 2)
            {
                this.textBoxNumComercio.Label = "Terminal";
                this.textBoxTerminal.Visible = false;
                this.textBoxClave.Location = this.textBoxTerminal.Location;
                this.labelInfo.Visible = false;
            }
        }

        /// <summary>
        /// Turns empty text into DBNull so a cleared box stores null in the column instead of "";
        /// any other value passes through unchanged.
        /// </summary>
        private void ParseNumeric(object sender, ConvertEventArgs cevent)
        {
            if (cevent.Value.Equals(""))
                cevent.Value = System.DBNull.Value;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Moving focus away ends editing in the active control, so its binding pushes pending
            // text into the row before the values below are read.
            this.ActiveControl.Parent.SelectNextControl(this.ActiveControl, true, true, true, true);

            // An empty key box keeps the key loaded at open, re-encrypted with the current number,
            // so clearing the key box does not erase it.
            string clave = textBoxClave.Text != "" ? textBoxClave.Text : claveGuardada;
            // If the number or the resulting key is empty, the stored key is left untouched and
            // the form simply closes.
            if (textBoxNumComercio.Text != "" && clave != "")
            {
                try
                {
                    // The key must decode as Base64; otherwise a warning is shown, nothing is
                    // written, and the form stays open.
                    System.Convert.FromBase64String(clave);
                }
                catch
                {
                    RalriRia.ShowControl.ShowWarning.Show("Formato de clave incorrecto");
                    return;
                }

                // The merchant number is the encryption key, so the stored key can only be read
                // back with the same number; the constructor decrypts with the stored number.
                using (AES256 lEncoder = new AES256(textBoxNumComercio.Text))
                {
                    ds.Tables[0].Rows[0]["PagTPVWebClave"] = lEncoder.EncryptText(clave);
                }
            }

            this.Close();
        }

        /// <summary>
        /// Flips the test-mode checkbox, which is bound to the test-mode column.
        /// </summary>
        private void labelPruebas_Click(object sender, EventArgs e)
        {
            checkBoxModoPruebas.Checked = !checkBoxModoPruebas.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// The number box spans both columns of the top row, and the terminal and key boxes share
        /// the second row. The key is masked with '*', and the Aceptar button is wired to
        /// toolStripAceptar_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxNumComercio = new RalriRia.TextBoxes.GnTextBox();
            this.textBoxTerminal = new RalriRia.TextBoxes.GnTextBox();
            this.checkBoxModoPruebas = new RalriRia.Botones.GnToggleButtonLabel();
            this.labelInfo = new RalriRia.Labels.GnLabelMultiLine();
            this.textBoxClave = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxNumComercio
            // 
            this.textBoxNumComercio.AcceptsReturn = false;
            this.textBoxNumComercio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNumComercio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxNumComercio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxNumComercio.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Color1;
            this.tableLayoutPanel2.SetColumnSpan(this.textBoxNumComercio, 2);
            this.textBoxNumComercio.HideSelection = true;
            this.textBoxNumComercio.Label = "Número de comercio";
            this.textBoxNumComercio.Lines = new string[0];
            this.textBoxNumComercio.Location = new System.Drawing.Point(3, 11);
            this.textBoxNumComercio.MaxLength = 32767;
            this.textBoxNumComercio.Multiline = false;
            this.textBoxNumComercio.Name = "textBoxNumComercio";
            this.textBoxNumComercio.PasswordChar = '\0';
            this.textBoxNumComercio.PlaceHolderText = null;
            this.textBoxNumComercio.ReadOnly = false;
            this.textBoxNumComercio.Requerido = false;
            this.textBoxNumComercio.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxNumComercio.SelectionLength = 0;
            this.textBoxNumComercio.SelectionStart = 0;
            this.textBoxNumComercio.Size = new System.Drawing.Size(353, 39);
            this.textBoxNumComercio.SoloNumeros = false;
            this.textBoxNumComercio.TabIndex = 0;
            this.textBoxNumComercio.TamanoLetra = RalriRia.Temas.TamanoLetra.NoDefinido;
            this.textBoxNumComercio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxTerminal
            // 
            this.textBoxTerminal.AcceptsReturn = false;
            this.textBoxTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTerminal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxTerminal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxTerminal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Color1;
            this.textBoxTerminal.HideSelection = true;
            this.textBoxTerminal.Label = "Terminal";
            this.textBoxTerminal.Lines = new string[0];
            this.textBoxTerminal.Location = new System.Drawing.Point(3, 74);
            this.textBoxTerminal.MaxLength = 32767;
            this.textBoxTerminal.Multiline = false;
            this.textBoxTerminal.Name = "textBoxTerminal";
            this.textBoxTerminal.PasswordChar = '\0';
            this.textBoxTerminal.PlaceHolderText = null;
            this.textBoxTerminal.ReadOnly = false;
            this.textBoxTerminal.Requerido = false;
            this.textBoxTerminal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxTerminal.SelectionLength = 0;
            this.textBoxTerminal.SelectionStart = 0;
            this.textBoxTerminal.Size = new System.Drawing.Size(173, 39);
            this.textBoxTerminal.SoloNumeros = false;
            this.textBoxTerminal.TabIndex = 1;
            this.textBoxTerminal.TamanoLetra = RalriRia.Temas.TamanoLetra.NoDefinido;
            this.textBoxTerminal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // checkBoxModoPruebas
            // 
            this.checkBoxModoPruebas.Checked = false;
            this.checkBoxModoPruebas.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxModoPruebas.Label = "Modo de pruebas";
            this.checkBoxModoPruebas.Location = new System.Drawing.Point(0, 0);
            this.checkBoxModoPruebas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxModoPruebas.Name = "checkBoxModoPruebas";
            this.checkBoxModoPruebas.Size = new System.Drawing.Size(182, 59);
            this.checkBoxModoPruebas.TabIndex = 3;
            this.checkBoxModoPruebas.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Primario;
            this.checkBoxModoPruebas.UseGradient = false;
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfo.Estado = RalriRia.Labels.EstadoLabel.Aviso;
            this.labelInfo.Location = new System.Drawing.Point(2, 202);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(361, 54);
            this.labelInfo.TabIndex = 31;
            this.labelInfo.TamanoLetra = RalriRia.Temas.TamanoLetra.Medio;
            this.labelInfo.Text = "Importante: es necesario que en el panel de control del TPV virtual de su comercio" +
    " configure el parámetro \"Sincronización\" con la opción \"Síncrona SOAP con WSDL\"" +
    "";
            // 
            // textBoxClave
            // 
            this.textBoxClave.AcceptsReturn = false;
            this.textBoxClave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClave.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxClave.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBoxClave.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Color1;
            this.textBoxClave.HideSelection = true;
            this.textBoxClave.Label = "Clave";
            this.textBoxClave.Lines = new string[0];
            this.textBoxClave.Location = new System.Drawing.Point(182, 74);
            this.textBoxClave.MaxLength = 32767;
            this.textBoxClave.Multiline = false;
            this.textBoxClave.Name = "textBoxClave";
            this.textBoxClave.PasswordChar = '*';
            this.textBoxClave.PlaceHolderText = null;
            this.textBoxClave.ReadOnly = false;
            this.textBoxClave.Requerido = false;
            this.textBoxClave.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxClave.SelectionLength = 0;
            this.textBoxClave.SelectionStart = 0;
            this.textBoxClave.Size = new System.Drawing.Size(174, 39);
            this.textBoxClave.SoloNumeros = false;
            this.textBoxClave.TabIndex = 2;
            this.textBoxClave.TamanoLetra = RalriRia.Temas.TamanoLetra.NoDefinido;
            this.textBoxClave.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 32;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Detalle;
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelInfo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(365, 262);
            this.tableLayoutPanel1.TabIndex = 33;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.textBoxNumComercio, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBoxTerminal, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxClave, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(359, 125);
            this.tableLayoutPanel2.TabIndex = 32;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBoxModoPruebas);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 134);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(359, 59);
            this.gnPanel1.TabIndex = 34;
            // 
            // CfgTPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(365, 317);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "CfgTPV";
            this.Text = "Configuración TPV virtual";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
