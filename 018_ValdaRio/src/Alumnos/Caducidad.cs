/*
 * A read-only student panel that lists expiry dates for the current Alumno. Each assignment of a
 * different student, and each Actualizar call, starts a background web-service load. The result is
 * bound to the grid on the UI thread. A counter drops results from loads that a newer one has
 * replaced. The row-paint handler colours rows red when their date is due within a month.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using RalriRia.Grid;
using ObdeTro;
using log4net;
using Convert = System.Convert;

namespace ValdaRio.Alumnos
{
    public partial class Caducidad : GnControlBase, IPanelAlumno
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod()?.DeclaringType);

        private Alumno _alumno;

        /// <summary>
        /// Incremented for each load. For example, if loads 1 and 2 start in turn and load 1
        /// finishes last, it sees 1 ≠ 2 and is discarded.
        /// </summary>
        private int _cargaActual;

        private bool IsDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode; }
        }

        /// <summary>
        /// Nothing here is editable, so there are never changes to report.
        /// </summary>
        public bool Cambios
        {
            get { return false; }
        }

        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                if (IsDesignMode) return;
                // Assigning the same student again does not reload.
                if (_alumno != value)
                {
                    _alumno = value;
                    CargaDatos();
                }
            }
        }

        public Caducidad()
        {
            InitializeComponent();
        }

        private void CargaDatos()
        {
            int carga = ++_cargaActual;
            System.Threading.Tasks.Task.Run(() =>
            {
                bool haySolmeVia = AddonManager.Manager.HayAddon("SolmeVia");

                // The date bounds span the years 1900 to 2999.
                DataSet ds = WSCliente.WS.Servicios.MyWSExamenes.GetDataSetCaducidades(_alumno.Id,
                    Convert.ToDateTime("01/01/1900"), Convert.ToDateTime("31/12/2999"),
                    0, 0, true, haySolmeVia, "");

                // BeginInvoke needs a window handle, so the worker thread polls every 50 ms until
                // one exists.
                while (!IsHandleCreated)
                {
                    System.Threading.Thread.Sleep(50);
                }

                BeginInvoke(new Action(() =>
                {
                    if (carga != _cargaActual) return;
                    dataGridView1.DataSource = ds;
                    dataGridView1.DataMember = "Table";
                }));
            });
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Changing Selected raises SelectionChanged again, and the loop stops once no cell is
            // selected.
            if (dataGridView1.SelectedCells.Count > 0)
                dataGridView1.SelectedCells[0].Selected = false;
        }

        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Dates already past, or up to one month ahead, turn red. For example, a date 20
                // days ahead is red and one 40 days ahead is not. Values that fail to convert keep
                // their colour.
                if (Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["Fecha"].Value) <= Ahora.Now.AddMonths(1))
                {
                    dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Left empty because the panel has no data to save.
        /// </summary>
        public void GuardaDatos()
        {
        }

        public void Actualizar()
        {
            CargaDatos();
        }
    }
}
