/*
 * Lets a cashier view or record a cash count for a section. bSCab holds the header DataSet, whose
 * first table has one row with the section, type, user and observations. bS holds the line
 * DataSet: its first table has one row per payment method and its second a single totals row. A
 * caller sets Id and bSCab, then calls CargarDatos, which fetches or rebinds the lines, reads
 * privileges to decide whether the count is blind and editable, and reshapes the layout for the
 * count type. Cell edits and the coin calculator go through the grid handlers that recompute
 * Descuadre, Salida and the totals. FormClosing saves the header and then the lines through WSDal,
 * and can offer to print.
 */
using DatosCompartidos;
using RalriRia;
using RalriRia.Clases;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Controles.Formularios;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Caja {
    public partial class Arqueo : GnDetalles {
        /// <summary>
        /// Set in CargarDatos: true when privilege 64 is granted or the count is new (Id 0). When
        /// false, FormClosing returns before saving anything and the amount columns stay read-only.
        /// </summary>
        private bool Editable = true;

        /// <summary>
        /// Si es true el arqueo será ciego, y ocultará las cajas con el dinero
        /// esperado. Las X y Z no podrán cancelarse.         
        /// </summary>
        private bool Ciego = false;
        /// <summary>
        /// Assigned user taken from the header's ArqAsigUsuId in CargarDatos(DataSet), with 0 when
        /// the value does not convert. It is passed to every getDataSetArqueo call, so
        /// CargarDatos() uses the value left by the previous load (0 before any load).
        /// </summary>
        private int AsigUsuId;


        /// <summary>
        /// Icons shared by the CellFormatting handlers: a tick for a zero Descuadre, a cross
        /// otherwise, and the calculator shown in the BCal and BCal3 cells.
        /// </summary>
        private SvgFile _svgOk = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
        private SvgFile _svgKo = SvgFile.GetFrom("cross_red", Properties.Resources.cross_red);
        private SvgFile _svgCalculadora = SvgFile.GetFrom("Calculadora_monedas", Properties.Resources.Calculadora_monedas);

        public Arqueo() {
            InitializeComponent();

            // Without this, binding a DataTable to the totals grid would add columns for every
            // table field on top of the designed ones.
            dataGridArqueoTotal.AutoGenerateColumns = false;

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new EventHandler(toolStripImprimir_Click));

            // Gives the status and calculator columns of all three grids the image column size.
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridArqueo.Columns["Estado"]);
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridArqueoTotal.Columns["EstadoTotal"]);

            Comun.CambioTam(TamanoColumnas.Imagen, dataGridArqueo.Columns["BCal"]);
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridArqueoTotal.Columns["BCalTotal"]);
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridFondo.Columns["BCal3"]);
        }

        /// <summary>
        /// Builds the report from the header table, both line tables and the section data fetched
        /// by ArqSecId. It needs bSCab and bS to already hold DataSets, so it only works after
        /// CargarDatos.
        /// </summary>
        private void toolStripImprimir_Click(object sender, EventArgs e) {
            DataSet dsArqSec = (DataSet)bSCab.DataSource;
            DataSet dsArq = (DataSet)bS.DataSource;

            DataTable tSec = WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones((int)dsArqSec.Tables[0].Rows[0]["ArqSecId"]).Tables[0];

            SvgFile _svgOk = RalriRia.Clases.SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
            SvgFile _svgKo = SvgFile.GetFrom("cross_red", Properties.Resources.cross_red);

            Image _OImg = RalriRia.Clases.SvgTools.GetImagen(_svgOk, new Size(24, 24));
            Image _KOImg = RalriRia.Clases.SvgTools.GetImagen(_svgKo, new Size(24, 24));

            // Adds the image column to the header table once, so printing again reuses it rather
            // than adding a duplicate column.
            if (!dsArqSec.Tables[0].Columns.Contains("ColEstado")) {
                dsArqSec.Tables[0].Columns.Add("ColEstado", typeof(Image));
            }

            // A null Descuadre counts as balanced, the same as zero. Example: Descuadre 0 or
            // DBNull gets the tick, and 12.50 gets the cross.
            foreach (DataRow r in dsArqSec.Tables[0].Rows) {
                if (r["Descuadre"] == System.DBNull.Value || (Convert.ToDecimal(r["Descuadre"]) == 0)) {
                    r["ColEstado"] = _OImg;
                } else {
                    r["ColEstado"] = _KOImg;
                }
            }

            // Fills the "Arq" report: it drops ArqId, adds the header, lines and totals tables
            // plus the section table, and takes the logo from the image cache for the current
            // section.
            new ClsReportes(sender).SetReporte("Arq")
                .QuitaCampos("ArqId")
                .AgregaTabla("Arqueos", dsArqSec.Tables[0])
                .AgregaTabla("ArqueoPagos", dsArq.Tables[0])
                .AgregaTabla("ArqueoPagosTotal", dsArq.Tables[1])
                .AgregaTabla("Seccion", tSec)
                .BorraFotos()
                .AgregaImagen("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"))
                .Accion();
        }

        /// <summary>
        /// Accept only sets DialogResult and closes; the saving and the unbalanced-count checks all
        /// run in Arqueo_FormClosing.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            // Mono raises a modal form's closing as DialogResult is set: one the closing handler cancelled (a Z that doesn't
            // balance) leaves it at None, and Close() would then close the form unsaved. On .NET only Close() raises it.
            if (Type.GetType("Mono.Runtime") != null && this.DialogResult == DialogResult.None) {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Cancel still goes through FormClosing, which saves a new blind Z or X count and leaves a
        /// note in its observations.
        /// </summary>
        private void toolStripCancelar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Shows the dialog modally, then reloads the lines from the DataSet currently bound to bS.
        /// </summary>
        private void toolStripDisponibles_Click(object sender, EventArgs e) {
            DataSet dsArqSec = (DataSet)bSCab.DataSource;

            using (ValdaRio.Utilidades.VerAlumnosAcceso frm = new Utilidades.VerAlumnosAcceso()) {
                frm.ShowDialog(this);
                frm.Close();
            }
            CargarDatos((DataSet)bS.DataSource);
        }

        /// <summary>
        /// Opens the movement lines for this count, passing the Id, the header DataSet and the
        /// section from its first row. Afterwards CargarDatos rebinds the current DataSet, which
        /// for a new count also refetches the figures.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e) {
            DataSet dsArqSec = (DataSet)bSCab.DataSource;

            using (ArqueoLineas frm = new ArqueoLineas()) {
                frm.Id = Id;
                frm.dsArqueo = (DataSet)bSCab.DataSource;
                frm.SecId = (int)dsArqSec.Tables[0].Rows[0]["ArqSecId"];
                frm.CargarDatos();
                frm.ShowDialog(this);
                frm.Close();
            }
            CargarDatos((DataSet)bS.DataSource);
        }

        private void Arqueo_VisibleChanged(object sender, EventArgs e) {
            // Ajusta el tamaño de la tabla con los totales
            tableLayoutPanel3.RowStyles[1].Height = this.dataGridArqueoTotal.ColumnHeadersHeight + 25;
        }


        /// <summary>
        /// Fetches the lines from the service for this Id, the header's section and AsigUsuId.
        /// bSCab must already hold a DataSet with the header row.
        /// </summary>
        public void CargarDatos() {
            DataSet ds = WSCliente.WS.Servicios.MyWSConta.getDataSetArqueo(
                                this.Id,
                                (int)((DataSet)bSCab.DataSource).Tables[0].Rows[0]["ArqSecId"],
                                AsigUsuId
                         );

            CargarDatos(ds);
        }

        /// <summary>
        /// Binds the line DataSet and prepares the form. Privileges set Ciego and Editable, the
        /// count type changes the layout, and every line's Descuadre, Salida and totals are
        /// recomputed. It can be called again after a child dialog to refresh.
        /// </summary>
        public void CargarDatos(DataSet ds) {
            DataSet dsArqSec = (DataSet)bSCab.DataSource;

            AsigUsuId = Comun.StrToInt(dsArqSec.Tables[0].Rows[0]["ArqAsigUsuId"], 0);

            // Builds the "Arqueo de" text only once per header table. The user's display name is
            // appended unless the section name already ends with it. Example: section "Caja B"
            // with user "B" gives "Caja B " with a trailing space.
            if (!dsArqSec.Tables[0].Columns.Contains("_ArqueoDe")) {
                DataColumn cArqDe = dsArqSec.Tables[0].Columns.Add("_ArqueoDe");

                string Comen = "";
                if (dsArqSec.Tables[0].Rows[0]["ArqAsigUsuId"] != DBNull.Value) {
                    DataRow[] drU = WSCombo.getDataTabla(WSComboTipo.Usuarios, true, false).Select("value=" + dsArqSec.Tables[0].Rows[0]["ArqAsigUsuId"]);
                    if (drU.Length > 0) { // El usuario existe
                        if (!dsArqSec.Tables[0].Rows[0]["SecNombre"].ToString().EndsWith(drU[0]["display"].ToString())) {
                            Comen = " " + drU[0]["display"].ToString();
                        }
                    }
                }
                dsArqSec.Tables[0].Rows[0]["_ArqueoDe"] = dsArqSec.Tables[0].Rows[0]["SecNombre"] + " " + Comen;
            }

            // Printing is hidden for a count that has not been saved yet.
            gnToolStripButtonImprimir1.Visible = (this.Id != 0);

            // Ciego is true when privilege 63 is missing, and Editable when privilege 64 is
            // granted or the count is new.
            Ciego = !Privilegios.GetPrivilegios(63);
            Editable = Privilegios.GetPrivilegios(64) || (this.Id == 0);
            TextObs.ReadOnly = !Editable;


            // Los totales se tienen que volver a calcular
            if (bS.DataSource != null && this.Id == 0) {
                // This only runs when bS already had a DataSet and the count is new, which is the
                // refresh path from a child dialog. It refetches the figures and keeps what the
                // user had typed.
                if (!Ciego) {
                    ds.Tables[1].Rows[0]["ArLDeclarado"] = 0;
                }
                ds.Tables[1].Rows[0]["Descuadre"] = 0;

                DataSet dsOrigen = (DataSet)bS.DataSource;

                ds = WSCliente.WS.Servicios.MyWSConta.getDataSetArqueo(
                                this.Id,
                                (int)((DataSet)bSCab.DataSource).Tables[0].Rows[0]["ArqSecId"],
                                AsigUsuId
                         );

                // Carries over ArLDeclarado and ArLFondo from the previous DataSet by matching
                // ArLPagId. Payment methods with no earlier row keep the fetched values. Then
                // Descuadre, Salida and the running totals are recomputed.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    DataRow[] drO = dsOrigen.Tables[0].Select("ArLPagId = " + ds.Tables[0].Rows[i]["ArLPagId"].ToString());
                    if ((drO != null) && (drO.Length > 0)) {
                        ds.Tables[0].Rows[i]["ArLDeclarado"] = (decimal)drO[0]["ArLDeclarado"];
                        ds.Tables[0].Rows[i]["ArLFondo"] = (decimal)drO[0]["ArLFondo"];
                    }

                    ds.Tables[0].Rows[i]["Descuadre"] = Arqueo.calculoDescuadre(ds.Tables[0].Rows[i]);
                    ds.Tables[0].Rows[i]["Salida"] = Arqueo.calculoSalida(ds.Tables[0].Rows[i]);

                    ds.Tables[1].Rows[0]["ArLDeclarado"] = (decimal)ds.Tables[1].Rows[0]["ArLDeclarado"] + (decimal)ds.Tables[0].Rows[i]["ArLDeclarado"];
                    ds.Tables[1].Rows[0]["Descuadre"] = (decimal)ds.Tables[1].Rows[0]["Descuadre"] + (decimal)ds.Tables[0].Rows[i]["Descuadre"];
                }

            }

            // DataMember "Table" selects the first table, the per-payment lines, for both the
            // arqueo grid and the fondo grid that share bS.
            bS.DataSource = ds;
            bS.DataMember = "Table";

            //Grid totales
            dataGridArqueoTotal.DataSource = ds.Tables[1];

            // The counted-cash column is editable only for a non-blind, editable count; otherwise
            // its calculator buttons are hidden.
            if (!Ciego && Editable) {
                EnElCajon.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
                EnElCajon.ReadOnly = false;
            } else {
                BCal.Visible = false;
                BCalTotal.Visible = false;
            }

            // The fund column is editable whenever the count is editable, including blind counts.
            if (Editable) {
                Fondo.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
                Fondo.ReadOnly = false;
            } else {
                BCal3.Visible = false;
            }

            // Para los arqueos X, ocultar el fondo de caja
            int vPos = bSCab.PositionSource;

            // ArqTipo is read from the header row at bSCab.PositionSource, and the layout branches
            // on its value.
            string Tipo = (string)((DataSet)bSCab.DataSource).Tables[0].Rows[bSCab.PositionSource]["ArqTipo"];

            if (Tipo == "X") {
                groupBoxFondo.Visible = false;
            }

            // Para los arqueos + o - corrige los campos editables a 0 en #adelantada, en fondo de caja y en declarado
            if (Tipo == "+" || Tipo == "-") {
                gnToolStripButtonModificar1.Visible = false;
                if (this.Id == 0) {
                    // A new adjustment starts from zero in every amount, so only the fund figure
                    // the user enters counts.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                        ds.Tables[0].Rows[i]["ArlReal"] = 0m;
                        ds.Tables[0].Rows[i]["ArlFondoAnterior"] = 0m;
                        ds.Tables[0].Rows[i]["ArlDeclarado"] = 0m;
                        ds.Tables[0].Rows[i]["ArlFondo"] = 0m;
                        ds.Tables[0].Rows[i]["Descuadre"] = 0m;
                        ds.Tables[0].Rows[i]["Salida"] = 0m;
                    }
                }
                groupBoxArqueo.Visible = false;
                tableLayoutPanel2.Controls.Add(groupBoxFondo, 0, 0);
                tableLayoutPanel2.SetRowSpan(groupBoxFondo, 2);

                dataGridFondo.Columns["Salida"].Visible = false;

                if (Tipo == "+") {
                    groupBoxFondo.Text = "Incremento de fondo";
                    dataGridFondo.Columns["Fondo"].HeaderText = "Incremento fondo";
                } else {
                    groupBoxFondo.Text = "Salida de caja adelantada";
                    dataGridFondo.Columns["Fondo"].HeaderText = "Salida adelantada";
                }
            }

            // Runs the value-changed logic on every row so that Descuadre, Salida and the totals
            // match the loaded data. The handler ignores the column index it is given.
            for (int i = 0; i < bS.Count; i++) {
                dataGridArqueo_CellValueChanged(null, new DataGridViewCellEventArgs(5, i));
            }

            // Shows the current time in the date box for a new count straight away rather than
            // waiting for the first tick.
            timerFecha_Tick(null, null);
        }

        /// <summary>
        /// Describes the type code in textBoxTipo. Any other code leaves the description unchanged.
        /// </summary>
        private void Arqueo_Load(object sender, EventArgs e) {
            switch (textBoxTipo.Text) {
                case "Z":
                    textBoxTipoDes.Text = "Arqueo";
                    break;
                case "X":
                    textBoxTipoDes.Text = "Recuento";
                    break;
                case "+":
                    textBoxTipoDes.Text = "Incremento fondo";
                    break;
                case "-":
                    textBoxTipoDes.Text = "Salida adelantada";
                    break;
            }
        }

        /// <summary>
        /// The calculator cell opens the coin counter. On OK its Total is written to the bound
        /// row's ArLDeclarado through DataBoundItem, which stays correct when the grid is sorted,
        /// and the row is recomputed.
        /// </summary>
        private void dataGridArqueo_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (dataGridArqueo.Columns[e.ColumnIndex].Name == "BCal" && e.RowIndex >= 0) {
                DataSet ds1 = (DataSet)bS.DataSource;

                if (ds1 == null)
                    return;

                using (Monedas frm = new Monedas()) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        ((DataRowView)dataGridArqueo.Rows[e.RowIndex].DataBoundItem).Row["ArLDeclarado"] = frm.Total;
                        dataGridArqueo_CellValueChanged(sender, e);
                    }
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Shared by both editable grids: it shows the column header and the conversion error
        /// message instead of letting the grid raise its own error.
        /// </summary>
        private void dataGridArqueo_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            DataGridView dgv1 = (DataGridView)sender;

            string col = dgv1.Columns[e.ColumnIndex].HeaderText;

            RalriRia.ShowControl.ShowWarning.Show("Columna '{0}'\n{1}", col, e.Exception.Message);
        }

        /// <summary>
        /// Recomputes one line and the totals after a counted-cash change, then updates that line's
        /// Salida through the fund handler. The caller must pass a grid row index, not a table row
        /// index.
        /// </summary>
        private void dataGridArqueo_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            int indice = e.RowIndex;

            if (indice < 0)
                return;

            DataSet ds = (DataSet)bS.DataSource;

            if (ds == null)
                return;

            // The grid row index follows the view, which can be sorted, so it is mapped to the table row.
            indice = ds.Tables[0].Rows.IndexOf(((DataRowView)bS[indice]).Row);

            // Unless the application option allows negative entries, a negative counted amount is
            // turned positive. Example: -40 becomes 40.
            if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GeneralArqueoEntradasFondoNegativo)) {
                if ((decimal)ds.Tables[0].Rows[indice]["ArLDeclarado"] < 0) {
                    ds.Tables[0].Rows[indice]["ArLDeclarado"] = -1m * (decimal)ds.Tables[0].Rows[indice]["ArLDeclarado"];
                }
            }

            // Descuadre = declared - previous fund - real + advance - increment. Example: 150 - 50
            // - 90 + 20 - 10 = 20, so 20 more was counted than expected. The terms are the same as
            // in calculoDescuadre.
            ds.Tables[0].Rows[indice]["Descuadre"] =
                (decimal)ds.Tables[0].Rows[indice]["ArLDeclarado"] -
                (decimal)ds.Tables[0].Rows[indice]["ArLFondoAnterior"] -
                (decimal)ds.Tables[0].Rows[indice]["ArLReal"] +
                (decimal)ds.Tables[0].Rows[indice]["ArLSalidaAdelantada"] -
                (decimal)ds.Tables[0].Rows[indice]["ArLIncrementoFondo"];

            // The totals row is rebuilt from zero on every change, so edits are never counted
            // twice. Example: lines declaring 100 and 50 give a total of 150.
            ds.Tables[1].Rows[0]["ArLDeclarado"] = 0m;
            ds.Tables[1].Rows[0]["Descuadre"] = 0m;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                ds.Tables[1].Rows[0]["ArLDeclarado"] = (decimal)ds.Tables[1].Rows[0]["ArLDeclarado"] + (decimal)ds.Tables[0].Rows[i]["ArLDeclarado"];
                ds.Tables[1].Rows[0]["Descuadre"] = (decimal)ds.Tables[1].Rows[0]["Descuadre"] + (decimal)ds.Tables[0].Rows[i]["Descuadre"];
            }

            dataGridFondo_CellValueChanged(sender, e);
        }

        private void dataGridFondo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            if (!dataGridFondo.Columns["BCal3"].Visible)
                return;

            Point pPos = new System.Drawing.Point(
                    dataGridFondo.GetCellDisplayRectangle(dataGridFondo.Columns["BCal3"].Index, e.RowIndex, false).X + (dataGridFondo.Columns["BCal3"].Width - 16) / 2,
                    dataGridFondo.GetCellDisplayRectangle(dataGridFondo.Columns["BCal3"].Index, e.RowIndex, false).Y + 3
                );
        }

        /// <summary>
        /// Same flow as the payment grid's calculator, but the coin counter's Total goes to
        /// ArLFondo.
        /// </summary>
        private void dataGridFondo_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (dataGridFondo.Columns[e.ColumnIndex].Name == "BCal3" && e.RowIndex >= 0) {
                DataSet ds1 = (DataSet)bS.DataSource;

                if (ds1 == null)
                    return;

                using (Monedas frm = new Monedas()) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        ((DataRowView)dataGridFondo.Rows[e.RowIndex].DataBoundItem).Row["ArLFondo"] = frm.Total;
                        dataGridFondo_CellValueChanged(sender, e);
                    }
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Recomputes Salida, the cash taken out, for one line as declared minus the fund left.
        /// Example: 150 declared with a fund of 50 gives a Salida of 100.
        /// </summary>
        private void dataGridFondo_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            int indice = e.RowIndex;

            DataSet ds = (DataSet)bS.DataSource;

            if (ds == null || indice < 0)
                return;

            // The grid row index follows the view, which can be sorted, so it is mapped to the table row.
            indice = ds.Tables[0].Rows.IndexOf(((DataRowView)bS[indice]).Row);

            // Any exception from these casts, such as a DBNull amount, is ignored, and Salida
            // keeps its previous value.
            try {
                // A negative fund is always turned positive here; unlike the counted amount, no
                // application option allows it.
                if ((decimal)ds.Tables[0].Rows[indice]["ArLFondo"] < 0) {
                    ds.Tables[0].Rows[indice]["ArLFondo"] = -1m * (decimal)ds.Tables[0].Rows[indice]["ArLFondo"];
                }
                ds.Tables[0].Rows[indice]["Salida"] = (decimal)ds.Tables[0].Rows[indice]["ArLDeclarado"] - (decimal)ds.Tables[0].Rows[indice]["ArLFondo"];
            } catch {
            }

            // The fund grid is refreshed so the recomputed Salida shows, because the change was
            // made on the DataRow.
            dataGridFondo.Refresh();
        }

        private void Arqueo_FormClosed(object sender, FormClosedEventArgs e) {
        }

        /// <summary>
        /// Saving happens here, not in the accept button. It proceeds only for editable counts, and
        /// then on OK or on closing a blind Z or X count. A non-blind cancel, or the cancel of a
        /// "+" or "-" adjustment, closes without saving.
        /// </summary>
        private void Arqueo_FormClosing(object sender, FormClosingEventArgs e) {
            if (!Editable) {
                return;
            }
            if ((this.DialogResult != DialogResult.OK) && (!Ciego || textBoxTipo.Text == "+" || textBoxTipo.Text == "-")) {
                return;
            }
            // Ending the edits commits a cell still being typed into before the values are read
            // and saved.
            dataGridArqueo.EndEdit();
            dataGridFondo.EndEdit();
            bSCab.EndEdit();
            bS.EndEdit();

            DataSet dsCab = (DataSet)bSCab.DataSource;
            DataSet ds = (DataSet)bS.DataSource;

            if (dsCab.Tables[0].Rows[0]["ArqObs"] == System.DBNull.Value) {
                dsCab.Tables[0].Rows[0]["ArqObs"] = "";
            }

            // Avisar si el arqueo no cuadra
            if (Id == 0) {
                // A new Z whose total Descuadre is not zero needs observations and an explicit
                // confirmation. Setting e.Cancel keeps the form open and nothing is saved.
                if ((decimal)ds.Tables[1].Rows[0]["Descuadre"] != 0 && DialogResult == DialogResult.OK) {
                    if (textBoxTipo.Text == "Z") {
                        if (TextObs.Text == string.Empty) {
                            ShowWarning.Show("El arqueo no cuadra, por lo tanto, es obligatorio explicar el motivo en observaciones");
                            e.Cancel = true;
                            return;
                        }
                        if (ShowWarning.Show("El arqueo no cuadra, si continúa no podrá modificarlo posteriormente\n¿Está seguro de continuar?", true) != DialogResult.OK) {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // A blind count that is cancelled is still recorded because the user has seen the
                // expected totals: a Z is saved as an X, and an X is kept, each with a note added
                // to the front of ArqObs.
                if (DialogResult != DialogResult.OK && Ciego) {
                    if (textBoxTipo.Text == "Z") {
                        dsCab.Tables[0].Rows[0]["ArqTipo"] = "X";
                        dsCab.Tables[0].Rows[0]["ArqObs"] = "(Z ciega cancelada y registrada como X tras conocer el total de ventas) " + (string)dsCab.Tables[0].Rows[0]["ArqObs"];
                        ShowWarning.Show("El arqueo Z se ha cancelado, pero debe saber que se ha registrado un X en su lugar para dejar constancia que ya conoce el total de ventas");
                    } else if (textBoxTipo.Text == "X") {
                        dsCab.Tables[0].Rows[0]["ArqObs"] = "(X ciega cancelada tras conocer el total de ventas) " + (string)dsCab.Tables[0].Rows[0]["ArqObs"];
                        ShowWarning.Show("Los arqueos X a ciegas no se pueden cancelar, siempre quedará constancia que usted conoce el total de ventas");
                    }
                }
                if (DialogResult == DialogResult.OK && Ciego && textBoxTipo.Text == "X") {
                    dsCab.Tables[0].Rows[0]["ArqObs"] = "(X ciega aceptada tras conocer el total de ventas) " + (string)dsCab.Tables[0].Rows[0]["ArqObs"];
                }
            }

            if (((string)dsCab.Tables[0].Rows[0]["ArqObs"]).Length > 500) {
                dsCab.Tables[0].Rows[0]["ArqObs"] = ((string)dsCab.Tables[0].Rows[0]["ArqObs"]).Substring(0, 499);
            }

            if (dsCab.Tables[0].Rows.Count != 1) {
                Comun.ShowError("Error al grabar el arqueo, no hay un registro en el dataset hay " + dsCab.Tables[0].Rows.Count);
            }

            if (dsCab.Tables[0].Rows[0]["ArqRevisado"] == System.DBNull.Value) {
                dsCab.Tables[0].Rows[0]["ArqRevisado"] = 0;
            }

            // The header is saved first, because a new count needs the identity returned here
            // before its lines can reference it.
            WSDal wsDal = new WSDal("Arqueos");
            wsDal.ReturnIdentity = true;
            int vId = wsDal.setDataSet(dsCab);

            bool Nuevo = false;

            if (Id == 0) {
                Nuevo = true;
                this.Id = vId;

                // Each line gets the new header Id, then the service is called with the type, the
                // new Id and the section.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    ds.Tables[0].Rows[i]["ArLArqId"] = Id;
                }

                WSCliente.WS.Servicios.MyWSConta.insertArqueoCajas(
                    (string)dsCab.Tables[0].Rows[0]["ArqTipo"],
                    vId,
                    (int)dsCab.Tables[0].Rows[0]["ArqSecId"]
                );
            }


            ds.AcceptChanges();

            // The lines are saved with ArqueoLineas settings: two id columns and a check of each
            // row's action.
            wsDal = new WSDal("ArqueoLineas");
            wsDal.ComprubaAccion = true;
            wsDal.NumeroIds = 2;
            wsDal.InicioInsercion = 0;

            wsDal.setDataSet(ds);

            // Printing is only offered for a count that was just created and accepted.
            if (Nuevo && DialogResult == DialogResult.OK && ShowWarning.Show("¿Deseas imprimir?", true) == DialogResult.OK) {
                toolStripImprimir_Click(null, null);
            }
            return;
        }

        /// <summary>
        /// The designer runs this every 10 seconds. Only a new count shows the live time; a saved
        /// count keeps its bound ArqFecha.
        /// </summary>
        private void timerFecha_Tick(object sender, EventArgs e) {
            if (Id == 0) {
                textBoxFecha.Text = Ahora.Now.ToString("dd/MM/yyyy HH:mm");
            }
        }

        /// <summary>
        /// Used when refreshing a new count in CargarDatos. The result is positive when more was
        /// counted than expected and negative when less was counted.
        /// </summary>
        public static decimal calculoDescuadre(DataRow dr) {
            return (decimal)dr["ArLDeclarado"] -
                    (decimal)dr["ArLFondoAnterior"] -
                    (decimal)dr["ArLReal"] -
                    (decimal)dr["ArLIncrementoFondo"] +
                    (decimal)dr["ArLSalidaAdelantada"];
        }

        /// <summary>
        /// Cash taken out of the drawer: what was counted minus the fund left for the next shift.
        /// </summary>
        public static decimal calculoSalida(DataRow dr) {
            return (decimal)dr["ArLDeclarado"] - (decimal)dr["ArLFondo"];
        }

        /// <summary>
        /// Paints the status column from the row's Descuadre, a tick for zero and a cross
        /// otherwise, and always puts the calculator icon in BCal.
        /// </summary>
        private void dataGridArqueo_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex >= 0) {
                if (e.ColumnIndex == dataGridArqueo.Columns["Estado"].Index) {
                    DataRowView r;
                    r = dataGridArqueo.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (r == null)
                        return;
                    if (Convert.ToDecimal(r["Descuadre"]) == 0) {
                        e.Value = _svgOk;
                    } else {
                        e.Value = _svgKo;
                    }
                } else if (e.ColumnIndex == dataGridArqueo.Columns["BCal"].Index) {
                    e.Value = _svgCalculadora;
                }
            }
        }

        private void dataGridArqueo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex >= 0) {
                int vNewCol = e.ColumnIndex;
                int vCalCol = dataGridArqueo.Columns["BCal"].Index;
            }
        }

        /// <summary>
        /// Same status icon for the single totals row, based on the total Descuadre.
        /// </summary>
        private void dataGridArqueoTotal_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex >= 0) {
                if (e.ColumnIndex == dataGridArqueoTotal.Columns["EstadoTotal"].Index) {
                    DataRowView r;
                    r = dataGridArqueoTotal.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (r == null)
                        return;
                    if (Convert.ToDecimal(r["Descuadre"]) == 0) {
                        e.Value = _svgOk;
                    } else {
                        e.Value = _svgKo;
                    }
                }
            }
        }

        /// <summary>
        /// The fund grid's only image column is the calculator, which opens the coin counter on
        /// click.
        /// </summary>
        private void dataGridFondo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex >= 0) {
                if (e.ColumnIndex == dataGridFondo.Columns["BCal3"].Index) {
                    e.Value = _svgCalculadora;
                }
            }
        }
    }
}
