/*
 * Shows and edits a student's timed course schedule (theory, manoeuvre and circulation dates with
 * from/to hours) in a grid bound to the binding source bS. Assigning a different Alumno or calling
 * Actualizar runs CargarDatos, which fetches a dataset from the web service on a worker thread and
 * hands it back to the UI thread. The counter _carga is shared between these loads so that only
 * the newest one reaches the grid. Finishing a cell edit sends the whole row to
 * insertUpdateProgramacionCursos and then reloads.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia;
using RalriRia.Formularios;
using ObdeTro;
using static WSCliente.WS.Servicios;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Alumnos
{
    public partial class PanelProgramacionCursos : GnControlBase, IPanelAlumno
    {
        /// <summary>
        /// Student whose schedule is shown; when null, CargarDatos clears the grid instead of
        /// calling the service.
        /// </summary>
        private Alumno _alumno;
        /// <summary>
        /// Load generation counter. Each CargarDatos increments it, and its callbacks act only if
        /// the value they captured still matches. For example, if load 1 returns after load 2 has
        /// started, 1 != 2 and its result is dropped.
        /// </summary>
        private int _carga;

        /// <summary>
        /// Makes CargarDatos return early in the designer, so no service call runs at design time.
        /// </summary>
        protected bool IsInDesignMode
        {
            get
            {
#pragma warning disable 168
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
#pragma warning restore 168
            }
        }

        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                // Comparison is by reference, so assigning the same student again does not
                // refetch; Actualizar forces a reload.
                if (_alumno != value)
                {
                    _alumno = value;
                    CargarDatos();
                }
            }
        }

        public bool Cambios
        {
            get { return false; }
        }

        public PanelProgramacionCursos()
        {
            InitializeComponent();

            // Column 0 is PrCId, the first column in the designer's AddRange order.
            dataGridView1.Columns[0].Visible = false;

            // Columns are matched by DataPropertyName to tint the three manoeuvre columns.
            foreach (DataGridViewColumn c in dataGridView1.Columns)
                if (c.DataPropertyName == "PrCFManiobra" || c.DataPropertyName == "PrCHManiobraDesde" ||
                    c.DataPropertyName == "PrCHManiobraHasta")
                    c.DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
        }

        public void Actualizar()
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            if (IsInDesignMode)
            {
                return;
            }

            var alumno = _alumno;
            // Incremented even when the student is null, so any load still pending for the
            // previous student is discarded.
            int carga = ++_carga;
            if (alumno == null)
            {
                bS.DataSource = null;
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    var ds = MyWSAlumnos.getDataSetProgramacionCursosAlumno(alumno.Id);
                    // BeginInvoke needs a window handle, so the worker polls every 50 ms until the
                    // handle exists.
                    while (!this.IsHandleCreated)
                        System.Threading.Thread.Sleep(50);
                    this.BeginInvoke(new Action(() =>
                    {
                        if (carga != _carga) return;
                        bS.DataSource = ds;
                        // Binds the table named "Table" inside the returned dataset.
                        bS.DataMember = "Table";
                    }));
                }
                catch (Exception)
                {
                    while (!this.IsHandleCreated)
                        System.Threading.Thread.Sleep(50);
                    this.BeginInvoke(new Action(() =>
                    {
                        if (carga != _carga) return;
                        ShowControl.ShowWarning.Show("No se pudieron cargar los datos");
                    }));
                }
            });
        }

        /// <summary>
        /// Saves the edited row. The save is skipped while a date is filled but its start hour is
        /// empty. DBNull dates become null. Hours become text, and DBNull.ToString() gives "", so a
        /// null hour and a DBNull hour both yield "". A DBNull id is sent as -1.
        /// </summary>
        private void dataGridView1_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            if (!Vacio(dataGridView1.Rows[e.RowIndex].Cells["PrCFTeorica"].Value) &&
                Vacio(dataGridView1.Rows[e.RowIndex].Cells["PrCHTeoricaDesde"].Value)) return;
            if (!Vacio(dataGridView1.Rows[e.RowIndex].Cells["PrcFManiobra"].Value) &&
                Vacio(dataGridView1.Rows[e.RowIndex].Cells["PrCHManiobraDesde"].Value)) return;
            if (!Vacio(dataGridView1.Rows[e.RowIndex].Cells["PrcFCirculacion"].Value) &&
                Vacio(dataGridView1.Rows[e.RowIndex].Cells["PrCHCirculacionDesde"].Value)) return;
            DateTime? fTeorica = dataGridView1.Rows[e.RowIndex].Cells["PrcFTeorica"].Value == DBNull.Value
                ? null
                : (DateTime?) Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["PrcFTeorica"].Value);
            DateTime? fManiobra = dataGridView1.Rows[e.RowIndex].Cells["PrcFManiobra"].Value == DBNull.Value
                ? null
                : (DateTime?) Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["PrcFManiobra"].Value);
            DateTime? fCirculacion = dataGridView1.Rows[e.RowIndex].Cells["PrcFCirculacion"].Value == DBNull.Value
                ? null
                : (DateTime?) Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["PrcFCirculacion"].Value);
            string hTeoricaDesde = dataGridView1.Rows[e.RowIndex].Cells["PrCHTeoricaDesde"].Value == null
                ? ""
                : dataGridView1.Rows[e.RowIndex].Cells["PrCHTeoricaDesde"].Value.ToString();
            string hTeoricaHasta = dataGridView1.Rows[e.RowIndex].Cells["PrCHTeoricaHasta"].Value == null
                ? ""
                : dataGridView1.Rows[e.RowIndex].Cells["PrCHTeoricaHasta"].Value.ToString();
            string hManiobraDesde = dataGridView1.Rows[e.RowIndex].Cells["PrCHManiobraDesde"].Value == null
                ? ""
                : dataGridView1.Rows[e.RowIndex].Cells["PrCHManiobraDesde"].Value.ToString();
            string hManiobraHasta = dataGridView1.Rows[e.RowIndex].Cells["PrCHManiobraHasta"].Value == null
                ? ""
                : dataGridView1.Rows[e.RowIndex].Cells["PrCHManiobraHasta"].Value.ToString();
            string hCirculacionDesde = dataGridView1.Rows[e.RowIndex].Cells["PrCHCirculacionDesde"].Value == null
                ? ""
                : dataGridView1.Rows[e.RowIndex].Cells["PrCHCirculacionDesde"].Value.ToString();
            string hCirculacionHasta = dataGridView1.Rows[e.RowIndex].Cells["PrCHCirculacionHasta"].Value == null
                ? ""
                : dataGridView1.Rows[e.RowIndex].Cells["PrCHCirculacionHasta"].Value.ToString();
            int IdPr = dataGridView1.Rows[e.RowIndex].Cells["PrCId"].Value != DBNull.Value
                ? Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["PrCId"].Value.ToString())
                : -1;


            // Called synchronously on the UI thread. A result of zero or less shows a warning, and
            // the grid is reloaded either way so it matches what the server holds.
            var res = MyWSAlumnos.insertUpdateProgramacionCursos(IdPr, fTeorica, hTeoricaDesde, hTeoricaHasta,
                fManiobra, hManiobraDesde, hManiobraHasta,
                fCirculacion, hCirculacionDesde,
                hCirculacionHasta, _alumno.Id,
                Comun.Permiso);

            if (res <= 0)
            {
                ShowControl.ShowWarning.Show("No se guardaron los datos correctamente");
            }

            CargarDatos();
        }

        /// <summary>
        /// Only a DateTime parse error with exactly this message text gets a warning; other grid
        /// data errors are not handled here.
        /// </summary>
        private void dataGridView1_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.Message == "No se puede reconocer la cadena como valor DateTime válido.")
                ShowControl.ShowWarning.Show("No se puede reconocer la cadena como una Fecha válida");
        }

        /// <summary>
        /// Treats both null and DBNull as an empty cell.
        /// </summary>
        private static bool Vacio(object valor)
        {
            return valor == null || valor == DBNull.Value;
        }

        public void GuardaDatos()
        {
        }
    }
}
