/*
 * Matches voucher numbers (NºVale), typed in or read from a QR code by webcam, against the class
 * rows of one teacher and date, and records the state chosen for each matched class. The
 * constructor binds the concept list; Load starts the webcam; Shown loads the class rows and the
 * voucher table. A timer polls the picture box frame and decodes it, and both the decoder and
 * Enter in the text box call ProcesarNVale. ProcesarNVale appends one result row per attempt to
 * the voucher grid and writes NVEstado and the voucher ids into the matched class row. The callers
 * must put an int in textPrf.Tag and a DateTime in textFecha.Tag before Shown, because both are
 * cast directly. dataGridVales.Tag holds the shared count of matched vouchers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio.Diario
{
    public partial class IntroVales : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Set only by Detener; while no webcam object exists, the timer then shows "Webcam
        /// detenida" instead of the label's designer text.
        /// </summary>
        private bool _detenida;
        private Image Imagen;


        /// <summary>
        /// State written into ClaEstado of each matched class row and, through CambiaEstadoTodo,
        /// into every reviewed row; the menu items set it from their Tags "0" to "4", and the
        /// default "1" equals the Recibida tag.
        /// </summary>
        public string NVEstado = "1";

        #region Miembros privados

        /// <summary>
        /// Number of the last voucher matched to a class row; toolStripPrivilegio_Click resets it
        /// to empty.
        /// </summary>
        public string NVNVale = "";
        /// <summary>
        /// ClaObs of the class row matched by the last voucher.
        /// </summary>
        public string NVObs = "";
        /// <summary>
        /// When assigned before Shown, these rows replace the service query, every row becomes a
        /// match candidate whatever its state, the No asistida item is shown, and Aceptar saves the
        /// rows itself.
        /// </summary>
        public DataSet dsClasesExt;
        /// <summary>
        /// Null whenever no capture is running; the timer uses null to stop decoding and to show
        /// lblFindCam.
        /// </summary>
        private ObdeTro.Clases.AforgeWebCam webcam2;

        /// <summary>
        /// VLiId of the last matched voucher; 0 after the privilege close path.
        /// </summary>
        public int VLIId;

        #endregion

        #region Constructor, eventos form, toolstip

        public IntroVales()
        {
            InitializeComponent();
            // The counter must stay a boxed int because ProcesarNVale, Aceptar and the groupBox2
            // title all cast it with (int).
            dataGridVales.Tag = 0; //número de filas con OK
            gnToolStripButton2.Visible = false;
            DeshabilitarEnter = true;

            ObdeTro.Comun.CambioTamFuente(ObdeTro.TamanoColumnas.NVale, dataGridVales.Columns["NVale"]);
            ObdeTro.Comun.CambioTamFuente(100, dataGridVales.Columns["Fecha"]);
            ObdeTro.Comun.CambioTamFuente(ObdeTro.TamanoColumnas.Permiso, dataGridVales.Columns["Permiso"]);

            ObdeTro.Comun.CambioTamFuente(ObdeTro.TamanoColumnas.NVale, dataGridClases.Columns["NValeCla"]);

            try
            {
                // A blank row is inserted at position 0 of the concept table, with DBNull in the
                // first column and a space in the second, so that class rows without a concept
                // have a matching empty entry in the Concepto combo; any failure leaves
                // bSConceptos unbound.
                var table = ObdeTro.WSCombo.getDataTablaConceptos(true, true, true);
                var row = table.NewRow();
                row[0] = DBNull.Value;
                row[1] = " ";
                table.Rows.InsertAt(row, 0);

                bSConceptos.DataSource = table;

                Concepto.DisplayMember = "Display";
                Concepto.ValueMember = "Value";
            }
            catch
            {
            }

            // Overrides the designer minimum of 35 for the Hora column.
            dataGridClases.Columns["Hora"].MinimumWidth = 65;
        }


        /// <summary>
        /// The webcam starts before the form is shown. The voucher grid is bound only in Shown, so
        /// ProcesarNVale ensures ClaEstadoBool again on the bound DataSet.
        /// </summary>
        private void IntroVales_Load(object sender, EventArgs e)
        {
            Inicia(Imagen);
            AddClaEstadoBool();
        }

        /// <summary>
        /// NVEstado "2" is applied first, but the class grid is bound only further down, so unless
        /// a source was already set, CambiaEstadoTodo returns without changing any row and only
        /// NVEstado changes.
        /// </summary>
        private void IntroVales_Shown(object sender, EventArgs e)
        {
            dataGridClases.AutoGenerateColumns = false;
            toolStripEstadoClaseNoAsistida.Visible = dsClasesExt != null;
            if (NVEstado == "2")
            {
                toolStripNoAsistida_Click(null, null);
            }

            DataSet dsClases;
            if (dsClasesExt == null)
            {
                // Rows without a student or not in state "4" are marked deleted, and AcceptChanges
                // then drops them, so the grid holds only classes still waiting for a voucher.
                dsClases = WS.Servicios.MyWSDiario.getDataSetDiario((int) textPrf.Tag, (DateTime) textFecha.Tag);
                foreach (DataRow fila in dsClases.Tables[0].Rows)
                    if (fila["ClaAluid"] == DBNull.Value || fila["ClaEstado"].ToString() != "4")
                        fila.Delete();
                dsClases.AcceptChanges();
            }
            else
            {
                dsClases = dsClasesExt;

                // Only the first external row is checked. If a voucher is already linked, the
                // "NºVale …" prefix is stripped from its note, the voucher fields are cleared and
                // the state is reset to "4" so the row can be matched again; an empty table would
                // throw here.
                if (dsClases.Tables[0].Rows[0]["ClaVLiId"] != DBNull.Value)
                {
                    dsClases.Tables[0].Rows[0]["ClaObs"] = QuitaNVale(dsClases.Tables[0].Rows[0]["ClaObs"].ToString());
                    dsClases.Tables[0].Rows[0]["NVale"] = DBNull.Value;
                    dsClases.Tables[0].Rows[0]["ClaVLiId"] = DBNull.Value;
                    dsClases.Tables[0].Rows[0]["ClaEstado"] = "4";
                }
            }

            dataGridClases.DataSource = dsClases;
            dataGridClases.DataMember = "Table";

            dataGridVales.AutoGenerateColumns = false;
            // The grid starts with whatever this call returns for number 0 and section 0;
            // ProcesarNVale appends its result rows to this same table.
            DataSet ds = WS.Servicios.MyWSDiario.getDataSetIntroVales(0, 0);
            dataGridVales.DataSource = ds;
            dataGridVales.DataMember = "Table";
            // Privilege 137 allows typing. Without it the box is disabled, but Decode still fills
            // it and processes the scan, so scanning remains possible.
            textNVale.Enabled = ObdeTro.Privilegios.GetPrivilegios(137);
            if (textNVale.Enabled)
                textNVale.Focus();
            else
                textNVale.Label = "Use una webcam para leer el Código QR (Escanedo obligatorio)";
        }

        /// <summary>
        /// cambia a estado noAsistida y graba sin vale
        /// </summary>
        private void toolStripPrivilegio_Click(object sender, EventArgs e)
        {
            // Reads the first class row, so at least one must exist. The privilege prompt shows
            // teacher, date and client; on approval the form closes with OK and no voucher data.
            var dsClases = (DataSet) dataGridClases.DataSource;
            if (!ObdeTro.Privilegios.ShowPrivilegios(93, "Profesor : " + textPrf.Text,
                "Fecha : " + textFecha.Text, "Cliente : " + dsClases.Tables[0].Rows[0]["AluNombre"]))
            {
                return;
            }


            NVNVale = "";
            VLIId = 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// With external rows, a copy drops rows still in state "4" and stamps the others with
        /// user, teacher and date. After AcceptChanges it is saved through WSDal. This happens
        /// before the OK-count check below.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (dsClasesExt != null)
            {
                var ds = ((DataSet) dataGridClases.DataSource).Copy();
                var dtSource = ds.Tables[0];

                foreach (var row in dtSource.Rows.Cast<DataRow>().ToList())
                {
                    if (row["ClaEstado"].ToString() == "4")
                    {
                        row.Delete();
                    }
                    else
                    {
                        row["ClaUsuId"] = AuthHeader.UserId;
                        row["ClaPrfId"] = (int) textPrf.Tag;
                        // Stored as the short date string of the current culture.
                        row["ClaFecha"] = ((DateTime) textFecha.Tag).ToShortDateString();
                    }
                }

                ds.AcceptChanges();

                var diario = new ObdeTro.WSDal("Clases");
                diario.setDataSet(ds);
            }

            if ((int) dataGridVales.Tag == 0) //no hay ninguno con OK
            {
                RalriRia.ShowControl.ShowWarning.Show("No ha introducido un NºVale válido");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Stops capture before closing; DialogResult is not set here.
        /// </summary>
        private void toolStripCalcelar_Click(object sender, EventArgs e)
        {
            if (webcam2 != null)
                Detener(Imagen);
            Close();
        }

        /// <summary>
        /// Releases the webcam on every way the form closes, including OK.
        /// </summary>
        private void IntroVales_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (webcam2 != null)
                Detener(Imagen);
            Close();
        }

        /// <summary>
        /// Needs privilege 5 and a selected voucher row with a VLiId; rows for vouchers that do not
        /// exist have none, so nothing opens for them.
        /// </summary>
        private void toolStripHisVales_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios(5))
                return;

            if (dataGridVales.SelectedRows.Count == 0)
                return;

            DataRow fila = ((DataRowView) dataGridVales.SelectedRows[0].DataBoundItem).Row;
            if (fila["VLiId"] == DBNull.Value) return;
            int id = (int) fila["VLiId"];

            var f = new Alumnos.HistReImpVales(0, id, 0);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
        }

        private void textNVale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bool valida = ProcesarNVale();
                // ProcesarNVale returns false on every path, so Enter is always suppressed.
                if (!valida)
                    e.SuppressKeyPress = true;
            }
        }


        //************************ botones sector derecho


        private void toolStripRecibida_Click(object sender, EventArgs e)
        {
            // Each menu item copies its Tag into NVEstado and applies it at once to the reviewed
            // rows; later matches also receive it in ProcesarNVale.
            NVEstado = toolStripEstadoClaseRecibida.Tag.ToString();
            CambiaEstadoTodo();
        }

        private void toolStripEstadoClaseFaltaVale_Click(object sender, EventArgs e)
        {
            NVEstado = toolStripEstadoClaseFaltaVale.Tag.ToString();
            CambiaEstadoTodo();
        }

        private void toolStripNoAsistida_Click(object sender, EventArgs e)
        {
            NVEstado = toolStripEstadoClaseNoAsistida.Tag.ToString();
            CambiaEstadoTodo();
        }


        private void toolStripEstadoClaseJustificada_Click(object sender, EventArgs e)
        {
            NVEstado = toolStripEstadoClaseJustificada.Tag.ToString();
            CambiaEstadoTodo();
        }

        private void toolStripEstadoClaseSinRevisar_Click(object sender, EventArgs e)
        {
            NVEstado = toolStripEstadoClaseSinRevisar.Tag.ToString();
            CambiaEstadoTodo();
        }

        /// <summary>
        /// lee vale del QR
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread at the Timer default interval of 100 ms, since the designer
            // sets none, and decodes whatever frame the capture event last put in the picture box.
            if (webcam2 != null)
            {
                var bitmap = (Bitmap) pictureBox1.Image;
                if (bitmap != null)
                {
                    Decode(bitmap);
                }
            }
            else
            {
                // Inicia hides the label, and it reappears on the first tick after webcam2 becomes
                // null.
                if (_detenida == true)
                    lblFindCam.Text = "Webcam detenida";
                lblFindCam.Visible = true;
            }
        }

        private void dataGridClases_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event stops the grid's default error dialog, for example when a
            // ClaConId has no matching entry in bSConceptos.
            e.Cancel = true;
        }

        private void toolStripIniciarCam_Click(object sender, EventArgs e)
        {
            Inicia(Imagen);
        }

        private void toolStripDetenerCam_Click(object sender, EventArgs e)
        {
            Detener(Imagen);
        }

        /// <summary>
        /// Each captured frame replaces the picture box image, which is the only input the timer
        /// decodes.
        /// </summary>
        private void webcam2_imagenCapturada(object sender, EventArgs e)
        {
            pictureBox1.Image = webcam2.image;
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Splits on single spaces and, when the first word starts with "NºVale", skips the first
        /// two words. "NºVale 123 llegó tarde" gives "llegó tarde", "NºVale" alone gives "", and ""
        /// gives "" once the one trailing space is removed.
        /// </summary>
        public static string QuitaNVale(string Obs)
        {
            var palabras = Obs.Split(' ');

            var resultado = "";
            int primera = 0;
            if (palabras.Length > 0 && palabras[0].StartsWith("NºVale")) primera = 2;
            for (int i = primera; i < palabras.Length; i++)
            {
                resultado += palabras[i] + " ";
            }

            if (resultado.EndsWith(" "))
                resultado = resultado.Remove(resultado.Length - 1); //quitamos el " " del final
            return resultado;
        }

        private bool ProcesarNVale()
        {
            bool error = true;
            var dsVales = (DataSet) dataGridVales.DataSource;
            // Makes sure the checkmark column exists before NewRow, so the new row carries it.
            AddClaEstadoBool(dsVales);
            var dsClases = (DataSet) dataGridClases.DataSource;

            var NuevaFila = dsVales.Tables[0].NewRow();

            //columna estado
            bool hayCol = false;
            foreach (DataColumn column in dsVales.Tables[0].Columns)
            {
                if (column.ColumnName == "ClaEstado")
                {
                    hayCol = true;
                    break;
                }
            }

            // The column rejects nulls, so every branch below assigns ClaEstado before Rows.Add: 2
            // for errors, 1 for a clean match and 3 for a match with a warning.
            if (!hayCol)
            {
                var col = dsVales.Tables[0].Columns.Add("ClaEstado", typeof(int));
                col.AllowDBNull = false;
                col.Unique = false;
            }

            var SerieActual = new ObdeTro.SerieValesClase(textNVale.Text);
            // Number 0 means the text could not be read as a voucher; the box is cleared and no
            // result row is added.
            if (SerieActual.Numero == 0)
            {
                textNVale.Text = "";
                return false;
            }

            if (SerieActual.Seccion == 0)
            {
                // A voucher without a section is looked up in the logged-in user's section.
                SerieActual.Seccion = Convert.ToInt32(AuthHeader.Seccion);
            }


            var dt = WS.Servicios.MyWSDiario.getDataSetIntroVales(SerieActual.Numero, SerieActual.Seccion).Tables[0];
            if (dt.Rows.Count == 0)
            {
                NuevaFila["Resultado"] = "NºVale no existe";
                NuevaFila["NVale"] = SerieActual.ToString();
                NuevaFila["ClaEstado"] = 2;
            }
            else
            {
                for (int i = 0;
                    i < dt.Columns.Count;
                    i++) //Ojo que cuerpo ya debe esta creado si no nos da un fallo de argumento de fuera de rango
                {
                    // Copies every column of the service row, including Resultado, into the new
                    // result row.
                    NuevaFila[dt.Columns[i].ColumnName] = dt.Rows[0][dt.Columns[i].ColumnName];
                }

                // comprobamos que no esté repetido
                bool repetido = false;
                // Compares with every earlier attempt, including failed ones, so a voucher first
                // reported as already used is reported as repeated on its second scan.
                for (int i = 0; i < dsVales.Tables[0].Rows.Count; i++)
                {
                    if (dsVales.Tables[0].Rows[i]["NVale"].ToString() == NuevaFila["NVale"].ToString())
                    {
                        repetido = true;
                        break;
                    }
                }

                if (repetido)
                {
                    NuevaFila["ClaEstado"] = 2;
                    NuevaFila["Resultado"] = " NºVale repetido ¡No pase dos veces el mismo vale!";
                }
                else
                {
                    if (!(bool) dt.Rows[0]["CajACtivo"])
                    {
                        NuevaFila["ClaEstado"] = 2;
                        NuevaFila["Resultado"] = " ¡Este vale esta anulado!";
                    }
                    else
                    {
                        // A Resultado already returned by the service means the voucher was used;
                        // that text is kept after the prefix.
                        if (NuevaFila["Resultado"] != DBNull.Value)
                        {
                            NuevaFila["ClaEstado"] = 2;
                            NuevaFila["Resultado"] = "Vale ya usado " + NuevaFila["Resultado"];
                        }
                        else
                        {
                            string cambioconcepto = "";
                            DataRow claseVale = null;
                            // Picks the first candidate row of the same student, and replaces it
                            // with the first one whose concept equals the voucher's. Example: rows
                            // with concepts 5 and 7 and a voucher for 7 select the second row with
                            // no change; a voucher for 9 keeps the first row, and its concept is
                            // overwritten with 9.
                            foreach (
                                DataRow rowClase in dsClases.Tables[0].Rows) //comprobamos que el vale coincide este dia
                            {
                                if (rowClase["ClaEstado"].ToString() == "4" || dsClasesExt != null)
                                {
                                    if ((int) rowClase["ClaAluId"] == (int) dt.Rows[0]["AluId"])
                                    {
                                        if (claseVale == null)
                                        {
                                            claseVale = rowClase;
                                        }

                                        if (rowClase["ClaConId"] != DBNull.Value &&
                                            (int) rowClase["ClaConId"] == (int) dt.Rows[0]["ConId"])
                                        {
                                            claseVale = rowClase;
                                            cambioconcepto = "";
                                            break;
                                        }

                                        cambioconcepto =
                                            " Los conceptos no coincidian, se ha igualado el concepto en diario ";
                                    }
                                }
                            }

                            // Any match increments the OK counter, including matches downgraded to
                            // state 3 by a concept change or a never-printed voucher.
                            if (claseVale != null)
                            {
                                dataGridVales.Tag = (int) dataGridVales.Tag + 1;
                                NuevaFila["Resultado"] = "OK " + claseVale["ClaHora"];
                                NuevaFila["ClaEstado"] = 1;
                                NuevaFila["ClaEstadoBool"] = true;
                                error = false;
                                if (cambioconcepto != "")
                                {
                                    NuevaFila["Resultado"] = NuevaFila["Resultado"] + cambioconcepto;
                                    NuevaFila["ClaEstado"] = 3;
                                    claseVale["ClaConId"] = dt.Rows[0]["ConId"];
                                    error = true;
                                }

                                if ((int) dt.Rows[0]["VImReImp"] == 0)
                                {
                                    NuevaFila["Resultado"] = NuevaFila["Resultado"] + " ¡Vale nunca impreso!";
                                    NuevaFila["ClaEstado"] = 3;
                                    error = true;
                                }

                                // The matched row gets the current NVEstado and the voucher ids,
                                // and the public fields keep the last match.
                                claseVale["ClaEstado"] = NVEstado;
                                claseVale["ClaVLiId"] = NuevaFila["VLiId"];
                                claseVale["ClaCajId"] = NuevaFila["CajId"];
                                claseVale["NVale"] = NuevaFila["NVale"];
                                NVNVale = NuevaFila["NVale"].ToString();
                                VLIId = (int) NuevaFila["VLiId"];
                                NVObs = claseVale["ClaObs"].ToString();
                            }
                            else
                            {
                                NuevaFila["Resultado"] =
                                    "Este cliente no tiene clases sin confirmar en este dia y profesor";
                                NuevaFila["ClaEstado"] = 2;
                            }
                        }
                    }
                }
            }

            // Every attempt is appended, so the grid works as a log of successes and errors.
            dsVales.Tables[0].Rows.Add(NuevaFila);

            if (dataGridVales.Rows.Count > 0)
            {
                dataGridVales.Rows[dataGridVales.Rows.Count - 1].Selected = true;
                dataGridVales.FirstDisplayedScrollingRowIndex = dataGridVales.Rows.Count - 1;

                groupBox1.Text = "Vales : " + dataGridVales.Tag;
                // Pending count is class rows minus matches: 5 class rows and 2 matches show
                // "Falta por revisar en diario : 3".
                groupBox2.Text = "Falta por revisar en diario : " +
                                 (dataGridClases.Rows.Count - (int) dataGridVales.Tag);
                textNVale.Text = "";
            }

            error = false;
            return error;
        }

        /// <summary>
        /// The new column defaults to false, so only rows set at a match show the checkmark.
        /// </summary>
        private void AddClaEstadoBool(DataSet ds)
        {
            bool hayCol = false;
            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                if (column.ColumnName == "ClaEstadoBool")
                {
                    hayCol = true;
                    break;
                }
            }

            if (!hayCol)
            {
                var col = ds.Tables[0].Columns.Add("ClaEstadoBool", typeof(bool));
                col.DefaultValue = false;
            }
        }

        private void CambiaEstadoTodo()
        {
            var ds = (DataSet) dataGridClases.DataSource;
            if (ds == null)
                return;

            // Rows still in "4" have no voucher and keep that state. For example, states
            // "4","1","3" with NVEstado "2" become "4","2","2".
            foreach (DataRow fila in ds.Tables[0].Rows)
            {
                if (fila["ClaEstado"].ToString() != "4")
                    fila["ClaEstado"] = NVEstado;
            }
        }

        private void Inicia(Image Imagen, bool EsWide = false)
        {
            // A new webcam object is created on every start, after the previous one is stopped
            // and unsubscribed. Detener unsubscribes and clears it.
            if (webcam2 != null)
            {
                webcam2.Stop();
                webcam2.imagenCapturada -= webcam2_imagenCapturada;
            }

            webcam2 = new ObdeTro.Clases.AforgeWebCam();
            webcam2.InitializeVideoDevices();
            webcam2.Start();
            // The label is shown again by the timer only after Detener clears the webcam.
            lblFindCam.Visible = false;
            webcam2.imagenCapturada += webcam2_imagenCapturada;
        }

        /// <summary>
        /// add to dt default false
        /// </summary>
        private void AddClaEstadoBool()
        {
            // Check if the DataGridView has a data source
            DataSet dataSetSource = (DataSet) dataGridVales.DataSource;

            if (dataSetSource != null && dataSetSource.Tables.Count > 0)
            {
                // Ensure the specific column is added only if it doesn't already exist
                DataTable dataTable = dataSetSource.Tables[0];

                if (!dataTable.Columns.Contains("ClaEstadoBool"))
                {
                    // Add the specified column with the desired properties
                    DataColumn claEstadoBoolColumn = new DataColumn("ClaEstadoBool", typeof(bool));
                    claEstadoBoolColumn.DefaultValue = false;
                    dataTable.Columns.Add(claEstadoBoolColumn);
                }
            }
        }

        private void Detener(Image Imagen, bool EsWide = false)
        {
            // After this the last frame stays in the picture box, but the timer skips decoding
            // because webcam2 is null.
            if (webcam2 != null)
            {
                webcam2.Stop();
                webcam2.imagenCapturada -= webcam2_imagenCapturada;
            }

            webcam2 = null;
            _detenida = true;
        }

        private void Decode(Bitmap barcodeBitmap)
        {
            var barcodeReader = new ZXing.BarcodeReader();

            // Detect and decode the barcode inside the bitmap
            if (barcodeBitmap != null)
            {
                var result = barcodeReader.Decode(barcodeBitmap);
                if (result != null)
                {
                    // The "VGN" text is removed before parsing. The one-second sleep blocks the UI
                    // thread, so ticks and repaints pause before the voucher is processed; the
                    // result of ProcesarNVale is not used.
                    textNVale.Text = result.Text.Replace("VGN", "");
                    System.Threading.Thread.Sleep(1000);
                    ProcesarNVale();
                }
            }
        }
        #endregion
    }
}
