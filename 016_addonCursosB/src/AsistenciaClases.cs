/*
 * Shows daily attendance for one course: a calendar picks a day, the hour list shows that day's
 * classes from the web service, and the student list shows the students of the selected class
 * coloured by their access record (black none, green entry, red exit). Selecting an hour sets
 * CucId, and selecting a student sets AluId and loads that student's entry and exit times with
 * observations, which are saved back when either observation box loses focus. Fingerprint and
 * facial capture dialogs report a recognised student id through ch_onAluIdResult, which recolours
 * that student using the entrada flag set just before the dialog opened. Printing builds a
 * fixed-width text line per access row and passes the rows, with the day's classes, to the report
 * class.
 */
using CapturaWebCam;
using DatosCompartidos;
using RalriRia.ShowControl;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.Labels;
using RalriRia.TextBoxes;
using RalriRia.Temas;
using LectorHuellas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Pabo.Calendar;
using RalriRia.Calendario;
using ObdeTro;

namespace addonCursosB
{
    public partial class AsistenciaClases : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Takes the course id and shows the fingerprint and facial toolbar menus only when the
        /// matching feature is enabled for the installation; their menu items are wired to the
        /// capture handlers only in that case.
        /// </summary>
        public AsistenciaClases(int _CurId)
        {
            InitializeComponent();

            // The print button runs toolStripImprimir_Click through this registration rather than
            // through a Click handler in the designer code.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            gnToolStripButtonRegistrarHuella1.Visible = false;

            if (AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.LectorHuellas))
            {
                gnToolStripButtonRegistrarHuella1.Visible = true;
                gnToolStripButtonRegistrarHuella1.toolStripMenuItemHuellaEntrada.Click += new EventHandler(toolStripMenuHuellaEntrada_Click);
                gnToolStripButtonRegistrarHuella1.toolStripMenuItemHuellaSalida.Click += new EventHandler(toolStripMenuHuellaSalida_Click);
            }
            if (AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.EscanerFacial))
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
        /// The split buttons only open their drop-down; the capture itself starts from the entry or
        /// exit menu items.
        /// </summary>
        private void toolStripSplitButtonEscanerFacial_Click(object sender, EventArgs e)
        {
            gnToolStripButtonEscanerFacial1.ShowDropDown();
        }

        private void toolStripSplitButtonRegistrarHuella_Click(object sender, EventArgs e)
        {
            gnToolStripButtonRegistrarHuella1.ShowDropDown();
        }

        private void toolStripMenuFacialSalida_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show(
                    "No hay clases creadas para este día" + Environment.NewLine +
                    "Cree una primero antes de acceder al reconocimiento facial"
                );
            }
            else
            {
                if (listView1.Items.Count == 0)
                {
                    ShowWarning.Show(
                        "No hay alumnos inscritos al curso" + Environment.NewLine +
                        "Agrege los alumnos antes de acceder al reconocimiento facial"
                    );
                }
                else
                {
                    // Must be set before the dialog opens, because ch_onAluIdResult reads it to
                    // choose green for entry or red for exit.
                    entrada = false;
                    // The final argument selects exit mode; the currently selected student, course
                    // and class ids are passed to the capture form.
                    Captura3Img cw = new Captura3Img(AluId, "Alu", CurId, CucId, false);
                    // If the capture form disposed itself during construction, nothing is
                    // subscribed or shown.
                    if (cw.IsDisposed)
                        return;
                    cw.onFacialAluIdResult += ch_onAluIdResult;
                    cw.ShowDialog();
                }
            }
        }
        private void toolStripMenuFacialEntrada_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show(
                    "No hay clases creadas para este día" + Environment.NewLine +
                    "Cree una primero antes de acceder al reconocimiento facial"
                );
            }
            else
            {
                if (listView1.Items.Count == 0)
                {
                    ShowWarning.Show(
                        "No hay alumnos inscritos al curso" + Environment.NewLine +
                        "Agrege los alumnos antes de acceder al reconocimiento facial"
                    );
                }
                else
                {
                    // Entry mode: recognised students are coloured green by ch_onAluIdResult.
                    entrada = true;
                    Captura3Img cw = new Captura3Img(AluId, "Alu", CurId, CucId, true);
                    if (cw.IsDisposed)
                        return;
                    cw.onFacialAluIdResult += ch_onAluIdResult;
                    cw.ShowDialog();
                }
            }
        }

        private void toolStripFomentoMovilidad_Click(object sender, EventArgs e)
        {
            Process.Start("https://sede.fomento.gob.es/SEDE_ELECTRONICA/LANG_CASTELLANO/OFICINAS_SECTORIALES/TTE_CTRA/GESTION_FORMACION/");

        }

        private void toolStripExportarTxt_Click(object sender, EventArgs e)
        {
            EscribirReporteBoe();
        }

        private void toolStripMenuHuellaEntrada_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show(
                    "No hay clases creadas para este día" + Environment.NewLine +
                    "Cree una primero antes de acceder al reconocimiento dactilar"
                );
            }
            else
            {
                if (listView1.Items.Count == 0)
                {
                    ShowWarning.Show(
                        "No hay alumnos inscritos al curso" + Environment.NewLine +
                        "Agrege los alumnos antes de acceder al reconocimiento dactilar"
                    );
                }
                else
                {
                    entrada = true;
                    // The fingerprint form only receives the class id and the entry or exit mode;
                    // the student comes back through onAluIdResult.
                    CapturaHuella cw = new CapturaHuella(CucId, true);
                    if (cw.IsDisposed)
                        return;
                    cw.onAluIdResult += ch_onAluIdResult;
                    cw.ShowDialog();
                }
            }
        }

        private void toolStripMenuHuellaSalida_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show(
                    "No hay clases creadas para este día" + Environment.NewLine +
                    "Cree una primero antes de acceder al reconocimiento dactilar"
                );
            }
            else
            {
                if (listView1.Items.Count == 0)
                {
                    ShowWarning.Show(
                        "No hay alumnos inscritos al curso" + Environment.NewLine +
                        "Agrege los alumnos antes de acceder al reconocimiento dactilar"
                    );
                }
                else
                {
                    entrada = false;
                    // Exit mode for fingerprint capture.
                    CapturaHuella cw = new CapturaHuella(CucId, false);
                    if (cw.IsDisposed)
                        return;
                    cw.onAluIdResult += ch_onAluIdResult;
                    // Opened modelessly, unlike the other capture dialogs, so results may arrive
                    // while the user keeps working in this form; entrada stays false until another
                    // action changes it.
                    cw.Show();
                }
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Builds the attendance report for the selected class's day: reads the course codes, picks
        /// the date, fetches that day's access rows, adds a formatted line to each, and hands both
        /// tables to the report class.
        /// </summary>
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {

            DataSet dsd = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoReporte(CurId);
            // Expects the course report to return at least one row; the course code and the second
            // code both come from that first row.
            string codigoCurso = dsd.Tables[0].Rows[0]["CurCodigo"].ToString();
            string codigoNaut = dsd.Tables[0].Rows[0]["CurNaut"].ToString();




            // A copy, so renaming it and adding it to a new DataSet below leaves dtCal untouched
            // for the rest of the form.
            DataTable dt1 = dtCal.Copy();


            // Stays today if no calendar row has the current CucId; if one does, the date comes
            // from the first calendar row's CucDia.
            DateTime fecha = DateTime.Now;
            string hora = String.Empty;
            foreach (DataRow row in dt1.Rows)
            {
                if (Convert.ToInt32(row["CucId"]) == CucId)
                {
                    fecha = Convert.ToDateTime(dt1.Rows[0]["CucDia"]);
                    DateTime horax = Convert.ToDateTime(dt1.Rows[0]["CucHora"]);
                    horax.ToString("HH:mm:ss");
                }
            }


            // The date goes to the web service as a short date string in the current culture.
            DataTable dt = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCursoReporteDia(CurId, fecha.ToShortDateString());

            // Extra column that holds the fixed-width text line built below for each access row.
            dt.Columns.Add("cadena");



            // Left-pads with zeros to 10 characters, for example "123" becomes "0000000123"; codes
            // of 10 or more characters are left as they are.
            if (codigoCurso.Length < 10)
            {
                for (int x = codigoCurso.Length; x < 10; x++)
                {
                    codigoCurso = "0" + codigoCurso;
                }

            }

            // Same zero padding to 10 characters for the second course code.
            if (codigoNaut.Length < 10)
            {
                for (int x = codigoNaut.Length; x < 10; x++)
                {
                    codigoNaut = "0" + codigoNaut;
                }

            }

            foreach (DataRow dr in dt.Rows)
            {
                String dni = dr["AluDni"].ToString();
                // The DNI is right-padded with spaces to 10 characters.
                if (dni.Length < 10)
                {
                    for (int x = dni.Length; x < 10; x++)
                    {
                        dni = dni + " ";
                    }
                }

                DateTime datex = Convert.ToDateTime(dr["AcuFecha"]);
                // The stored access time is treated as UTC; the date part fec is taken from this
                // UTC value, while the time part below is converted to local time.
                datex = DateTime.SpecifyKind(datex, DateTimeKind.Utc);
                string fec = datex.ToShortDateString();

                DateTime datef = datex.ToLocalTime();
                string hor = datef.ToLongTimeString();
                // Left-pads the culture-formatted time to 8 characters, for example "9:05:03"
                // becomes "09:05:03".
                while (hor.Length < 8)
                {
                    hor = "0" + hor;
                }

                // One letter for the record type: "E" for an entry, "S" for anything else.
                string E = "S";
                if (Convert.ToBoolean(dr["AcuEntrada"]))
                    E = "E";


                String obs = dr["AcuObservaciones"].ToString();


                // Concatenates, with no separators, 10 characters of one course code, 10 of the
                // other, the 10-character DNI, the date, the 8-character time, the E/S letter and
                // the free-text observations.
                dr["cadena"] = codigoNaut + codigoCurso + dni + fec + hor + E + obs;
            }




            // The report is produced only when the day has access rows; otherwise the user gets a
            // warning.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataSet dsx = new DataSet();
                dt.TableName = "Alumnos";
                dt1.TableName = "Clases";
                // Copies are added because a DataTable that already belongs to another DataSet
                // cannot be added to a second one.
                dsx.Tables.AddRange(new DataTable[] { dt.Copy(), dt1.Copy() });
                ClsReportes reportes = new ClsReportes(sender);

                reportes.ClaseCursos(dsx);
            }
            else
            {
                ShowWarning.Show("Realice una búsqueda previamente");
            }
        }


        /// <summary>
        /// Calendar rows (CucId, CucDia, CucHora) for the selected day, shared by the hour list,
        /// printing and the import button.
        /// </summary>
        DataTable dtCal = new DataTable();
        /// <summary>
        /// Access rows of the selected class, reloaded each time an hour is chosen.
        /// </summary>
        DataTable dtAlu = new DataTable();
        /// <summary>
        /// Starts on today: loads today's classes into the hour list; selecting index 0 raises
        /// listBox1_SelectedIndexChanged, which fills the student list.
        /// </summary>
        private void AsistenciaClases_Load(object sender, EventArgs e)
        {
            monthCalendar1.SelectDate(DateTime.Now);
            dtCal = WSCliente.WS.Servicios.MyWSCursos.GetCalendarioCurso(System.DateTime.Now, CurId);

            listBox1.Items.Clear();
            for (int i = 0; i < dtCal.Rows.Count; i++)
            {
                DataRow ro = dtCal.Rows[i];
                // The hour text is the only link between a list entry and its calendar row; the
                // selection handler matches it back by string comparison.
                listBox1.Items.Add(ro["CucHora"].ToString());

            }
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
            else
            {
                ShowWarning.Show("Este curso no dispone de clases el día seleccionado");
            }
        }


        /// <summary>
        /// Recolours every list item whose Tag equals the recognised id; when the capture form
        /// raises the event on another thread, the update is marshalled to the UI thread with
        /// Invoke.
        /// </summary>
        private void ch_onAluIdResult(object sender, int aluid)
        {
            if (listView1.InvokeRequired)
            {
                listView1.Invoke((MethodInvoker)(() =>
                {
                    foreach (ListViewItem l in listView1.Items)
                    {
                        // Tags are stored as strings, so they are converted before the comparison.
                        if (Convert.ToInt32(l.Tag) == aluid)
                        {
                            if (entrada)
                                l.ForeColor = Color.LimeGreen;//verde
                            else
                                l.ForeColor = Color.Red; //rojo
                        }
                    }
                }));
            }
            else
            {
                foreach (ListViewItem l in listView1.Items)
                {
                    if (Convert.ToInt32(l.Tag) == aluid)
                    {
                        if (entrada)
                            l.ForeColor = Color.LimeGreen;//verde
                        else
                            l.ForeColor = Color.Red; //rojo
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first calendar row whose hour text equals the selection, stores its CucId and
        /// lists that class's students coloured by their access state.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearTxtObs();
            // The selection becomes null when the list is cleared for a new day, so there is
            // nothing to load.
            if (listBox1.SelectedItem == null) return;
            Hora = listBox1.SelectedItem.ToString();

            for (int i = 0; i < dtCal.Rows.Count; i++)
            {
                DataRow ro = dtCal.Rows[i];
                if (ro["CucHora"].ToString() == Hora)
                {
                    dtAlu = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCurso(Convert.ToInt32(ro["CucId"]));
                    CucId = Convert.ToInt32(ro["CucId"]);
                    listView1.Items.Clear();
                    for (int j = 0; j < dtAlu.Rows.Count; j++)
                    {
                        DataRow ro1 = dtAlu.Rows[j];
                        ListViewItem li = new ListViewItem(ro1["AluNombre"].ToString() + " " + ro1["AluApellido1"].ToString() + " " + ro1["AluApellido2"].ToString());
                        // The student id goes into the Tag as a string; the capture result handler
                        // converts it back with Convert.ToInt32.
                        li.Tag = ro1["CuaAluId"].ToString();
                        // A null AcuEntrada means no access record yet, which is shown as black.
                        if (ro1["AcuEntrada"] == DBNull.Value)
                            li.ForeColor = Color.Black; //negro
                        else if (Convert.ToBoolean(ro1["AcuEntrada"]))
                            li.ForeColor = Color.LimeGreen;//verde
                        else if (!Convert.ToBoolean(ro1["AcuEntrada"]))
                            li.ForeColor = Color.Red; //rojo
                        listView1.Items.Add(li);
                    }
                    // Stops at the first matching hour, so the code below does not run for that
                    // row.
                    break;
                }
                // Runs for each calendar row before the match: the list is refilled with all
                // course students in black, and if no row matches, that black list remains.
                DataTable dt = new DataTable();
                dt = WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(CurId);
                listView1.Items.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    DataRow ro1 = dt.Rows[j];
                    ListViewItem li = new ListViewItem(ro1["AluNombre"].ToString() + " " + ro1["AluApellido1"].ToString() + " " + ro1["AluApellido2"].ToString());
                    li.Tag = ro1["CuaAluId"].ToString();
                    li.ForeColor = Color.Black;
                    listView1.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Reloads the classes of the clicked day and clears both lists; selecting the first hour
        /// reloads the students, and a day without classes leaves both lists empty with no warning.
        /// </summary>
        private void monthCalendar1_DaySelected(object sender, DaySelectedEventArgs e)
        {
            ClearTxtObs();
            // The calendar is in single-selection mode, so the first selected date is the clicked
            // day.
            dtCal = WSCliente.WS.Servicios.MyWSCursos.GetCalendarioCurso(monthCalendar1.SelectedDates[0], CurId);
            listView1.Items.Clear();
            listBox1.Items.Clear();
            for (int i = 0; i < dtCal.Rows.Count; i++)
            {
                DataRow ro = dtCal.Rows[i];
                listBox1.Items.Add(ro["CucHora"].ToString());

            }
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Calls the course report and day access web methods without keeping their results, then
        /// reruns the load handler, which resets the calendar to today and reloads its classes.
        /// </summary>
        private void EscribirReporteBoe()
        {
            WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoReporte(CurId);

            DataTable dt1 = dtCal.Copy();
            // Defaults to the calendar's selected day, and uses the first calendar row's CucDia
            // when a row with the current CucId exists.
            DateTime fecha = monthCalendar1.SelectedDates[0];
            String hora = string.Empty;
            foreach (DataRow row in dt1.Rows)
            {
                if (Convert.ToInt32(row["CucId"]) == CucId)
                {
                    fecha = Convert.ToDateTime(dt1.Rows[0]["CucDia"]);
                    DateTime horax = Convert.ToDateTime(dt1.Rows[0]["CucHora"]);
                    horax.ToString("HH:mm:ss");
                }
            }
            WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCursoReporteDia(CurId, fecha.ToShortDateString());

            // The load handler ignores its arguments, so passing nulls is enough to repeat the
            // initial refresh.
            AsistenciaClases_Load(null, null);
        }

        /// <summary>
        /// Highlights the selected student and shows that student's entry and exit times and
        /// observations for the current class; both observation boxes start disabled and are
        /// enabled only when a matching record exists.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearTxtObs();
            foreach (ListViewItem li in listView1.Items)
            {
                // Resets every item to regular font and white background before highlighting the
                // new selection.
                li.Font = new Font(li.Font, FontStyle.Regular);
                li.BackColor = Color.White;
            }

            // Fetches access rows for the current class; the current date and time is passed as a
            // string along with 0.
            DataTable dt = WSCliente.WS.Servicios.MyWSCursos.GetAccesoUsuariosCursoReporte(CucId, DateTime.Now.ToString(), 0);
            txtObsSalida.Enabled = false;
            txtObsEntrada.Enabled = false;
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].Font = new Font(listView1.SelectedItems[0].Font, FontStyle.Bold);
                listView1.SelectedItems[0].BackColor = Color.Green;
                label16.Text = listView1.SelectedItems[0].Text;
                foreach (DataRow row in dt.Rows)
                {
                    // Rows are matched by the full name built the same way as the list item text,
                    // so two students with identical names both match and the later row sets
                    // AluId.
                    if (row["AluNombre"].ToString() + " " + row["AluApellido1"].ToString() + " " + row["AluApellido2"].ToString() == label16.Text)
                    {

                        // AluId becomes the student used by the observation save and the facial
                        // capture.
                        AluId = Convert.ToInt32(row["CuaAluId"].ToString());

                        if (Convert.ToBoolean(row["AcuEntrada"]))
                        {
                            lblHoraEntrada.Text = ((DateTime)row["AcuFecha"]).ToLocalTime().ToString();
                            // The label was just filled from a date, so it is non-empty and the
                            // box is enabled unless the AcuTipo check below disables it.
                            txtObsEntrada.Enabled = lblHoraEntrada.Text != string.Empty;
                            txtObsEntrada.Text = row["AcuObservaciones"].ToString();
                            // Records whose AcuTipo contains "M" keep their observations
                            // read-only.
                            if (row["AcuTipo"].ToString().Contains("M"))
                            {
                                txtObsEntrada.Enabled = false;
                            }
                        }
                        else
                        {
                            lblHoraSalida.Text = ((DateTime)row["AcuFecha"]).ToLocalTime().ToString();
                            txtObsSalida.Enabled = lblHoraSalida.Text != string.Empty;
                            txtObsSalida.Text = row["AcuObservaciones"].ToString();
                            if (row["AcuTipo"].ToString().Contains("M"))
                            {
                                txtObsSalida.Enabled = false;
                            }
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
        /// Handles Leave for both observation boxes; the sender's name decides whether the entry or
        /// the exit observation is saved for the current AluId and CucId.
        /// </summary>
        private void txtObsEntrada_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name.Contains("Entrada"))
            {
                WSCliente.WS.Servicios.MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, true, txtObsEntrada.Text);
            }
            else
            {
                WSCliente.WS.Servicios.MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, false, txtObsSalida.Text);
            }

        }

        /// <summary>
        /// Called first by every selection handler so times and observations from the previous
        /// student or class do not stay visible.
        /// </summary>
        private void ClearTxtObs()
        {
            lblHoraEntrada.Text = string.Empty;
            txtObsEntrada.Text = string.Empty;
            lblHoraSalida.Text = string.Empty;
            txtObsSalida.Text = string.Empty;
        }

        /// <summary>
        /// Course id passed to the constructor; fixed for the life of the form.
        /// </summary>
        private int CurId;
        /// <summary>
        /// Id of the class selected in the hour list; stays 0 until an hour has been matched.
        /// </summary>
        private int CucId;
        /// <summary>
        /// Entry or exit mode of the last capture opened, read by ch_onAluIdResult.
        /// </summary>
        bool entrada = false;
        /// <summary>
        /// Student selected in the list; 0 until a selection matches an access row.
        /// </summary>
        private int AluId;
        /// <summary>
        /// Text of the selected hour, used to find the matching calendar row.
        /// </summary>
        private String Hora = String.Empty;
        private String Dia = String.Empty;

        #region Disingner
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events: calendar day selection, hour
        /// and student list selection, the shared Leave handler of both observation boxes, and the
        /// toolbar buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.label4 = new RalriRia.Labels.GnLabelImagen();
            this.label5 = new RalriRia.Labels.GnLabelImagen();
            this.label6 = new RalriRia.Labels.GnLabelImagen();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label7 = new RalriRia.Labels.GnLabelH4();
            this.label8 = new RalriRia.Labels.GnLabelH4();
            this.label9 = new RalriRia.Labels.GnLabelH4();
            this.lblHoraSalida = new RalriRia.Labels.GnLabel();
            this.lblHoraEntrada = new RalriRia.Labels.GnLabel();
            this.label12 = new RalriRia.Labels.GnLabelH4();
            this.label13 = new RalriRia.Labels.GnLabelH4();
            this.txtObsEntrada = new RalriRia.TextBoxes.GnTextBox();
            this.txtObsSalida = new RalriRia.TextBoxes.GnTextBox();
            this.label15 = new RalriRia.Labels.GnLabelH4();
            this.label14 = new RalriRia.Labels.GnLabelH4();
            this.label16 = new RalriRia.Labels.GnLabelH4();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonRegistrarHuella1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonRegistrarHuella();
            this.gnToolStripButtonEscanerFacial1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEscanerFacial();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(217, 97);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(370, 399);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Clickable = false;
            this.label4.Estado = 0;
            this.label4.Location = new System.Drawing.Point(215, 499);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 30);
            this.label4.Svg = RalriRia.Clases.SvgFile.GetFrom("controlregistrado", addonCursosB.Properties.Resources.controlregistrado);
            this.label4.TabIndex = 4;
            this.label4.TamanoLetra = 0;
            this.label4.Text = "Registrado";
            // 
            // label5
            // 
            this.label5.Clickable = false;
            this.label5.Estado = 0;
            this.label5.Location = new System.Drawing.Point(357, 499);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 30);
            this.label5.Svg = RalriRia.Clases.SvgFile.GetFrom("controlentrada", addonCursosB.Properties.Resources.controlentrada);
            this.label5.TabIndex = 5;
            this.label5.TamanoLetra = 0;
            this.label5.Text = "Entrada";
            // 
            // label6
            // 
            this.label6.Clickable = false;
            this.label6.Estado = 0;
            this.label6.Location = new System.Drawing.Point(502, 499);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 30);
            this.label6.Svg = RalriRia.Clases.SvgFile.GetFrom("controlsalida", addonCursosB.Properties.Resources.controlsalida);
            this.label6.TabIndex = 6;
            this.label6.TamanoLetra = 0;
            this.label6.Text = "Salida";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 7;
            this.monthCalendar1.ActiveMonth.Year = 2008;
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar1.FirstDayOfWeek = 2;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(9, 97);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.MonthSelectors = true;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar1.SelectTrailingDates = false;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.ShowTrailingDates = false;
            this.monthCalendar1.ShowWeeknumbers = true;
            this.monthCalendar1.Size = new System.Drawing.Size(202, 184);
            this.monthCalendar1.TabIndex = 47;
            this.monthCalendar1.YearSelectors = false;
            this.monthCalendar1.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(this.monthCalendar1_DaySelected);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(9, 310);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(202, 186);
            this.listBox1.TabIndex = 48;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Estado = 0;
            this.label7.Location = new System.Drawing.Point(12, 291);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 15);
            this.label7.TabIndex = 49;
            this.label7.Text = "Horas";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Estado = 0;
            this.label8.Location = new System.Drawing.Point(223, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "Alumnos";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Estado = 0;
            this.label9.Location = new System.Drawing.Point(12, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 15);
            this.label9.TabIndex = 51;
            this.label9.Text = "Dias";
            // 
            // lblHoraSalida
            // 
            this.lblHoraSalida.Estado = 0;
            this.lblHoraSalida.Location = new System.Drawing.Point(668, 359);
            this.lblHoraSalida.Name = "lblHoraSalida";
            this.lblHoraSalida.Size = new System.Drawing.Size(225, 16);
            this.lblHoraSalida.TabIndex = 54;
            this.lblHoraSalida.Text = "label10";
            // 
            // lblHoraEntrada
            // 
            this.lblHoraEntrada.Estado = 0;
            this.lblHoraEntrada.Location = new System.Drawing.Point(684, 161);
            this.lblHoraEntrada.Name = "lblHoraEntrada";
            this.lblHoraEntrada.Size = new System.Drawing.Size(209, 16);
            this.lblHoraEntrada.TabIndex = 55;
            this.lblHoraEntrada.Text = "label11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Estado = 0;
            this.label12.Location = new System.Drawing.Point(593, 360);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 15);
            this.label12.TabIndex = 56;
            this.label12.Text = "Hora salida:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Estado = 0;
            this.label13.Location = new System.Drawing.Point(593, 162);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 15);
            this.label13.TabIndex = 57;
            this.label13.Text = "Hora entrada:";
            // 
            // txtObsEntrada
            // 
            this.txtObsEntrada.AcceptsReturn = false;
            this.txtObsEntrada.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtObsEntrada.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtObsEntrada.ColorTexto = 0;
            this.txtObsEntrada.HideSelection = true;
            this.txtObsEntrada.Label = null;
            this.txtObsEntrada.Lines = new string[0];
            this.txtObsEntrada.Location = new System.Drawing.Point(596, 207);
            this.txtObsEntrada.MaxLength = 100;
            this.txtObsEntrada.Multiline = true;
            this.txtObsEntrada.Name = "txtObsEntrada";
            this.txtObsEntrada.PasswordChar = '\0';
            this.txtObsEntrada.PlaceHolderText = null;
            this.txtObsEntrada.ReadOnly = false;
            this.txtObsEntrada.Requerido = false;
            this.txtObsEntrada.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtObsEntrada.SelectionLength = 0;
            this.txtObsEntrada.SelectionStart = 0;
            this.txtObsEntrada.Size = new System.Drawing.Size(297, 84);
            this.txtObsEntrada.SoloNumeros = false;
            this.txtObsEntrada.TabIndex = 58;
            this.txtObsEntrada.TamanoLetra = RalriRia.Temas.TamanoLetra.UsarTema;
            this.txtObsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtObsEntrada.Leave += new System.EventHandler(this.txtObsEntrada_Leave);
            // 
            // txtObsSalida
            // 
            this.txtObsSalida.AcceptsReturn = false;
            this.txtObsSalida.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtObsSalida.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtObsSalida.ColorTexto = 0;
            this.txtObsSalida.HideSelection = true;
            this.txtObsSalida.Label = null;
            this.txtObsSalida.Lines = new string[0];
            this.txtObsSalida.Location = new System.Drawing.Point(596, 412);
            this.txtObsSalida.MaxLength = 100;
            this.txtObsSalida.Multiline = true;
            this.txtObsSalida.Name = "txtObsSalida";
            this.txtObsSalida.PasswordChar = '\0';
            this.txtObsSalida.PlaceHolderText = null;
            this.txtObsSalida.ReadOnly = false;
            this.txtObsSalida.Requerido = false;
            this.txtObsSalida.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtObsSalida.SelectionLength = 0;
            this.txtObsSalida.SelectionStart = 0;
            this.txtObsSalida.Size = new System.Drawing.Size(297, 84);
            this.txtObsSalida.SoloNumeros = false;
            this.txtObsSalida.TabIndex = 59;
            this.txtObsSalida.TamanoLetra = RalriRia.Temas.TamanoLetra.UsarTema;
            this.txtObsSalida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtObsSalida.Leave += new System.EventHandler(this.txtObsEntrada_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Estado = 0;
            this.label15.Location = new System.Drawing.Point(593, 187);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 15);
            this.label15.TabIndex = 61;
            this.label15.Text = "Observaciones:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Estado = 0;
            this.label14.Location = new System.Drawing.Point(593, 389);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 15);
            this.label14.TabIndex = 62;
            this.label14.Text = "Observaciones:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Estado = 0;
            this.label16.Location = new System.Drawing.Point(593, 109);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(172, 15);
            this.label16.TabIndex = 63;
            this.label16.Text = "Nombre Apellidos del Alumno";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonImprimir1,
            this.gnToolStripButton1,
            this.gnToolStripButtonRegistrarHuella1,
            this.gnToolStripButtonEscanerFacial1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 64;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Superior;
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
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(261, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Importar", addonCursosB.Properties.Resources.Importar);
            this.gnToolStripButton1.Text = "Importar Clases Online";
            this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripExportarTxt_Click);
            // 
            // gnToolStripButtonRegistrarHuella1
            // 
            this.gnToolStripButtonRegistrarHuella1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonRegistrarHuella1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonRegistrarHuella1.MostrarHuellaEntrada = true;
            this.gnToolStripButtonRegistrarHuella1.MostrarHuellaSalida = true;
            this.gnToolStripButtonRegistrarHuella1.Name = "gnToolStripButtonRegistrarHuella1";
            this.gnToolStripButtonRegistrarHuella1.Size = new System.Drawing.Size(217, 55);
            this.gnToolStripButtonRegistrarHuella1.Click += new System.EventHandler(this.toolStripSplitButtonRegistrarHuella_Click);
            // 
            // gnToolStripButtonEscanerFacial1
            // 
            this.gnToolStripButtonEscanerFacial1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonEscanerFacial1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonEscanerFacial1.MostrarHuellaEntrada = true;
            this.gnToolStripButtonEscanerFacial1.MostrarHuellaSalida = true;
            this.gnToolStripButtonEscanerFacial1.Name = "gnToolStripButtonEscanerFacial1";
            this.gnToolStripButtonEscanerFacial1.Size = new System.Drawing.Size(198, 55);
            this.gnToolStripButtonEscanerFacial1.Click += new System.EventHandler(this.toolStripSplitButtonEscanerFacial_Click);
            // 
            // AsistenciaClases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 541);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtObsSalida);
            this.Controls.Add(this.txtObsEntrada);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblHoraEntrada);
            this.Controls.Add(this.lblHoraSalida);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.listView1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AsistenciaClases";
            this.Text = "Clases";
            this.Load += new System.EventHandler(this.AsistenciaClases_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// listView1 items carry the student id as a string Tag, and listBox1 items carry the class
        /// hour text used to find the calendar row.
        /// </summary>
        private ListView listView1;
        private GnLabelImagen label4;
        private GnLabelImagen label5;
        private GnLabelImagen label6;
        private GnMonthCalendar monthCalendar1;
        private ListBox listBox1;
        private GnLabelH4 label7;
        private GnLabelH4 label8;
        private GnLabelH4 label9;
        private GnLabel lblHoraSalida;
        private GnLabel lblHoraEntrada;
        private GnLabelH4 label12;
        private GnLabelH4 label13;
        private GnTextBox txtObsEntrada;
        private GnTextBox txtObsSalida;
        private GnLabelH4 label15;
        private GnLabelH4 label14;
        private GnLabelH4 label16;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private GnToolStripButton gnToolStripButton1;
        private GnToolStripButtonRegistrarHuella gnToolStripButtonRegistrarHuella1;
        private GnToolStripButtonEscanerFacial gnToolStripButtonEscanerFacial1;
        #endregion
    }
}
