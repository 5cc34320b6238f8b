/*
 * Shows the enrolled students' attendance for the classes of one course on one date, and records
 * entry and exit by fingerprint or face capture. Picking a date loads that day's classes into the
 * hour list, and picking an hour loads the access rows of that class into the student list. Colour
 * marks each student's state: black for none, green for entry, red for exit. Picking a student
 * fills the entry and exit times and notes, which are saved when a note box loses focus. The
 * capture windows report an `aluId` back through events, and the form then recolours that
 * student's row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CapturaWebCam;
using DatosCompartidos;
using RalriRia;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Utilidades;
using LectorHuellas;
using WSCliente.WSCursosRenvoTec;
using addonCursosRenvoTec.Controles;
using static WSCliente.WS.Servicios;

namespace addonCursosRenvoTec
{
    public class AsistenciaClases : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Matches the signature of `ch_onAluIdResult` so that handler can re-invoke itself on the
        /// list view's UI thread when a capture window raises its event from another thread.
        /// </summary>
        public delegate void DelegateAluIdReceived(object sender, int aluId);
        /// <summary>
        /// Same role as `DelegateAluIdReceived`, but used to marshal `Ch_onHuellaCapturada` onto
        /// the UI thread.
        /// </summary>
        public delegate void OnHuellaCapturadaDelegate(object sender, ResultadoHuella e);

        /// <summary>
        /// Start time of the selected class, taken from the hour list text up to the first '-'. It
        /// is matched against `CucHora` to find the class.
        /// </summary>
        private string Hora = string.Empty;
        private string Dia = string.Empty;
        private int CurId;
        /// <summary>
        /// Id of the class picked in the hour list. It is passed to the capture windows, the access
        /// report query and the note update, so these act on the class last selected.
        /// </summary>
        private int CucId;
        /// <summary>
        /// Set just before a capture window opens and read when it reports a student: `true`
        /// colours the row green, `false` colours it red.
        /// </summary>
        private bool entrada;
        /// <summary>
        /// Classes of the date shown in the calendar, in the same order as the hour list entries
        /// built from them.
        /// </summary>
        private List<ClaseCursoRenvoTec> clases = new List<ClaseCursoRenvoTec>();
        private DataTable dtAlu = new DataTable();
        private ClaseCursoRenvoTec claseSeleccionada;
        /// <summary>
        /// Student of the row last selected in the list view. It stays 0 until a row is picked, and
        /// is the id that note edits and facial capture use.
        /// </summary>
        private int AluId;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        private RalriRia.Labels.GnLabelImagen label4;
        private RalriRia.Labels.GnLabelImagen label5;
        private RalriRia.Labels.GnLabelImagen label6;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private System.Windows.Forms.ListBox listBox1;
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
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonRegistrarHuella gnToolStripButtonRegistrarHuella1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEscanerFacial gnToolStripButtonEscanerFacial1;
        private RalriRia.Labels.GnLabelMultiLine lblProfesor;
        private RalriRia.Labels.GnLabelH4 label10;

        public CursoRenvoTec Curso => _curso;
        private CursoRenvoTec _curso =  new CursoRenvoTec();

        /// <summary>
        /// Wires the print procedure, shows the fingerprint and facial buttons only when their
        /// feature is enabled for the school, and subscribes their entry and exit menu items. It
        /// also clears the time labels, which hold designer placeholder text.
        /// </summary>
        public AsistenciaClases(CursoRenvoTec curso)
        {
            InitializeComponent();
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            _curso = curso;

            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Facial_Control_de_Presencia_en_Autoescuela))
            {
                gnToolStripButtonRegistrarHuella1.Visible = true;

                this.gnToolStripButtonRegistrarHuella1.toolStripMenuItemHuellaEntrada.Click += toolStripMenuHuellaEntrada_Click;
                this.gnToolStripButtonRegistrarHuella1.toolStripMenuItemHuellaSalida.Click += toolStripMenuHuellaSalida_Click;
            }

            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ScannerFacial_Control_de_Presencia_en_Curso))
            {
                gnToolStripButtonEscanerFacial1.Visible = true;

                this.gnToolStripButtonEscanerFacial1.toolStripMenuItemFacialEntrada.Click += toolStripMenuFacialEntrada_Click;
                this.gnToolStripButtonEscanerFacial1.toolStripMenuItemFacialSalida.Click += toolStripMenuFacialSalida_Click;
            }

            CurId = curso.CurId;

            lblHoraEntrada.Text = "";
            lblHoraSalida.Text = "";
        }
        /// <summary>
        /// Opens the facial button's entry/exit menu on a plain click.
        /// </summary>
        private void toolStripSplitButtonEscanerFacial_Click(object sender, EventArgs e)
        {
            gnToolStripButtonEscanerFacial1.ShowDropDown();
        }

        private void gnToolStripButtonRegistrarHuella1_Click(object sender, EventArgs e)
        {
                gnToolStripButtonRegistrarHuella1.ShowDropDown();
        }

        /// <summary>
        /// Facial exit: it needs at least one class in the hour list and one student in the list
        /// view. It sets `entrada` to false before the capture window opens, so the reported
        /// student is coloured red.
        /// </summary>
        private void toolStripMenuFacialSalida_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento facial");
                return;
            }

            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento facial");
                return;
            }

            entrada = false;
            // `AluId` is the student last picked in the list view, or 0 if none was picked.
            var ch = new Captura3Img(AluId, "Alu", CurId, CucId, false);

            // If the capture window is already disposed once constructed, nothing is shown and no
            // handler is attached.
            if (ch.IsDisposed) return;
            ch.onFacialAluIdResult += ch_onAluIdResult;
            ch.ShowDialog();
        }

        /// <summary>
        /// Facial entry: the same checks as exit, but `entrada` is true, so the reported student
        /// turns green.
        /// </summary>
        private void toolStripMenuFacialEntrada_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento facial");
                return;
            }

            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento facial");
                return;
            }

            entrada = true;
            var ch = new Captura3Img(AluId, "Alu", CurId, CucId, true);

            if (ch.IsDisposed) return;
            ch.onFacialAluIdResult += ch_onAluIdResult;
            ch.ShowDialog();
        }

        /// <summary>
        /// Fingerprint entry opens a modal capture window for the current class. It subscribes both
        /// the id result, which recolours the row, and the capture result, which reloads the class
        /// and selects the student.
        /// </summary>
        private void toolStripMenuHuellaEntrada_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento dactilar");
                return;
            }

            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento dactilar");
                return;
            }

            entrada = true;
            var ch = new CapturaHuella(CucId, true);

            if (ch.IsDisposed) return;
            ch.onAluIdResult += ch_onAluIdResult;
            ch.onHuellaCapturada += Ch_onHuellaCapturada;
            ch.ShowDialog();
        }

        /// <summary>
        /// Runs only for a successful capture. It reloads the current class's rows from the
        /// service, then selects the matching student's row. Selecting that row fires
        /// `listView1_SelectedIndexChanged`, which fills in the times and notes.
        /// </summary>
        private void Ch_onHuellaCapturada(object sender, ResultadoHuella e)
        {
            if (listView1.InvokeRequired)
            {
                listView1.Invoke(new OnHuellaCapturadaDelegate(Ch_onHuellaCapturada), new object[] { sender, e });
                return;
            }

            if (e.Correcto)
            {
                // Null sender and args are enough, since the handler reads only the hour list's
                // selection.
                listBox1_SelectedIndexChanged(null, null);
                foreach (ListViewItem item in listView1.Items)
                {
                    // Row tags hold the student id as a string, so they are converted before
                    // comparing with the captured id.
                    if (Convert.ToInt32(item.Tag) == e.AluId)
                    {
                        listView1.SelectedItems.Clear();
                        item.Selected = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Fingerprint exit opens the capture window with `Show` instead of `ShowDialog`, so this
        /// handler returns at once. Only the id result is subscribed here.
        /// </summary>
        private void toolStripMenuHuellaSalida_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                ShowWarning.Show("No hay clases creadas para este día" + Environment.NewLine + "Cree una primero antes de acceder al reconocimiento dactilar");
                return;
            }

            if (listView1.Items.Count == 0)
            {
                ShowWarning.Show("No hay alumnos inscritos al curso" + Environment.NewLine + "Agrege los alumnos antes de acceder al reconocimiento dactilar");
                return;
            }

            entrada = false;
            var ch = new CapturaHuella(CucId, false);

            if (ch.IsDisposed) return;
            ch.onAluIdResult += ch_onAluIdResult;
            ch.Show();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prints the attendance sheet of the selected class and does nothing if no class is
        /// selected. `_curso.SecId` must have a value, or `.Value` throws
        /// `InvalidOperationException`.
        /// </summary>
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            if (claseSeleccionada == null)
            {
                return;
            }

            DataTable dtAlumnos = MyWSCursosRenvoTec.GetAccesoUsuariosCursoRenvoTec(claseSeleccionada);
            DataTable dtSec = MyWSSecciones.getDataSetSecciones(_curso.SecId.Value).Tables[0];

            CursoAlumno alumno;
            List<AsistenciaClaseRenvoTec> asistencia = new List<AsistenciaClaseRenvoTec>();
            // Builds one attendance entry per student enrolled in the course, including students
            // with no access rows, whose times stay unset.
            for (int i = 0; i < _curso.Alumnos.Length; i++)
            {
                alumno = _curso.Alumnos[i];

                AsistenciaClaseRenvoTec a = AsistenciaClaseRenvoTec.GetAsistencia(alumno);

                a.Hora = claseSeleccionada.CucHora + " - " + claseSeleccionada.CucHoraFinal;
                // Each access row of this student is checked for its entry flag: true sets the
                // entry time, false sets the exit time. If a student has several rows of one kind,
                // the last one in the table wins.
                foreach (DataRow x in dtAlumnos.AsEnumerable().Where(r => Convert.ToInt32(r["CuAAluId"]) == alumno.AluId).ToArray())
                {
                    if (Convert.ToBoolean(x["AcuEntrada"]))
                    {
                        a.HoraEntrada = Convert.ToDateTime(x["AcuFecha"]).ToString("HH:mm");
                    }
                    else
                    {
                        a.HoraSalida = Convert.ToDateTime(x["AcuFecha"]).ToString("HH:mm");
                    }
                }

                asistencia.Add(a);
            }

            List<ClaseCursoRenvoTec> claseList = new List<ClaseCursoRenvoTec>();
            claseList.Add(claseSeleccionada);
            List<CursoRenvoTec> curRenvoTec = new List<CursoRenvoTec>();
            curRenvoTec.Add(_curso);
            // The report is chosen by the key "PXA" and fed named data sources. The class and the
            // course are wrapped in one-element lists because `AgregaObjeto` takes a list.
            new ObdeTro.ClsReportes(sender)
            .SetReporte("PXA")
            .AgregaObjeto<ClaseCursoRenvoTec>("Clase", claseList)
            .AgregaObjeto<CursoRenvoTec>("Curso", curRenvoTec)
            .AgregaObjeto<CursoRenvoTec>("Asistencia", asistencia)
            .AgregaTabla("Seccion", dtSec)
            .Accion();


        }

        /// <summary>
        /// Loads today's classes on open. Setting `SelectedIndex` to 0 fires
        /// `listBox1_SelectedIndexChanged`, which fills the student list. With no classes it shows
        /// a warning and the student list stays empty.
        /// </summary>
        private void AsistenciaClases_Load(object sender, EventArgs e)
        {
            monthCalendar1.SelectDate(DateTime.Now);

            // The calendar is set to today and the classes are fetched for `DateTime.Now`, so both
            // match on first load.
            clases =  MyWSCursosRenvoTec.GetClasesCurso(DateTime.Now, CurId).ToList();


            listBox1.Items.Clear();
            foreach (ClaseCursoRenvoTec clase in clases)
            {
                listBox1.Items.Add(clase.CucHora + " - " + clase.CucHoraFinal);
            }

            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
            else
            {
                ShowWarning.Show("Este curso no dispone de clases el dia seleccionado");
            }
        }

        /// <summary>
        /// Called by the capture windows with the recognised student. Every row whose tag equals
        /// `aluid` is recoloured by the `entrada` flag. Then, unless the course state is already
        /// `Impartiendose`, the state is set to it and sent to the service, so the first recorded
        /// access moves the course into that state.
        /// </summary>
        private void ch_onAluIdResult(object sender, int aluid)
        {
            // Capture events can arrive off the UI thread, so the call is re-posted through
            // `Invoke` and this pass returns.
            if (listView1.InvokeRequired)
            {
                listView1.Invoke(new DelegateAluIdReceived(ch_onAluIdResult), new object[] { sender, aluid });
                return;
            }

            foreach (ListViewItem item in listView1.Items)
            {
                if (Convert.ToInt32(item.Tag) == aluid)
                {
                    if (entrada)
                    {
                        item.ForeColor = System.Drawing.Color.LimeGreen;
                    }
                    else
                    {
                        item.ForeColor = Color.Red;
                    }
                }
            }

            if (!_curso.Estado.Equals(EstadoCurso.Impartiendose.ToString()))
            {
                _curso.Estado = EstadoCurso.Impartiendose.ToString();
                MyWSCursosRenvoTec.updateCursoRenvoTec(_curso);
            }
        }

        /// <summary>
        /// Rebuilds the student list for the selected hour. Example: the entry "09:00 - 11:00"
        /// gives `Hora` "09:00", and the class whose `CucHora` is "09:00" becomes
        /// `claseSeleccionada`. It also sets `CucId`, the rows and the teacher label.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearTxtObs();
            if (listBox1.SelectedItem == null) return;
            // Splitting on '-' and trimming keeps the start time, the part before " - " in the
            // text built on load and on date change.
            string[] datos = listBox1.SelectedItem.ToString().Split('-');
            Hora = datos[0].Trim();
            foreach (ClaseCursoRenvoTec clase in clases)
            {
                if (clase.CucHora == Hora)
                {
                    // Sub-items are added in order: access id, then entry date if the flag is
                    // true, then exit date if present. So a row has 2, 3 or 4 sub-items, which
                    // `listView1_SelectedIndexChanged` relies on.
                    claseSeleccionada = clase;
                    dtAlu = MyWSCursos.GetAccesoUsuariosCurso(clase.CucId);
                    CucId = clase.CucId;
                    listView1.Items.Clear();
                    for (int i = 0; i < dtAlu.Rows.Count; i++)
                    {
                        DataRow row = dtAlu.Rows[i];
                        var item = new ListViewItem(row["AluNombre"] + " " + row["AluApellido1"] + " " + row["AluApellido2"]);
                        item.Tag = row["CuaAluId"].ToString();
                        item.SubItems.Add(row["AcuId"].ToString());
                        // A null entry flag means the student has no access for this class yet and
                        // stays black.
                        if (row["AcuEntrada"] == DBNull.Value)
                        {
                            item.ForeColor = Color.Black;
                        }
                        else if (Convert.ToBoolean(row["AcuEntrada"]))
                        {
                            item.ForeColor = System.Drawing.Color.LimeGreen;
                            var entradaData = Convert.ToDateTime(row["FEntrada"]);
                            // Dates are written with milliseconds because this text is later
                            // passed as the date filter of `GetAccesoUsuariosCursoReporte`.
                            var entradaText = entradaData.ToString("dd/MM/yyyy HH:mm:ss:fff");
                            item.SubItems.Add(entradaText);
                        }
                        else if (!Convert.ToBoolean(row["AcuEntrada"]))
                        {
                            item.ForeColor = Color.Red;
                        }

                        if (row["FSalida"] != DBNull.Value)
                        {
                            var salidaData = Convert.ToDateTime(row["FSalida"]);
                            var salidaText = salidaData.ToString("dd/MM/yyyy HH:mm:ss:fff");
                            item.SubItems.Add(salidaText);
                        }
                        listView1.Items.Add(item);
                    }


                    lblProfesor.Text = string.Join(" ", clase.Profesor.PrfNombre, clase.Profesor.PrfApellido1, clase.Profesor.PrfApellido2).Trim();
                    break;
                }
                else
                {
                    // When a class before the matching one has a different hour, the list is
                    // filled with the course roster, all in black, with only the name and the
                    // student id tag. The matching class then replaces these rows.
                    DataTable alu = new DataTable();
                    alu = MyWSCursos.GetCursosAlumnos(CurId);
                    listView1.Items.Clear();
                    for (int i = 0; i < alu.Rows.Count; i++)
                    {
                        DataRow row = alu.Rows[i];
                        var item = new ListViewItem(row["AluNombre"] + " " + row["AluApellido1"] + " " + row["AluApellido2"]);
                        item.Tag = row["CuaAluId"].ToString();
                        item.ForeColor = Color.Black;                        
                        listView1.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the classes of the clicked date and clears the student list. When classes exist,
        /// the first hour is selected, which loads its students. With none, both lists stay empty
        /// and no warning is shown.
        /// </summary>
        private void monthCalendar1_DaySelected(object sender, Pabo.Calendar.DaySelectedEventArgs e)
        {
            ClearTxtObs();
            clases =  MyWSCursosRenvoTec.GetClasesCurso(monthCalendar1.SelectedDates[0], CurId).ToList();
            listView1.Items.Clear();

            listBox1.Items.Clear();
            foreach (ClaseCurso clase in clases)
            {
                listBox1.Items.Add(clase.CucHora + " - " + clase.CucHoraFinal);
            }

            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the details of the picked student. It first resets every row's font and
        /// background, so only the current selection is bold on green. Then it fetches that
        /// student's access rows for the current class.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearTxtObs();
            foreach (ListViewItem item in listView1.Items)
            {
                item.Font = new Font(item.Font, FontStyle.Regular);
                item.BackColor = Color.White;
            }
            if (listView1.SelectedItems.Count == 0) return;
            string fecha = string.Empty;
            // With 3 sub-items the date at index 2 is the only one present, entry or exit. With 4
            // sub-items it uses the exit date at index 3. With 2 sub-items the date filter stays
            // empty.
            if (listView1.SelectedItems[0].SubItems.Count == 3)
            {
                fecha = listView1.SelectedItems[0].SubItems[2].Text;
            }
            if(listView1.SelectedItems[0].SubItems.Count == 4)
            {
                fecha = listView1.SelectedItems[0].SubItems[3].Text;
            }
            DataTable alu = MyWSCursos.GetAccesoUsuariosCursoReporte(CucId, fecha, Convert.ToInt32(listView1.SelectedItems[0].Tag));


            txtObsSalida.Enabled = false;
            txtObsEntrada.Enabled = false;
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].Font = new Font(listView1.SelectedItems[0].Font, FontStyle.Bold);
                listView1.SelectedItems[0].BackColor = System.Drawing.Color.Green;
                label16.Text = listView1.SelectedItems[0].Text;

                foreach (DataRow row in alu.Rows)
                {
                    // Rows are matched to the selection by the concatenated full name rather than
                    // by id, and the student id of the match goes into `AluId`.
                    if (row["AluNombre"] + " " + row["AluApellido1"] + " " + row["AluApellido2"] == label16.Text)
                    {
                        AluId = Convert.ToInt32(row["CuaAluId"].ToString());

                        // An entry row fills the entry time and note, and any other row fills the
                        // exit ones. A note box is editable only when its time is set and the
                        // access type does not contain "M".
                        if (Convert.ToBoolean(row["AcuEntrada"]))
                        {
                            lblHoraEntrada.Text = ((DateTime)row["AcuFecha"]).ToLocalTime().ToString();
                            txtObsEntrada.Enabled = lblHoraEntrada.Text != string.Empty;
                            txtObsEntrada.Text = row["AcuObservaciones"].ToString();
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
        /// Shared `Leave` handler of both note boxes. It picks entry or exit by whether the
        /// sender's control name contains "Entrada", then saves that box's text for `AluId` in
        /// class `CucId`. It runs on every focus loss, even when the text is unchanged.
        /// </summary>
        private void txtObsEntrada_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name.Contains("Entrada"))
            {
                MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, true, txtObsEntrada.Text);
            }
            else
            {
                MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, false, txtObsSalida.Text);
            }
        }

        /// <summary>
        /// Clears both times and notes so values from a previous student or class are not shown
        /// after a change of date, hour or student.
        /// </summary>
        private void ClearTxtObs()
        {
            lblHoraEntrada.Text = string.Empty;
            txtObsEntrada.Text = string.Empty;
            lblHoraSalida.Text = string.Empty;
            txtObsSalida.Text = string.Empty;
        }

        /// <summary>
        /// Disposes the designer component container, when one was created, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the form. The calendar uses Spanish culture and single-day selection.
        /// Both fingerprint and facial buttons start hidden until the constructor enables them.
        /// `txtObsSalida.Leave` is wired to `txtObsEntrada_Leave`, which is why that handler checks
        /// the sender's name.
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
            this.lblProfesor = new RalriRia.Labels.GnLabelMultiLine();
            this.label10 = new RalriRia.Labels.GnLabelH4();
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
            this.label4.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label4.Location = new System.Drawing.Point(215, 499);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 30);
            this.label4.Svg = RalriRia.Clases.SvgFile.GetFrom("controlregistrado", addonCursosRenvoTec.Properties.Resources.controlregistrado);
            this.label4.TabIndex = 4;
            this.label4.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.label4.Text = "Registrado";
            // 
            // label5
            // 
            this.label5.Clickable = false;
            this.label5.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label5.Location = new System.Drawing.Point(357, 499);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 30);
            this.label5.Svg = RalriRia.Clases.SvgFile.GetFrom("controlentrada", addonCursosRenvoTec.Properties.Resources.controlentrada);
            this.label5.TabIndex = 5;
            this.label5.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.label5.Text = "Entrada";
            // 
            // label6
            // 
            this.label6.Clickable = false;
            this.label6.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label6.Location = new System.Drawing.Point(502, 499);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 30);
            this.label6.Svg = RalriRia.Clases.SvgFile.GetFrom("controlsalida", addonCursosRenvoTec.Properties.Resources.controlsalida);
            this.label6.TabIndex = 6;
            this.label6.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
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
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label7.Location = new System.Drawing.Point(12, 291);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 15);
            this.label7.TabIndex = 49;
            this.label7.Text = "Horas";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label8.Location = new System.Drawing.Point(223, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "Alumnos";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label9.Location = new System.Drawing.Point(12, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 15);
            this.label9.TabIndex = 51;
            this.label9.Text = "Dias";
            // 
            // lblHoraSalida
            // 
            this.lblHoraSalida.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblHoraSalida.Location = new System.Drawing.Point(667, 366);
            this.lblHoraSalida.Name = "lblHoraSalida";
            this.lblHoraSalida.Size = new System.Drawing.Size(223, 16);
            this.lblHoraSalida.TabIndex = 54;
            this.lblHoraSalida.Text = "label10";
            // 
            // lblHoraEntrada
            // 
            this.lblHoraEntrada.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblHoraEntrada.Location = new System.Drawing.Point(678, 199);
            this.lblHoraEntrada.Name = "lblHoraEntrada";
            this.lblHoraEntrada.Size = new System.Drawing.Size(212, 16);
            this.lblHoraEntrada.TabIndex = 55;
            this.lblHoraEntrada.Text = "label11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label12.Location = new System.Drawing.Point(590, 367);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 15);
            this.label12.TabIndex = 56;
            this.label12.Text = "Hora salida:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label13.Location = new System.Drawing.Point(590, 200);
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
            this.txtObsEntrada.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtObsEntrada.HideSelection = true;
            this.txtObsEntrada.Label = null;
            this.txtObsEntrada.Lines = new string[0];
            this.txtObsEntrada.Location = new System.Drawing.Point(593, 245);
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
            this.txtObsEntrada.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtObsEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtObsEntrada.Leave += new System.EventHandler(this.txtObsEntrada_Leave);
            // 
            // txtObsSalida
            // 
            this.txtObsSalida.AcceptsReturn = false;
            this.txtObsSalida.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtObsSalida.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtObsSalida.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.txtObsSalida.HideSelection = true;
            this.txtObsSalida.Label = null;
            this.txtObsSalida.Lines = new string[0];
            this.txtObsSalida.Location = new System.Drawing.Point(593, 411);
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
            this.txtObsSalida.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtObsSalida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtObsSalida.Leave += new System.EventHandler(this.txtObsEntrada_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label15.Location = new System.Drawing.Point(590, 225);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 15);
            this.label15.TabIndex = 61;
            this.label15.Text = "Observaciones:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label14.Location = new System.Drawing.Point(590, 391);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 15);
            this.label14.TabIndex = 62;
            this.label14.Text = "Observaciones:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label16.Location = new System.Drawing.Point(590, 152);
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
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Principal;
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
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Importar", addonCursosRenvoTec.Properties.Resources.Importar);
            this.gnToolStripButton1.Text = "Importar Clases Online";
            // 
            // gnToolStripButtonRegistrarHuella1
            // 
            this.gnToolStripButtonRegistrarHuella1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonRegistrarHuella1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonRegistrarHuella1.MostrarHuellaEntrada = true;
            this.gnToolStripButtonRegistrarHuella1.MostrarHuellaSalida = true;
            this.gnToolStripButtonRegistrarHuella1.Name = "gnToolStripButtonRegistrarHuella1";
            this.gnToolStripButtonRegistrarHuella1.Size = new System.Drawing.Size(217, 55);
            this.gnToolStripButtonRegistrarHuella1.Visible = false;
            this.gnToolStripButtonRegistrarHuella1.Click += new System.EventHandler(this.gnToolStripButtonRegistrarHuella1_Click);
            // 
            // gnToolStripButtonEscanerFacial1
            // 
            this.gnToolStripButtonEscanerFacial1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonEscanerFacial1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonEscanerFacial1.MostrarHuellaEntrada = true;
            this.gnToolStripButtonEscanerFacial1.MostrarHuellaSalida = true;
            this.gnToolStripButtonEscanerFacial1.Name = "gnToolStripButtonEscanerFacial1";
            this.gnToolStripButtonEscanerFacial1.Size = new System.Drawing.Size(198, 55);
            this.gnToolStripButtonEscanerFacial1.Visible = false;
            this.gnToolStripButtonEscanerFacial1.Click += new System.EventHandler(this.toolStripSplitButtonEscanerFacial_Click);
            // 
            // lblProfesor
            // 
            this.lblProfesor.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblProfesor.Location = new System.Drawing.Point(590, 106);
            this.lblProfesor.Name = "lblProfesor";
            this.lblProfesor.Size = new System.Drawing.Size(300, 32);
            this.lblProfesor.TabIndex = 67;
            // 
            // label10
            // 
            this.label10.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label10.Location = new System.Drawing.Point(594, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(296, 31);
            this.label10.TabIndex = 66;
            this.label10.Text = "Profesor";
            // 
            // AsistenciaClases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 541);
            this.Controls.Add(this.lblProfesor);
            this.Controls.Add(this.label10);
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

    }
}
