/*
 * Shows a student's driving-exam record: results from another school, exams taken, courses, open
 * exam sessions, and three month calendars that mark exam dates. Setting Alumno resets TMC and
 * calls CargarDatos. CargarDatos loads exam history on the calling thread and starts background
 * web-service loads for courses, other-school data, restrictions and open sessions. Each
 * background task waits for the window handle, then writes to controls through BeginInvoke. TMC
 * holds the current test type (1 Teórico, 2 Maniobra, 3 Circulación, in combo-box order) and
 * decides which sessions and restrictions are fetched. Toolbar handlers read the current row at
 * bS.PositionSource, call the web services, then reload everything through CargarDatos.
 */
using static DatosCompartidos.Caches;
using DatosCompartidos.Modelos;
using ValdaRio.Examenes;
using ValdaRio.Examenes.Paneles;
using RalriRia;
using RalriRia.ToolStripControls;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using DatosCompartidos;
using System.Diagnostics;
using log4net;
using RalriRia.ShowControl;
using System.Reflection;
using System.Linq;

namespace ValdaRio.Alumnos
{
    public partial class Examenes : UserControl, IPanelAlumno
    {
        /// <summary>
        /// Logger for this control; the constructor writes timing lines to it at debug level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// True inside the forms designer, by either the license-manager check or DesignMode.
        /// Painting and web-service work are skipped in that case so the designer can open the
        /// control.
        /// </summary>
        private bool IsDesignMode => System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime || this.DesignMode;
        private bool painted;
        /// <summary>
        /// Test type used for session queries and restrictions. 0 means "derive it from the exam
        /// history" and is what the Alumno setter resets it to. 1 to 3 match the combo items. A
        /// value above 3 means no further test applies, and CalculaTMC then collapses the sessions
        /// row.
        /// </summary>
        private int TMC;
        /// <summary>
        /// Height of the other-school row in tableLayoutPanel5, captured the first time data loads.
        /// 0 means it has not been captured yet.
        /// </summary>
        private float DefectoHeightOtra;
        /// <summary>
        /// Copy of the other-school data as last loaded or saved. GuardaDatos compares the bound
        /// set against it to decide whether a write is needed.
        /// </summary>
        private DataSet dsOtra;
        /// <summary>
        /// Set to true when focus enters the other-school group box, and exposed through Cambios.
        /// </summary>
        private bool _datosCambiados;
        /// <summary>
        /// First date for the open-session query. ActualizaCalendario moves it to the day after the
        /// latest exam when that exam is today or later.
        /// </summary>
        private DateTime FechaInicioExamenes = ObdeTro.Ahora.Today;
        /// <summary>
        /// Month the calendars are centred on after each session load. The middle calendar shows
        /// this month, with one month either side.
        /// </summary>
        DateTime TempFecha = ObdeTro.Ahora.Today;
        private DatosCompartidos.Modelos.Alumno _alumno;
        /// <summary>
        /// Changing the student resets TMC to 0, so CalculaTMC picks the test type from the new
        /// student's history, and then reloads every section. Assigning the same reference again
        /// does nothing.
        /// </summary>
        public DatosCompartidos.Modelos.Alumno Alumno
        {
            get
            {
                return _alumno;
            }
            set
            {
                if (_alumno != value)
                {
                    _alumno = value;
                    TMC = 0;
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// Reports whether the other-school section has been entered since the control was built.
        /// </summary>
        public bool Cambios
        {
            get
            {
                return _datosCambiados;
            }
        }

        /// <summary>
        /// Stopwatch started in the constructor; its elapsed milliseconds appear in the debug log
        /// lines.
        /// </summary>
        Stopwatch sw = new Stopwatch();


        /// <summary>
        /// Builds the controls and then adjusts two of them. The "Sin confirmar" state item gets an
        /// empty Tag, so that empty string is the state code aptoToolStripMenuItem_Click sends for
        /// it. The exams toolbar starts disabled until a row is selected.
        /// </summary>
        public Examenes()
        {
            sw.Start();
            log.Debug("Examenes: ****************************************************");
            InitializeComponent();
            log.Debug($"Examenes: Iniciados componentes en {sw.ElapsedMilliseconds}");

            toolStripButtonSinConfirmar.Tag = "";
            toolStripRealizados1.Enabled = false;

            log.Debug($"Examenes: Fin del constructor en {sw.ElapsedMilliseconds}");
        }

        /// <summary>
        /// Once a handle exists, the add-on check runs on a thread-pool task. If the "SolmeVia"
        /// add-on is absent, the courses group box is removed from the layout and the exams group
        /// box is stretched to span four rows in its place. The layout change goes through
        /// BeginInvoke because controls may only be touched on the UI thread.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) return;
            Task.Run(() =>
            {
                if (!AddonManager.Manager.HayAddon("SolmeVia"))
                {
                    while (!this.IsHandleCreated) System.Threading.Thread.Sleep(50);

                    this.BeginInvoke(new System.Action(() =>
                    {
                        foreach (GroupBox control in tableLayoutPanel5.Controls.OfType<GroupBox>().Where(controlname => controlname.Name.Contains("groupBoxCursos")))
                        {
                            tableLayoutPanel5.Controls.Remove(control);
                            tableLayoutPanel5.SetRowSpan(groupBox3, 4);
                        }
                    }
                    ));
                }
            });
        }

        /// <summary>
        /// Keeps the header-only title grids aligned with the data grids below them. Each title
        /// column gets the sum of the fill weights of the data columns it spans. For example,
        /// ExComun and ExEspecifico are 29.28208 each, so ExTeorico becomes 58.56416. Vacio1
        /// becomes 1 + 100 + 50 + 100 + 50 = 301, since NombreJefatura and ExProfesor keep the
        /// default weight of 100.
        /// </summary>
        private void Convocatorias_Resize(object sender, EventArgs e)
        {
            dataGridExamenesTitulo.Columns["Vacio1"].FillWeight = dataGridExamenes.Columns["ExFecha"].FillWeight + dataGridExamenes.Columns["NombreJefatura"].FillWeight + dataGridExamenes.Columns["ExVehiculo"].FillWeight + dataGridExamenes.Columns["ExProfesor"].FillWeight + dataGridExamenes.Columns["Usuario"].FillWeight;
            dataGridExamenesTitulo.Columns["ExTeorico"].FillWeight = dataGridExamenes.Columns["ExComun"].FillWeight + dataGridExamenes.Columns["ExEspecifico"].FillWeight;
            dataGridExamenesTitulo.Columns["ExPractico"].FillWeight = dataGridExamenes.Columns["ExManiobra"].FillWeight + dataGridExamenes.Columns["ExCirculacion"].FillWeight;
            dataGridExamenesTitulo.Columns["ExSoli"].FillWeight = dataGridExamenes.Columns["ExSolicitud"].FillWeight + dataGridExamenes.Columns["ExConvocatoria"].FillWeight;
            if (groupBox1.Visible)
            {
                // The other-school title grid covers its first five data columns with its row
                // header. The header width is their summed pixel widths plus one, and the Teórico,
                // Práctico and Solicitud titles then follow by weight.
                dataGridOtraTitulo.RowHeadersWidth = dataGridOtra.Columns["Fecha"].Width + dataGridOtra.Columns["Número"].Width + dataGridOtra.Columns["Sección"].Width + dataGridOtra.Columns["DC"].Width + dataGridOtra.Columns["NombreAutoEscuela"].Width + 1;
                dataGridOtraTitulo.Columns["Column1"].FillWeight = dataGridOtra.Columns["OtraComun"].FillWeight + dataGridOtra.Columns["Especifico"].FillWeight;
                dataGridOtraTitulo.Columns["Column2"].FillWeight = dataGridOtra.Columns["Maniobra"].FillWeight + dataGridOtra.Columns["Circuito"].FillWeight;
                dataGridOtraTitulo.Columns["Column3"].FillWeight = dataGridOtra.Columns["Solicitud"].FillWeight + dataGridOtra.Columns["Convocatoria"].FillWeight;
            }
            // Shrinks the month buttons to 28 by 28 pixels. btnMesAnterior is placed inside the
            // top-right corner of the last calendar, 32 pixels in from its right edge and 4 pixels
            // down.
            btnMesSiguiente.Size = new System.Drawing.Size(28, 28);
            btnMesAnterior.Size = new System.Drawing.Size(28, 28);
            btnMesSiguiente.Location = new Point(4, 4);
            btnMesAnterior.Location = new Point(monthCalendar3.Location.X + monthCalendar3.Size.Width - 32, monthCalendar3.Location.Y + 4);
        }

        /// <summary>
        /// Moves a calendar one month back, or forward when Incremento is true, and wraps the year
        /// at the ends. For example, January 2024 going back becomes December 2023, and December
        /// 2024 going forward becomes January 2025.
        /// </summary>
        private void IncMonthActive(Pabo.Calendar.MonthCalendar MyMonthCalendar, bool Incremento)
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
        /// Paints the cells normally, then draws a status image over each test cell that has a
        /// value. The image is square, with sides equal to the row height, and sits at the top-left
        /// of the cell. The Especifico cell takes its image key from ExAEstado2, and the other
        /// three cells take theirs from ExAEstado.
        /// </summary>
        private void dataGridExamenes_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (IsDesignMode) return;
            e.PaintCells(e.RowBounds, e.PaintParts);

            // The grid row index is used directly as the index into the first table of the bound
            // DataSet.
            DataSet ds = (DataSet)bS.DataSource;
            DataRow row = ds.Tables[0].Rows[e.RowIndex];
            Size tam = new Size(e.RowBounds.Height, e.RowBounds.Height);
            // Each of the four blocks repeats this check that the row index lies inside the table
            // before reading the row.
            if (ds.Tables[0].Rows.Count - 1 >= e.RowIndex)
            {
                if (row["Comun"] != DBNull.Value)
                {
                    Rectangle cuadro = dataGridExamenes.GetCellDisplayRectangle(dataGridExamenes.Columns["ExComun"].Index, e.RowIndex, false);
                    // Rows with a negative ExaExaId always get image key "6", whatever their
                    // stored state.
                    if (Convert.ToInt32(row["ExaExaId"]) < 0)
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT("6", tam), cuadro.Location);
                    }
                    else
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT(row["ExAEstado"].ToString(), tam), cuadro.Location);
                    }
                }
            }
            if (ds.Tables[0].Rows.Count - 1 >= e.RowIndex)
            {
                if (row["Especifico"] != DBNull.Value)
                {
                    Rectangle cuadro = dataGridExamenes.GetCellDisplayRectangle(dataGridExamenes.Columns["ExEspecifico"].Index, e.RowIndex, false);
                    if (Convert.ToInt32(row["ExaExaId"]) < 0)
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT("6", tam), cuadro.Location);
                    }
                    else
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT(row["ExAEstado2"].ToString(), tam), cuadro.Location);
                    }
                }
            }
            if (ds.Tables[0].Rows.Count - 1 >= e.RowIndex)
            {
                if (row["Maniobra"] != DBNull.Value)
                {
                    Rectangle cuadro = dataGridExamenes.GetCellDisplayRectangle(dataGridExamenes.Columns["ExManiobra"].Index, e.RowIndex, false);
                    if (Convert.ToInt32(row["ExaExaId"]) < 0)
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT("6", tam), cuadro.Location);
                    }
                    else
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT(row["ExAEstado"].ToString(), tam), cuadro.Location);
                    }
                }
            }
            if (ds.Tables[0].Rows.Count - 1 >= e.RowIndex)
            {
                if (row["Circulacion"] != DBNull.Value)
                {
                    Rectangle cuadro = dataGridExamenes.GetCellDisplayRectangle(dataGridExamenes.Columns["ExCirculacion"].Index, e.RowIndex, false);
                    if (Convert.ToInt32(row["ExaExaId"]) < 0)
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT("6", tam), cuadro.Location);
                    }
                    else
                    {
                        e.Graphics.DrawImage(ObdeTro.Clases.Imagenes.GetImageExamenT(row["ExAEstado"].ToString(), tam), cuadro.Location);
                    }
                }
            }
            // Marks the row as fully painted so the grid does not paint over the images again.
            e.Handled = true;
        }

        /// <summary>
        /// Each time visibility changes, the calendars are set back to 208 by 208 and the title
        /// grids are realigned. The toolbar row of the sessions panel is also reset to 39 pixels.
        /// </summary>
        private void Examenes_VisibleChanged(object sender, EventArgs e)
        {
            monthCalendar1.Size = new System.Drawing.Size(208, 208);
            monthCalendar2.Size = new System.Drawing.Size(208, 208);
            monthCalendar3.Size = new System.Drawing.Size(208, 208);
            Convocatorias_Resize(sender, e);
            tableLayoutPanel7.RowStyles[0].Height = 39f;
        }

        /// <summary>
        /// Strikes through sessions dated before the date held in the grid's Tag.
        /// ActualizaCalendario sets that Tag to 1 January 1900, which strikes nothing.
        /// CalculaProximaFecha moves it to the end of the waiting period. The cast means the Tag
        /// must hold a DateTime whenever rows are painted.
        /// </summary>
        private void dataGridConvocatorias_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (IsDesignMode) return;
            DataSet ds = (DataSet)dataGridConvocatorias.DataSource;
            if ((DateTime)ds.Tables[0].Rows[e.RowIndex]["ExaFecha"] < (DateTime)dataGridConvocatorias.Tag)
            {
                dataGridConvocatorias.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(dataGridConvocatorias.DefaultCellStyle.Font, FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Also runs when the grid loses focus, through the Leave binding in the layout code. Every
        /// edit action is enabled first and then narrowed by the checks that follow.
        /// </summary>
        private void dataGridExamenes_SelectionChanged(object sender, EventArgs e)
        {
            toolStripModificar.Enabled = true;
            toolStripButtonApto.Enabled = true;
            toolStripButtonFaltaJusti.Enabled = true;
            toolStripButtonFaltaSinJusti.Enabled = true;
            toolStripButtonNoApto.Enabled = true;
            toolStripButtonSinConfirmar.Enabled = true;
            toolStripResultado.Enabled = true;

            //Truco para quitar la selección cuando el control no recibe el foco
            if (dataGridExamenes.Focused == false && dataGridExamenes.SelectedCells.Count > 0)
                dataGridExamenes.SelectedCells[0].Selected = false;

            // The whole exams toolbar depends on a cell still being selected after the unfocused
            // selection has been cleared.
            toolStripRealizados1.Enabled = dataGridExamenes.SelectedCells.Count > 0;
            // "Caducado" is offered only when the common or specific part of the current row has
            // state "1", the code the "Apto" item sends.
            toolStripButtonCaducado.Enabled = false;
            DataSet ds = (DataSet)bS.DataSource;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // bS.PositionSource is used as the table row index of the current exam, here and
                // in every toolbar handler below.
                if (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "1" || ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "1") 
                {
                    toolStripButtonCaducado.Enabled = true;
                }
                DataRow row = ds.Tables[0].Rows[bS.PositionSource];
                // Rows with a negative exam id allow no edits: every state item, Modificar and
                // Resultado are disabled.
                if (Convert.ToInt32(row["ExAExaId"]) < 0)
                {
                    toolStripModificar.Enabled = false;
                    toolStripButtonCaducado.Enabled = false;
                    toolStripButtonApto.Enabled = false;
                    toolStripButtonFaltaJusti.Enabled = false;
                    toolStripButtonFaltaSinJusti.Enabled = false;
                    toolStripButtonNoApto.Enabled = false;
                    toolStripButtonSinConfirmar.Enabled = false;
                    toolStripResultado.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Convocar and Ver examen need a selected session; leaving the grid clears the selection
        /// and so disables both.
        /// </summary>
        private void dataGridConvocatorias_SelectionChanged(object sender, EventArgs e)
        {
            //Truco para quitar la selección cuando el control no recibe el foco
            if (dataGridConvocatorias.Focused == false && dataGridConvocatorias.SelectedCells.Count > 0)
                dataGridConvocatorias.SelectedCells[0].Selected = false;
            toolStripConvocarExamen.Enabled = dataGridConvocatorias.SelectedCells.Count > 0;
            toolStripVerExamen.Enabled = dataGridConvocatorias.SelectedCells.Count > 0;
        }

        /// <summary>
        /// A user choice of test type overrides the one derived from history. For example, index 1
        /// (Maniobra) gives TMC 2, and then every section reloads for that type.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TMC = toolStripComboBox1.SelectedIndex + 1;
            CargarDatos();
        }

        /// <summary>
        /// Enrols the student in the selected session. Pending other-school edits are saved first.
        /// For the theory test (TMC 1), a dialog asks for the common and specific parts and may
        /// cancel. Other types enrol the common part only, since Comun defaults to true and
        /// Especifico to false.
        /// </summary>
        private void toolStripConvocarExamen_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios(22)) return;
            GuardaDatos();
            bool ok = true;
            bool Comun = true;
            bool Especifico = false;
            if (TMC == 1) //pide la convocatoria del examen 
            {
                PruebasExamen pExamen = new PruebasExamen();
                pExamen.AluId = _alumno.Id;
                ok = (pExamen.ConvocatoriaTeorico(this) == DialogResult.OK);
                Comun = pExamen.checkComun.Checked;
                Especifico = pExamen.checkEspecifico.Checked;
                pExamen.Close();
                pExamen.Dispose();
            }
            if (ok)
            {
                ConvocarAlumno Convocatorias = new ConvocarAlumno();
                DataSet ds = (DataSet)dataGridConvocatorias.DataSource;
                Convocatorias.AluId = _alumno.Id;
                // SelectedRows[0].Index is used as the table row index; the grid allows only one
                // selected row.
                Convocatorias.ExaId = (int)ds.Tables[0].Rows[dataGridConvocatorias.SelectedRows[0].Index]["ExaId"];
                Convocatorias.PrfId = (int)ds.Tables[0].Rows[dataGridConvocatorias.SelectedRows[0].Index]["PrfId"];
                Convocatorias.ExAComun = Comun;
                Convocatorias.ExAEspecifico = Especifico;
                // The session's ETiTasa column is passed to the enrolment dialog as its tasa type.
                Convocatorias.tipoTasa = ds.Tables[0].Rows[dataGridConvocatorias.SelectedRows[0].Index]["ETiTasa"].ToString();
                Convocatorias.Alumno = _alumno;
                Convocatorias.Nuevo = true;
                // A missing origin school id is passed as 0.
                Convocatorias.AutId = _alumno.AutIdOrigen ?? 0;
                DialogResult result = Convocatorias.ShowDialog(this);
                Convocatorias.Close();
                Convocatorias.Dispose();
                // OK reloads the panel. Retry does not reload; it raises HayCargosEconomicos so
                // the host can react to the economic charges.
                if (result == DialogResult.OK)
                {
                    CargarDatos();
                }
                else if (result == DialogResult.Retry)
                {
                    HayCargosEconomicos?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Raised when the enrolment dialog closes with Retry.
        /// </summary>
        public event EventHandler HayCargosEconomicos;
        /// <summary>
        /// Shared by all six state items; each item's Tag is the state code sent to the service
        /// (Apto "1", No apto "2", Falta justificada "3", Falta sin justificar "4", Caducado "5",
        /// Sin confirmar ""). A row with no ExAPrfId takes the theory path; any other row takes the
        /// manoeuvre or circulation path. Both paths may run ExaPideFecha.Comprueba, notify other
        /// systems and then reload.
        /// </summary>
        private void aptoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            if (!ObdeTro.Privilegios.ShowPrivilegios(25)) return;

            // Except for "Caducado", changing an exam that is not the student's latest needs a
            // confirmation and then a second privilege. "Caducado" skips the web call entirely
            // because the && short-circuits.
            if (((GnToolStripMenuItem)sender).Tag.ToString() != "5" && !MyWSExamenes.UltimoExamenConvocado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id))
            {
                if (ShowWarning.Show("El alumno ha realizado una prueba posteriormente a esta,\n al cambiar el resultado de esta prueba las convocatorias del alumno podrían no ser coherentes\n¿Desea continuar igualmente?", true) == DialogResult.OK)
                {
                    if (!ObdeTro.Privilegios.ShowPrivilegios(13)) return;
                }
                else
                {
                    return;
                }
            }
            bool Apto = false;
            bool caducado = false;
            int PrfId;
            // A null teacher id becomes 0, and 0 is what routes the click to the theory path
            // below.
            if (ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"] != DBNull.Value)
            {
                PrfId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"];
            }
            else
            {
                PrfId = 0;
            }
            string autIdFranquicia = string.Empty;
            // The call's return value is discarded, so autIdFranquicia stays empty when it is
            // sent as the AutIdFranquicia header below.
            if (_alumno.AutIdOrigen.HasValue)
            {
                MyWSAlumnos.getBBDDAutoescuela(_alumno.AutIdOrigen.Value);
            }
            if (PrfId == 0)
            {
                PruebasExamen pExamen = new PruebasExamen();
                // Each part's box starts checked when its stored state is not "0", meaning that
                // part was convoked.
                pExamen.checkComun.Checked = ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() != "0";
                pExamen.checkEspecifico.Checked = ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() != "0";
                // For the two absence codes ("3" and "4"), the || short-circuits, so the dialog
                // never opens and the preset boxes decide which parts change. Every other code
                // needs the dialog to return OK, or nothing is written.
                if (((GnToolStripMenuItem)sender).Tag.ToString() == "3" || ((GnToolStripMenuItem)sender).Tag.ToString() == "4"
                    || pExamen.EstadoTeorico(this) == DialogResult.OK)
                {
                    // Counts as a pass only when each part is either changed now or already has
                    // state "1" or "0". For example, with the common part checked, the specific
                    // part unchecked and ExAEstado2 equal to "2", Apto is false.
                    Apto = (pExamen.checkComun.Checked || ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "1" 
                                                       || ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "0")
                        && (pExamen.checkEspecifico.Checked || ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "1" 
                                                            || ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "0");
                    // The common part is sent with suffix "" and the specific part with "2", so
                    // one click can update both parts in two calls.
                    if (pExamen.checkComun.Checked)
                    {
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id, PrfId, ((GnToolStripMenuItem)sender).Tag.ToString(), "");
                        // Students who come from another school get a second call with the origin
                        // school id as the student id. The AutIdFranquicia header is set only for
                        // that call.
                        if (_alumno.AutIdOrigen.HasValue)
                        {
                            try
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = autIdFranquicia;
                                MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.AutIdOrigen.Value, PrfId, ((GnToolStripMenuItem)sender).Tag.ToString(), "");
                            }
                            finally
                            {
                                // The header is cleared in finally so later calls on the shared
                                // client do not carry it, even if this call throws.
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                            }
                        }
                    }
                    if (pExamen.checkEspecifico.Checked)
                    {
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id, PrfId, ((GnToolStripMenuItem)sender).Tag.ToString(), "2");
                        if (_alumno.AutIdOrigen.HasValue)
                        {
                            try
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = autIdFranquicia;
                                MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.AutIdOrigen.Value, PrfId, ((GnToolStripMenuItem)sender).Tag.ToString(), "2");
                            }
                            finally
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                            }
                        }
                    }
                    // A justified absence ("3") offers to delete the exam's economic charges.
                    if (((GnToolStripMenuItem)sender).Tag.ToString() == "3" && ShowWarning.Show("¿Quieres borrar los cargos económicos?", true) == DialogResult.OK)
                    {
                        MyWSExamenes.DeleteExamenCargos((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id, PrfId);
                    }
                }
                pExamen.Close();
                pExamen.Dispose();
                // Runs only after the dialog has closed.
                ExaPideFecha.Comprueba(this, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"]);
            }
            else //Estamos en una maniobra o circulación
            {
                // Manoeuvre and circulation rows always count as a pass here. Only the "1" check
                // below turns that into a deactivation.
                Apto = true;
                ExaPideFecha.Comprueba(this, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"]);
                // The service result decides the follow-up prompt, and it is taken from the
                // student's own call, not the origin-school call.
                int Retorno = MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id, PrfId, ((GnToolStripMenuItem)sender).Tag.ToString(), "");
                if(_alumno.AutIdOrigen.HasValue)
                {
                    try
                    {
                        MyWSExamenes.AuthHeaderValue.AutIdFranquicia = autIdFranquicia;
                        ds.Tables[0].Rows[0]["ExaAluId"] = _alumno.AutIdOrigen.Value;
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.AutIdOrigen.Value, PrfId, ((GnToolStripMenuItem)sender).Tag.ToString(), "");
                    }
                    finally
                    {
                        MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                    }
                }
                switch (Retorno)
                {
                    // Result 1 means all tests for the permit are passed. The student may be
                    // deregistered with the reason "Obtención permiso"; declining still calls
                    // AlumnosObtencion, with an empty reason.
                    case 1:
                        // Both follow-up cases set caducado, which is then passed to the
                        // SalesManago post.
                        caducado = true;
                        bool BajaPermiso = (ShowWarning.Show("Se han superado todas las pruebas necesarias para el permiso.\n¿Quieres darlo de baja?\n(El alumno y todos sus datos seguirán siendo accesible)", true) == DialogResult.OK);
                        MyWSAlumnos.AlumnosObtencion(_alumno.Id, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], BajaPermiso ? "Obtención permiso" : "", false);
                        break;
                    // Result 2 means the student is currently deregistered; the user may
                    // re-register them.
                    case 2:
                        caducado = true;
                        if (ShowWarning.Show("Actualmente, este alumno está dado de baja, por lógica lo correcto es que no sea así\n¿Quiere que vuelva a estar de alta?", true) == DialogResult.OK)
                        {
                            MyWSAlumnos.AlumnosObtencion(_alumno.Id, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], "", true);
                        }
                        break;
                    case 0:
                        break;
                }
                // The same charge-deletion offer as the theory path, also only for code "3".
                if (((GnToolStripMenuItem)sender).Tag.ToString() == "3" && ShowWarning.Show("¿Quieres borrar los cargos económicos?", true) == DialogResult.OK)
                {
                    MyWSExamenes.DeleteExamenCargos((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id, PrfId);
                }
            }

            // Si es apto, desactiva el alumno en NucleoNova
            if (((GnToolStripMenuItem)sender).Tag.ToString() == "1" && Apto)
            {
                // Runs only for code "1" on a row counted as passed.
                NucleoNovaSincronizador.DesactivaAlumnos(_alumno.Id);
            }

            // Hay que generar y enviar el ws de los exámenes para salemanago
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.SalesManagoExamenes))
            {
                // Sends the whole table plus the current row index, so the service picks out the
                // changed exam itself.
                MyWSExamenes.PostSalesManagoResultadoExamen(ds.Tables[0], bS.PositionSource, _alumno.Id, ((GnToolStripMenuItem)sender).Tag.ToString(), caducado);
            }

            CargarDatos();
        }

        /// <summary>
        /// Reruns the selection logic so the selection is cleared and the session buttons are
        /// disabled once focus leaves.
        /// </summary>
        private void dataGridConvocatorias_Leave(object sender, EventArgs e)
        {
            dataGridConvocatorias_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Also called with null arguments after the other-school data is bound, to drop the
        /// initial selection.
        /// </summary>
        private void dataGridOtra_Leave(object sender, EventArgs e)
        {
            //Truco para quitar la selección cuando el control no recibe el foco
            if (dataGridOtra.Focused == false && dataGridOtra.SelectedCells.Count > 0)
                dataGridOtra.SelectedCells[0].Selected = false;
        }

        /// <summary>
        /// Shows binding errors as a warning message; handling the event keeps the grid's own error
        /// dialog from appearing.
        /// </summary>
        private void dataGridOtra_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            RalriRia.ShowControl.ShowWarning.Show(e.Exception.Message, false);
        }

        private void dataGridOtra_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the student from the selected exam. Each guard returns early when its privilege
        /// check fails: a later exam exists, the row belongs to another user, or the student's
        /// section is not authorised for this user. A final confirmation is then required before
        /// the deletion call and the reload.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            if (!ObdeTro.Privilegios.ShowPrivilegios(24)) return;
            if (!MyWSExamenes.UltimoExamenConvocado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id))
            {
                if (ShowWarning.Show("El alumno ha realizado una prueba posteriormente a esta,\n al borrar esta prueba las convocatorias del alumno no serán coherentes\n¿Desea continuar igualmente?", true) == DialogResult.OK)
                {
                    if (!ObdeTro.Privilegios.ShowPrivilegios(13)) return;
                }
                else
                {
                    return;
                }
            }
            // Rows entered by a different user need an extra privilege.
            if ((int)ds.Tables[0].Rows[bS.PositionSource]["UsuId"] != WSCliente.AuthHeader.UserId && !ObdeTro.Privilegios.ShowPrivilegios(12, "Borrar de la lista"))
            {
                return;
            }
            if (!MyWSGeneral.getAutorizacionSeccion(_alumno.Seccion) && !ObdeTro.Privilegios.ShowPrivilegios(48, "Borrar de la lista examen"))
            {
                return;
            }
            if (ShowWarning.Show("¿Está seguro de borrar el alumno de la lista de examen?\n Tenga en cuenta que se borrarán los cargos económicos, además de las tasas que pudieran haberse generado", true) == DialogResult.OK)
            {
                // A missing teacher id is sent as 0, as in the state handler.
                int PrfId = 0;
                if (ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"] != DBNull.Value)
                {
                    PrfId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"];
                }
                MyWSExamenes.DeleteExamenAlumnosConvocatoria((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], _alumno.Id, PrfId);
                CargarDatos();
            }
        }

        /// <summary>
        /// Opens the enrolment dialog in edit mode (Nuevo false) for the current exam row, and
        /// reloads only when it returns OK. The dialog is disposed in both cases.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            ConvocarAlumno Convocatorias = new ConvocarAlumno();
            Convocatorias.AluId = _alumno.Id;
            Convocatorias.Nuevo = false;
            Convocatorias.ExaId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"];
            Convocatorias.PrfId = 0;
            if (ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"] != DBNull.Value)
            {
                Convocatorias.PrfId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"];
            }
            if (Convocatorias.ShowDialog(this) == DialogResult.OK)
            {
                CargarDatos();
            }
            Convocatorias.Close();
            Convocatorias.Dispose();
        }

        /// <summary>
        /// Opens the session viewer for the selected session. It passes the session date, the
        /// current TMC as the test type, the session and teacher ids, and the student's jefatura
        /// fetched from the service.
        /// </summary>
        private void toolStripVerExamen_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Privilegios.ShowPrivilegios(21)) return;
            DataSet ds = (DataSet)dataGridConvocatorias.DataSource;
            Examen frmExamen = new Examen();
            frmExamen.SetExamen((DateTime)ds.Tables[0].Rows[dataGridConvocatorias.SelectedRows[0].Index]["ExaFecha"], (ExaTMCId)TMC,
                                (int)ds.Tables[0].Rows[dataGridConvocatorias.SelectedRows[0].Index]["ExaId"],
                                (int)ds.Tables[0].Rows[dataGridConvocatorias.SelectedRows[0].Index]["PrfId"],
                                MyWSExamenes.getJefaturaAlumno(_alumno.Id));
            frmExamen.ShowDialog(this);
            frmExamen.Close();
            frmExamen.Dispose();
        }
        /// <summary>
        /// Shows the detailed result of the current exam. Any failure while reading the row, such
        /// as no bound data or no current row, ends the click silently.
        /// </summary>
        private void toolStripResultado_Click(object sender, EventArgs e)
        {
            bool Realizado = false;
            int PrfId = 0;
            int ExaId = 0;
            try
            {
                DataSet ds = (DataSet)bS.DataSource;
                // An exam counts as taken when either part's state is neither empty nor "0". For
                // example, ExAEstado "" with ExAEstado2 "0" shows the "sin confirmar" warning
                // instead of the result.
                if (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString().Trim() != string.Empty && ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString().Trim() != "0")
                {
                    Realizado = true;
                }
                if (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString().Trim() != string.Empty && ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() != "0")
                {
                    Realizado = true;
                }
                if (ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"] != DBNull.Value)
                {
                    PrfId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"];
                }
                ExaId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"];
            }
            catch
            {
                return;
            }
            if (!Realizado)
            {
                ShowWarning.Show("El estado está sin confirmar", false);
                return;
            }
            // The result form is disposed by the using block once it closes.
            using (ResultadoExamen frmResultado = new ResultadoExamen())
            {
                frmResultado.ds = MyWSExamenes.GetDataSetExAResultado(ExaId, PrfId, _alumno.Id);

                frmResultado.ShowDialog(this);
            }
        }

        /// <summary>
        /// Adds the student to the waiting list for the current test type. ok starts false and only
        /// the TMC 1 branch can set it, so for TMC 2 or 3 the click makes no call.
        /// </summary>
        private void toolStripListaEspera_Click(object sender, EventArgs e)
        {
            bool ok = false;
            bool Comun = false;
            bool Especifico = false;
            if (TMC == 1) //pide la convocatoria del examen 
            {
                PruebasExamen pExamen = new PruebasExamen();
                pExamen.AluId = _alumno.Id;
                ok = (pExamen.ConvocatoriaTeorico(this) == DialogResult.OK);
                Comun = pExamen.checkComun.Checked;
                Especifico = pExamen.checkEspecifico.Checked;
                pExamen.Close();
                pExamen.Dispose();
            }
            if (ok)
            {
                // Encodes the chosen parts for the service. Both parts give 2, specific only gives
                // 1, common only gives 0, and no part chosen ends the click.
                int Prueba = 0;
                if (Comun & Especifico)
                {
                    Prueba = 2;
                }
                else if (Especifico)
                {
                    Prueba = 1;
                }
                else if (Comun)
                {
                    Prueba = 0;
                }
                else
                {
                    return;
                }
                // The service result decides whether the panel reloads.
                if (MyWSExamenes.agregaListaConvocados(_alumno.Id, TMC, Prueba))
                {
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// All three calendars move together, so they keep showing three consecutive months.
        /// </summary>
        private void btnMesAnterior_Click_1(object sender, EventArgs e)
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

        /// <summary>
        /// The Apto image column has no data property. Its image comes from the row's APTO value,
        /// which the hidden AptoId column also binds: "0" gives a red cross, "1" a green check, "2"
        /// the help icon, and any other value no image.
        /// </summary>
        private void dgvCursos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvCursos.Columns["Apto"].Index)
            {
                DataRowView dataRowView = dgvCursos.Rows[e.RowIndex].DataBoundItem as DataRowView;
                // Rows not backed by a DataRowView are left unformatted.
                if (dataRowView == null) return;
                switch (dataRowView["APTO"].ToString())
                {
                    case "0":
                        e.Value = RalriRia.Clases.SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
                        break;
                    case "1":
                        e.Value = RalriRia.Clases.SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
                        break;
                    case "2":
                        e.Value = RalriRia.Clases.SvgFile.GetFrom("Ayuda_01", ValdaRio.Properties.Resources.Ayuda_01);
                        break;
                    default:
                        e.Value = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Entering the other-school box is the only thing that sets the change flag.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {
            _datosCambiados = true;
        }

        /// <summary>
        /// Public entry point that reloads every section for the current student.
        /// </summary>
        public void Actualizar()
        {
            CargarDatos();
        }

        /// <summary>
        /// Only the exam history loads on the calling thread. It must finish before the sessions
        /// query starts, because that query reads the TMC and FechaInicioExamenes values it sets.
        /// Courses, other-school data and restrictions finish later on their own tasks.
        /// </summary>
        private void CargarDatos()
        {
            // Students who come from another school are shown read-only: the whole control is
            // disabled for them.
            Enabled = !_alumno.AutIdOrigen.HasValue;
            // Cursos del alumno
            CargaCursos();

            // OtraAutoescuela
            CargaOtraAutoescuela();

            // Exámenes del alumno
            CargaExamenesAlumno();

            // Convocatorias activas
            ActualizaConvocatoriasCalendario();
        }

        /// <summary>
        /// Fetches the student's courses on a thread-pool task, using the franchise variant when an
        /// origin school exists. The results are bound on the UI thread.
        /// </summary>
        private void CargaCursos()
        {
            Task.Run(new System.Action(() =>
            {
                DataSet dsCursos = new DataSet();
                if(_alumno.AutIdOrigen.HasValue)
                {
                    dsCursos = MyWSCursos.getDataSetCursosAlumnosFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                }
                else
                {
                    dsCursos = MyWSCursos.getDataSetCursosAlumnos(_alumno.Id);
                }

                // BeginInvoke needs a window handle, so the task waits for one first.
                EsperaHandle();
                this.BeginInvoke(new System.Action(() =>
                {
                    // With courses, the grid binds to the "Table" member and the box is shown.
                    // Without courses, the box is hidden and the exams box spans four rows in its
                    // place.
                    if (dsCursos.Tables[0].Rows.Count > 0)
                    {
                        dgvCursos.DataSource = dsCursos;
                        dgvCursos.DataMember = "Table";
                        groupBoxCursos.Visible = true;
                    }
                    else
                    {
                        try
                        {
                            foreach (GroupBox control in tableLayoutPanel5.Controls.OfType<GroupBox>().Where(controlname => controlname.Name.Contains("groupBoxCursos")))
                            {
                                control.Visible = false;
                                tableLayoutPanel5.SetRowSpan(groupBox3, 4);
                            }
                        }
                        catch { }
                    }
                    // The title grids are cut to their header height minus one pixel, so only the
                    // header band shows above the data grids.
                    dataGridOtraTitulo.Height = dataGridOtraTitulo.ColumnHeadersHeight - 1;
                    dataGridExamenesTitulo.Height = dataGridExamenesTitulo.ColumnHeadersHeight - 1;
                }
                ));
            }));
        }

        /// <summary>
        /// Loads the other-school exam data on a thread-pool task and binds it on the UI thread. It
        /// also keeps a copy as the baseline for GuardaDatos.
        /// </summary>
        private void CargaOtraAutoescuela()
        {
            Task.Run(new System.Action(() =>
            {
                DataSet ds; 
                if (_alumno.AutIdOrigen.HasValue)
                {
                    ds = MyWSExamenes.getDataSetExamenOtraAutoexcuelaFranquiciado(_alumno.AutIdOrigen.Value, _alumno.Id, false);
                }
                else
                {
                    ds = MyWSExamenes.getDataSetExamenOtraAutoexcuela(_alumno.Id, false);
                }
                EsperaHandle();
                this.BeginInvoke(new System.Action(() =>
                {
                    dataGridOtra.AutoGenerateColumns = false;
                    bSOtra.DataSource = ds;
                    bSOtra.DataMember = "Table";
                    dsOtra = null;
                    if (ds != null) dsOtra = ds.Copy();
                    // Drops the initial selection that binding creates.
                    dataGridOtra_Leave(null, null);
                    // Captures the row height only once, the first time data arrives; 0 marks it
                    // as not yet captured.
                    if (DefectoHeightOtra == 0)
                    {
                        DefectoHeightOtra = tableLayoutPanel5.RowStyles[0].Height;
                        tableLayoutPanel5.RowStyles[0].Height = DefectoHeightOtra;
                    }
                    // With no other-school data, the row collapses to height 0.
                    if (ds == null)
                    {
                        tableLayoutPanel5.RowStyles[0].Height = 0;
                    }
                }
                ));
            }));
        }

        /// <summary>
        /// Loads the exam history and the permit's required tests in parallel, and blocks the
        /// caller until both finish. It then binds the history and works out calendar marks, test
        /// type and restrictions.
        /// </summary>
        public void CargaExamenesAlumno()
        {
            DataSet dsPruebas = new DataSet();
            DataSet ds = new DataSet();

            var tareaExamenes = new Task(new System.Action(() =>
                {
                    if (_alumno.AutIdOrigen.HasValue)
                    {
                        ds = MyWSExamenes.getDataSetExamenAlumnosFichaFranquiciado(_alumno.Id, _alumno.AutIdOrigen.Value);
                    }
                    else
                    {
                        ds = MyWSExamenes.getDataSetExamenAlumnosFicha(_alumno.Id);
                    }
                }
            ));

            var tareaPruebas = new Task(new System.Action(() =>
                {
                    if (_alumno.AutIdOrigen.HasValue)
                    {
                        dsPruebas = MyWSExamenes.getDataSetPruebasPermisoFranquiciado(_alumno.Id, true, _alumno.AutIdOrigen.Value);
                    }
                    else
                    {
                        dsPruebas = MyWSExamenes.getDataSetPruebasPermiso(_alumno.Id, true);
                    }
                }
            ));

            tareaExamenes.Start();
            tareaPruebas.Start();
            Task.WaitAll(tareaPruebas, tareaExamenes);


            // Adds a NombreJefatura column for the grid. Each row's ExaJptId is looked up in the
            // jefatura cache; an id with no match gives "", and a null id leaves the cell null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains("ExaJptId"))
            {
                ds.Tables[0].Columns.Add("NombreJefatura", typeof(string));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["ExaJptId"] != DBNull.Value)
                    {
                        int jptId = Convert.ToInt32(row["ExaJptId"]);
                        string nombreJptId = GetJefaturas(false).FirstOrDefault(j => j.Id == jptId)?.Nombre ?? "";
                        row["NombreJefatura"] = nombreJptId;
                    }
                }
            }

            // Clearing the source first detaches the grid from the old set before the new one is
            // bound.
            bS.DataSource = null;
            bS.DataSource = ds;
            bS.DataMember = "Table";
            // This order matters. CalculaTMC sets TMC, which RestriccionConvocatoria reads.
            // CalculaProximaFecha reads the wait days from textBoxDiasEspera, so
            // RestriccionConvocatoria calls it once it has filled that box.
            ActualizaCalendario(ds);
            CalculaTMC(ds, dsPruebas);
            RestriccionConvocatoria(ds);
        }

        /// <summary>
        /// Fetches the waiting days and the mandatory class count for the current test type and the
        /// next attempt number. The first result row fills the two labels, and the waiting days are
        /// then marked on the calendars.
        /// </summary>
        private void RestriccionConvocatoria(DataSet ds)
        {
            Task.Run(new System.Action(() =>
            {
                DataSet dsExamenRestriConvocatoria = new DataSet();
                if (_alumno.AutIdOrigen.HasValue)
                {
                    // TMC is read when the task runs, after CalculaTMC has set it.
                    dsExamenRestriConvocatoria = MyWSExamenes.GetDataSetExamenRestriConvocatoriaFranquiciado(TMC, GetConvocatoria(ds), _alumno.AutIdOrigen.Value);
                }
                else
                {
                    dsExamenRestriConvocatoria = MyWSExamenes.GetDataSetExamenRestriConvocatoria(TMC, GetConvocatoria(ds));
                }

                EsperaHandle();

                this.BeginInvoke(new System.Action(() =>
                {
                    textBoxDiasEspera.Text = dsExamenRestriConvocatoria.Tables[0].Rows[0]["ExRDias"].ToString();
                    textBoxClasesObligatorias.Text = dsExamenRestriConvocatoria.Tables[0].Rows[0]["ExRClases"].ToString();
                    CalculaProximaFecha(ds);
                }
                ));
            }));
        }

        /// <summary>
        /// Rebuilds the calendar marks from the exam history. It also resets the strike-out cutoff
        /// and the start date for the sessions query. The last table row is taken as the latest
        /// exam. For example, if today is 5 March and the last exam was on 10 March, sessions are
        /// searched from 11 March; if the last exam was on 1 March, the search starts today.
        /// </summary>
        private void ActualizaCalendario(DataSet ds)
        {
            monthCalendar1.Dates.Clear();
            monthCalendar2.Dates.Clear();
            monthCalendar3.Dates.Clear();

            DateTime Hoy = ObdeTro.Ahora.Today;

            dataGridConvocatorias.Tag = new DateTime(1900, 1, 1);
            // FechaInicioExamenes starts from today and moves forward to the day after the
            // last exam session. Later session queries start from that date.
            FechaInicioExamenes = ObdeTro.Ahora.Today;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                if ((DateTime)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExaFecha"] >= FechaInicioExamenes)
                {
                    FechaInicioExamenes = ((DateTime)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExaFecha"]).AddDays(1);
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string Estado = "";
                    string Texto = "";
                    Estado = (string)ds.Tables[0].Rows[i]["ExAEstado"];
                    // Blanks Especifico when the specific part was not convoked (state "0").
                    // Because this edits the bound set, the grid shows that cell empty and
                    // RowPrePaint draws no icon there.
                    if ((string)ds.Tables[0].Rows[i]["ExAEstado2"] == "0")
                    {
                        ds.Tables[0].Rows[i]["Especifico"] = DBNull.Value;
                    }
                    // The later checks overwrite Texto, so the precedence is Especifico over Comun
                    // over Maniobra over Circulacion.
                    if (ds.Tables[0].Rows[i]["Circulacion"] != DBNull.Value)
                    {
                        Texto = "Ci";
                    }
                    if (ds.Tables[0].Rows[i]["Maniobra"] != DBNull.Value)
                    {
                        Texto = "Ma";
                    }
                    if (ds.Tables[0].Rows[i]["Comun"] != DBNull.Value)
                    {
                        Texto = "Co";
                    }
                    if (ds.Tables[0].Rows[i]["Especifico"] != DBNull.Value)
                    {
                        Texto = "Te";
                        // When the common state is empty or "1", the specific state is used
                        // instead. For example, both parts filled with ExAEstado "1" and
                        // ExAEstado2 "" gives Estado "" and Texto "Es".
                        if (Estado == "" || Estado == "1")
                        {
                            Estado = (string)ds.Tables[0].Rows[i]["ExAEstado2"];
                            if (Estado == "")
                            {
                                Texto = "Es";
                            }
                        }
                    }
                    NuevoItemCalendar((DateTime)ds.Tables[0].Rows[i]["ExAFecha"], Estado, Texto);
                }
            }
        }

        /// <summary>
        /// Fetches the open sessions for the current test type from FechaInicioExamenes, using the
        /// franchise variant when an origin school exists. On the UI thread it binds them, marks
        /// each session date and recentres the calendars.
        /// </summary>
        private void ActualizaConvocatoriasCalendario()
        {
            Task.Run(new System.Action(() =>
            {
                DataSet ds;
                if(_alumno.AutIdOrigen.HasValue)
                {
                    ds = MyWSExamenes.getDataSetExamenesConvocatoriaFranquiciado(TMC, FechaInicioExamenes, true, 0, _alumno.Id, 0, _alumno.AutIdOrigen.Value);
                }
                else
                {
                    ds = MyWSExamenes.getDataSetExamenesConvocatoria(TMC, FechaInicioExamenes, true, 0, _alumno.Id, 0);
                }

                EsperaHandle();
                this.BeginInvoke(new System.Action(() =>
                {
                    dataGridConvocatorias.AutoGenerateColumns = false;
                    dataGridConvocatorias.DataSource = ds;
                    dataGridConvocatorias.DataMember = "Table";
                    if (ds != null)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            NuevoItemCalendar((DateTime)ds.Tables[0].Rows[i]["ExaFecha"], "5", "");
                        }
                    }

                    // AddMonths carries the year, so a January TempFecha shows December of the
                    // previous year, January and February.
                    monthCalendar1.ActiveMonth.Month = TempFecha.AddMonths(-1).Month;
                    monthCalendar2.ActiveMonth.Month = TempFecha.Month;
                    monthCalendar3.ActiveMonth.Month = TempFecha.AddMonths(1).Month;

                    monthCalendar1.ActiveMonth.Year = TempFecha.AddMonths(-1).Year;
                    monthCalendar2.ActiveMonth.Year = TempFecha.Year;
                    monthCalendar3.ActiveMonth.Year = TempFecha.AddMonths(1).Year;

                    monthCalendar1.Refresh();
                    monthCalendar2.Refresh();
                    monthCalendar3.Refresh();
                }
                ));
            }));
        }

        /// <summary>
        /// Adds one circle-marked, bold date to all three calendars, sharing a single DateItem;
        /// each calendar displays only the dates in its active month.
        /// </summary>
        private void NuevoItemCalendar(DateTime Fecha, string Estado, string Texto)
        {
            Pabo.Calendar.DateItem di = new Pabo.Calendar.DateItem();
            di.BackgroundImage = Properties.Resources.circulo;
            di.BoldedDate = true;
            di.Date = Fecha;
            monthCalendar1.Dates.Add(di);
            monthCalendar2.Dates.Add(di);
            monthCalendar3.Dates.Add(di);
        }

        /// <summary>
        /// Marks one waiting-period day with an orange diagonal gradient on all three calendars.
        /// </summary>
        private void NuevoItemSeleccion(DateTime Fecha)
        {
            Pabo.Calendar.DateItem di = new Pabo.Calendar.DateItem();
            di.BackColor1 = Color.DarkOrange;
            di.BackColor2 = Color.OrangeRed;
            di.Date = Fecha;
            di.GradientMode = Pabo.Calendar.mcGradientMode.ForwardDiagonal;
            monthCalendar1.Dates.Add(di);
            monthCalendar2.Dates.Add(di);
            monthCalendar3.Dates.Add(di);
        }

        /// <summary>
        /// Chooses the test type when none is set and shows or hides the sessions row. It labels
        /// the sessions box and syncs the combo box. A value above 3 is reset first, so an earlier
        /// "all done" result is worked out again.
        /// </summary>
        private void CalculaTMC(DataSet ds, DataSet dsPruebas)
        {
            if (TMC > 3)
            {
                TMC = 0;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (TMC == 0)
                {
                    // Starts from the last exam's type. If that exam was passed ("1"), it moves to
                    // the next type and skips any type the permit does not require. For example,
                    // type 1 passed, with PerManiobra false and PerCirculacion true, gives 2 and
                    // then 3.
                    TMC = (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExaTMCId"];
                    if ((string)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExAEstado"] == "1")
                    {
                        TMC = TMC + 1;
                        if(TMC == 1 && !(bool)dsPruebas.Tables[0].Rows[0]["PerComun"] && !(bool)dsPruebas.Tables[0].Rows[0]["PerEspecifico"])
                        {
                            TMC++;
                        }
                        if(TMC == 2 && !(bool)dsPruebas.Tables[0].Rows[0]["PerManiobra"])
                        {
                            TMC++;
                        }
                        if(TMC == 3 && !(bool)dsPruebas.Tables[0].Rows[0]["PerCirculacion"])
                        {
                            TMC++;
                        }
                    }
                }
                // Past type 3 nothing remains, so the sessions row collapses and the method
                // returns before touching the combo box.
                if (TMC > 3)
                {
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                    return;
                }
                else
                {
                    tableLayoutPanel1.RowStyles[1].Height = 35;
                }
            }
            // A student with no history starts at the theory test.
            if (TMC == 0)
            {
                TMC = 1;
            }
            switch (TMC)
            {
                case 1:
                    groupBox2.Text = "Convocatorias examen Teorico";
                    break;
                case 2:
                    groupBox2.Text = "Convocatorias examen Maniobra";
                    break;
                case 3:
                    groupBox2.Text = "Convocatorias examen Circulación";
                    break;
            }
            // The handler is detached while the index is set; otherwise setting it would call
            // CargarDatos again.
            toolStripComboBox1.SelectedIndexChanged -= toolStripComboBox1_SelectedIndexChanged;
            toolStripComboBox1.SelectedIndex = TMC - 1;
            toolStripComboBox1.SelectedIndexChanged += toolStripComboBox1_SelectedIndexChanged;
        }

        /// <summary>
        /// If the latest exam's state is neither "1" nor "3", the waiting days starting the day
        /// after that exam are marked. The grid's Tag is moved to the first free day. For example,
        /// an exam on the 10th with 3 waiting days marks the 11th, 12th and 13th, sets the Tag to
        /// the 14th, and strikes out sessions before the 14th.
        /// </summary>
        private void CalculaProximaFecha(DataSet ds)
        {
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DateTime Sesion = ((DateTime)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExAFecha"]).AddDays(1);
            DateTime Modificar = Sesion;
            if ((string)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExAEstado"] != "1" && (string)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["ExAEstado"] != "3")
            {
                // The waiting days come from the label that RestriccionConvocatoria filled just
                // before calling this method.
                int Dias = Convert.ToInt32(textBoxDiasEspera.Text);
                for (int i = 0; i < Dias; i++)
                {
                    NuevoItemSeleccion(Modificar);
                    Modificar = Modificar.AddDays(1);
                }
                dataGridConvocatorias.Tag = Modificar;
            }
        }

        /// <summary>
        /// Returns the next attempt number for the current test type, based on the last exam row.
        /// An empty history gives 1. For theory it takes the larger of common plus one and specific
        /// plus one; for example, common 2 and specific 3 give 4. A type whose column is null in
        /// that row gives 0.
        /// </summary>
        private int GetConvocatoria(DataSet ds)
        {
            int Convocatoria = 0;
            if (ds.Tables[0].Rows.Count == 0)
            {
                return 1;
            }

            if (TMC == 1)
            {
                if (ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["comun"] != DBNull.Value)
                {
                    Convocatoria = (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["comun"] + 1;
                }
                if (ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["especifico"] != DBNull.Value)
                {
                    if (Convocatoria < (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["especifico"] + 1)
                    {
                        Convocatoria = (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["especifico"] + 1;
                    }
                }
            }
            if (TMC == 2)
            {
                if (ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Maniobra"] != DBNull.Value)
                {
                    Convocatoria = (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Maniobra"] + 1;
                }
            }
            if (TMC == 3)
            {
                if (ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Circulacion"] != DBNull.Value)
                {
                    Convocatoria = (int)ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Circulacion"] + 1;
                }
            }
            return Convocatoria;
        }

        /// <summary>
        /// Writes the other-school data through the data-access layer only when it differs from the
        /// baseline copy, then makes the saved data the new baseline. EndEdit commits any cell
        /// still being edited before the comparison.
        /// </summary>
        public void GuardaDatos()
        {
            DataSet ds = (DataSet)bSOtra.DataSource;
            if (ds != null)
            {
                bSOtra.EndEdit();
                if (!ObdeTro.Comun.CompareDataSet(ds, dsOtra))
                {
                    ObdeTro.WSDal wsDal = new ObdeTro.WSDal("ExamenOtraAutoexcuela");
                    wsDal.ComprubaAccion = true;
                    wsDal.InicioInsercion = 0;
                    wsDal.setDataSet(ds);
                    dsOtra = ds.Copy();
                }
            }
        }

        /// <summary>
        /// Polls every 50 ms until the control has a window handle. It is called only from the
        /// background tasks, so the wait never holds the UI thread.
        /// </summary>
        private void EsperaHandle()
        {
            while (!this.IsHandleCreated)
                System.Threading.Thread.Sleep(50);
        }
    }
}
