/*
 * Lists courses in a grid filtered by type, date range, active flag, section, classroom and state,
 * and marks each course's class days on three consecutive month calendars. A search asks the
 * course web service for the list, binds it to the course grid, points the calendars at the Desde
 * month and the two after it, and adds one coloured date item per class. Selecting a row fetches
 * that course's detail, fills the student and teacher grids and highlights its class days;
 * clicking a calendar day selects the course it belongs to. The handlers share the course list,
 * the selected course and the loaded flag, and Load must run the first search before loaded
 * becomes true.
 */
using addonCursosRenvoTec.Properties;
using DatosCompartidos;
using RalriRia.Clases;
using static RalriRia.Clases.Theme;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Clases;
using Pabo.Calendar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WSCliente;
using WSCliente.WSCursosRenvoTec;
using AuthHeader = WSCliente.AuthHeader;
using addonCursosRenvoTec.Controles;
using MonthCalendar = Pabo.Calendar.MonthCalendar;

namespace addonCursosRenvoTec
{

    public partial class CursosRenvoTec : GnFormBase
    {
        /// <summary>
        /// When true the form acts as a picker: only Cancelar is shown among the edit buttons, and
        /// a double-click on a course accepts the dialog instead of opening the editor.
        /// </summary>
        bool _soloBuscar;


