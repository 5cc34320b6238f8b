using DatosCompartidos;
using RalriRia.ShowControl;
using ObdeTro.Estadistica;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Pabo.Calendar;
using RalriRia.Formularios;
using solmeVia;

namespace addonCursosB
{
    public partial class MecanicaCursos : GnFormBase
    {

        public static bool isValid = false;
        public static string message;
        /// <summary>
        /// While false, the search ignores the filter controls; the Load handler sets it to true
        /// after the first search.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Id of the selected course. It is written only when a row becomes selected and starts at
        /// 0, which the curid &gt; 0 checks use to detect that no course has been picked yet.
        /// </summary>
        private int curid;
        private int ticid;

        public MecanicaCursos()
        {
            InitializeComponent();
            cmbEstado.Text = "Todos";
            Tag = "FechasExamen";
            gnToolStripButtonCancelar1.Visible = false;
            gnToolStripButtonNuevo1.Visible = false;
            gnToolStripButtonModificar1.Visible = false;
            gnToolStripButtonBaja1.Visible = false;
            toolStripEstadisticasAsistencia.Visible = false;
            toolStripAsistencia.Visible = false;
            toolStripHorarioClases.Visible = false;

            gnToolStripButtonNuevo1.Visible = true;
            gnToolStripButtonModificar1.Visible = true;
            gnToolStripButtonBaja1.Visible = true;
            // The attendance, schedule and statistics buttons stay hidden unless at least one of
            // these two checks returns true.
            if ((AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.IDApSeguimientoClases)) || (AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.IDApSeguimientoDatosClase)))
            {
                toolStripEstadisticasAsistencia.Visible = true;
                toolStripAsistencia.Visible = true;
                toolStripHorarioClases.Visible = true;
            }

            dgvCursos.AutoGenerateColumns = false;

            // These match the fixed window the first search uses before the form has loaded.
            dateTimeDesde.Value = ObdeTro.Ahora.Today.AddMonths(-1);
            dateTimeHasta.Value = ObdeTro.Ahora.Today.AddYears(1);

            cmbActivo.Text = "Todos";

