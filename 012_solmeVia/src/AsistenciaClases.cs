/*
 * Tracks which students attend each session of one course and records their entry and exit times.
 * Picking a day on the calendar loads that day's session times from the courses web service into
 * the hour list. Picking a time loads the session's students and their access records into the
 * student list, which shows no access yet, entered or left by colour. Selecting a student shows
 * that student's entry and exit times and observations, and edited observations are sent back when
 * a box loses focus. The fingerprint and face capture dialogs report a recognised student id to
 * one shared callback, which colours that student by the entry or exit mode chosen just before.
 * Print and text export both build fixed-width lines from the course codes and the day's access
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DatosCompartidos;
using Pabo.Calendar;
namespace solmeVia
{
    public class AsistenciaClases : RalriRia.Formularios.GnFormBase
    {

        #region Variables
        /// <summary>
        /// Course id given to the constructor; every course-level service call uses it.
        /// </summary>
        private int CurId;
        /// <summary>
        /// Id of the session picked in the hour list, set in listBox1_SelectedIndexChanged; it
        /// stays 0 until a time matches a calendar row, and the capture dialogs, observation
        /// updates, print and export all read it.
        /// </summary>
        private int CucId;
        /// <summary>
        /// Set by each capture menu handler before its dialog opens; ch_onAluIdResult reads it to
        /// choose green for entry or red for exit.
        /// </summary>
        private bool entrada;
        private DateTime fEntrada;
        /// <summary>
        /// Text of the selected hour item, compared with each calendar row's CucHora to find the
        /// session.
        /// </summary>
        string Hora = string.Empty;
        string Dia = string.Empty;
        /// <summary>
        /// Id of the student last matched in listView1_SelectedIndexChanged, passed to the face
        /// capture dialog and to the observation updates.
        /// </summary>
        int AluId;
        /// <summary>
        /// Calendar rows (CucId, CucDia, CucHora) for the selected day, replaced on load and on
        /// each day selection; listBox1 holds their hours in the same order.
        /// </summary>
        private DataTable dtCal = new DataTable();
        /// <summary>
        /// Students of the selected session with their access columns (AcuId, AcuEntrada, FEntrada,
        /// FSalida).
        /// </summary>
        private DataTable dtAlu = new DataTable();
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        private RalriRia.Labels.GnLabelImagen label4;
        private RalriRia.Labels.GnLabelImagen label5;
        private RalriRia.Labels.GnLabelImagen label6;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private ListBox listBox1;
        private RalriRia.Labels.GnLabelH4 label7;
        private RalriRia.Labels.GnLabelH4 label8;
        private RalriRia.Labels.GnLabelH4 label9;
        private RalriRia.Labels.GnLabel lblHoraSalida;
        private RalriRia.Labels.GnLabel lblHoraEntrada;
        private RalriRia.Labels.GnLabelH4 label12;
        private RalriRia.Labels.GnLabelH4 label13;
        private RalriRia.TextBoxes.GnTextBox txtObsEntrada;
        private RalriRia.TextBoxes.GnTextBox txtObsSalida;
        private RalriRia.Labels.GnLabelH4 label15;
        private RalriRia.Labels.GnLabelH4 label14;
        private RalriRia.Labels.GnLabelH4 label16;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripFomentoMovilidad;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripExportarTxt;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonRegistrarHuella gnToolStripButtonRegistrarHuella1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEscanerFacial gnToolStripButtonEscanerFacial1;

        /// <summary>
        /// The print button is given toolStripImprimir_Click as its print procedure. The
        /// fingerprint and face buttons are shown, and their entry and exit menu items wired, only
        /// when the matching module is enabled. The hour labels are cleared so their designer
        /// placeholder text never shows.
        /// </summary>
        public AsistenciaClases(int _CurId)
        {
            InitializeComponent();
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Modulo_Capturar_HuellaEnClases))
            {
                gnToolStripButtonRegistrarHuella1.Visible = true;
                gnToolStripButtonRegistrarHuella1.toolStripMenuItemHuellaEntrada.Click += toolStripMenuHuellaEntrada_Click;
                gnToolStripButtonRegistrarHuella1.toolStripMenuItemHuellaSalida.Click += toolStripMenuHuellaSalida_Click;
            }
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Modulo_AutenticarAlumnosEnClases))
            {
                gnToolStripButtonEscanerFacial1.Visible = true;
                gnToolStripButtonEscanerFacial1.toolStripMenuItemFacialEntrada.Click += toolStripMenuFacialEntrada_Click;
                gnToolStripButtonEscanerFacial1.toolStripMenuItemFacialSalida.Click += toolStripMenuFacialSalida_Click;
            }
            CurId = _CurId;
            lblHoraEntrada.Text = "";
            lblHoraSalida.Text = "";
        }
        /// <summary>
        /// Clicking the split button body opens its dropdown, so the user still has to pick entry
        /// or exit.
        /// </summary>
        private void toolStripSplitButtonEscanerFacial_Click(object sender, EventArgs e)
        {
            gnToolStripButtonEscanerFacial1.ShowDropDown();
        }
        private void toolStripSplitButtonRegistrarHuella_Click(object sender, EventArgs e)
        {
            gnToolStripButtonRegistrarHuella1.ShowDropDown();
        }


        /// <summary>
        /// Exit by face: false is stored in entrada before the modal dialog opens, so any id it
        /// reports is coloured red. The dialog gets the last selected AluId, the course and the
        /// session. A dialog already disposed after construction is neither subscribed nor shown.
        /// </summary>
        private void toolStripMenuFacialSalida_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento facial");
                return;
            }
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento facial");
                return;
            }
            entrada = false;
            CapturaWebCam.Captura3Img capturaWeb = new CapturaWebCam.Captura3Img(AluId, "Alu", CurId, CucId, false);
            if (capturaWeb.IsDisposed) return;
            capturaWeb.onFacialAluIdResult += ch_onAluIdResult;
            capturaWeb.ShowDialog();


        }
        /// <summary>
        /// Entry counterpart of the face exit handler; entrada is true, so recognised students turn
        /// green.
        /// </summary>
        private void toolStripMenuFacialEntrada_Click(object sender, EventArgs e)
        {

            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento facial");
                return;
            }
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento facial");
                return;
            }
            entrada = true;
            CapturaWebCam.Captura3Img capturaWeb = new CapturaWebCam.Captura3Img(AluId, "Alu", CurId, CucId, true);
            if (capturaWeb.IsDisposed) return;
            capturaWeb.onFacialAluIdResult += ch_onAluIdResult;
            capturaWeb.ShowDialog();

        }

        /// <summary>
        /// Passes the configured string stored under the "UMT" key to Process.Start.
        /// </summary>
        private void toolStripFomentoMovilidad_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(DatosCompartidos.ParametrosConfig.getStringConfig("UMT"));
        }
        private void toolStripExportarTxt_Click(object sender, EventArgs e)
        {
            EscribirReporteBoe();
        }

        /// <summary>
        /// Fingerprint entry: the capture form only needs the session id, and every recognised
        /// student id comes back through ch_onAluIdResult while entrada is true.
        /// </summary>
        private void toolStripMenuHuellaEntrada_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento dactilar");
                return;
            }
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento dactilar");
                return;
            }
            entrada = true;
            LectorHuellas.CapturaHuella capturaHuella = new LectorHuellas.CapturaHuella(CucId, true);
            if (capturaHuella.IsDisposed) return;
            capturaHuella.onAluIdResult += ch_onAluIdResult;
            capturaHuella.ShowDialog();
        }
        /// <summary>
        /// Fingerprint exit opens its form with Show, not ShowDialog, so this handler returns at
        /// once and the ids arrive later. They are coloured by whatever entrada holds at that
        /// moment, which another capture handler may have changed in the meantime.
        /// </summary>
        private void toolStripMenuHuellaSalida_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento dactilar");
                return;
            }
            if (listView1.Items.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento dactilar");
                return;
            }
            entrada = false;
            LectorHuellas.CapturaHuella capturaHuella = new LectorHuellas.CapturaHuella(CucId, false);
            if (capturaHuella.IsDisposed) return;
            capturaHuella.onAluIdResult += ch_onAluIdResult;
            capturaHuella.Show();

        }


        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// Builds the print report. The course code and the code read from the CurNaut column come
        /// from the first row of the course report dataset. The day starts as today and is replaced
        /// by the first calendar row's CucDia when a row with the selected CucId exists. That day's
        /// access rows get a "cadena" column holding the same fixed-width line the text export
        /// writes.
        /// </summary>
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {

            DataSet ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoReporte(CurId);

            var codigoCurso = ds.Tables[0].Rows[0]["CurCodigo"].ToString();
            var codigoNaut = ds.Tables[0].Rows[0]["CurNaut"].ToString();

            DataTable clases = dtCal.Copy();
            DateTime dia = DateTime.Now;

            var tipoClase = string.Empty;

            foreach (var row in clases.Rows)
            {
                if (Convert.ToInt32(((DataRow)row)["CucId"]) == CucId)
                {
                    dia = Convert.ToDateTime(clases.Rows[0]["CucDia"]);
                    var horaClase = Convert.ToDateTime(clases.Rows[0]["CucHora"]);
                    var horaClaseSt = horaClase.ToString("HH:mm:ss");


                }
            }
            var dt = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCursoReporteDia(CurId, dia.ToShortDateString());
            dt.Columns.Add("cadena");

            // Zeros are added on the left up to 10 characters: "1234" becomes "0000001234". Longer
            // codes are kept as they are.
            if (codigoCurso.Length < 10)
            {
                for (int n = codigoCurso.Length; n < 10; n++)
                {
                    codigoCurso = "0" + codigoCurso;
                }
            }
            if (codigoNaut.Length < 10)
            {
                for (int n = codigoNaut.Length; n < 10; n++)
                {
                    codigoNaut = "0" + codigoNaut;
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                var dniAlumno = row["AluDni"].ToString();


                // The DNI is right-padded with spaces to 10 characters.
                if (dniAlumno.Length < 10)
                {
                    for (int n = dniAlumno.Length; n < 10; n++)
                    {
                        dniAlumno = dniAlumno + " ";
                    }
                }

                // SpecifyKind only relabels the stored value as UTC without shifting it. The date
                // text comes from that value, while the time text comes from its conversion to
                // local time.
                var date = Convert.ToDateTime(row["AcuFecha"]);
                date = DateTime.SpecifyKind(date, DateTimeKind.Utc);

                var fechaBuena = date.ToShortDateString();
                var horaBuena = date.ToLocalTime().ToLongTimeString();
                // Cultures that write single-digit hours give 7 characters, so "9:05:03" becomes
                // "09:05:03".
                while (horaBuena.Length < 8)
                {
                    horaBuena = "0" + horaBuena;
                }
                var tipoAcceso = "S";
                if (Convert.ToBoolean(row["AcuEntrada"]))
                {
                    tipoAcceso = "E";
                }
                var observaciones = row["AcuObservaciones"].ToString();



                // Layout: 10-character code from the CurNaut column, 10-character course code,
                // 10-character DNI, date, 8-character time, E or S, then the observations.
                row["cadena"] = codigoNaut + codigoCurso + dniAlumno + fechaBuena + horaBuena + tipoAcceso + observaciones;

            }


            if (dt != null || dt.Rows.Count > 0)
            {
                // The report gets copies of both tables, named "Alumnos" and "Clases", plus the
                // clicked control.
                DataSet myDataSet = new DataSet();

                dt.TableName = "Alumnos";
                clases.TableName = "Clases";
                myDataSet.Tables.AddRange(new DataTable[] { dt.Copy(), clases.Copy() });

                ObdeTro.ClsReportes reportes = new ObdeTro.ClsReportes(sender);
                reportes.ClaseCursos(myDataSet);
            }
            else
            {
                RalriRia.ShowControl.ShowWarning.Show("Realice una búsqueda previamente");
            }
        }

        /// <summary>
        /// Today's sessions are loaded at start. Setting SelectedIndex to 0 raises
        /// listBox1_SelectedIndexChanged, which fills the student list for the first session.
        /// </summary>
        private void AsistenciaClases_Load(object sender, EventArgs e)
        {
            monthCalendar1.SelectDate(DateTime.Now);

            dtCal = WSCliente.WS.Servicios.MyWSCursos.GetCalendarioCurso(DateTime.Now, CurId);
            listBox1.Items.Clear();
            for (int i = 0; i < dtCal.Rows.Count; i++)
            {
                DataRow row = dtCal.Rows[i];
                listBox1.Items.Add(row["CucHora"].ToString());
            }
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
            else
            {
                RalriRia.ShowControl.ShowWarning.Show("Este curso no dispone de clases el día seleccionado");
            }
        }
        /// <summary>
        /// The capture dialogs may raise this off the UI thread, so the recolouring is marshalled
        /// through Invoke. Items keep the student id as a string Tag, so Convert.ToInt32 parses it
        /// before the comparison, and every matching item is recoloured.
        /// </summary>
        void ch_onAluIdResult(object sender, int aluid)
        {

            if (listView1.InvokeRequired)
            {
                listView1.Invoke((MethodInvoker)(() =>
                {
                    foreach (ListViewItem li in listView1.Items)
                    {
                        if (Convert.ToInt32(li.Tag) == aluid)
                        {
                            if (entrada)
                                li.ForeColor = Color.LimeGreen;
                            else
                                li.ForeColor = Color.Red;
                        }
                    }
                }));
            }
            else
            {
                foreach (ListViewItem li in listView1.Items)
                {
                    if (Convert.ToInt32(li.Tag) == aluid)
                    {
                        if (entrada)
                            li.ForeColor = Color.LimeGreen;
                        else
                            li.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// The selection also changes to null when the list is cleared, so the handler returns
        /// early then. The calendar rows are scanned in order, and the first row whose CucHora text
        /// equals the selected hour loads that session and returns.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            ClearTxtObs();

            if (listBox1.SelectedItem == null) return;
            Hora = listBox1.SelectedItem.ToString();
            for (int i = 0; i < dtCal.Rows.Count; i++)
            {
                DataRow row = dtCal.Rows[i];
                if (row["CucHora"].ToString() == Hora)
                {
                    // Each item ends up with 2 to 4 subitems: name text, AcuId, the entry time
                    // when the student is currently in, and the exit time when FSalida is set.
                    // listView1_SelectedIndexChanged relies on that count.
                    dtAlu = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCurso(Convert.ToInt32(row["CucId"]));
                    CucId = Convert.ToInt32(row["CucId"]);
                    listView1.Items.Clear();
                    for (int j = 0; j < dtAlu.Rows.Count; j++)
                    {
                        DataRow rowAlu = dtAlu.Rows[j];

                        ListViewItem li = new ListViewItem(rowAlu["AluNombre"].ToString() + " " + rowAlu["AluApellido1"].ToString() + " " + rowAlu["AluApellido2"].ToString());
                        li.Tag = rowAlu["CuaAluId"].ToString();
                        li.SubItems.Add(rowAlu["AcuId"].ToString());
                        //Si no ha pasado lista
                        if (rowAlu["AcuEntrada"] == DBNull.Value)
                        {
                            li.ForeColor = Color.Black;
                        }
                        else if (Convert.ToBoolean(rowAlu["AcuEntrada"])) //si el alumno esta en clase
                        {
                            li.ForeColor = Color.LimeGreen;
                            var date = Convert.ToDateTime(rowAlu["FEntrada"]);
                            // Formats day/month/year and time to milliseconds, with a colon before
                            // the milliseconds; this text is later sent back to the service as a
                            // filter.
                            string dateTimeEntradaConMilis = date.ToString("dd/MM/yyyy HH:mm:ss:fff"); //convertimos la fecha dateTime a string  en formato completo
                            li.SubItems.Add(dateTimeEntradaConMilis);
                        }
                        else if (!Convert.ToBoolean(rowAlu["AcuEntrada"])) //si el alumno ya ha salido
                        {
                            li.ForeColor = Color.Red;

                        }

                        // The exit time comes after any entry time, so a student who has left has
                        // 3 subitems and the exit time sits at index 2.
                        if (rowAlu["FSalida"] != DBNull.Value)
                        {
                            var date = Convert.ToDateTime(rowAlu["FSalida"]);
                            string dateTimeSalidaConMilis = date.ToString("dd/MM/yyyy HH:mm:ss:fff"); //convertimos la fecha dateTime a string  en formato completo
                            li.SubItems.Add(dateTimeSalidaConMilis);
                        }
                        listView1.Items.Add(li);
                    }
                    return;
                }
                else
                {
                    DataTable dtAlu = new DataTable();
                    dtAlu = WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(CurId);
                    listView1.Items.Clear();
                    for (int j = 0; j < dtAlu.Rows.Count; j++)
                    {
                        DataRow rowAlu = dtAlu.Rows[j];

                        ListViewItem li = new ListViewItem(rowAlu["AluNombre"].ToString() + " " + rowAlu["AluApellido1"].ToString() + " " + rowAlu["AluApellido2"].ToString());
                        li.Tag = rowAlu["CuaAluId"].ToString();
                        li.ForeColor = Color.Black;
                        listView1.Items.Add(li);
                    }
                }
            }
        }


        /// <summary>
        /// Same loading as the form's Load handler but for the clicked date, and it shows no
        /// warning when the day has no sessions. Both lists are cleared first, so a day without
        /// sessions leaves them empty.
        /// </summary>
        private void monthCalendar1_DaySelected(object sender, DaySelectedEventArgs e)
        {
            ClearTxtObs();
            dtCal = WSCliente.WS.Servicios.MyWSCursos.GetCalendarioCurso(monthCalendar1.SelectedDates[0], CurId);
            listView1.Items.Clear();
            listBox1.Items.Clear();
            for (int i = 0; i < dtCal.Rows.Count; i++)
            {
                DataRow row = dtCal.Rows[i];
                listBox1.Items.Add(row["CucHora"].ToString());
            }
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Writes the selected day's access lines to a text file in a folder chosen by the user.
        /// The dialog result is not checked, but the dialog is new, so a cancel leaves SelectedPath
        /// empty and the path check rejects it.
        /// </summary>
        private void EscribirReporteBoe()
        {
            // ------------------- SELECIONAR CARPETA
            //Abrimos cuadro de diálogo
            string selectedPath = "";
            var folderBrowserDialog = new FolderBrowserDialog
            {
                Description = "Seleccione la carpeta donde desea guardar el reporte"
            };
            folderBrowserDialog.ShowDialog();

            selectedPath = folderBrowserDialog.SelectedPath;
            string codigoCurso = "";
            string file = "";


            // Comprobar que la ruta no esté vacía o tenga caracteres no válidos
            if (string.IsNullOrWhiteSpace(selectedPath) ||
                selectedPath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("Ruta seleccionada no válida.");
                return;
            }


            // ------------------- ESCRIBIR EN EL FICHERO ----------
            try
            {

                DataSet ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoReporte(CurId);

                codigoCurso = ds.Tables[0].Rows[0]["CurCodigo"].ToString();
                var codigoNaut = ds.Tables[0].Rows[0]["CurNaut"].ToString();

                DataTable clases = dtCal.Copy();
                // Defaults to the calendar's selected date; the same replacement from the first
                // calendar row follows as in printing.
                DateTime dia = monthCalendar1.SelectedDates[0];

                var tipoClase = string.Empty;

                foreach (var row in clases.Rows)
                {
                    if (Convert.ToInt32(((DataRow)row)["CucId"]) == CucId)
                    {
                        dia = Convert.ToDateTime(clases.Rows[0]["CucDia"]);
                        var horaClase = Convert.ToDateTime(clases.Rows[0]["CucHora"]);
                        var horaClaseSt = horaClase.ToString("HH:mm:ss");
                    }
                }

                var dt = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCursoReporteDia(CurId, dia.ToShortDateString());

                // Generación del nombre dinámico con curso y fecha

                string fileName = $"{codigoCurso}{dia:ddMMyyyy}.txt";
                file = Path.Combine(selectedPath, fileName);

                // This StreamWriter constructor overwrites any existing file of that name and
                // writes UTF-8.
                using (StreamWriter writer = new StreamWriter(file))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Preparar los datos de cada fila
                        string dniAlumno = row["AluDni"].ToString().PadRight(10);

                        var date = Convert.ToDateTime(row["AcuFecha"]);
                        date = DateTime.SpecifyKind(date, DateTimeKind.Utc);

                        string fechaBuena = date.ToShortDateString();
                        string horaBuena = date.ToLocalTime().ToLongTimeString().PadLeft(8, '0');
                        string tipoAcceso = Convert.ToBoolean(row["AcuEntrada"]) ? "E" : "S";
                        string observaciones = row["AcuObservaciones"].ToString();

                        // Asegurar que las observaciones no superen un tamaño máximo
                        if (observaciones.Length > 100)
                        {
                            observaciones = observaciones.Substring(0, 99); // Opcional: recortar observaciones largas
                        }

                        // Añadir prefijos y padding a los valores
                        codigoCurso = codigoCurso.PadLeft(10, '0');
                        codigoNaut = codigoNaut.PadLeft(10, '0');

                        // Concatenar los valores con padding adecuado
                        var cadena = codigoNaut.Trim() + codigoCurso.Trim() + dniAlumno + fechaBuena.Trim() + horaBuena.Trim() + tipoAcceso.Trim() + observaciones.Trim();

                        // Escribir la línea en el archivo
                        writer.WriteLine(cadena.Trim());
                    }

                }

                // Mensaje de éxito
                RalriRia.ShowControl.ShowWarning.Show("Datos exportados correctamente");
            }
            catch (Exception ex)
            {
                // Any service, path or I/O error ends up here. file is still empty if the failure
                // came before the name was built.
                RalriRia.ShowControl.ShowWarning.Show(
                    "Error al guardar el archivo:\n" + ex.Message +
                    "\n\nRuta:\n" + selectedPath +
                    "\nRuta completa:\n" + file +
                    "\nCódigo curso:\n" + codigoCurso);
            }
        }

        /// <summary>
        /// Loads the clicked student's entry and exit details. ListView raises this on deselection
        /// too, hence the early return. Roster-only items (fewer than 2 subitems) are reset and
        /// cleared but query nothing.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Verificar si no hay elementos seleccionados
            if (listView1.SelectedItems.Count == 0)
            {
                return; // Salir si no hay elementos seleccionados
            }
            ClearTxtObs();

            // Restablecer formato de todos los elementos en la lista
            foreach (ListViewItem i in listView1.Items)
            {
                i.Font = new Font(i.Font,FontStyle.Regular);
                i.BackColor = Color.White;
            }
            if (listView1.SelectedItems[0].SubItems.Count < 2)
            {
                return;
            }
            //Hay que comprobar si hay una o dos fechas tras el id de acceso

            var fecha = string.Empty;
            // With 3 subitems the only time is at index 2 (entry or exit); with 4, index 3 holds
            // the exit time. That text and the student id from the Tag filter the service query.
            if (listView1.SelectedItems[0].SubItems.Count == 3)//Tras el id de acceso solo hay una fecha, en la posicion 2
                fecha = listView1.SelectedItems[0].SubItems[2].Text;
            if (listView1.SelectedItems[0].SubItems.Count == 4)//Tras el id de acceso hay fecha de entrada y fecha de salida, en la posicion 3 la de salida
                fecha = listView1.SelectedItems[0].SubItems[3].Text;

            DataTable dtAccesos = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCursoReporte(CucId,fecha,Convert.ToInt32(listView1.SelectedItems[0].Tag));
            txtObsSalida.Enabled = false;
            txtObsEntrada.Enabled = false;

            //SelectedIndex para obtener el alumno seleccionado
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].Font = new Font(listView1.SelectedItems[0].Font, FontStyle.Bold);
                listView1.SelectedItems[0].BackColor = Color.Green;
                label16.Text = listView1.SelectedItems[0].Text;

                foreach (DataRow row in dtAccesos.Rows)
                {
                    // Access rows are matched by the full name text, built the same way as the
                    // item text. When several rows of one kind match, the last one fills the
                    // labels and sets AluId.
                    if (row["AluNombre"].ToString() + " " + row["AluApellido1"].ToString() + " " + row["AluApellido2"].ToString() == label16.Text)
                    {
                        AluId = Convert.ToInt32(row["CuaAluId"].ToString());
                        if (Convert.ToBoolean(row["AcuEntrada"]))
                        {
                            lblHoraEntrada.Text = ((DateTime)row["AcuFecha"]).ToLocalTime().ToString();
                            // A box is editable only when its time label got a value. Rows whose
                            // AcuTipo contains "M" stay read-only.
                            txtObsEntrada.Enabled = lblHoraEntrada.Text != string.Empty;
                            txtObsEntrada.Text = row["AcuObservaciones"].ToString();
                            if (row["AcuTipo"].ToString().Contains("M")) //Si estamos en modo móvil, no modificar observaciones
                                txtObsEntrada.Enabled = false;
                        }
                        else
                        {
                            lblHoraSalida.Text = ((DateTime)row["AcuFecha"]).ToLocalTime().ToString();
                            txtObsSalida.Enabled = lblHoraSalida.Text != string.Empty;
                            txtObsSalida.Text = row["AcuObservaciones"].ToString();
                            if (row["AcuTipo"].ToString().Contains("M")) //Si estamos en modo móvil, no modificar observaciones
                                txtObsSalida.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                label16.Text = string.Empty;
                lblHoraEntrada.Text = string.Empty;
                txtObsEntrada.Text = string.Empty;
                lblHoraSalida.Text = string.Empty;
                txtObsSalida.Text = string.Empty;
            }
        }

        /// <summary>
        /// Both observation boxes use this Leave handler and are told apart by their control Name.
        /// It saves on every focus loss, changed or not, for the AluId and CucId current at that
        /// moment.
        /// </summary>
        private void txtObsEntrada_Leave(object sender, EventArgs e)
        {
            if (((RalriRia.TextBoxes.GnTextBox)sender).Name.Contains("Entrada"))
                WSCliente.WS.Servicios.MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, true, txtObsEntrada.Text);
            else
                WSCliente.WS.Servicios.MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, false, txtObsSalida.Text);
        }

        /// <summary>
        /// Clears only the time labels and observation texts; the student name label and the boxes'
        /// Enabled state keep their values.
        /// </summary>
        private void ClearTxtObs()
        {
            lblHoraEntrada.Text = string.Empty;
            txtObsEntrada.Text = string.Empty;
            lblHoraSalida.Text = string.Empty;
            txtObsSalida.Text = string.Empty;
        }

        private void monthCalendar1_MonthChanged(object sender, MonthChangedEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. listView1 uses the List view, which displays
        /// only the item text, so its subitems serve as stored data and are not shown. Both
        /// observation boxes allow 100 characters and share txtObsEntrada_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            listView1 = new ListView();
            label4 = new RalriRia.Labels.GnLabelImagen();
            label5 = new RalriRia.Labels.GnLabelImagen();
            label6 = new RalriRia.Labels.GnLabelImagen();
            monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            listBox1 = new ListBox();
            label7 = new RalriRia.Labels.GnLabelH4();
            label8 = new RalriRia.Labels.GnLabelH4();
            label9 = new RalriRia.Labels.GnLabelH4();
            lblHoraSalida = new RalriRia.Labels.GnLabel();
            lblHoraEntrada = new RalriRia.Labels.GnLabel();
            label12 = new RalriRia.Labels.GnLabelH4();
            label13 = new RalriRia.Labels.GnLabelH4();
            txtObsEntrada = new RalriRia.TextBoxes.GnTextBox();
            txtObsSalida = new RalriRia.TextBoxes.GnTextBox();
            label15 = new RalriRia.Labels.GnLabelH4();
            label14 = new RalriRia.Labels.GnLabelH4();
            label16 = new RalriRia.Labels.GnLabelH4();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            toolStripFomentoMovilidad = new RalriRia.ToolStripControls.GnToolStripButton();
            toolStripExportarTxt = new RalriRia.ToolStripControls.GnToolStripButton();
            gnToolStripButtonRegistrarHuella1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonRegistrarHuella();
            gnToolStripButtonEscanerFacial1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEscanerFacial();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // listView1
            // 
            listView1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView1.HideSelection = false;
            listView1.Location = new Point(217, 97);
            listView1.Name = "listView1";
            listView1.Size = new Size(370, 386);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.List;
            listView1.SelectedIndexChanged += listView1_SelectedIndexChanged;
            // 
            // label4
            // 
            label4.Clickable = false;
            label4.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label4.Location = new Point(223, 486);
            label4.Name = "label4";
            label4.Size = new Size(102, 30);
            label4.Svg = RalriRia.Clases.SvgFile.GetFrom("controlregistrado", Properties.Resources.controlregistrado);
            label4.TabIndex = 4;
            label4.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            label4.Text = "Registrado";
            // 
            // label5
            // 
            label5.Clickable = false;
            label5.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label5.Location = new Point(366, 486);
            label5.Name = "label5";
            label5.Size = new Size(84, 30);
            label5.Svg = RalriRia.Clases.SvgFile.GetFrom("controlentrada", Properties.Resources.controlentrada);
            label5.TabIndex = 5;
            label5.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            label5.Text = "Entrada";
            // 
            // label6
            // 
            label6.Clickable = false;
            label6.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label6.Location = new Point(495, 486);
            label6.Name = "label6";
            label6.Size = new Size(76, 30);
            label6.Svg = RalriRia.Clases.SvgFile.GetFrom("controlsalida", Properties.Resources.controlsalida);
            label6.TabIndex = 6;
            label6.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            label6.Text = "Salida";
            // 
            // monthCalendar1
            // 
            monthCalendar1.ActiveMonth.Month = 7;
            monthCalendar1.ActiveMonth.Year = 2008;
            monthCalendar1.Culture = new System.Globalization.CultureInfo("es-ES");
            monthCalendar1.FirstDayOfWeek = 2;
            monthCalendar1.ImageList = null;
            monthCalendar1.Location = new Point(9, 97);
            monthCalendar1.Margin = new Padding(0);
            monthCalendar1.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            monthCalendar1.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            monthCalendar1.MonthSelectors = true;
            monthCalendar1.Name = "monthCalendar1";
            monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            monthCalendar1.SelectTrailingDates = false;
            monthCalendar1.ShowFooter = false;
            monthCalendar1.ShowToday = false;
            monthCalendar1.ShowTrailingDates = false;
            monthCalendar1.ShowWeeknumbers = true;
            monthCalendar1.Size = new Size(202, 184);
            monthCalendar1.TabIndex = 47;
            monthCalendar1.YearSelectors = false;
            monthCalendar1.MonthChanged += monthCalendar1_MonthChanged;
            monthCalendar1.DaySelected += monthCalendar1_DaySelected;
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(9, 310);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(202, 173);
            listBox1.TabIndex = 48;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label7.Location = new Point(12, 291);
            label7.Name = "label7";
            label7.Size = new Size(39, 15);
            label7.TabIndex = 49;
            label7.Text = "Horas";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label8.Location = new Point(223, 78);
            label8.Name = "label8";
            label8.Size = new Size(55, 15);
            label8.TabIndex = 50;
            label8.Text = "Alumnos";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label9.Location = new Point(12, 78);
            label9.Name = "label9";
            label9.Size = new Size(30, 15);
            label9.TabIndex = 51;
            label9.Text = "Dias";
            // 
            // lblHoraSalida
            // 
            lblHoraSalida.Estado = RalriRia.Labels.EstadoLabel.Normal;
            lblHoraSalida.Location = new Point(681, 347);
            lblHoraSalida.Name = "lblHoraSalida";
            lblHoraSalida.Size = new Size(207, 16);
            lblHoraSalida.TabIndex = 54;
            lblHoraSalida.Text = "label10";
            // 
            // lblHoraEntrada
            // 
            lblHoraEntrada.Estado = RalriRia.Labels.EstadoLabel.Normal;
            lblHoraEntrada.Location = new Point(681, 162);
            lblHoraEntrada.Name = "lblHoraEntrada";
            lblHoraEntrada.Size = new Size(207, 16);
            lblHoraEntrada.TabIndex = 55;
            lblHoraEntrada.Text = "label11";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label12.Location = new Point(593, 347);
            label12.Name = "label12";
            label12.Size = new Size(70, 15);
            label12.TabIndex = 56;
            label12.Text = "Hora salida:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label13.Location = new Point(593, 162);
            label13.Name = "label13";
            label13.Size = new Size(83, 15);
            label13.TabIndex = 57;
            label13.Text = "Hora entrada:";
            // 
            // txtObsEntrada
            // 
            txtObsEntrada.AcceptsReturn = false;
            txtObsEntrada.AutoCompleteMode = AutoCompleteMode.None;
            txtObsEntrada.AutoCompleteSource = AutoCompleteSource.None;
            txtObsEntrada.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            txtObsEntrada.HideSelection = true;
            txtObsEntrada.Label = null;
            txtObsEntrada.Lines = new string[0];
            txtObsEntrada.Location = new Point(596, 211);
            txtObsEntrada.MaxLength = 100;
            txtObsEntrada.Multiline = true;
            txtObsEntrada.Name = "txtObsEntrada";
            txtObsEntrada.PasswordChar = '\0';
            txtObsEntrada.PlaceHolderText = null;
            txtObsEntrada.ReadOnly = false;
            txtObsEntrada.Requerido = false;
            txtObsEntrada.ScrollBars = ScrollBars.None;
            txtObsEntrada.SelectionLength = 0;
            txtObsEntrada.SelectionStart = 0;
            txtObsEntrada.Size = new Size(297, 85);
            txtObsEntrada.SoloNumeros = false;
            txtObsEntrada.TabIndex = 58;
            txtObsEntrada.TamanoLetra = RalriRia.Temas.TamanoLetra.Heredado;
            txtObsEntrada.TextAlign = HorizontalAlignment.Left;
            txtObsEntrada.Leave += txtObsEntrada_Leave;
            // 
            // txtObsSalida
            // 
            txtObsSalida.AcceptsReturn = false;
            txtObsSalida.AutoCompleteMode = AutoCompleteMode.None;
            txtObsSalida.AutoCompleteSource = AutoCompleteSource.None;
            txtObsSalida.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            txtObsSalida.HideSelection = true;
            txtObsSalida.Label = null;
            txtObsSalida.Lines = new string[0];
            txtObsSalida.Location = new Point(596, 398);
            txtObsSalida.MaxLength = 100;
            txtObsSalida.Multiline = true;
            txtObsSalida.Name = "txtObsSalida";
            txtObsSalida.PasswordChar = '\0';
            txtObsSalida.PlaceHolderText = null;
            txtObsSalida.ReadOnly = false;
            txtObsSalida.Requerido = false;
            txtObsSalida.ScrollBars = ScrollBars.None;
            txtObsSalida.SelectionLength = 0;
            txtObsSalida.SelectionStart = 0;
            txtObsSalida.Size = new Size(297, 85);
            txtObsSalida.SoloNumeros = false;
            txtObsSalida.TabIndex = 59;
            txtObsSalida.TamanoLetra = RalriRia.Temas.TamanoLetra.Heredado;
            txtObsSalida.TextAlign = HorizontalAlignment.Left;
            txtObsSalida.Leave += txtObsEntrada_Leave;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label15.Location = new Point(593, 190);
            label15.Name = "label15";
            label15.Size = new Size(91, 15);
            label15.TabIndex = 61;
            label15.Text = "Observaciones:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label14.Location = new Point(593, 375);
            label14.Name = "label14";
            label14.Size = new Size(91, 15);
            label14.TabIndex = 62;
            label14.Text = "Observaciones:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Estado = RalriRia.Labels.EstadoLabel.Normal;
            label16.Location = new Point(593, 109);
            label16.Name = "label16";
            label16.Size = new Size(172, 15);
            label16.TabIndex = 63;
            label16.Text = "Nombre Apellidos del Alumno";
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonImprimir1, toolStripFomentoMovilidad, toolStripExportarTxt, gnToolStripButtonRegistrarHuella1, gnToolStripButtonEscanerFacial1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(815, 48);
            gnToolStrip1.TabIndex = 64;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Gris;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(132, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // gnToolStripButtonImprimir1
            // 
            gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new Size(158, 55);
            // 
            // toolStripFomentoMovilidad
            // 
            toolStripFomentoMovilidad.AccId = 0;
            toolStripFomentoMovilidad.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            toolStripFomentoMovilidad.ForeColor = Color.Black;
            toolStripFomentoMovilidad.Name = "toolStripFomentoMovilidad";
            toolStripFomentoMovilidad.Size = new Size(156, 52);
            toolStripFomentoMovilidad.Svg = RalriRia.Clases.SvgFile.GetFrom("Transporte", Properties.Resources.Transporte);
            toolStripFomentoMovilidad.Text = "Transporte";
            toolStripFomentoMovilidad.Click += toolStripFomentoMovilidad_Click;
            // 
            // toolStripExportarTxt
            // 
            toolStripExportarTxt.AccId = 0;
            toolStripExportarTxt.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            toolStripExportarTxt.ForeColor = Color.Black;
            toolStripExportarTxt.Name = "toolStripExportarTxt";
            toolStripExportarTxt.Size = new Size(166, 52);
            toolStripExportarTxt.Svg = RalriRia.Clases.SvgFile.GetFrom("Exportar", Properties.Resources.Exportar);
            toolStripExportarTxt.Text = "Exportar txt";
            toolStripExportarTxt.Click += toolStripExportarTxt_Click;
            // 
            // gnToolStripButtonRegistrarHuella1
            // 
            gnToolStripButtonRegistrarHuella1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonRegistrarHuella1.Margin = new Padding(1, 0, 10, 0);
            gnToolStripButtonRegistrarHuella1.MostrarHuellaEntrada = true;
            gnToolStripButtonRegistrarHuella1.MostrarHuellaSalida = true;
            gnToolStripButtonRegistrarHuella1.Name = "gnToolStripButtonRegistrarHuella1";
            gnToolStripButtonRegistrarHuella1.Size = new Size(217, 55);
            gnToolStripButtonRegistrarHuella1.Click += toolStripSplitButtonRegistrarHuella_Click;
            // 
            // gnToolStripButtonEscanerFacial1
            // 
            gnToolStripButtonEscanerFacial1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonEscanerFacial1.Margin = new Padding(1, 0, 10, 0);
            gnToolStripButtonEscanerFacial1.MostrarHuellaEntrada = true;
            gnToolStripButtonEscanerFacial1.MostrarHuellaSalida = true;
            gnToolStripButtonEscanerFacial1.Name = "gnToolStripButtonEscanerFacial1";
            gnToolStripButtonEscanerFacial1.Size = new Size(198, 55);
            gnToolStripButtonEscanerFacial1.Click += toolStripSplitButtonEscanerFacial_Click;
            // 
            // AsistenciaClases
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1084, 541);
            Controls.Add(label16);
            Controls.Add(label14);
            Controls.Add(label15);
            Controls.Add(txtObsSalida);
            Controls.Add(txtObsEntrada);
            Controls.Add(label13);
            Controls.Add(label12);
            Controls.Add(lblHoraEntrada);
            Controls.Add(lblHoraSalida);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(listBox1);
            Controls.Add(monthCalendar1);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(listView1);
            Controls.Add(gnToolStrip1);
            Margin = new Padding(4, 4, 4, 4);
            Name = "AsistenciaClases";
            Text = "Clases";
            Load += AsistenciaClases_Load;
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