        public CursosRenvoTec()
        {
            InitializeComponent();

            // Starts the state filter on its first item, so the state passed to later searches is
            // never an unselected null.
            cboEstadoCurso1.SelectedIndex = 0;

            this.Tag = "FechasExamen";

            if (_soloBuscar)
            {
                gnToolStripButtonCancelar1.Visible = true;
            }
            else
            {
                gnToolStripButtonNuevo1.Visible = true;
                gnToolStripButtonModificar1.Visible = true;
                gnToolStripButtonBaja1.Visible = true;

                // Asistencia is shown only when at least one of the two applications is enabled;
                // it stays hidden in picker mode.
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.VisAlumnos) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.VisProfesores))
                {
                    toolStripAsistencia.Visible = true;

                }
            }

            dgvCursos.AutoGenerateColumns = false;
            // Default filter window is one month back to one year ahead, the same window the first
            // search before Load uses.
            dateTimeDesde.Value = Ahora.Today.AddMonths(-1);
            dateTimeHasta.Value = Ahora.Today.AddYears(1);
            cmbActivo.Text = "Todos";
            // Por defecto, no seleccionar ningún tipo de curso
            cboTipoCurso1.TipoCurso = null;

        }

        /// <summary>
        /// The parameterless constructor runs first, so the buttons are set again once soloBuscar is
        /// stored.
        /// </summary>
        public CursosRenvoTec(bool soloBuscar)
            : this()
        {
            this._soloBuscar = soloBuscar;

            if (_soloBuscar)
            {
                gnToolStripButtonCancelar1.Visible = true;
                gnToolStripButtonNuevo1.Visible = false;
                gnToolStripButtonModificar1.Visible = false;
                gnToolStripButtonBaja1.Visible = false;
                toolStripAsistencia.Visible = false;
            }
        }

        /// <summary>
        /// Result of the last search; it is also the course grid's data source, so a position in
        /// this list is the matching grid row.
        /// </summary>
        private List<CursoRenvoTec> cursos = new List<CursoRenvoTec>();

        private void gnToolStripButtonAceptar1_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gnToolStripButtonCancelar1_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Opens the editor for a new course, then reloads so the new course appears in the grid.
        /// </summary>
        private void gnToolStripButtonNuevo1_Click_1(object sender, EventArgs e)
        {
            ComunicacionInicialNuevo f = new ComunicacionInicialNuevo();
            f.ShowDialog();
            f.Dispose();

            toolStripBuscar_Click(null, null);

            // Marking the first row selected raises SelectionChanged, which loads that course's
            // students and teachers; the list is then reloaded once more.
            if (dgvCursos.Rows.Count > 0)
            {
                dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);
            }

        }

        /// <summary>
        /// Opens the same class attendance dialog as Asistencia; a course must be selected and have
        /// a positive Id.
        /// </summary>
        private void toolStripHorarioClases_Click(object sender, EventArgs e)
        {
            if (cursoSeleccionado != null && cursoSeleccionado.Id > 0)
            {
                AsistenciaClases hc = new AsistenciaClases(cursoSeleccionado);
                hc.ShowDialog();
            }
            else
            {
                ShowWarning.Show("Seleccione un curso");
            }

        }

        private void toolStripAsistencia_Click(object sender, EventArgs e)
        {
            if (cursoSeleccionado != null && cursoSeleccionado.Id > 0)
            {
                AsistenciaClases hc = new AsistenciaClases(cursoSeleccionado);
                hc.ShowDialog();
            }
            else
            {
                ShowWarning.Show("Seleccione un curso");
            }
        }

        /// <summary>
        /// Before Load finishes, the query uses fixed values (all states, type 0, dates written as
        /// dd/MM/yyyy) instead of the filter controls; afterwards it takes state, dates, type and
        /// the other filters from the controls. A missing course type is sent as 0.
        /// </summary>
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            if (!loaded)
            {
                cursos = WS.Servicios.MyWSCursosRenvoTec.getCursosRenvoTec("Todos", Ahora.Today.AddMonths(-1).ToString("dd/MM/yyyy"), Ahora.Today.AddYears(1).ToString("dd/MM/yyyy"), 0, cmbActivo.Text, 0, cboSecciones1.IdSeccion, cboAulas1.IdAula).ToList();
            }
            else
            {
                cursos = WS.Servicios.MyWSCursosRenvoTec.getCursosRenvoTec((string)cboEstadoCurso1.SelectedItem, dateTimeDesde.Value.ToString(), dateTimeHasta.Value.ToString(), 0, cmbActivo.Text, cboTipoCurso1.TipoCurso.HasValue ? (int)cboTipoCurso1.TipoCurso : 0, cboSecciones1.IdSeccion, cboAulas1.IdAula).ToList();
            }

            // Rebinding replaces the grid rows, which also changes the grid selection and so
            // cursoSeleccionado.
            dgvCursos.DataSource = cursos;

            // The three calendars always show the Desde month and the two months after it;
            // AddMonths carries the year, so Desde in November gives November, December and
            // January of the next year.
            monthCalendar1.ActiveMonth.Month = dateTimeDesde.Value.Month;
            monthCalendar2.ActiveMonth.Month = dateTimeDesde.Value.AddMonths(1).Month;
            monthCalendar3.ActiveMonth.Month = dateTimeDesde.Value.AddMonths(2).Month;

            monthCalendar1.ActiveMonth.Year = dateTimeDesde.Value.Year;
            monthCalendar2.ActiveMonth.Year = dateTimeDesde.Value.AddMonths(1).Year;
            monthCalendar3.ActiveMonth.Year = dateTimeDesde.Value.AddMonths(2).Year;

            // Old date items are cleared before the new list adds its own, so classes of courses
            // no longer listed disappear from the calendars.
            monthCalendar1.Dates.Clear();
            monthCalendar2.Dates.Clear();
            monthCalendar3.Dates.Clear();

            if (cursos != null)
            {
                foreach (var curso in cursos)
                {
                    NuevoItemCalendar(curso);
                }
            }

            monthCalendar1.Refresh();
            monthCalendar2.Refresh();
            monthCalendar3.Refresh();
            dgvCursos.Refresh();
        }

        /// <summary>
        /// Edits the selected course and then reloads, trying to keep that course selected after
        /// the reload.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            if (dgvCursos.SelectedRows.Count > 0)
            {
                var curso = (CursoRenvoTec)dgvCursos.SelectedRows[0].DataBoundItem;
                ComunicacionInicial f = new ComunicacionInicial(curso);
                f.ShowDialog();
                f.Dispose();
                // The Id is read before the search because the search replaces the list and the
                // grid rows; the course is then found again by CurId in the new list.
                int idCursoModificado = curso.CurId;
                toolStripBuscar_Click(null, null);

                int index = cursos.FindIndex(c => c.CurId == idCursoModificado);
                // The bounds check covers a course that no longer matches the filters (index -1)
                // and a list longer than the visible rows.
                if (index >= 0 && index < dgvCursos.Rows.Count)
                {
                    dgvCursos.Rows[index].Selected = true;
                    dgvCursos.FirstDisplayedScrollingRowIndex = index;
                }
            }
        }

        /// <summary>
        /// Marks the selected course inactive through the general courses service after the user
        /// confirms, then reloads so the row shows its new state.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (cursoSeleccionado != null)
            {
                if (ShowWarning.Show("¿Está seguro de anular este curso?", true) == DialogResult.OK)
                {
                    WS.Servicios.MyWSCursos.updateActivoCurso(false, cursoSeleccionado.CurId);
                    this.toolStripBuscar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Sets the section filter to the user's section, runs the first search with the fixed
        /// defaults, and only then enables filtered searches.
        /// </summary>
        private void MecanicaCursos_Load(object sender, EventArgs e)
        {
            cboSecciones1.IdSeccion = Convert.ToInt32(AuthHeader.Seccion);
            toolStripBuscar_Click(null, null);
            loaded = true;
        }
        /// <summary>
        /// False until Load's first search has run; toolStripBuscar_Click checks it to choose
        /// between fixed defaults and the filter controls.
        /// </summary>
        bool loaded = false;
        /// <summary>
        /// Course of the selected grid row, set in SelectionChanged and used by Baja, Asistencia
        /// and Horario Clases; null when no row is selected.
        /// </summary>
        CursoRenvoTec cursoSeleccionado;

        /// <summary>
        /// Shared by all three calendars. GetDateInfo returns the date items of the clicked day;
        /// the first item's Tag is the class stored by NuevoItemCalendar, whose CucCurId leads back
        /// to its course in the list, and that row is selected and scrolled into view. When several
        /// courses share a day, the first item wins.
        /// </summary>
        private void monthCalendar1_DayClick(object sender, DayClickEventArgs e)
        {
            DateTime date = Convert.ToDateTime(e.Date);
            DateItem[] items = ((MonthCalendar)sender).GetDateInfo(date);
            if (items.Length > 0)
            {
                ClaseCursoRenvoTec clase = (ClaseCursoRenvoTec)items.FirstOrDefault().Tag;
                var curso = this.cursos.FirstOrDefault(c => c.CurId == clase.CucCurId);

                int index = cursos.IndexOf(curso);
                dgvCursos.Rows[index].Selected = true;
                dgvCursos.FirstDisplayedScrollingRowIndex = index;
            }


        }


        /// <summary>
        /// Same lookup as DayClick, but opens the course editor for the course that owns the first
        /// class of that day; the list is not reloaded afterwards.
        /// </summary>
        private void monthCalendar1_DayDoubleClick(object sender, DayClickEventArgs e)
        {
            DateTime date = Convert.ToDateTime(e.Date);
            DateItem[] items = ((MonthCalendar)sender).GetDateInfo(date);
            if (items.Length > 0)
            {
                ClaseCursoRenvoTec clase = (ClaseCursoRenvoTec)items.FirstOrDefault().Tag;
                var curso = this.cursos.FirstOrDefault(c => c.CurId == clase.CucCurId);

                ComunicacionInicial f = new ComunicacionInicial(curso);
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// In picker mode a double-click confirms the choice with OK; otherwise it opens the editor
        /// like Modificar.
        /// </summary>
        private void dgvCursos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!_soloBuscar)
            {
                toolStripModificar_Click(sender, null);
            }
            else
            {
                gnToolStripButtonAceptar1_Click_1(sender, null);
            }
        }

        /// <summary>
        /// Each selection change makes one service call for the course detail; only its Alumnos are
        /// copied onto the list item, while Profesores come from the item itself.
        /// </summary>
        private void dgvCursos_SelectionChanged(object sender, EventArgs e)
        {
            cursoSeleccionado = null;

            if (dgvCursos.SelectedRows.Count > 0)
            {
                cursoSeleccionado = (CursoRenvoTec)dgvCursos.SelectedRows[0].DataBoundItem;
                var det = WS.Servicios.MyWSCursosRenvoTec.getDetalleCurso(cursoSeleccionado.CurId);
                cursoSeleccionado.Alumnos = det.Alumnos;

                if (cursoSeleccionado != null)
                {
                    bSAlumnos.DataSource = cursoSeleccionado.Alumnos;
                    bSProfesores.DataSource = cursoSeleccionado.Profesores;
                }

                // Highlights the course's class days on the calendars currently shown.
                SeleccionaDias(cursoSeleccionado);

            }


        }

        /// <summary>
        /// Resets the row styles through ActivaDia; the clicked course's start date is passed in.
        /// </summary>
        private void dgvCursos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCursos.SelectedRows.Count == 0)
            {
                return;
            }

            var curso = (CursoRenvoTec)dgvCursos.SelectedRows[0].DataBoundItem;
            ActivaDia(curso.FechaInicio);
        }

        private void dgvCursos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header rows have index -1 and no bound course, so they are skipped.
            if (e.RowIndex < 0)
            {
                return;
            }

            var estado = dgvCursos.Rows[e.RowIndex].Cells["CurEstado"].Value?.ToString();
            var curso = dgvCursos.Rows[e.RowIndex].DataBoundItem as CursoRenvoTec;

            // The colour comes from the course Id, the same call used for its calendar items, so a
            // row and its class days share a colour.
            if (e.ColumnIndex == dgvCursos.Columns["ColorCurso"].Index)
            {
                e.CellStyle.BackColor = Comun.Colores(curso.Id);
               
            }


            if (estado != null && (estado.Contains("Pendiente") || estado == "Anulado"))
            {
                e.CellStyle.ForeColor = Tema.GnLabelFailColor; 
            }

            // This if/else sets ForeColor in both branches, so after it the text colour depends
            // only on Activo: fail colour for inactive courses, grid text colour otherwise.
            if (!curso.Activo)
            {
                e.CellStyle.ForeColor = Tema.GnLabelFailColor; 
            }
            else
            {
                e.CellStyle.ForeColor = Tema.GnGridTextColor; 
            }

            if (e.ColumnIndex == dgvCursos.Columns.IndexOf(dgvCursos.Columns["Tipos"]))
            {
                // TipoCurso holds the enum's number; casting and calling ToString shows the member
                // name instead.
                e.Value = ((TipoCurso)curso.TipoCurso).ToString();   
            }

            if (e.ColumnIndex == dgvCursos.Columns.IndexOf(dgvCursos.Columns["CurSeccion"]))
            {
                // A course without a section shows an empty cell instead of a section name.
                if (curso.SecId != null)
                {
                    e.Value = Secciones.getNombreSeccion((int)curso.SecId);
                }
                else
                {
                    e.Value = string.Empty;
                }
            }

            if (e.ColumnIndex == dgvCursos.Columns.IndexOf(dgvCursos.Columns["Aula"]))
            {
                if (curso.Aula != null)
                {
                    e.Value = curso.Aula.Nombre;   
                }
                else
                {
                    e.Value = string.Empty;
                }
            }


        }

        /// <summary>
        /// Paints the colour column itself: fills the whole cell with the course colour, then draws
        /// the cell value in the row's default text colour. The column has no DataPropertyName, so
        /// the text is normally empty. Handled stops the grid from painting the cell again over it.
        /// </summary>
        private void dgvCursos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == dgvCursos.Columns["ColorCurso"].Index && e.RowIndex >= 0)
            {
                var curso = dgvCursos.Rows[e.RowIndex].DataBoundItem as CursoRenvoTec;

                e.CellStyle.BackColor = Comun.Colores(curso.Id);

                e.Graphics.FillRectangle(new SolidBrush(Comun.Colores(curso.Id)), e.CellBounds);

                e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(dgvCursos.Rows[e.RowIndex].DefaultCellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds one date item per class day, tagged with the class so a day click can find the
        /// course. Courses without classes add nothing.
        /// </summary>
        private void NuevoItemCalendar(CursoRenvoTec curso)
        {
            if (curso.ClasesRenvoTec == null)
            {
                return;
            }

            foreach (var clase in curso.ClasesRenvoTec)
            {
                DateItem DateItem1 = new DateItem();
                DateItem1.Tag = clase;
                // Both background colours are set to the course colour so the day is filled with a
                // single colour.
                DateItem1.BackColor1 = DateItem1.BackColor2 = Comun.Colores(curso.Id);
                DateItem1.BoldedDate = true;
                DateItem1.Date = clase.CucDia;

                // The same item goes into all three calendars, so shifting months with the arrow
                // buttons still shows loaded classes without another search.
                monthCalendar1.Dates.Add(DateItem1);
                monthCalendar2.Dates.Add(DateItem1);
                monthCalendar3.Dates.Add(DateItem1);

            }

        }

        /// <summary>
        /// Maps a course state to one of two 32x32 icons; any state not listed gets an empty 32x32
        /// bitmap.
        /// </summary>
        private Image getImagenEstadoCurso(string Estado)
        {
            SvgFile svg = null;


            switch (Estado)
            {
                case "Anulado":
                case "Pendiente Comunicacion":
                case "Pendiente Validacion":
                    svg = SvgFile.GetFrom("controlsalida", Resources.controlsalida);
                    break;
                case "Autorizado":
                case "Impartiendose":
                case "Validado":
                case "Iniciado":
                    svg = SvgFile.GetFrom("controlentrada", Resources.controlentrada);
                    break;
            }
            if (svg != null)
            {
                return SvgTools.GetImagen(svg, new Size(32, 32));
            }
            else
            {
                return new System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// Compares only the date part, through the short date strings, of each row's start date
        /// with fecha: matching rows get blue bold text, the rest black regular text. Inactive rows
        /// then turn crimson; their font is bold only while ColorCursoDia is true.
        /// </summary>
        private void ColorearDias(DateTime fecha)
        {
            bool ColorCursoDia = false;
            foreach (DataGridViewRow dr in dgvCursos.Rows)
            {
                if (Convert.ToDateTime(dr.Cells["CurFechaInicio"].Value).ToShortDateString() ==
                    fecha.ToShortDateString())
                {
                    dr.DefaultCellStyle.ForeColor = Color.Blue;
                    dr.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Bold);
                    ColorCursoDia = true;
                }
                else
                {
                    dr.DefaultCellStyle.ForeColor = Color.Black;
                    dr.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }

                if (!Convert.ToBoolean(dr.Cells["CurActivo"].Value))
                {
                    dr.DefaultCellStyle.ForeColor = Color.Crimson;
                    if (!ColorCursoDia) dr.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                    else dr.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Moves a calendar one month back or forward and carries the year: month 1 going back
        /// becomes month 12 of the year before, month 12 going forward becomes month 1 of the next
        /// year.
        /// </summary>
        private void IncMonthActive(MonthCalendar MyMonthCalendar, bool Incremento)
        {
            if (!Incremento)
            {
                if (MyMonthCalendar.ActiveMonth.Month == 1)
                {
                    MyMonthCalendar.ActiveMonth.Year--;
                    MyMonthCalendar.ActiveMonth.Month = 12;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month--;
                }
            }
            else
            {
                if (MyMonthCalendar.ActiveMonth.Month == 12)
                {
                    MyMonthCalendar.ActiveMonth.Year++;
                    MyMonthCalendar.ActiveMonth.Month = 1;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month++;
                }
            }
        }


        /// <summary>
        /// Calls ColorearDias with a fixed early date instead of Fecha, which restyles every row,
        /// and always returns true.
        /// </summary>
        private bool ActivaDia(DateTime Fecha)
        {
            ColorearDias(Convert.ToDateTime("01-01-1900"));

            return true;
        }

        /// <summary>
        /// For each calendar, finds the earliest and latest class day of the selected course within
        /// that calendar's month and year, and selects that whole span. For classes on days 3, 10
        /// and 24 of the month shown by monthCalendar2, days 3 to 24 are selected, including days
        /// without a class. A calendar whose month has no class stays unselected.
        /// </summary>
        private void SeleccionaDias(CursoRenvoTec curso)
        {

            monthCalendar1.ClearSelection();
            monthCalendar2.ClearSelection();
            monthCalendar3.ClearSelection();

            if (curso.ClasesRenvoTec != null)
            {
                Rango rango1 = new Rango();
                Rango rango2 = new Rango();
                Rango rango3 = new Rango();

                foreach (var dia in curso.ClasesRenvoTec)
                {

                    if (this.monthCalendar1.ActiveMonth.Month == dia.CucDia.Month)
                    {
                        if (this.monthCalendar1.ActiveMonth.Year == dia.CucDia.Year)
                        {
                            // The first class found in the month sets both ends, so the checks
                            // below find nothing to widen for that class.
                            if (rango1.start == null)
                            {
                                rango1.start = dia.CucDia;
                                rango1.end = dia.CucDia;
                            }

                            if (rango1.start.Value > dia.CucDia)
                            {
                                rango1.start = dia.CucDia;
                            }
                            else if (rango1.end.Value < dia.CucDia)
                            {
                                rango1.end = dia.CucDia;
                            }
                        }
                    }

                    if (this.monthCalendar2.ActiveMonth.Month == dia.CucDia.Month)
                    {
                        if (this.monthCalendar2.ActiveMonth.Year == dia.CucDia.Year)
                        {
                            if (rango2.start == null)
                            {
                                rango2.start = dia.CucDia;
                                rango2.end = dia.CucDia;
                            }

                            if (rango2.start.Value > dia.CucDia)
                            {
                                rango2.start = dia.CucDia;
                            }
                            else if (rango2.end.Value < dia.CucDia)
                            {
                                rango2.end = dia.CucDia;
                            }
                        }
                    }

                    if (this.monthCalendar3.ActiveMonth.Month == dia.CucDia.Month)
                    {
                        if (this.monthCalendar3.ActiveMonth.Year == dia.CucDia.Year)
                        {
                            if (rango3.start == null)
                            {
                                rango3.start = dia.CucDia;
                                rango3.end = dia.CucDia;
                            }

                            if (rango3.start.Value > dia.CucDia)
                            {
                                rango3.start = dia.CucDia;
                            }
                            else if (rango3.end.Value < dia.CucDia)
                            {
                                rango3.end = dia.CucDia;
                            }
                        }
                    }
                }

                if (rango1.start != null)
                {
                    this.monthCalendar1.SelectRange(rango1.start.Value, rango1.end.Value);
                }

                if (rango2.start != null)
                {
                    this.monthCalendar2.SelectRange(rango2.start.Value, rango2.end.Value);
                }


                if (rango3.start != null)
                {
                    this.monthCalendar3.SelectRange(rango3.start.Value, rango3.end.Value);
                }

            }
        }

        /// <summary>
        /// Lowest and highest class day of the course in one calendar's month; a null start means
        /// that month has no class.
        /// </summary>
        private class Rango
        {
            public DateTime? start;
            public DateTime? end;
        }

        /// <summary>
        /// Limits the classroom filter to classrooms of the chosen section.
        /// </summary>
        private void cboSecciones1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboAulas1.SecId = cboSecciones1.IdSeccion;
        }

        /// <summary>
        /// Fills the unbound student columns from the row's course student: the two surnames joined
        /// by a space, the state enum name with underscores turned into spaces, and the enrolment
        /// type name, or an empty cell when P1 is null.
        /// </summary>
        private void dgvAlumnos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = dgvAlumnos.Rows[e.RowIndex].DataBoundItem as CursoAlumno;

            if (e.ColumnIndex == dgvAlumnos.Columns["ApellidosAlu"].Index)
            {
                e.Value =  c.AluApellido1 + " " + c.AluApellido2;
            }

            if (e.ColumnIndex == dgvAlumnos.Columns["EstadoAlumno"].Index)
            {
                e.Value = ((EstadoAlumno)c.Estado).ToString().Replace("_", " ");
            }

            if (e.ColumnIndex == dgvAlumnos.Columns["TipoMatricula"].Index)
            {
                e.Value = c.P1 == null ? "" : ((TipoMatricula)c.P1).ToString();
            }
            
        }

        /// <summary>
        /// All three calendars shift together so they keep showing consecutive months; the course
        /// list is not searched again.
        /// </summary>
        private void btnMesAnterior_Click(object sender, EventArgs e)
        {
            IncMonthActive(monthCalendar1, false);
            IncMonthActive(monthCalendar2, false);
            IncMonthActive(monthCalendar3, false);
        }

        private void btnMesSiguiente_Click(object sender, EventArgs e)
        {
            IncMonthActive(monthCalendar1, true);
            IncMonthActive(monthCalendar2, true);
            IncMonthActive(monthCalendar3, true);
        }
    }
}
