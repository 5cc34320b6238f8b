/*
 * Lists courses from a web service in a filtered grid, shows the teachers and students of the
 * selected course in two lower grids, and marks each course's start date on three consecutive
 * month calendars. The toolbar search runs toolStripBuscar_Click, which binds the course list,
 * rebuilds the calendar marks and recolours the rows. Selecting a row stores curid and ticid,
 * which several toolbar actions then pass to dialogs or service calls. Clicking a marked day
 * cycles the grid selection through the courses that start that day, and the arrow buttons move
 * all three calendars one month together. GenerarXML writes the selected course's students and
 * teachers to alumnos.xml and profesores.xml in a chosen folder and validates each file against a
 * DTD fetched from a configured address.
 */
using addonADR;
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Formularios;
using ObdeTro;
using ObdeTro.Estadistica;
using ObdeTro.Examenes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace solmeVia
{
    public partial class MecanicaCursos : GnFormBase
    {
        /// <summary>
        /// Picks the toolbar layout in the constructor and decides whether a double click on a row
        /// accepts the form or opens the edit dialog.
        /// </summary>
        public bool SoloBuscar = false;
        /// <summary>
        /// Static, so one value is shared by every instance of the form; GenerarXML and
        /// MyValidationEventHandler both assign it.
        /// </summary>
        public static bool isValid = false;
        /// <summary>
        /// Static text that GenerarXML resets to a failure heading before validating and that
        /// MyValidationEventHandler appends each validation error to.
        /// </summary>
        public static string message;
        /// <summary>
        /// Stays false until MecanicaCursos_Load has run the first search, so that search uses
        /// fixed defaults instead of the filter controls.
        /// </summary>
        bool loaded = false;

        /// <summary>
        /// Read from the hidden CurId2 and TicId2 columns of the selected row in
        /// dgvCursos_SelectionChanged; both stay 0 until a row is first selected, which the curid
        /// &gt; 0 guards below rely on.
        /// </summary>
        private int curid;
        private int ticid;
        private SvgFile _svgApto = SvgFile.GetFrom("checked_green", solmeVia.Properties.Resources.checked_green);
        private SvgFile _svgNoApto = SvgFile.GetFrom("cross_red", solmeVia.Properties.Resources.cross_red);
        /// <summary>
        /// Rendered once in the constructor at 48x48 and reused by NuevoItemCalendar as day
        /// backgrounds, so each marked day does not render its own image.
        /// </summary>
        private Image _imagenRojo;
        private Image _imagenVerde;

        /// <summary>
        /// Builds the controls, fills the filter combos, sets the default date range and shows only
        /// the toolbar buttons that fit the mode; the course list itself is loaded later, by
        /// MecanicaCursos_Load.
        /// </summary>
        public MecanicaCursos()
        {
            InitializeComponent();
            // The two icons are turned into bitmaps here because the calendar day items take an
            // Image, not an SvgFile.
            SvgFile svgRojo = SvgFile.GetFrom("controlsalida", solmeVia.Properties.Resources.controlsalida);
            _imagenRojo = SvgTools.GetImagen(svgRojo, new Size(48, 48));

            SvgFile svgVerde = SvgFile.GetFrom("controlentrada", solmeVia.Properties.Resources.controlentrada);
            _imagenVerde = SvgTools.GetImagen(svgVerde, new Size(48, 48));

            DataTable dataTable = ObdeTro.WSCombo.getDataTabla(ObdeTro.WSComboTipo.CURTICLASES, true, true);
            this.cmbTipo.Items.Add("Todos");
            foreach (DataRow row in dataTable.Rows)
            {
                this.cmbTipo.Items.Add(row["TiCClaseCurso"].ToString());

            }

            // These state texts are also the values NuevoItemCalendar switches on and that
            // ColorearLineas tests, so renaming one here means changing those checks too.
            this.cmbEstado.Items.Add("Todos");
            this.cmbEstado.Items.Add("Iniciado");
            this.cmbEstado.Items.Add("Impartiendose");
            this.cmbEstado.Items.Add("Pendiente Comunicacion");
            this.cmbEstado.Items.Add("Pendiente Validacion");
            this.cmbEstado.Items.Add("Validado");
            this.cmbEstado.Items.Add("Anulado");
            this.cmbEstado.Items.Add("Autorizado");
            this.cmbEstado.Items.Add("Finalizado");

            cmbTipo.Text = "Todos";
            cmbEstado.Text = "Todos";

            this.Tag = "FechasExamen";
            // Every optional button is hidden first so that the branch below only has to switch on
            // the ones its mode needs.
            gnToolStripButtonCancelar1.Visible = false;
            gnToolStripButtonNuevo1.Visible = false;
            gnToolStripButtonModificar1.Visible = false;
            gnToolStripButtonBaja1.Visible = false;

            toolStripFinish.Visible = false;
            toolStripExportTransporte.Visible = false;
            toolStripAsistencia.Visible = false;
            toolStripHorarioClases.Visible = false;
            toolStripEnlace.Visible = false;
            toolStripEstadisticasAsistencia.Visible = false;

            // SoloBuscar is read while the constructor runs, before any object initializer of the
            // caller can assign the public field.
            if (SoloBuscar)
            {
                gnToolStripButtonCancelar1.Visible = true;
            }
            else
            {
                gnToolStripButtonNuevo1.Visible = true;
                gnToolStripButtonModificar1.Visible = true;
                gnToolStripButtonBaja1.Visible = true;

                toolStripFinish.Visible = true;
                toolStripExportTransporte.Visible = true;
                toolStripEnlace.Visible = true;

                // The attendance, class timetable and statistics buttons appear only when one of
                // these two application flags is enabled.
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ADR_PRESENCIAS_CAP) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ADR_APP_PRESENCIAS))
                {
                    toolStripEstadisticasAsistencia.Visible = true;
                    toolStripAsistencia.Visible = true;
                    toolStripHorarioClases.Visible = true;
                }
            }

            dgvCursos.AutoGenerateColumns = false;
            // The default range runs from one month before today to one year after;
            // toolStripBuscar_Click repeats the same range for the first search.
            dateTimeDesde.Value = Ahora.Today.AddMonths(-1);
            dateTimeHasta.Value = Ahora.Today.AddYears(1);
            this.cmbActivo.Text = "Todos";
            if (!SoloBuscar)
            {
                tabControl1_SelectedIndexChanged(null, null);
            }


        }

        /// <summary>
        /// Asks the course service whether curid has any videoconference classes and opens the
        /// tracking portal only when it does; otherwise it shows a warning.
        /// </summary>
        private void toolStripEstadisticasAsistencia_Click(object sender, EventArgs e)
        {
            if (WSCliente.WS.Servicios.MyWSCursos.HayVideoconferenciasCurso(curid))
            {
                TeoricaEstadistica.MostrarPortalWebCurso("Seguimiento de clases", curid, true);
            }
            else
            {
                RalriRia.ShowControl.ShowWarning.Show("No se encontraron clases online");
            }
        }
        /// <summary>
        /// Opens LinkInspector for the current curid and disposes it once the modal dialog closes.
        /// </summary>
        private void toolStripADREnlace_Click(object sender, EventArgs e)
        {
            LinkInspector link = new LinkInspector(curid);
            link.ShowDialog();
            link.Dispose();
        }
        /// <summary>
        /// curid is 0 until a row has been selected, so this guard stops the attendance dialog from
        /// opening without a course.
        /// </summary>
        private void toolStripAsistencia_Click(object sender, EventArgs e)
        {
            if (curid > 0)
            {
                AsistenciaClases frm = new AsistenciaClases(curid);
                frm.ShowDialog();

            }
            else
            {
                RalriRia.ShowControl.ShowWarning.Show("Seleccione un curso");
            }
        }

        /// <summary>
        /// Passes the selected course's start and end dates to the timetable dialog along with
        /// curid.
        /// </summary>
        private void toolStripHorarioClases_Click(object sender, EventArgs e)
        {
            if (curid > 0)
            {
                // The dates come from the bound DataRowView rather than from the grid cells, so
                // they keep the type the service table gives them; if the bound item is not a
                // DataRowView, a warning is shown instead.
                if (dgvCursos.SelectedRows[0].DataBoundItem is DataRowView rowView)
                {
                    var fini = Convert.ToDateTime(rowView["CurFechaInicio"]);
                    var ffin = Convert.ToDateTime(rowView["CurFechaFin"]);
                    var frm = new CalendarioClases(curid)
                    {
                        FechaIni = fini,
                        FechaFin = ffin,
                    };
                    frm.ShowDialog();
                }
                else
                {
                    RalriRia.ShowControl.ShowWarning.Show("No se pudo recuperar la fila seleccionada.");
                }

            }
            else
            {
                RalriRia.ShowControl.ShowWarning.Show("Seleccione un curso");
            }
        }

        /// <summary>
        /// Bound in the designer to the export button, which writes the XML report files for the
        /// selected course.
        /// </summary>
        private void toolStripComunicacionExtraordinaria_Click(object sender, EventArgs e)
        {
            GenerarXML();

        }

        /// <summary>
        /// Opens a form from an optional add-on assembly through reflection, and only when
        /// addonFingerPrint.dll is present; a relative path like this is resolved against the
        /// process's current directory.
        /// </summary>
        private void toolStripFingerPrint_Click(object sender, EventArgs e)
        {
            if (File.Exists("addonFingerPrint.dll"))
            {
                int accion = 0;
                object[] parametros = new object[] { accion };
                ParameterModifier byRef = new ParameterModifier(1);
                byRef[0] = true;
                ParameterModifier[] parameterModifierArray1 = new ParameterModifier[] { byRef };

                // The type is looked up by its full name, the method Mostrar by name and a single
                // int parameter, and then invoked on a fresh instance made with the parameterless
                // constructor, passing the value 0.
                Type type = Assembly.Load("addonFingerPrint").GetType("addonFingerPrint.Form_Main");

                MethodInfo method = type.GetMethod("Mostrar", new Type[] { accion.GetType() }, parameterModifierArray1);

                object handle = Activator.CreateInstance(type);

                method.Invoke(handle, parametros);

            }
        }

        /// <summary>
        /// Opens ComunicacionInicial with both ids at 0 and then reruns the search so the grid
        /// reflects whatever the dialog saved.
        /// </summary>
        private void toolStripComunicacionInicial_Click(object sender, EventArgs e)
        {
            ComunicacionInicial frm = new ComunicacionInicial(0, 0);
            frm.ShowDialog();
            frm.Dispose();
            toolStripBuscar_Click(null, null);
        }

        /// <summary>
        /// Sets DialogResult before closing so that a caller who opened this form with ShowDialog
        /// receives OK.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refuses to finish a course whose student grid is empty, then opens FinalizacionCursos
        /// for curid and reruns the search so the state change shows in the grid.
        /// </summary>
        private void toolStripFinish_Click(object sender, EventArgs e)
        {
            if (dgvAlumnos.Rows.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("El curso no tiene asignados alumnos para finalizar");
                return;
            }

            var frm = new FinalizacionCursos
            {
                curid = this.curid
            };
            // Passing this makes the course form the owner of the modal finishing dialog.
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
            toolStripBuscar_Click(null, null);
        }
        /// <summary>
        /// Runs the course search, binds the result to bS, points the three calendars at the start
        /// month and the two months after it, marks every course start date, and colours the rows.
        /// </summary>
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            DataSet dataset = new DataSet();

            if (!loaded)
            {
                dataset = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursosTipoCursosCAP("Todos", "Todos", Ahora.Today.AddMonths(-1).ToString("dd/MM/yyyy"), Ahora.Today.AddYears(1).ToString("dd/MM/yyyy"), 0, 0, this.cmbActivo.Text);
            }
            else
            {
                dataset = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursosTipoCursosCAP(this.cmbTipo.Text, this.cmbEstado.Text, this.dateTimeDesde.Value.ToString(), this.dateTimeHasta.Value.ToString(), 0, 0, this.cmbActivo.Text);
            }

            // The grid is bound through bS to the table named "Table" in the returned DataSet;
            // toolStripModificar_Click and toolStripBaja_Click treat a non-empty DataMember as
            // proof that a search has run.
            this.bS.DataSource = dataset;

            this.bS.DataMember = "Table";

            // Months and years are each taken from AddMonths so the calendars roll over year ends:
            // a start month of November shows November, December and then January of the following
            // year.
            this.monthCalendar1.ActiveMonth.Month = this.dateTimeDesde.Value.Month;
            this.monthCalendar2.ActiveMonth.Month = this.dateTimeDesde.Value.AddMonths(1).Month;
            this.monthCalendar3.ActiveMonth.Month = this.dateTimeDesde.Value.AddMonths(2).Month;

            this.monthCalendar1.ActiveMonth.Year = this.dateTimeDesde.Value.Year;
            this.monthCalendar2.ActiveMonth.Year = this.dateTimeDesde.Value.AddMonths(1).Year;
            this.monthCalendar3.ActiveMonth.Year = this.dateTimeDesde.Value.AddMonths(2).Year;

            // The old marks are cleared first because NuevoItemCalendar only adds items, so
            // repeated searches would otherwise pile up duplicates.
            this.monthCalendar1.Dates.Clear();
            this.monthCalendar2.Dates.Clear();
            this.monthCalendar3.Dates.Clear();

            if (dataset != null)
            {
                // One mark is added per course row; the cast to DateTime requires every row to
                // carry a non-null DateTime start date.
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    NuevoItemCalendar((DateTime)dataset.Tables[0].Rows[i]["CurFechaInicio"],
                        dataset.Tables[0].Rows[i]["CurEstado"].ToString(), "");
                }
            }

            this.monthCalendar1.Refresh();
            this.monthCalendar2.Refresh();
            this.monthCalendar3.Refresh();
            // ColorearLineas turns pending and cancelled courses crimson.
            ColorearLineas();
            // This pass runs after ColorearLineas and assigns ForeColor on every row, so the
            // colour each row ends with comes from CurActivo: inactive rows are crimson and active
            // rows black.
            foreach (DataGridViewRow row in dgvCursos.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["CurActivo"].Value))
                {
                    row.DefaultCellStyle.ForeColor = Color.Crimson;
                    row.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }
            }
        }
        /// <summary>
        /// Adds one bold day mark for a course start date to all three calendars; the date is first
        /// round-tripped through ToShortDateString, which drops the time of day so the mark lands
        /// on the whole day.
        /// </summary>
        private void NuevoItemCalendar(DateTime Fecha, string Estado, string Texto)
        {
            //Añadimos el item calendario de la fecha

            Fecha = Convert.ToDateTime(Fecha.ToShortDateString());

            Pabo.Calendar.DateItem dateItem = new Pabo.Calendar.DateItem();

            // Started or valid states get the green image and pending or cancelled states the red
            // one; any other state, such as "Finalizado", gets no image and is shown only in bold.
            switch (Estado)
            {
                case "Autorizado":
                case "Impartiendose":
                case "Validado":
                case "Iniciado":
                    dateItem.BackgroundImage = _imagenVerde;
                    break;
                case "Anulado":
                case "Pendiente Comunicacion":
                case "Pendiente Validacion":
                    dateItem.BackgroundImage = _imagenRojo;
                    break;

            }

            dateItem.BoldedDate = true;
            dateItem.Date = Fecha;
            dateItem.Text = Texto;
            // The same DateItem instance goes to all three calendars, so whichever calendar is
            // showing that month displays the mark.
            this.monthCalendar1.Dates.Add(dateItem);
            this.monthCalendar2.Dates.Add(dateItem);
            this.monthCalendar3.Dates.Add(dateItem);
        }

        /// <summary>
        /// Opens the exam entry form for a new record, loads its data and reruns the course search
        /// once the dialog closes.
        /// </summary>
        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            // The new exam starts on the active section's DGT office (its ExaJptId), as the
            // exam form's office combo does.
            var f = new AltaExamenes
            {
                Id = 0,
                TMC = 4,
                Jefatura = DatosCompartidos.Aplicacion.SeccionActiva.IdJefatura
            };
            f.CargarDatos(false);
            f.ShowDialog(this);
            f.Close();
            f.Dispose();
            this.toolStripBuscar_Click(sender, e);
        }
        /// <summary>
        /// Opens the new-course dialog and reruns the search; when rows exist, selecting the first
        /// one raises dgvCursos_SelectionChanged, which reloads its teachers and students before
        /// the course list is fetched again.
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            ComunicacionInicialNuevo frm = new ComunicacionInicialNuevo(0, 0);
            frm.ShowDialog();
            frm.Dispose();
            toolStripBuscar_Click(null, null);

            if (dgvCursos.Rows.Count > 0)
            {
                dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }

        /// <summary>
        /// Edits the selected course and afterwards selects the first row and reruns the search.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // A non-empty DataMember means bS has been bound by a search, and the selection check
            // ensures curid and ticid came from a real row.
            if (this.bS.DataMember != string.Empty && this.dgvCursos.SelectedRows.Count > 0)
            {
                // The dialog receives ticid first and curid second.
                ComunicacionInicial frm = new ComunicacionInicial(ticid, curid);
                frm.ShowDialog();
                frm.Dispose();
                dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }

        /// <summary>
        /// Asks for confirmation and then sends false as the active flag for curid to the course
        /// service; the row remains in the list and, once the search reruns, is shown in crimson.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (this.bS.DataMember != string.Empty && this.dgvCursos.SelectedRows.Count > 0)
            {
                string estado = this.dgvCursos.SelectedRows[0].Cells["CurEstado"].Value.ToString();

                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de anular este curso?", true) == DialogResult.OK)
                {
                    WSCliente.WS.Servicios.MyWSCursos.updateActivoCurso(false, curid);
                    this.toolStripBuscar_Click(sender, e);
                }
            }
        }


        /// <summary>
        /// In search-only mode a double click accepts the form and closes it with OK; otherwise it
        /// opens the edit dialog for the selected course.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!SoloBuscar)
            {
                this.toolStripModificar_Click(sender, null);
            }
            else
            {
                this.toolStripAceptar_Click(sender, null);
            }
        }

        private void comboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps curid and ticid in step with the selected course and reloads its teachers and
        /// students; when the selection is empty, both ids and both lower grids keep their previous
        /// values.
        /// </summary>
        private void dgvCursos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCursos.SelectedRows.Count > 0)
            {
                // MultiSelect is off for this grid, so SelectedRows holds at most one row; the ids
                // come from the hidden CurId2 and TicId2 columns.
                curid = Convert.ToInt32((dgvCursos.SelectedRows[0].Cells["CurId2"].Value));
                ticid = Convert.ToInt32((dgvCursos.SelectedRows[0].Cells["TicId2"].Value));

                // Each lower grid is rebound to a fresh DataSet from the service, using its table
                // named "Table".
                DataSet dataSet = WSCliente.WS.Servicios.MyWSCursos.getDataSetProfesoresCursoModulos(curid);

                this.bSProfesores.DataSource = dataSet;

                this.bSProfesores.DataMember = "Table";

                DataSet dataSetAlumnos = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoAlumnos(curid);

                this.bSAlumnos.DataSource = dataSetAlumnos;

                this.bSAlumnos.DataMember = "Table";
            }

        }

        /// <summary>
        /// Builds alumnos.xml from the selected course's students and profesores.xml from its
        /// teachers grouped by module; each file is saved, checked against its DTD and deleted if
        /// the check reports problems.
        /// </summary>
        private void GenerarXML()
        {
            int id = Convert.ToInt32(dgvCursos.SelectedRows[0].Cells["CurId2"].Value);
            // The folder dialog's result is not checked; when it is cancelled, SelectedPath is
            // empty, and the blocks below that save and validate the files are skipped.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();
            string path = "";
            string mensajeErrorLeido = string.Empty;
            string mensajeAlumnos = "";
            string mensajeProfesores = "";
            // message is reset before any validation so that the errors added by
            // MyValidationEventHandler belong to this export only.
            message = "Fallo en la validacion XML";

            DataSet ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoAlumnosXML(id);

            // With no student rows, nothing is written and the teacher report is not attempted
            // either.
            if (ds.Tables[0].Rows.Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No se pudo generar el reporte de alumnos");
                return;
            }

            XmlDocument xDoc = new XmlDocument();
            XmlNode declarationNode = xDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xDoc.AppendChild(declarationNode);

            // The DTD address comes from the configuration value under key "UDA"; it becomes the
            // system identifier of the DOCTYPE and is also the address the DTD is downloaded from
            // below.
            string urlDTDAlumnos = ParametrosConfig.getStringConfig("UDA");
            XmlNode docTypeNodeA = xDoc.CreateDocumentType("alumnos", null, urlDTDAlumnos, null);
            xDoc.AppendChild(docTypeNodeA);

            XmlNode rootAlumnosNode = xDoc.CreateElement("alumnos");
            xDoc.AppendChild(rootAlumnosNode);
            string error = "";
            // Each student becomes one alumno element whose children are added in a fixed order; a
            // required field with no value adds its label to error instead of producing an
            // element.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                int AluId = Convert.ToInt32(row["AluId"].ToString());
                DataSet data = WSCliente.WS.Servicios.MyWSAlumnos.getPermisosAlumnos(AluId);
                // When the first permit row of a student is "AM", the break leaves the foreach, so
                // that student and all those after it are left out of the file.
                if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0 && data.Tables[0].Rows[0]["PeAPerId"].ToString() == "AM")
                {
                    break;
                }


                // error is cleared for every student, so after the loop it holds only the list
                // from the last student processed.
                error = "";
                XmlNode alumnoNode = xDoc.CreateElement("alumno");
                rootAlumnosNode.AppendChild(alumnoNode);

                // Each required field follows the same pattern: an empty string adds its label
                // followed by ", " to error, and otherwise an element with that name is appended.
                if (row["AluDni"].ToString() == "")
                {
                    error += "DNI, ";
                }
                else
                {
                    XmlNode dniNode = xDoc.CreateElement("dni");
                    dniNode.InnerText = row["AluDni"].ToString();
                    alumnoNode.AppendChild(dniNode);
                }

                if (row["AluNombre"].ToString() == "")
                {
                    error += "Nombre, ";
                }
                else
                {
                    XmlNode DesignacionNode = xDoc.CreateElement("nombre");
                    DesignacionNode.InnerText = row["AluNombre"].ToString();
                    alumnoNode.AppendChild(DesignacionNode);
                }
                if (row["AluApellidos"].ToString() == "")
                {
                    error += "Apellidos, ";
                }
                else
                {
                    XmlNode DesignacionNode = xDoc.CreateElement("apellidos");
                    DesignacionNode.InnerText = row["AluApellidos"].ToString();
                    alumnoNode.AppendChild(DesignacionNode);
                }
                if (row["AlufNaci"].ToString() == "")
                {
                    error += "Fecha nacimiento, ";
                }
                else
                {
                    XmlNode fnacimientoNode = xDoc.CreateElement("fnacimiento");
                    fnacimientoNode.InnerText = Convert.ToDateTime(row["AlufNaci"].ToString()).ToShortDateString();
                    alumnoNode.AppendChild(fnacimientoNode);
                }
                if (row["AluLugarNaci"].ToString() == "")
                {
                    error += "Pais, ";
                }
                else
                {
                    XmlNode paisNode = xDoc.CreateElement("pais");
                    paisNode.InnerText = row["AluLugarNaci"].ToString();
                    alumnoNode.AppendChild(paisNode);
                }
                if (row["Pronombre"].ToString() == "")
                {
                    error += "Provincia, ";
                }
                else
                {
                    XmlNode ProvinciaNode = xDoc.CreateElement("provincia");
                    ProvinciaNode.InnerText = row["Pronombre"].ToString();
                    alumnoNode.AppendChild(ProvinciaNode);
                }
                if (row["AluPueblo"].ToString() == "")
                {
                    error += "Municipio, ";
                }
                else
                {
                    XmlNode MunicipioNode = xDoc.CreateElement("municipio");
                    MunicipioNode.InnerText = row["AluPueblo"].ToString();
                    alumnoNode.AppendChild(MunicipioNode);
                }
                if (row["AluLocalidad"].ToString() == "")
                {
                    error += "Poblacion, ";
                }
                else
                {
                    XmlNode PoblacionNode = xDoc.CreateElement("poblacion");
                    PoblacionNode.InnerText = row["AluLocalidad"].ToString();
                    alumnoNode.AppendChild(PoblacionNode);
                }
                if ((row["AluDomicilio"].ToString() + " " + row["AluNDomicilio"].ToString() + " " + row["AluPiso"].ToString() + " " + row["AluLetra"].ToString()) == "")
                {
                    error += "Domicilio, ";
                }
                else
                {
                    XmlNode domicilioNode = xDoc.CreateElement("domicilio");
                    domicilioNode.InnerText = (row["AluDomicilio"].ToString() + " " + row["AluNDomicilio"].ToString() + " " + row["AluPiso"].ToString() + " " + row["AluLetra"].ToString());
                    alumnoNode.AppendChild(domicilioNode);
                }
                // Postal code, phones and email are always written, even when empty, and fax is
                // always an empty element.
                XmlNode cdpostalNode = xDoc.CreateElement("cdpostal");
                cdpostalNode.InnerText = row["AluCodPos"].ToString();
                alumnoNode.AppendChild(cdpostalNode);

                XmlNode telefonoNode = xDoc.CreateElement("telefono");
                telefonoNode.InnerText = row["AluTelefono1"].ToString();
                alumnoNode.AppendChild(telefonoNode);

                XmlNode MovilNode = xDoc.CreateElement("movil");
                MovilNode.InnerText = row["AluTelefono2"].ToString();
                alumnoNode.AppendChild(MovilNode);

                XmlNode FaxNode = xDoc.CreateElement("fax");
                FaxNode.InnerText = "";
                alumnoNode.AppendChild(FaxNode);

                XmlNode EmailNode = xDoc.CreateElement("email");
                EmailNode.InnerText = row["AluEmail"].ToString();
                alumnoNode.AppendChild(EmailNode);

                // num_licencia is filled from the same AluDni column as dni.
                if (row["AluDni"].ToString() == "")
                {
                    error += "Numero de licencia, ";
                }
                else
                {
                    XmlNode LicenciaNode = xDoc.CreateElement("num_licencia");
                    LicenciaNode.InnerText = row["AluDni"].ToString();
                    alumnoNode.AppendChild(LicenciaNode);
                }
                // LOPD is written with valor="S" for every student.
                XmlNode LOPDNode = xDoc.CreateElement("LOPD");
                alumnoNode.AppendChild(LOPDNode);

                XmlAttribute ValorLOPDAttribute = xDoc.CreateAttribute("valor");
                ValorLOPDAttribute.Value = "S";
                LOPDNode.Attributes.Append(ValorLOPDAttribute);
                XmlNode permisosNode = xDoc.CreateElement("permisos");
                alumnoNode.AppendChild(permisosNode);
                // One permiso element is written for each permit row, with its expiry and issue
                // dates as short date strings in the current culture and its type code as the tipo
                // attribute.
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {

                    if (data.Tables[0].Rows[0]["PeAPerId"].ToString() == "AM")
                    {
                        break;
                    }


                    XmlNode permisoNode = xDoc.CreateElement("permiso");

                    permisosNode.AppendChild(permisoNode);

                    XmlAttribute fCaducidadAttribute = xDoc.CreateAttribute("fCaducidad");
                    fCaducidadAttribute.Value = Convert.ToDateTime(data.Tables[0].Rows[i]["PeAFCaducidad"].ToString()).ToShortDateString();
                    permisoNode.Attributes.Append(fCaducidadAttribute);

                    XmlAttribute fExpedicionAttribute = xDoc.CreateAttribute("fExpedicion");
                    fExpedicionAttribute.Value = Convert.ToDateTime(data.Tables[0].Rows[i]["PeAFExpedicion"].ToString()).ToShortDateString();
                    permisoNode.Attributes.Append(fExpedicionAttribute);

                    XmlAttribute tipoAttribute = xDoc.CreateAttribute("tipo");
                    tipoAttribute.Value = data.Tables[0].Rows[i]["PeAPerId"].ToString();
                    // Five of the codes are renamed for the file, so "EC1" becomes "C1yE"; any
                    // other code is written unchanged.
                    switch (data.Tables[0].Rows[i]["PeAPerId"].ToString())
                    {
                        case "EB":
                            tipoAttribute.Value = "ByE";
                            break;
                        case "EC":
                            tipoAttribute.Value = "CyE";
                            break;
                        case "ED":
                            tipoAttribute.Value = "DyE";
                            break;
                        case "EC1":
                            tipoAttribute.Value = "C1yE";
                            break;
                        case "ED1":
                            tipoAttribute.Value = "D1yE";
                            break;
                    }

                    permisoNode.Attributes.Append(tipoAttribute);
                }
                // Each student gets a single period with imparte="S" and numero="1".
                XmlNode periodosNode = xDoc.CreateElement("periodos");
                alumnoNode.AppendChild(periodosNode);

                XmlNode periodoNode = xDoc.CreateElement("periodo");
                periodosNode.AppendChild(periodoNode);

                XmlAttribute impartirAttribute = xDoc.CreateAttribute("imparte");
                impartirAttribute.Value = "S";
                periodoNode.Attributes.Append(impartirAttribute);

                XmlAttribute numeroAttribute = xDoc.CreateAttribute("numero");
                numeroAttribute.Value = "1";
                periodoNode.Attributes.Append(numeroAttribute);

                // The motivo value is built from the course class and its section, so both columns
                // shape the text the DTD checks.
                if (row["TicClaseCurso"].ToString() == "")
                {
                    error += "Motivo de inscripción al curso, ";
                }
                else
                {
                    XmlNode motivoNode = xDoc.CreateElement("motivo");
                    alumnoNode.AppendChild(motivoNode);

                    XmlAttribute valorAttribute = xDoc.CreateAttribute("valor");

                    // Spaces become underscores, the text is upper-cased, two accented words are
                    // replaced, and the section is joined with "_": "Ampliación" with section
                    // "Viajeros" gives "AMPLIACIÓN_VIAJEROS", which becomes "PROMOCION_VIAJEROS".
                    string valor = row["TicClaseCurso"].ToString().Replace(" ", "_").ToUpper().Replace("AMPLIACIÓN", "PROMOCION").Replace("FORMACIÓN", "FORMACION") + "_" + row["TicSeccion"].ToString().Replace(" ", "_").ToUpper();
                    // An empty section leaves a trailing "_": "Formación inicial" becomes
                    // "FORMACION_INICIAL_" and then "FORMACION_INICIAL".
                    if (valor.Substring(valor.Length - 1, 1) == "_")
                    {
                        valor = valor.Remove(valor.Length - 1, 1);
                    }
                    valorAttribute.Value = valor;
                    motivoNode.Attributes.Append(valorAttribute);
                }
                // The student's number and the collected labels are added to mensajeAlumnos, with
                // the final ", " cut off: "DNI, Nombre, " becomes "DNI, Nombre".
                if (error != "")
                {
                    mensajeAlumnos = mensajeAlumnos + "Alumno nº: " + Convert.ToInt32(row["AluNAlumno"].ToString()) + "   Campos: " + error.Substring(0, error.Length - 2) + Environment.NewLine;
                }


            }
            // When the last student processed had empty fields, that list is shown and the method
            // returns before anything is saved.
            if (error != "")
            {
                mensajeAlumnos = "Se han detectado errores" + Environment.NewLine + error + Environment.NewLine + "revise los campos e intentelo de nuevo.";
                RalriRia.ShowControl.ShowWarning.Show(mensajeAlumnos);
                return;
            }
            // The XML is saved before it is validated because the validating reader reads it back
            // from disk.
            if (fbd.SelectedPath != "")
            {
                path = fbd.SelectedPath + @"\" + "alumnos.xml";
                xDoc.Save(path);

                // XmlValidatingReader in DTD mode checks the document against the DTD named in its
                // DOCTYPE, which is the configured address.
                XmlTextReader reader = new XmlTextReader(path);
                XmlValidatingReader validXMLReader = new XmlValidatingReader(reader);

                validXMLReader.ValidationType = ValidationType.DTD;

                // The DTD is also copied into the chosen folder because MyValidationEventHandler
                // reads the local copy to find the declaration that matches the failing node; it
                // must be in place before reading starts.
                using (var wc = new WebClient())
                {
                    wc.DownloadFile(urlDTDAlumnos, fbd.SelectedPath + @"\" + "alumnos.dtd");
                }

                // The lambda captures the reader so the handler can use the name of the current
                // node; validation errors go into the static message and isValid, not into
                // mensajeAlumnos.
                validXMLReader.ValidationEventHandler += (sender, e) => MyValidationEventHandler(sender, e, validXMLReader, fbd.SelectedPath + @"\" + "alumnos.dtd", mensajeAlumnos);

                // Reading to the end is what runs the validation; each problem raises the handler
                // once.
                while (validXMLReader.Read()) { }
                validXMLReader.Close();

                // mensajeAlumnos is not empty here when any earlier student had empty fields; in
                // that case the saved alumnos.xml is deleted and a generic warning is shown,
                // otherwise only the downloaded DTD copy is removed.
                if (mensajeAlumnos != "")
                {
                    mensajeAlumnos = "Se han detectado errores" + Environment.NewLine + mensajeAlumnos;
                    RalriRia.ShowControl.ShowWarning.Show("No se pudo generar el reporte de alumnos");
                    File.Delete(path);
                    return;
                }
                else
                {
                    File.Delete(fbd.SelectedPath + @"\" + "alumnos.dtd");
                }

            }

            isValid = true;

            //Profesores
            DataSet dsP = WSCliente.WS.Servicios.MyWSCursos.getDataSetProfesoresCursoModulos(id);

            // The teacher rows come from the same service call that fills the teachers grid; with
            // none, the report stops here, after alumnos.xml has already been written.
            if (dsP.Tables[0].Rows.Count == 0)
            {
                if (mensajeErrorLeido != string.Empty)
                {
                    mensajeErrorLeido = mensajeErrorLeido + Environment.NewLine;
                }
                RalriRia.ShowControl.ShowWarning.Show("No se pudo generar el reporte de profesores");
                return;
            }
            else
            {

                XmlDocument xDocM = new XmlDocument();
                {
                    XmlNode declarationNode1 = xDocM.CreateXmlDeclaration("1.0", "UTF-8", null);
                    xDocM.AppendChild(declarationNode1);

                    // The teacher DTD address comes from the configuration value under key "UDP"
                    // and is used the same way as the student one.
                    string urlDTDModulos = ParametrosConfig.getStringConfig("UDP");
                    XmlNode docTypeNodeM = xDocM.CreateDocumentType("modulos", null, urlDTDModulos, null);
                    xDocM.AppendChild(docTypeNodeM);

                    XmlNode rootmodulosNode = xDocM.CreateElement("modulos");
                    xDocM.AppendChild(rootmodulosNode);

                    // codmants holds the module code of the group being written, starting with the
                    // first row.
                    string codmants = dsP.Tables[0].Rows[0]["ModCodigo"].ToString();

                    // Rows are grouped by runs of equal ModCodigo, so the service must return them
                    // sorted by module for each code to form one element; codes [A, A, B] give i=0
                    // with module A taking rows 0 and 1, then i drops back to 1, codmants becomes
                    // B, and the loop's i++ starts module B at row 2.
                    for (int i = 0; i < dsP.Tables[0].Rows.Count; i++)
                    {

                        XmlNode moduloNode = xDocM.CreateElement("modulo");
                        rootmodulosNode.AppendChild(moduloNode);

                        XmlAttribute codigoAttribute = xDocM.CreateAttribute("codigo");
                        codigoAttribute.Value = dsP.Tables[0].Rows[i]["ModCodigo"].ToString();
                        moduloNode.Attributes.Append(codigoAttribute);

                        XmlNode profesoresNode = xDocM.CreateElement("profesores");
                        moduloNode.AppendChild(profesoresNode);

                        // This advances i through every row that shares the current module code
                        // and past the last row.
                        while (codmants == dsP.Tables[0].Rows[i]["ModCodigo"].ToString())
                        {

                            XmlNode profesorNode = xDocM.CreateElement("profesor");

                            profesoresNode.AppendChild(profesorNode);

                            XmlAttribute dniAttribute = xDocM.CreateAttribute("dni");
                            dniAttribute.Value = dsP.Tables[0].Rows[i]["PrfDni"].ToString();
                            profesorNode.Attributes.Append(dniAttribute);

                            XmlNode NombreProfesorNode = xDocM.CreateElement("nombre");
                            NombreProfesorNode.InnerText = dsP.Tables[0].Rows[i]["PrfNombre"].ToString();
                            profesorNode.AppendChild(NombreProfesorNode);

                            XmlNode ApellidosProfesorNode = xDocM.CreateElement("apellidos");
                            ApellidosProfesorNode.InnerText = dsP.Tables[0].Rows[i]["prfApellido1"].ToString() + " " + dsP.Tables[0].Rows[i]["prfApellido2"].ToString();
                            profesorNode.AppendChild(ApellidosProfesorNode);

                            XmlNode PeriodoNode = xDocM.CreateElement("periodo");
                            PeriodoNode.InnerText = "1";
                            profesorNode.AppendChild(PeriodoNode);

                            // On the last row, i is stepped past the end and the inner loop stops
                            // before it could index a row that does not exist.
                            if (i >= dsP.Tables[0].Rows.Count - 1)
                            {
                                i++;
                                break;
                            }
                            else
                            {
                                i++;
                            }

                        }
                        // i was left on the first row of the next group, so it is stepped back by
                        // one to cancel the for loop's i++; codmants is then set to that next
                        // group's code.
                        i--;
                        if (i < dsP.Tables[0].Rows.Count - 1)
                        {
                            codmants = dsP.Tables[0].Rows[i + 1]["ModCodigo"].ToString();
                        }




                    }

                    // The teacher file is saved, downloaded as a DTD copy and validated in the
                    // same order as the student file.
                    if (fbd.SelectedPath != "")
                    {
                        path = fbd.SelectedPath + @"\" + "profesores.xml";
                        xDocM.Save(path);

                        XmlTextReader readerM = new XmlTextReader(path);
                        XmlValidatingReader validXMLReaderM = new XmlValidatingReader(readerM);

                        validXMLReaderM.ValidationType = ValidationType.DTD;

                        using (var wc = new WebClient())
                        {
                            wc.DownloadFile(urlDTDModulos, fbd.SelectedPath + @"\" + "profesores.dtd");
                        }

                        // mensajeProfesores is passed by value and the handler does not assign it.
                        validXMLReaderM.ValidationEventHandler += (sender, e) => MyValidationEventHandler(sender, e, validXMLReaderM, fbd.SelectedPath + @"\" + "profesores.dtd", mensajeProfesores);

                        while (validXMLReaderM.Read()) { }
                        validXMLReaderM.Close();

                        if (mensajeProfesores != "")
                        {
                            mensajeProfesores = "Se han detectado errores" + Environment.NewLine + mensajeProfesores + Environment.NewLine + "revise los campos e intentelo de nuevo.";
                            RalriRia.ShowControl.ShowWarning.Show(mensajeProfesores);
                            File.Delete(path);
                            return;
                        }
                        else
                        {
                            File.Delete(fbd.SelectedPath + @"\" + "profesores.dtd");
                        }
                    }

                    // The success notice is shown through the warning dialog.
                    RalriRia.ShowControl.ShowWarning.Show("Reportes generados correctamente");

                }
            }

        }


        /// <summary>
        /// Validation callback shared by both reports: it finds the first line of the local DTD
        /// copy that contains the failing node's name, strips declaration keywords from it, and
        /// appends the parser's message and that stripped text to the static message.
        /// </summary>
        public static void MyValidationEventHandler(object sender, ValidationEventArgs args, XmlValidatingReader XmlValidatingReader, string path, string mensaje)
        {
            // The whole DTD copy is read on every call, so the file at path must still exist while
            // the validating reader is running.
            string[] lines = File.ReadAllLines(path);
            string requeridos = "";
            foreach (string linea in lines)
            {
                // A plain substring test is used, so the first line whose text contains the node
                // name anywhere is chosen.
                if (linea.Contains(XmlValidatingReader.Name))
                {
                    // "<!ATTLIST periodo numero CDATA #REQUIRED >" becomes "periodo numero CDATA";
                    // "|" is turned into "," so element choices read as a list.
                    requeridos = linea.Replace("<!ATTLIST", "").Replace("< !ELEMENT", "").Replace("#REQUIRED >", "").Replace(">", "").Replace("|", ",").Trim();
                    break;
                }
            }
            // Messages accumulate in the static field across calls until GenerarXML resets it.
            isValid = false;
            message = message + " \n" + args.Message + Environment.NewLine + "Se requeria: " + requeridos + Environment.NewLine;

        }

        /// <summary>
        /// Turns the text of pending or cancelled courses crimson and leaves every other row as it
        /// is.
        /// </summary>
        private void ColorearLineas()
        {
            foreach (DataGridViewRow row in dgvCursos.Rows)
            {
                if ((row.Cells["CurEstado"].Value.ToString().Contains("Pendiente")) || (row.Cells["CurEstado"].Value.ToString() == "Anulado"))
                {
                    row.DefaultCellStyle.ForeColor = Color.Crimson;

                }

            }

        }
        /// <summary>
        /// Highlights in blue bold the courses whose start date falls on fecha and puts every other
        /// row back to black regular; dates are compared as short date strings, so the time of day
        /// is ignored.
        /// </summary>
        private void ColorearDias(DateTime fecha)
        {
            bool marcado = false;
            foreach (DataGridViewRow row in dgvCursos.Rows)
            {
                if (Convert.ToDateTime(row.Cells["CurFechaInicio"].Value).ToShortDateString() == fecha.ToShortDateString())
                {
                    row.DefaultCellStyle.ForeColor = Color.Blue;
                    row.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Bold);
                    marcado = true;
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }
                // Inactive rows get crimson text whatever their date; the font then follows
                // marcado, which is declared outside the loop.
                if (Convert.ToBoolean(row.Cells["CurActivo"].Value) == false)
                {
                    row.DefaultCellStyle.ForeColor = Color.Crimson;
                    if (!marcado)
                    {
                        row.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                    }
                    else
                    {
                        row.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Bold);

                    }

                }


            }

        }

        public void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shrinks the calendar column and sets each calendar to 208x208 whenever visibility
        /// changes, then reapplies the button placement from MecanicaCursos_Resize.
        /// </summary>
        private void MecanicaCursos_VisibleChanged(object sender, EventArgs e)
        {
            // Only the width takes effect, because panel4 is docked right and docking sets its
            // height to fit the form.
            panel4.Size = new Size(210, 0);
            monthCalendar1.Size = new Size(208, 208);
            monthCalendar2.Size = new Size(208, 208);
            monthCalendar3.Size = new Size(208, 208);
            this.MecanicaCursos_Resize(null, null);
        }

        /// <summary>
        /// Makes both arrow buttons 28x28 and positions them each time the form changes size.
        /// </summary>
        private void MecanicaCursos_Resize(object sender, EventArgs e)
        {
            this.btnMesSiguiente.Size = new Size(28, 28);
            this.btnMesAnterior.Size = new Size(28, 28);
            this.btnMesSiguiente.Location = new Point(4, 4);
            // The button goes near the top-right corner of monthCalendar3: a calendar at (0, 376)
            // that is 208 wide puts it at (176, 380).
            this.btnMesAnterior.Location = new Point(monthCalendar3.Location.X + monthCalendar3.Size.Width - 32, monthCalendar3.Location.Y + 4);
        }

        /// <summary>
        /// Moves one calendar's shown month back or forward by one, carrying into the year.
        /// </summary>
        private void IncMonthActive(Pabo.Calendar.MonthCalendar MyMonthCalendar, bool Incremento)
        {
            if (!Incremento)
            {
                // Month 1 steps back to month 12 of the previous year, and month 12 steps forward
                // to month 1 of the next; the year is changed first.
                if (MyMonthCalendar.ActiveMonth.Month == 1)
                {
                    MyMonthCalendar.ActiveMonth.Year = MyMonthCalendar.ActiveMonth.Year - 1;
                    MyMonthCalendar.ActiveMonth.Month = 12;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month = MyMonthCalendar.ActiveMonth.Month - 1;
                }
            }
            else
            {
                if (MyMonthCalendar.ActiveMonth.Month == 12)
                {
                    MyMonthCalendar.ActiveMonth.Year = MyMonthCalendar.ActiveMonth.Year + 1;
                    MyMonthCalendar.ActiveMonth.Month = 1;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month = MyMonthCalendar.ActiveMonth.Month + 1;
                }
            }
        }

        /// <summary>
        /// Passes a fixed date so that every row whose start date differs goes through the black,
        /// regular branch of ColorearDias; day-first and month-first parsing both read "01-01-1900"
        /// as the same date.
        /// </summary>
        bool ActivaDia(DateTime Fecha)
        {
            this.ColorearDias(Convert.ToDateTime("01-01-1900"));
            return true;
        }

        /// <summary>
        /// Shared DayClick handler for all three calendars: it clears the calendars' own selection,
        /// highlights the courses starting that day and moves the grid selection to one of them.
        /// </summary>
        private void monthCalendar1_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            DateTime diaElegido = Convert.ToDateTime(e.Date);
            // The calendar's own day selection is removed so that only the DateItem marks and the
            // grid highlight show the chosen day.
            this.monthCalendar1.DeselectRange(diaElegido.AddDays(-1), diaElegido.AddDays(1));
            this.monthCalendar2.DeselectRange(diaElegido, diaElegido);
            this.monthCalendar3.DeselectRange(diaElegido, diaElegido);
            this.monthCalendar1.Refresh();
            this.monthCalendar2.Refresh();
            this.monthCalendar3.Refresh();
            // The colouring runs before the selection changes, so the blue bold highlight covers
            // every course on that date.
            this.ColorearDias(diaElegido);

            // fila keeps the first row that starts on the clicked day, and the search resumes from
            // there when the selected row is the last one.
            int fila = 0;
            for (int i = 0; i < this.dgvCursos.Rows.Count; i++)
            {
                if (Convert.ToDateTime(this.dgvCursos.Rows[i].Cells["CurFechaInicio"].Value.ToString()).ToShortDateString() == diaElegido.ToShortDateString())
                {
                    fila = i;
                    // When the selected row already starts on this day, the search continues from
                    // it, so repeated clicks cycle through that day's courses; this reads
                    // SelectedRows[0] and therefore needs an existing selection.
                    if (Convert.ToDateTime(this.dgvCursos.SelectedRows[0].Cells["CurFechaInicio"].Value.ToString()).ToShortDateString() == diaElegido.ToShortDateString())
                    {

                        i = this.dgvCursos.SelectedRows[0].Index;

                    }
                    // From the last row there is nothing after it to move to, so the search goes
                    // back to the first match.
                    if (i >= this.dgvCursos.Rows.Count - 1)
                    {
                        i = fila;
                    }
                    // With matches at rows 2 and 5 of 8 and row 2 selected, i moves on through 3
                    // and 4 and selects 5; the next click wraps from 5 through 6, 7, 0 and 1 back
                    // to 2.
                    if (this.dgvCursos.Rows[i].Selected)
                    {
                        i = i >= this.dgvCursos.Rows.Count - 1 ? 0 : i + 1;
                        // The loop always ends because row fila has the clicked date; selecting
                        // the row raises dgvCursos_SelectionChanged, which loads that course's
                        // teachers and students.
                        while (Convert.ToDateTime(this.dgvCursos.Rows[i].Cells["CurFechaInicio"].Value.ToString()).ToShortDateString() != diaElegido.ToShortDateString())
                        {
                            if (i >= this.dgvCursos.Rows.Count - 1)
                            {
                                i = 0;
                            }
                            else
                            {
                                i++;
                            }

                        }
                        this.dgvCursos.Rows[i].Selected = true;
                    }
                    else
                    {
                        this.dgvCursos.Rows[i].Selected = true;
                    }

                    break;
                }
            }
        }

        private void monthCalendar1_DayDoubleClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {

        }

        /// <summary>
        /// The first search must run before loaded is set, so that it uses the fixed defaults
        /// rather than the filter controls.
        /// </summary>
        private void MecanicaCursos_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
            loaded = true;
        }

        private void MecanicaCursos_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All three calendars move together so they keep showing three consecutive months.
        /// </summary>
        private void btnMesSiguiente_Click(object sender, EventArgs e)
        {
            IncMonthActive(this.monthCalendar1, true);
            IncMonthActive(this.monthCalendar2, true);
            IncMonthActive(this.monthCalendar3, true);
        }

        private void btnMesAnterior_Click(object sender, EventArgs e)
        {
            IncMonthActive(this.monthCalendar1, false);
            IncMonthActive(this.monthCalendar2, false);
            IncMonthActive(this.monthCalendar3, false);
        }
    }
}
