/*
 * Edits the class timetable of one course, which the web service identifies by CurId. The user
 * picks one or more days in the calendar and types a time in the masked box. Adding calls
 * SetCalendarioCurso once per selected day at that time, and deleting calls DelCalendarioCurso for
 * the hour picked in lstHoras. Selecting a day checks it against FechaIni and FechaFin, which the
 * caller sets, then refills lstHoras from GetCalendarioCurso.
 */
using RalriRia.ShowControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pabo.Calendar;

namespace addonCursosB
{
    public class CalendarioClases:RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// CurId is passed unchanged to every service call the form makes.
        /// </summary>
        public CalendarioClases(int _curid)
        {
            InitializeComponent();
            CurId = _curid;

        }
        /// <summary>
        /// FechaIni and FechaFin are exclusive bounds read only by ComprobarRangoFechas. If the
        /// caller leaves them unset they stay DateTime.MinValue, and then no date passes the check.
        /// </summary>
        public DateTime FechaIni;
        public DateTime FechaFin;
        private int CurId; 
        private void CalendarioClases_Load(object sender, EventArgs e)
        {
           monthCalendarAdd.SelectDate(DateTime.Now);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
       }

        private void btnAddClase_Click(object sender, EventArgs e)
        {
            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                ShowWarning.Show(@"Debe seleccionar un día antes de agregar la hora");
                return;
            }
            DateTime horaComprobada;
            // Today's date is put in front of the typed time only to check that the text parses as
            // a time of day, so an entry like 25:00 is rejected before any service call.
            if (txtDesde.Text == string.Empty || !DateTime.TryParse(DateTime.Now.ToShortDateString() + " " + txtDesde.Text, out horaComprobada))
            {
                ShowWarning.Show(@"Debe escribir una hora para agregar la clase");
                return;
            }
            // A failure on one day shows a warning but does not stop the loop. The success message
            // and the list reload appear only when every selected day succeeded.
            bool todoCorrecto = true;
            foreach (DateTime MyDateTime in monthCalendarAdd.SelectedDates)
            {
                
                    string diaSeleccionado = MyDateTime.ToShortDateString();
                    // The date part is rendered with the current culture's short date format and
                    // parsed back with the same culture, so the round-trip holds only while both
                    // use one culture. txtDesde was checked above, so the time part parses.
                    DateTime diaHoraSeleccionado = Convert.ToDateTime(diaSeleccionado + " " + txtDesde.Text);
                    // One service call is made per selected day, so three days at 10:00 give three
                    // SetCalendarioCurso calls.
                    if (!WSCliente.WS.Servicios.MyWSCursos.SetCalendarioCurso(diaHoraSeleccionado, CurId))
                    {
                        todoCorrecto = false;
                        ShowWarning.Show("No se ha podido crear la clase del dia " + diaSeleccionado);
                    }
                
            }

