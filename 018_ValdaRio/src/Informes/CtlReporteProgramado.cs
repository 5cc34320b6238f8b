/*
 * Edits one scheduled-report row inside a group box: a frequency combo, a recipient e-mail box, an
 * on/off toggle and a preview button. The row setter copies the row's columns into the controls
 * with _loading raised, so the handlers that would write back are skipped. After that, each user
 * edit writes the matching column of the same DataRow and raises Cambio so the owner can save it.
 * The row's IGeEditar flag enables or locks editing. Preview runs the report's query for the
 * chosen period and shows it through FrxMaster, from either a general definition or a personal
 * report, depending on InOrigen.
 */
using DatosCompartidos;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.FastReportNet;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Informes
{
    public partial class CtlReporteProgramado : GnControlBase
    {
        /// <summary>
        /// Raised after the user changes the e-mails, the frequency or the toggle and the row
        /// column has been updated; the sender is this control, whose row carries the new values.
        /// </summary>
        public event EventHandler Cambio;

        DataRow _row;

        public DataRow row
        {
            get => _row;
            set
            {
                // Assigning the same row again does nothing, so the controls are not reloaded.
                if (_row != value)
                {
                    // _loading stays raised until every control is filled, so CheckedChanged and
                    // SelectionChangeCommitted ignore the changes made here.
                    _loading = true;
                    _row = value;
                    setEditable();
                    gnEmails.Text = _row["IPrCorreo"].ToString();
                    gnGroupBox1.Text = _row["InNombre"].ToString();
                    if (!string.IsNullOrEmpty(_row["IPrFrecuencia"].ToString()))
                    {
                        // The column holds the combo text written by SelectionChangeCommitted;
                        // Enum.Parse turns that name into the Frecuencias number used as the combo
                        // Id, and throws if the text names no member. An empty column leaves the
                        // combo as it was.
                        gnFrecuencia.Id = (int)Enum.Parse(typeof(Frecuencias), _row["IPrFrecuencia"].ToString());
                    }
                    bool enviar = false;
                    // TryParse leaves enviar false when the column is empty or not a boolean, so
                    // such rows load with sending off.
                    bool.TryParse(_row["IPrEnviar"].ToString(), out enviar);
                    gnToggleButtonActivo.Checked = enviar;
                    _loading = false;
                }

            }
        }

        public int Frecuencia
        {
            // Reads the combo's ValueMember (InfDiaId) as an int; the unboxing cast throws when
            // nothing is selected and SelectedValue is null.
            get { return (int)gnFrecuencia.SelectedValue; }
            set
            {
                // Set from code with _loading raised, so the change is not treated as a user edit;
                // the row's IPrFrecuencia column is not written here.
                _loading = true;
                gnFrecuencia.SelectedValue = value;
                _loading = false;
            }
        }




        public CtlReporteProgramado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts true and is cleared by the Load handler, so events raised while the control is
        /// being built and placed are ignored.
        /// </summary>
        private bool _loading = true;//INDICA SI ESTA CARGANDOSE EL CONTROL,PARA QUE LOS EVENTOS QUE SE VAYAN GENERANDO NO DISPAREN

        void setEditable()
        {
            // Non-editable rows lock all three inputs and show the toggle as on; Convert.ToBoolean
            // throws if the column holds DBNull.
            var editar = Convert.ToBoolean(_row["IGeEditar"]);

            gnFrecuencia.Enabled = editar;
            gnEmails.Enabled = editar;
            gnToggleButtonActivo.Enabled = editar;
            if (!editar)
            {
                gnToggleButtonActivo.Checked = true;
            }
        }



        /// <summary>
        /// Runs even while _loading; it writes only when the text differs from the column, so
        /// leaving the box unchanged raises no Cambio.
        /// </summary>
        private void gnEmails_Leave(object sender, EventArgs e)
        {
            if (!gnEmails.Text.Equals(_row["IPrCorreo"].ToString()))
            {
                _row["IPrCorreo"] = gnEmails.Text;
                Cambio?.Invoke(this, EventArgs.Empty);
            }
        }

        private void gnToggleButtonActivo_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            // Both fields must be filled before the toggle value is saved. Each missing one adds
            // its name and a comma: both empty gives "frecuencia, emails, ", which the Substring
            // trims to "frecuencia, emails". The check also runs when switching off.
            string faltan = "";
            if (string.IsNullOrEmpty(gnFrecuencia.Text))
            {
                faltan += "frecuencia, ";
            }
            if (string.IsNullOrEmpty(gnEmails.Text))
            {
                faltan += "emails, ";
            }
            if (faltan != string.Empty)
            {
                faltan = faltan.Substring(0, faltan.Length - 2);
                ShowWarning.Show("Por favor, establezca " + faltan
                     + " antes de activar el reporte");
                // The toggle is put back to off, and the row keeps its old IPrEnviar.
                gnToggleButtonActivo.Checked = false;
                return;
            }
            row["IPrEnviar"] = gnToggleButtonActivo.Checked;
            Cambio?.Invoke(this, EventArgs.Empty);
        }

        private void gnFrecuencia_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void preview()
        {
            string idPer = _row["InId"].ToString();
            DataTable dtParam = new DataTable();
            // The single row comes from Rows.Add, and the one column is added after it.
            dtParam.Rows.Add();
            dtParam.Columns.Add();
            string frecuencia = string.Empty;
            string frecuenciaEn = string.Empty;
            // Maps the combo text to the Param label and to the period passed to the query. For
            // example, "Semanal" gives "Semana" and "week". Any other text leaves both empty, and
            // an empty combo is stopped by the check below.
            switch (gnFrecuencia.Text)
            {
                case "Diaria":
                    frecuencia = "Dia"; frecuenciaEn = "day";
                    break;
                case "Semanal":
                    frecuencia = "Semana"; frecuenciaEn = "week";
                    break;
                case "Mensual":
                    frecuencia = "Mes"; frecuenciaEn = "month";
                    break;
            }
            dtParam.Rows[0][0] = frecuencia;
            if (!string.IsNullOrEmpty(gnFrecuencia.Text))
            {
                // InOrigen "1" marks a report built from a general definition fetched by InId;
                // every other value is shown through the personal report found by IPrIPeId.
                if (_row["InOrigen"].ToString() == "1")
                {
                    #region MyRegion
                    var dtInforme = MyWSUtilidades.getDataSetInformesv2(Convert.ToInt32(_row["InId"])).Tables[0];
                    if (dtInforme.Rows.Count > 0)
                    {
                        var dsQuery = MyWSUtilidades.getDataSetInformesQuery(dtInforme.Rows[0]["IGeQuery"].ToString(), frecuenciaEn);
                        if (dsQuery.Tables[0].Rows.Count > 0)
                        {
                            //busco si existe el fichero q es con verdadero nombre
                            if (File.Exists(Aplicacion.FilesPath + "\\Frx\\PerInf" + idPer + ".frx"))
                            {
                                // A report file already saved under the row's InId is loaded and
                                // given the query data, the current section and the Param table.
                                FrxMaster fr = new FrxMaster("Frx\\PerInf" + idPer + ".frx");
                                fr.CargaReporte("Frx\\PerInf" + idPer + ".frx");
                                fr.AddTable("Data", dsQuery.Tables[0]);
                                fr.AddTable("Seccion", MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0]);
                                fr.AddTable("Param", dtParam);
                                fr.ShowReport();
                                return;
                            }


                            #region generar -> no existe

                            string nombreFichero = dtInforme.Rows[0]["IGeNombre"].ToString();
                            string doc = "Inf";
                            var dsInforme = MyWSUtilidades.getDataSetInformesQuery(dtInforme.Rows[0]["IGeQuery"].ToString(), frecuenciaEn);
                            var IGeId = Convert.ToInt32(dtInforme.Rows[0]["IGeId"].ToString());

                            //Obtenemos el fichero
                            byte[] file = (byte[])dtInforme.Rows[0]["IGeFichero"];

                            //Cacheamos el fichero

                            string stringFile = System.Text.Encoding.UTF8.GetString(file);

                            // Otherwise the definition's IGeFichero bytes are decoded as UTF-8 and
                            // written as an .frx file named after IGeId, then recorded in
                            // CacheReportes before being loaded and shown.
                            File.WriteAllText(Aplicacion.FilesPath + "\\Frx\\Per" + doc + IGeId.ToString() + ".frx", stringFile);
                            CacheReportes.SetFicheroInformes(IGeId, doc, "");
                            CacheReportes.GetNombreFichero(IGeId, doc);
                            CacheReportes.SetFicheroInformes(IGeId, doc, dtInforme.Rows[0]["IGeQuery"].ToString());

                            FrxMaster frGenerado = new FrxMaster("\\Frx\\Per" + doc + IGeId.ToString() + ".frx");
                            frGenerado.CargaReporte("\\Frx\\Per" + doc + IGeId.ToString() + ".frx");
                            frGenerado.AddTable("Data", dsInforme.Tables[0]);
                            frGenerado.AddTable("Seccion", MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0]);
                            frGenerado.AddTable("Param", dtParam);
                            frGenerado.ShowReport();



                            #endregion generar -> no existe
                        }
                        else
                        {
                            ShowWarning.Show("El informe no contiene datos");
                        }
                    }
                    else
                    {
                        ShowWarning.Show("No se ha encontrado el reporte");
                    }

                    #endregion MyRegion
                    return;
                }
                // The personal report gets only the data and the section; no Param table is added
                // to it.
                var detallePer = MyWSUtilidades.getDataSetInformesPersonal(Convert.ToInt32(_row["IPrIPeId"].ToString())).Tables[0];
                var dsInformeOld = MyWSUtilidades.getDataSetInformesQuery(detallePer.Rows[0]["IPeQuery"].ToString(), frecuenciaEn);
                if (dsInformeOld.Tables[0].Rows.Count > 0)
                {
                    FrxMaster frPersonal = new FrxMaster("Frx\\PerInf" + detallePer.Rows[0]["IPeId"].ToString() + ".frx");
                    frPersonal.CargaReporte("Frx\\PerInf" + detallePer.Rows[0]["IPeId"].ToString() + ".frx");
                    frPersonal.AddTable("Data", dsInformeOld.Tables[0]);
                    frPersonal.AddTable("Seccion", MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0]);
                    frPersonal.ShowReport();
                    return;
                }
                ShowWarning.Show("El informe no contiene datos");

            }
            else
            {
                ShowWarning.Show("Por favor, seleccione una frecuencia para el reporte primero");
            }
        }

        private void gnButtonVistaPrevia_Click(object sender, EventArgs e)
        {
            preview();
        }

        private void gnFrecuencia_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignored while loading or before the combo reports its data as loaded; only a text
            // that differs from the stored column is written and announced.
            if (_loading || !gnFrecuencia.DatosCargados) return;

            if (!gnFrecuencia.Text.Equals(row["IPrFrecuencia"].ToString()))
            {
                row["IPrFrecuencia"] = gnFrecuencia.Text;
                Cambio?.Invoke(this, EventArgs.Empty);
            }
        }

        private void CtlReporteProgramado_Load(object sender, EventArgs e)
        {
            // Clears the flag, which starts true, so events from user input are handled from here
            // on.
            _loading = false;
        }
    }
}