            cmbEstado.Items.Add("Todos");
            cmbEstado.Items.Add("Iniciado");
            cmbEstado.Items.Add("Impartiendose");
            cmbEstado.Items.Add("Pendiente Comunicacion");
            cmbEstado.Items.Add("Pendiente Validacion");
            cmbEstado.Items.Add("Validado");
            cmbEstado.Items.Add("Anulado");
            cmbEstado.Items.Add("Autorizado");
            cmbEstado.Items.Add("Finalizado");
            cmbEstado.Text = "Todos";
        }

        private void toolStripEstadisticasAsistencia_Click(object sender, EventArgs e)
        {
            // The web service is asked whether the course has videoconferences before the portal
            // opens. With no row selected, curid is still 0.
            if (WSCliente.WS.Servicios.MyWSCursos.HayVideoconferenciasCurso(curid))
            {
                TeoricaEstadistica.MostrarPortalWebCurso("Seguimiento de clases", curid, true);
            }
            else
            {
                ShowWarning.Show("No se encontraron clases online");
            }
        }

        private void toolStripAsistencia_Click(object sender, EventArgs e)
        {
            if (curid > 0)
            {
                var frm = new AsistenciaClases(curid);
                frm.ShowDialog();
            }
            else
            {
                ShowWarning.Show("Seleccione un curso");
            }
        }

        private void toolStripHorarioClases_Click(object sender, EventArgs e)
        {
            if (curid > 0)
            {
                // The start and end dates come from the selected row's underlying DataRowView
                // rather than from grid cells, so hidden or reordered columns do not matter here.
                var filaSeleccionada = dgvCursos.SelectedRows[0];

                var RowView = (filaSeleccionada.DataBoundItem as DataRowView);
                if (RowView != null)
                {
                    var FechaIni = Convert.ToDateTime(RowView["CurFechaInicio"]);
                    var FechaFin = Convert.ToDateTime(RowView["CurFechaFin"]);
                    var frm = new CalendarioClases(curid);
                    frm.FechaIni = FechaIni;
                    frm.FechaFin = FechaFin;
                    frm.ShowDialog();
                }
                else
                {
                    ShowWarning.Show("No se pudo recuperar la fila seleccionada.");
                }
            }
            else
            {
                ShowWarning.Show("Seleccione un curso");
            }
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Cancelar only closes the form, so the OK result is set only on this path.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            DataSet ds;
            if (!loaded)
            {
                ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursosTipoCursosB("Todos", ObdeTro.Ahora.Today.AddMonths(-1).ToString("dd/MM/yyyy"), ObdeTro.Ahora.Today.AddYears(1).ToString("dd/MM/yyyy"), 0, cmbActivo.Text);
            }
            else
            {
                ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursosTipoCursosB(cmbEstado.Text, dateTimeDesde.Text, dateTimeHasta.Text, 0, cmbActivo.Text);
            }
            // The grid shows the table named "Table" of the returned DataSet.
            bS.DataSource = ds;
            bS.DataMember = "Table";
            // The three calendars show consecutive months starting at the Desde month. For
            // example, Desde = 15 Nov 2024 gives Nov 2024, Dec 2024 and Jan 2025, because
            // AddMonths carries the year.
            monthCalendar1.ActiveMonth.Month = dateTimeDesde.Value.Month;
            monthCalendar2.ActiveMonth.Month = dateTimeDesde.Value.AddMonths(1).Month;
            monthCalendar3.ActiveMonth.Month = dateTimeDesde.Value.AddMonths(2).Month;

            monthCalendar1.ActiveMonth.Year = dateTimeDesde.Value.Year;
            monthCalendar2.ActiveMonth.Year = dateTimeDesde.Value.AddMonths(1).Year;
            monthCalendar3.ActiveMonth.Year = dateTimeDesde.Value.AddMonths(2).Year;

            // Markers are cleared before they are re-added, so repeated searches do not pile up
            // duplicate date items.
            monthCalendar1.Dates.Clear();
            monthCalendar2.Dates.Clear();
            monthCalendar3.Dates.Clear();

            if (ds != null)
            {
                // Each course gets one marker on its start date, with an image chosen by its
                // state.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    NuevoItemCalendar((DateTime)ds.Tables[0].Rows[i]["CurFechaInicio"], ds.Tables[0].Rows[i]["CurEstado"].ToString(), "");
                }
            }

            monthCalendar1.Refresh();
            monthCalendar2.Refresh();
            monthCalendar3.Refresh();

            ColorearLineas();

            // Each row's colour and font are then set from the hidden CurActivo column: inactive
            // rows turn crimson, the others black, and all get a regular font.
            foreach (DataGridViewRow Fila in dgvCursos.Rows)
            {
                Boolean bActivo = Convert.ToBoolean(Fila.Cells["CurActivo"].Value);
                if (bActivo == false)
                {
                    Fila.DefaultCellStyle.ForeColor = System.Drawing.Color.Crimson;
                    Fila.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }
                else
                {
                    Fila.DefaultCellStyle.ForeColor = Color.Black;
                    Fila.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }
            }

        }

        private void NuevoItemCalendar(DateTime Fecha, string Estado, string Texto)
        {
            // Converting to a short date string and back removes the time part, so the marker
            // lands on the calendar day.
            Fecha = Convert.ToDateTime(Fecha.ToShortDateString());
            DateItem item = new DateItem();
            item.BackgroundImage = GetImageCursos(Estado);
            item.BoldedDate = true;
            item.Date = Fecha;
            item.Text = Texto;

            // The same item goes into all three calendars, so a date shows in whichever of them
            // displays its month.
            monthCalendar1.Dates.Add(item);
            monthCalendar2.Dates.Add(item);
            monthCalendar3.Dates.Add(item);
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            // Passing zeros opens the dialog for a new course.
            var frm = new ComunicacionInicialNuevo(0, 0);

            frm.ShowDialog();
            frm.Dispose();

            toolStripBuscar_Click(null, null);

            // Selecting row 0 raises SelectionChanged, which reloads teachers and students for
            // that course before the search runs again.
            if (dgvCursos.Rows.Count > 0)
            {
                dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // An empty DataMember means no search has bound the grid yet.
            if (bS.DataMember != string.Empty && dgvCursos.SelectedRows.Count > 0)
            {

                // ticid and curid are the values SelectionChanged stored for the selected row.
                var frm = new ComunicacionInicial(ticid, curid);

                frm.ShowDialog();
                frm.Dispose();

                dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);

            }
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dgvCursos.SelectedRows.Count > 0)
            {
                if (ShowWarning.Show("¿Está seguro de anular este curso?", true) == DialogResult.OK)
                {
                    // The course is marked inactive, not deleted. The search that follows shows it
                    // in crimson.
                    WSCliente.WS.Servicios.MyWSCursos.updateActivoCurso(false, curid);
                    toolStripBuscar_Click(sender, e);
                }
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            toolStripModificar_Click(sender, null);
        }

        private void dgvCursos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCursos.SelectedRows.Count > 0)
            {
                // The ids come from the hidden CurId2 and TicId2 columns. Every toolbar action
                // depends on these two fields being set here.
                curid = Convert.ToInt32(dgvCursos.SelectedRows[0].Cells["CurId2"].Value);
                ticid = Convert.ToInt32(dgvCursos.SelectedRows[0].Cells["TicId2"].Value);

                // Both side grids are rebound to fresh DataSets on every selection change, each
                // showing its "Table".
                DataSet dsP = WSCliente.WS.Servicios.MyWSCursos.getDataSetProfesoresCursoB(curid);
                bSProfesores.DataSource = dsP;
                bSProfesores.DataMember = "Table";

                DataSet dsA = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoAlumnosB(curid);
                bSAlumnos.DataSource = dsA;
                bSAlumnos.DataMember = "Table";
            }
        }

        private void ColorearLineas()
        {

            foreach (DataGridViewRow Fila in dgvCursos.Rows)
            {
                // Contains("Pendiente") covers both pending states. Rows in any other state keep
                // their current colour.
                if (Fila.Cells["CurEstado"].Value.ToString().Contains("Pendiente") || Fila.Cells["CurEstado"].Value.ToString() == "Anulado")
                {
                    Fila.DefaultCellStyle.ForeColor = System.Drawing.Color.Crimson;
                }
            }
        }

        /// <summary>
        /// Rows starting on the given day turn blue and bold, and all other rows are reset to black
        /// and regular. Inactive rows are then forced to crimson, with the font chosen by
        /// seColourea.
        /// </summary>
        private void ColorearDias(DateTime fecha)
        {
            Boolean seColourea = false;

            foreach (DataGridViewRow Fila in dgvCursos.Rows)
            {
                if (Convert.ToDateTime(Fila.Cells["CurFechaInicio"].Value).ToShortDateString() == fecha.ToShortDateString())
                {
                    Fila.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    Fila.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Bold);
                    seColourea = true;
                }
                else
                {
                    Fila.DefaultCellStyle.ForeColor = Color.Black;
                    Fila.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                }

                Boolean bActivo = Convert.ToBoolean(Fila.Cells["CurActivo"].Value);
                if (bActivo == false)
                {
                    Fila.DefaultCellStyle.ForeColor = System.Drawing.Color.Crimson;
                    if (seColourea == false)
                    {
                        Fila.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Regular);
                    }
                    else
                    {
                        Fila.DefaultCellStyle.Font = new Font(dgvCursos.Font, FontStyle.Bold);
                    }
                }
            }
        }

        private void MecanicaCursos_VisibleChanged(object sender, EventArgs e)
        {
            // The calendars are fixed at 208×208 whenever visibility changes, and the month
            // buttons are then placed again.
            monthCalendar1.Size = new Size(208, 208);
            monthCalendar2.Size = new Size(208, 208);
            monthCalendar3.Size = new Size(208, 208);
            MecanicaCursos_Resize(null, null);
        }

        private void MecanicaCursos_Resize(object sender, EventArgs e)
        {
            btnMesSiguiente.Size = new Size(28, 28);
            btnMesAnterior.Size = new Size(28, 28);

            btnMesSiguiente.Location = new Point(4, 4);
            // The button sits 32 px in from the right edge of the third calendar and 4 px below
            // its top. For example, a calendar at (0,506) that is 208 wide puts it at (176,510).
            btnMesAnterior.Location = new Point(monthCalendar3.Location.X + monthCalendar3.Size.Width - 32, monthCalendar3.Location.Y + 4);
        }

        private void IncMonthActive(Pabo.Calendar.MonthCalendar MyMonthCalendar, Boolean Incremento)
        {
            // The month wraps together with the year. For example, January 2025 stepped back
            // becomes December 2024, and December stepped forward becomes January of the next
            // year.
            if (Incremento == false)
            {
                if (MyMonthCalendar.ActiveMonth.Month == 1)
                {
                    MyMonthCalendar.ActiveMonth.Year--;
                    MyMonthCalendar.ActiveMonth.Month = 12;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month -= 1;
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
                    MyMonthCalendar.ActiveMonth.Month += 1;
                }
            }
        }
        /// <summary>
        /// Highlights the rows for the day and always returns true.
        /// </summary>
        private Boolean ActivaDia(DateTime Fecha)
        {
            ColorearDias(Fecha);
            return true;
        }

        /// <summary>
        /// All three calendars share this handler. The clicked day is deselected at once, so the
        /// calendars keep only their markers while the grid carries the selection.
        /// </summary>
        private void monthCalendar1_DayClick(object sender, DayClickEventArgs e)
        {
            DateTime Fecha = Convert.ToDateTime(e.Date);
            monthCalendar1.DeselectRange(Fecha.AddDays(-1), Fecha.AddDays(1));
            monthCalendar2.DeselectRange(Fecha, Fecha);
            monthCalendar3.DeselectRange(Fecha, Fecha);

            monthCalendar1.Refresh();
            monthCalendar2.Refresh();
            monthCalendar3.Refresh();

            ColorearDias(Fecha);

            // i2 remembers the first row that starts on the clicked day. The code reads
            // SelectedRows[0], so a row must already be selected.
            int i2 = 0;
            for (int i = 0; i < dgvCursos.Rows.Count; i++)
            {
                if (Convert.ToDateTime(dgvCursos.Rows[i].Cells["CurFechaInicio"].Value.ToString()).ToShortDateString() == Fecha.ToShortDateString())
                {
                    i2 = i;
                    // If the selected row already starts on this day, the search continues from it
                    // instead of from the first match.
                    if (Convert.ToDateTime(dgvCursos.SelectedRows[0].Cells["CurFechaInicio"].Value.ToString()).ToShortDateString() == Fecha.ToShortDateString())
                    {
                        i = dgvCursos.SelectedRows[0].Index;
                    }
                    if (i >= dgvCursos.Rows.Count - 1)
                    {
                        i = i2;
                    }
                    if (dgvCursos.Rows[i].Selected)
                    {
                        // Clicking the same day again moves to the next course starting that day,
                        // wrapping to row 0. For example, with rows 2 and 5 matching and row 2
                        // selected, row 5 is chosen. The while loop ends because at least row i2
                        // matches.
                        i = (i >= dgvCursos.Rows.Count - 1) ? 0 : i + 1;
                        while (Convert.ToDateTime(dgvCursos.Rows[i].Cells["CurFechaInicio"].Value.ToString()).ToShortDateString() != Fecha.ToShortDateString())
                        {
                            if (i >= dgvCursos.Rows.Count - 1)
                            {
                                i = 0;
                            }
                            else
                            {
                                i++;
                            }
                        }

                        dgvCursos.Rows[i].Selected = true;
                    }
                    else
                    {
                        dgvCursos.Rows[i].Selected = true;
                    }
                    return;
                }
            }
        }

        private void MecanicaCursos_Load(object sender, EventArgs e)
        {
            // The first search runs while loaded is still false, so it uses the fixed defaults.
            // The flag is set only afterwards.
            toolStripBuscar_Click(null, null);

            loaded = true;
        }

        private void dgvCursos_Sorted(object sender, EventArgs e)
        {
            // The state colours are applied again after every user sort.
            ColorearLineas();
        }

        private void dgvCursos_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Clicking any cell highlights all courses that share the selected course's start
            // date.
            DateTime Fecha = Convert.ToDateTime(dgvCursos.SelectedRows[0].Cells["CurFechaInicio"].Value);
            ActivaDia(Fecha);

        }

        private System.Drawing.Image GetImageCursos(string Estado)
        {
            RalriRia.Clases.SvgFile Svg = new RalriRia.Clases.SvgFile();
            // Three states get one image and four get another. Any other state, such as
            // "Finalizado", keeps the SvgFile created above. The blank 32×32 bitmap is returned
            // only if Svg ends up null.
            switch (Estado)
            {
                case "Anulado":
                case "Pendiente Comunicacion":
                case "Pendiente Validacion":
                    Svg = RalriRia.Clases.SvgFile.GetFrom("controlsalida", addonCursosB.Properties.Resources.controlsalida);
                    break;
                case "Impartiendose":
                case "Autorizado":
                case "Validado":
                case "Iniciado":
                    Svg = RalriRia.Clases.SvgFile.GetFrom("controlentrada", addonCursosB.Properties.Resources.controlentrada);
                    break;
            }

            if (Svg == null)
            {
                return new Bitmap(32, 32);
            }
            return RalriRia.Clases.SvgTools.GetImagen(Svg, new System.Drawing.Size(32, 32));
        }

        private void btnMesAnterior_Click(object sender, EventArgs e)
        {
            // All three calendars step together, so they stay three consecutive months.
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
