/*
 * A month calendar widget that marks the days with alerts or expiry dates for the user's section,
 * and opens an Alertas form for any day the user double-clicks. Changing the month stores the
 * first and last day of the visible month in _desde and _hasta. CargaDatos uses that range to
 * query the web service off the UI thread, then rebuilds the day marks and shows the widget on the
 * UI thread. It is called when the application starts and on each timer tick: the first tick comes
 * after 1 second and later ticks every 2 minutes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos;
using ValdaRio.Utilidades.Alertas;
using RalriRia.Widgets;
namespace ValdaRio.Dashboard.Widgets
{
    [Widget(Nombre = "Calendario", Filas = 4, Columnas = 4)]
    public class Calendario : GnWidget
    {
        #region Constructor
        /// <summary>
        /// This field initialiser runs before the constructor body, so the section number is read
        /// from the auth header at the moment the widget is created.
        /// </summary>
        int _seccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
        public Calendario()
        {
            // Inicializamos el componente.
            InitializeComponent();

            monthCalendar1.SetDate(DateTime.Now);
            // Stays hidden until the first CargaDatos finishes and sets Visible on the UI thread.
            Visible = false;
            setResizable(false);
            showWidgetButtons();
            Aplicacion.onIniciado += Aplicacion_onIniciado;
        }

        /// <summary>
        /// Constructor que permite establecer si el arranque del widget se produce en modo edición.
        /// </summary>
        /// <param name="modoEdicion"></param>
        public Calendario(bool modoEdicion)
            : this()
        {
            _modoEdicion = modoEdicion;

            if (!_modoEdicion)
            {
                DatosCompartidos.Aplicacion.onIniciado += Aplicacion_onIniciado;
            }
        }

        #endregion

        #region Internal and Private Methods

        /// <summary>
        /// Both stay at DateTime.MinValue until MonthChanged fires, and until then CargaDatos skips
        /// the query.
        /// </summary>
        private DateTime _desde;
        private DateTime _hasta;

        private async void Aplicacion_onIniciado(object sender, EventArgs e)
        {
            await CargaDatos();
        }


        /// <summary>
        /// Carga los datos del widget en los controles del mismo.
        /// </summary>
        public override async System.Threading.Tasks.Task CargaDatos()
        {
            DataSet ds = null;
            await Task.Run(() =>
            {
                // With no range set, ds stays null, so CargarImagenes leaves the current marks
                // alone and only refreshes the calendar.
                if (_desde != DateTime.MinValue && _hasta != DateTime.MinValue)
                {
                    // The service call blocks, which is why it runs inside Task.Run rather than on
                    // the UI thread.
                    ds = WSCliente.WS.Servicios.MyWSUtilidades.GetAlertasYCaducidades(_desde, _hasta, _seccion);
                }

                // Controls can only be changed on the UI thread, so the results are marshalled
                // back before the calendar is touched.
                BeginInvoke((Action)(() =>
                {
                    CargarImagenes(ds);
                    Visible = true;
                }));
            });
        }

        private void CargarImagenes(DataSet ds)
        {
            if (ds!=null)
            {
                // Existing marks are cleared only when new data has arrived, so a null result
                // keeps the previous marks on screen.
                monthCalendar1.Dates.Clear();
                monthCalendar1.SelectedDates.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // If ExaFecha is not null, the row marks the single date in its Fecha column.
                    // Otherwise it marks every day from Desde to Hasta inclusive, so Desde on the
                    // 3rd and Hasta on the 5th marks three days.
                    if (!dr.IsNull("ExaFecha"))
                    {
                        DateTime fecha = Convert.ToDateTime(dr["Fecha"]);
                        NuevoItemCalendar(fecha);
                        monthCalendar1.SelectedDates.Add(fecha);
                    }
                    else
                    {
                        DateTime desde = Convert.ToDateTime(dr["Desde"]);
                        DateTime hasta = Convert.ToDateTime(dr["Hasta"]);
                        for (DateTime fecha = desde; fecha <= hasta; fecha = fecha.AddDays(1))
                        {
                            NuevoItemCalendar(fecha);
                            monthCalendar1.SelectedDates.Add(fecha);
                        }
                    }

                }
            }

            // Called in both cases, so the calendar always repaints after a load attempt.
            monthCalendar1.Refresh();
        }

        private void NuevoItemCalendar(DateTime Fecha)
        {
            // Each marked day gets the circle background image and a bold date.
            Pabo.Calendar.DateItem di = new Pabo.Calendar.DateItem();
            di.BackgroundImage = Properties.Resources.circulo;
            di.BoldedDate = true;
            di.Date = Fecha;
            monthCalendar1.Dates.Add(di);
        }

        private void monthCalendar1_DayDoubleClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            DateTime fecha = Convert.ToDateTime(e.Date);
            Alertas frmAlertas = new Alertas(fecha);
            frmAlertas.ShowDialog();
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            // The designer interval is 1000 ms, so the first load happens about a second after
            // creation. Setting 120000 here makes every later tick come two minutes apart.
            timer1.Interval = 120000;
            await CargaDatos();
        }

        private void monthCalendar1_MonthChanged(object sender, Pabo.Calendar.MonthChangedEventArgs e)
        {
            // Covers the whole active month. For example, February in a leap year gives the 1st
            // through the 29th. The new range takes effect on the next CargaDatos call.
            _desde = new DateTime(monthCalendar1.ActiveMonth.Year, monthCalendar1.ActiveMonth.Month, 1);
            _hasta = new DateTime(monthCalendar1.ActiveMonth.Year, monthCalendar1.ActiveMonth.Month, DateTime.DaysInMonth(monthCalendar1.ActiveMonth.Year, monthCalendar1.ActiveMonth.Month));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 8;
            this.monthCalendar1.ActiveMonth.Year = 2008;
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthCalendar1.FirstDayOfWeek = 2;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(10, 10);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.MonthSelectors = true;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar1.SelectTrailingDates = false;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.Size = new System.Drawing.Size(1432, 779);
            this.monthCalendar1.TabIndex = 45;
            this.monthCalendar1.YearSelectors = false;
            this.monthCalendar1.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.monthCalendar1_MonthChanged);
            this.monthCalendar1.DayDoubleClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Calendario
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.monthCalendar1);
            this.Name = "Calendario";
            this.Size = new System.Drawing.Size(1452, 799);
            this.Controls.SetChildIndex(this.monthCalendar1, 0);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region Private Declarations
        
        private IContainer components;
        public RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private Timer timer1;
        #endregion
    }
}
