/*
 * Modal dialog that manages the class timetable of one course, identified by the id passed to the
 * constructor. Selecting days on the calendar checks them against FechaIni and FechaFin, then
 * fills the hour list from the web service for the first selected day. Añadir creates one class
 * per selected day at the typed hour, and Eliminar deletes the chosen hour from each selected day.
 * Both reload the list only when every service call succeeded.
 */
using System;
using System.Windows.Forms;
using RalriRia.Calendario;
using RalriRia.Formularios;
using RalriRia.ShowControl;

namespace solmeVia
{
    public partial class CalendarioClases : GnFormBase
    {
        /// <summary>
        /// Exclusive bounds for selectable days, to be set before the user picks a day; left at
        /// their default of DateTime.MinValue, every date fails the range check.
        /// </summary>
        public DateTime FechaIni;
        public DateTime FechaFin;
        private int CurId;

        public CalendarioClases(int _curid)
        {
            InitializeComponent();
            this.CurId = _curid;
        }

        private void CalendarioClases_Load(object sender, EventArgs e)
        {
            monthCalendarAdd.SelectDate(DateTime.Now);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAddClase_Click(object sender, EventArgs e)
        {
            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                ShowWarning.Show("Debe seleccionar un día antes de agregar la hora");
                return;
            }

            // Guards against an unfilled mask, whose text can reduce to just the separator.
            if (txtDesde.Text == string.Empty || txtDesde.Text.Trim().Equals(":"))
            {
                ShowWarning.Show("Debe escribir una hora para agregar la clase");
                return;
            }
            var bTodoCorrecto = true;
            // Each date is combined with the typed time in the current culture, e.g. 15/07/2008
            // plus 09:30 gives 15/07/2008 09:30. An invalid time returns at once, so dates already
            // processed keep their classes, while a service failure only warns and moves on to the
            // next date.
            foreach (DateTime oDia in monthCalendarAdd.SelectedDates)
            {
                var sFecha = oDia.ToShortDateString();
                DateTime oFecha;
                if (!DateTime.TryParse(sFecha + " " + txtDesde.Text, out oFecha))
                {
                    ShowWarning.Show("Debe escribir una hora válida para agregar la clase");
                    return;
                }
                if (!WSCliente.WS.Servicios.MyWSCursos.SetCalendarioCurso(oFecha, this.CurId))
                {
                    bTodoCorrecto = false;
                    ShowWarning.Show("No se ha podido crear la clase del dia " + sFecha);
                }
            }

            if (bTodoCorrecto)
            {
                ShowWarning.Show("Clases creadas correctamente");
                ReloadHoras();
            }
        }

        private void btnDelClase_Click(object sender, EventArgs e)
        {
            var bTodoCorrecto = true;
            if (lstHoras.SelectedItems.Count == 0)
            {
                ShowWarning.Show("Debe seleccionar una hora del dia para eliminar la clase");
                return;
            }

            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                ShowWarning.Show("Debe seleccionar un día para de eliminar la clase");
                return;
            }

            foreach (DateTime oDia in monthCalendarAdd.SelectedDates)
            {
                // Only the single selected hour is used, paired with every selected day; its text
                // comes from the CucHora values loaded by ReloadHoras.
                var oHora = Convert.ToDateTime(oDia.ToShortDateString() + " " +
                                               lstHoras.GetItemText(lstHoras.SelectedItem).ToString());
                if (!WSCliente.WS.Servicios.MyWSCursos.DelCalendarioCurso(oHora, this.CurId))
                {
                    bTodoCorrecto = false;
                    ShowWarning.Show("No se ha podido eliminar la clase");
                }
            }

            if (bTodoCorrecto)
            {
                ShowWarning.Show("Clases eliminadas correctamente");
                ReloadHoras();
            }

        }

        private void monthCalendarAdd_DaySelected(object sender, Pabo.Calendar.DaySelectedEventArgs e)
        {
            ComprobarRangoFechas();
            ReloadHoras();
        }

        private bool ComprobarRangoFechas()
        {
            // Only the first selected date is checked, and both bounds are excluded; the caller
            // reloads the hours whatever this returns.
            var oDia = monthCalendarAdd.SelectedDates[0];

            if (oDia > FechaIni && oDia < FechaFin)
                return true;
            ShowWarning.Show("La fecha seleccionada debe estar entre " + FechaIni.ToShortDateString() + " y " +
                             FechaFin.ToShortDateString());
            return false;
        }

        private void ReloadHoras()
        {
            // Needs at least one selected date, since index 0 is read; the list is rebuilt from
            // the CucHora column of the returned table.
            var dtHoras = WSCliente.WS.Servicios.MyWSCursos.GetCalendarioCurso(this.monthCalendarAdd.SelectedDates[0], this.CurId);
            lstHoras.Items.Clear();
            for (var i = 0; i < dtHoras.Rows.Count; i++)
            {
                lstHoras.Items.Add(dtHoras.Rows[i]["CucHora"].ToString());
            }
        }
    }
}