            if (todoCorrecto)
            {
                ShowWarning.Show("Clases creadas correctamente");
                reloadHoras();
            }
        }

        private void btnDelClase_Click(object sender, EventArgs e)
        {
            bool todoCorrecto = true;
            if (lstHoras.SelectedItems.Count == 0)
            {
                ShowWarning.Show(@"Debe seleccionar una hora del dia para eliminar la clase");
                return;
            }
            if (monthCalendarAdd.SelectedDates.Count == 0)
            {
                ShowWarning.Show(@"Debe seleccionar un día para de eliminar la clase");
                return;
            }
            foreach (DateTime MyDateTime in monthCalendarAdd.SelectedDates)
            {
                
                    // The text of the single selected hour is combined with each selected day. It
                    // parses only while the CucHora text that reloadHoras put in the list reads as
                    // a time in the current culture.
                    DateTime diaHoraSelecionado = Convert.ToDateTime(MyDateTime.ToShortDateString() + " " + lstHoras.GetItemText(lstHoras.SelectedItem).ToString());

                    if (!WSCliente.WS.Servicios.MyWSCursos.DelCalendarioCurso(diaHoraSelecionado, CurId))
                    {
                        todoCorrecto = false;
                        ShowWarning.Show("No se ha podido eliminar la clase");
                    }
            }
            if (todoCorrecto)
            {
                ShowWarning.Show("Clases eliminadas correctamente");
                reloadHoras();
            }
        }

        private void monthCalendarAdd_DaySelected(object sender, DaySelectedEventArgs e)
        {
            // The range check only warns, because its result is ignored and the hours reload
            // either way.
            ComprobarRangoFechas();
            reloadHoras();
        }

        private void reloadHoras()
        {
                // Only the first selected date is queried, so with several days selected the list
                // shows that day's hours alone. Callers reach this point only after a day is
                // selected, since SelectedDates[0] needs one.
                DataTable MyDataTable = WSCliente.WS.Servicios.MyWSCursos.GetCalendarioCurso(monthCalendarAdd.SelectedDates[0], CurId);
            lstHoras.Items.Clear();
            for (var i = 0; i < MyDataTable.Rows.Count; i++)
            {
                DataRow MyDataRow = MyDataTable.Rows[i];

                // Each item is the raw CucHora text, which btnDelClase_Click later parses back
                // into a time.
                lstHoras.Items.Add(MyDataRow["CucHora"].ToString());
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            IncMonthActive(monthCalendarAdd, false);
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            IncMonthActive(monthCalendarAdd, true);
        }

        /// <summary>
        /// Steps the visible month and carries into the year. Going forward from December of year Y
        /// gives January of Y+1, and going back from January gives December of Y-1.
        /// </summary>
        private void IncMonthActive(Pabo.Calendar.MonthCalendar MyMonthCalendar, bool Incremento)
        {
            if (!Incremento)
            {
                if (MyMonthCalendar.ActiveMonth.Month == 1)
                {
                    MyMonthCalendar.ActiveMonth.Year--;
                    MyMonthCalendar.ActiveMonth.Month = 12;
                    return;
                }
                MyMonthCalendar.ActiveMonth.Month--;
            }
            else
            {
                if (MyMonthCalendar.ActiveMonth.Month == 12)
                {
                    MyMonthCalendar.ActiveMonth.Year++;
                    MyMonthCalendar.ActiveMonth.Month = 1;
                    return;
                }
                MyMonthCalendar.ActiveMonth.Month++;
            }
        }

        private bool ComprobarRangoFechas()
        {
            var FechaSeleccionada = monthCalendarAdd.SelectedDates[0];

            // Both comparisons are strict, so a date equal to FechaIni or FechaFin is rejected.
            if (FechaSeleccionada > FechaIni && FechaSeleccionada < FechaFin)
            {
                return true;
            }
            ShowWarning.Show(@"La fecha seleccionada debe estar entre " + FechaIni.ToShortDateString() + " y " + FechaFin.ToShortDateString());
            return false;
        }

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new RalriRia.Labels.GnLabelH4();
            this.lstHoras = new System.Windows.Forms.ListBox();
            this.monthCalendarAdd = new RalriRia.Calendario.GnMonthCalendar();
            this.txtDesde = new RalriRia.TextBoxes.GnMaskedTextBox();
            this.btnAddClase = new RalriRia.Botones.GnButton();
            this.btnDelClase = new RalriRia.Botones.GnButton();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label9.Location = new System.Drawing.Point(35, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 15);
            this.label9.TabIndex = 55;
            this.label9.Text = "Dia y hora de clases";
            // 
            // lstHoras
            // 
            this.lstHoras.FormattingEnabled = true;
            this.lstHoras.Location = new System.Drawing.Point(244, 112);
            this.lstHoras.Name = "lstHoras";
            this.lstHoras.Size = new System.Drawing.Size(114, 186);
            this.lstHoras.TabIndex = 53;
            // 
            // monthCalendarAdd
            // 
            this.monthCalendarAdd.ActiveMonth.Month = 7;
            this.monthCalendarAdd.ActiveMonth.Year = 2008;
            this.monthCalendarAdd.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendarAdd.FirstDayOfWeek = 2;
            this.monthCalendarAdd.ImageList = null;
            this.monthCalendarAdd.Location = new System.Drawing.Point(38, 112);
            this.monthCalendarAdd.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendarAdd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendarAdd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendarAdd.MonthSelectors = true;
            this.monthCalendarAdd.Name = "monthCalendarAdd";
            this.monthCalendarAdd.SelectionMode = Pabo.Calendar.mcSelectionMode.MultiExtended;
            this.monthCalendarAdd.SelectTrailingDates = false;
            this.monthCalendarAdd.ShowFooter = false;
            this.monthCalendarAdd.ShowToday = false;
            this.monthCalendarAdd.ShowTrailingDates = false;
            this.monthCalendarAdd.ShowWeeknumbers = true;
            this.monthCalendarAdd.Size = new System.Drawing.Size(202, 186);
            this.monthCalendarAdd.TabIndex = 52;
            this.monthCalendarAdd.YearSelectors = false;
            this.monthCalendarAdd.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(this.monthCalendarAdd_DaySelected);
            // 
            // txtDesde
            // 
            this.txtDesde.HideSelection = true;
            this.txtDesde.Label = "Hora";
            this.txtDesde.Lines = new string[] {
        "__:__"};
            this.txtDesde.Location = new System.Drawing.Point(38, 304);
            this.txtDesde.Mask = "00:00";
            this.txtDesde.MaxLength = 32767;
            this.txtDesde.Multiline = false;
            this.txtDesde.Name = "txtDesde";
            this.txtDesde.PasswordChar = '\0';
            this.txtDesde.PlaceHolderText = null;
            this.txtDesde.ReadOnly = false;
            this.txtDesde.Requerido = false;
            this.txtDesde.SelectionLength = 0;
            this.txtDesde.SelectionStart = 0;
            this.txtDesde.Size = new System.Drawing.Size(78, 39);
            this.txtDesde.TabIndex = 57;
            this.txtDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesde.ValidatingType = typeof(System.DateTime);
            // 
            // btnAddClase
            // 
            this.btnAddClase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddClase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddClase.Location = new System.Drawing.Point(175, 304);
            this.btnAddClase.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnAddClase.MinimumSize = new System.Drawing.Size(26, 26);
            this.btnAddClase.Name = "btnAddClase";
            this.btnAddClase.Size = new System.Drawing.Size(84, 31);
            
            this.btnAddClase.Svg = null;
            this.btnAddClase.TabIndex = 80;
            this.btnAddClase.TamanoLetra = RalriRia.Temas.TamanoLetra.basic;
            this.btnAddClase.Text = "Añadir";
            this.btnAddClase.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnAddClase.Click += new System.EventHandler(this.btnAddClase_Click);
            // 
            // btnDelClase
            // 
            this.btnDelClase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDelClase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelClase.Location = new System.Drawing.Point(273, 304);
            this.btnDelClase.MaximumSize = new System.Drawing.Size(110, 31);
            this.btnDelClase.MinimumSize = new System.Drawing.Size(26, 26);
            this.btnDelClase.Name = "btnDelClase";
            this.btnDelClase.Size = new System.Drawing.Size(84, 31);
            
            this.btnDelClase.Svg = null;
            this.btnDelClase.TabIndex = 81;
            this.btnDelClase.TamanoLetra = RalriRia.Temas.TamanoLetra.basic;
            this.btnDelClase.Text = "Eliminar";
            this.btnDelClase.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnDelClase.Click += new System.EventHandler(this.btnDelClase_Click);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 86;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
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
            // CalendarioClases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 389);
            this.Controls.Add(this.btnDelClase);
            this.Controls.Add(this.btnAddClase);
            this.Controls.Add(this.txtDesde);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lstHoras);
            this.Controls.Add(this.monthCalendarAdd);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CalendarioClases";
            this.Text = "Calendario Clases";
            this.Load += new System.EventHandler(this.CalendarioClases_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set to MultiExtended selection, so SelectedDates can hold several days for the add and
        /// delete loops.
        /// </summary>
        private RalriRia.Calendario.GnMonthCalendar monthCalendarAdd;
        private System.Windows.Forms.ListBox lstHoras;
        private RalriRia.Labels.GnLabelH4 label9;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        /// <summary>
        /// The 00:00 mask limits input to two digits, a colon and two digits, and the time-of-day
        /// check is still done in btnAddClase_Click.
        /// </summary>
        private RalriRia.TextBoxes.GnMaskedTextBox txtDesde;
        private RalriRia.Botones.GnButton btnAddClase;
        private RalriRia.Botones.GnButton btnDelClase;
        #endregion
    }
}
