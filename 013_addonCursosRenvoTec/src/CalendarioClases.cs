/*
 * Edits the class schedule of one course. The constructor subscribes to the web service's add and
 * delete completion events and, unless the course state is Preparando, turns off both buttons. On
 * load the calendar opens on the start month, class days are painted green and the teacher combo
 * is filled. Adding and deleting send async requests; each completion swaps in the course the
 * server returns, repaints the day marks and reloads the grid. The grid only ever shows the first
 * selected date, loaded by a blocking GetClasesCurso call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Botones;
using RalriRia.Combos;
using RalriRia.Grid;
using RalriRia.TextBoxes;
using static WSCliente.WS.Servicios;
using WSCliente.WSCursosRenvoTec;
using Pabo.Calendar;
using addonCursosRenvoTec.Controles;
using RalriRia.Paneles;
using ShowControl = RalriRia.ShowControl;

namespace addonCursosRenvoTec
{
    public partial class CalendarioClases : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Replaced by every add or delete completion, so later requests and the day marks use the
        /// server's latest copy.
        /// </summary>
        private CursoRenvoTec _curso;

        public DateTime FechaIni,FechaFin;
        
        public CursoRenvoTec Curso
        {
            get { return _curso; }
        }

        public CalendarioClases(CursoRenvoTec curso)
        {
            InitializeComponent();

            MyWSCursosRenvoTec.SetCalendarioCursoRenvoTecCompleted += new SetCalendarioCursoRenvoTecCompletedEventHandler(MyWSCursosRenvoTec_SetCalendarioCursoRenvoTecCompleted);
            MyWSCursosRenvoTec.DelCalendarioCursoRenvoTecCompleted += new DelCalendarioCursoRenvoTecCompletedEventHandler(MyWSCursosRenvoTec_DelCalendarioCursoRenvoTecCompleted);

            _curso = curso;

            // Estado is a string, so it is compared with the enum member's name, for example
            // "Preparando".
            if (_curso.Estado != EstadoCurso.Preparando.ToString())
            {
                btnAddClase.Enabled = false;
                btnDelClase.Enabled = false;
            }


        }
               

        private void CalendarioClases_Load(object sender, EventArgs e)
        {
            monthCalendarAdd.ActiveMonth.Year = _curso.FechaInicio.Year;
            monthCalendarAdd.ActiveMonth.Month = _curso.FechaInicio.Month;

            setHorasCalendario();

            monthCalendarAdd.SelectDate(_curso.FechaInicio);

            foreach (CursoProfesor s in _curso.Profesores)
            {
                cboProfesores.Items.Add(new ProfesorItem(s));
            }

            // Selects the first teacher so btnAddClase_Click has a ProfesorItem to cast from
            // SelectedItem.
            cboProfesores.SelectedIndex = 0;
            
            
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddClase_Click(object sender, EventArgs e)
        {
            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                ShowControl.ShowWarning.Show("Debe seleccionar un día antes de agregar la hora");
                return;
            }
            if (txtDesde.Text == string.Empty)
            {
                ShowControl.ShowWarning.Show("Debe escribir una hora de comienzo para agregar la clase");
                return;
            }
            if (txtHasta.Text == string.Empty)
            {
                ShowControl.ShowWarning.Show("Debe escribir una hora de final para agregar la clase");
                return;
            }
                        
            DateTime horaDesde;
            TimeSpan horaHasta;
            // The start time is parsed as a full date-time by putting today's date before it, and
            // the end time as a TimeSpan, so "18:30" gives 18 h 30 min; no check compares the two.
            if (!DateTime.TryParse(DateTime.Today.ToShortDateString() + " " + txtDesde.Text, out horaDesde) ||
                !TimeSpan.TryParse(txtHasta.Text, out horaHasta))
            {
                ShowControl.ShowWarning.Show("La hora escrita no es válida");
                return;
            }

            // A date before the course start stops the loop, but requests already sent for dates
            // handled earlier in the loop still go through.
            foreach (DateTime d in monthCalendarAdd.SelectedDates)
            {
                if (d < _curso.FechaInicio)
                {
                    ShowControl.ShowWarning.Show("No se pueden insertar clases antes del comienzo de curso");
                    return;
                }

                // Both times were checked before the loop, so these conversions parse;
                // their results are discarded.
                Convert.ToDateTime(d.ToShortDateString() + " " + txtDesde.Text);
                Convert.ToDateTime(d.Date.Add(TimeSpan.Parse(txtHasta.Text)));
 
                ClaseCursoRenvoTec cc = new ClaseCursoRenvoTec
                {
                    CucDia = d,
                    CucHora = txtDesde.Text,
                    CucHoraFinal = txtHasta.Text,
                    CuCPrfId = ((ProfesorItem) cboProfesores.SelectedItem).PrfId,
                    CuCPsicologo = chkPsicologo.Checked,
                    CuCTestimonio = chkTestimonio.Checked
                    
                };

                // One request per selected date, each sending _curso as it was when the call was
                // made; every completion then refreshes the form separately.
                MyWSCursosRenvoTec.SetCalendarioCursoRenvoTecAsync(_curso, cc);
                
            }

        }

        /// <summary>
        /// Under the event-based async pattern, reading e.Result raises an exception if the call
        /// failed or was cancelled.
        /// </summary>
        private void MyWSCursosRenvoTec_SetCalendarioCursoRenvoTecCompleted(object sender, SetCalendarioCursoRenvoTecCompletedEventArgs e)
        {
            _curso = e.Result;
            setHorasCalendario();
            reloadHoras();


        }

        private void btnDelClase_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                ShowControl.ShowWarning.Show("Debe seleccionar una hora del dia para eliminar la clase");
                return;
            }

            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                ShowControl.ShowWarning.Show("Debe seleccionar un día para de eliminar la clase");
                return;
            }

            // The row's item comes from the list bound in reloadHoras; the as-cast yields null if
            // it is not a ClaseCursoRenvoTec.
            ClaseCursoRenvoTec clase =
                dataGridView1.SelectedRows[0].DataBoundItem as ClaseCursoRenvoTec;
            MyWSCursosRenvoTec.DelCalendarioCursoRenvoTecAsync(_curso, clase);
            
            
        }

        void MyWSCursosRenvoTec_DelCalendarioCursoRenvoTecCompleted(object sender, DelCalendarioCursoRenvoTecCompletedEventArgs e)
        {
            _curso = e.Result;
            setHorasCalendario();
            reloadHoras();
        }

        private void monthCalendarAdd_DaySelected(object sender, DaySelectedEventArgs e)
        {
            reloadHoras();
        }

        /// <summary>
        /// The grid is cleared first, so it stays empty when no day is selected; with several days
        /// selected only SelectedDates[0] is loaded.
        /// </summary>
        private void reloadHoras()
        {
            dataGridView1.DataSource = null;

            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                return;
            }

            List<ClaseCursoRenvoTec> listctmp = MyWSCursosRenvoTec.GetClasesCurso(monthCalendarAdd.SelectedDates[0], _curso.CurId).ToList();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = listctmp;
        }

        private void txtHasta_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The cast assumes every bound row is a ClaseCurso. Rows bound in reloadHoras are
            // ClaseCursoRenvoTec items.
            ClaseCurso cc = (ClaseCurso)dataGridView1.Rows[e.RowIndex].DataBoundItem;

            // DataBoundItem is null for rows with no bound object, such as a new-row placeholder.
            if (cc == null)
                return;

            if (e.ColumnIndex == Hora.Index)
            {
                // Joins both times into one cell, e.g. "09:00" and "10:30" show as "09:00 -
                // 10:30".
                e.Value = cc.CucHora+ " - " + cc.CucHoraFinal;
            }
            else if (e.ColumnIndex == Profesor.Index)
            {
                // string.Join puts single spaces between the first name and both surnames; a null
                // part counts as empty and leaves an extra space.
                e.Value = string.Join(" ", cc.Profesor.PrfNombre, cc.Profesor.PrfApellido1, cc.Profesor.PrfApellido2);
            }

        }

        /// <summary>
        /// Rebuilds every mark from _curso.ClasesRenvoTec, so deleted classes lose their mark; a
        /// day with two classes gets two identical entries.
        /// </summary>
        private void setHorasCalendario()
        {
            monthCalendarAdd.Dates.Clear();

            foreach (ClaseCurso s in _curso.ClasesRenvoTec)
            {
                DateItem di = new DateItem();
                di.Date = s.CucDia;
                di.BackColor1 = Color.Green;
                di.BackColor2 = Color.Green;
                
                monthCalendarAdd.AddDateInfo(di);
            }
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller reads OK.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Combo item: the designer binds DisplayMember to Name and ValueMember to Id, while PrfId
        /// is what goes into CuCPrfId when a class is added.
        /// </summary>
        class ProfesorItem
        {

            public ProfesorItem()
            {
            }
            public ProfesorItem(CursoProfesor cp)
            {
                this.Id = cp.Id;
                this.PrfId = cp.PrfId;
                this.Name = cp.PrfNombre + " " + cp.PrfApellido1 + " " + cp.PrfApellido2;
            }

            public string Name { get; set; }

            public int Id { get; set; }
            public int PrfId { get; set; }

        }


    }

}
