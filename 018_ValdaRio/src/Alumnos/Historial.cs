/*
 * Lists a record's charge and payment movements from the alumnos web service and adds charges,
 * payments or abonos through the CargoManual dialog. CargarDatos keeps its date range, franchise
 * flag and origin id, so that reloads started here (after a dialog closes with OK, or after
 * toggling anulados) repeat the same query. TipoHistorial decides whether the student id is sent
 * or only AgeId. The shared Comun.anulados flag drives both the query parameter and the toggle's
 * checked state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using ObdeTro;
using RalriRia.Formularios;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
    /// <summary>
    /// Movement history (charges and payments) of a student (FichaEconomica) or of a contact's manual
    /// movements (DatosFacturacion), read with getDataSetCajaDetalleV2. New charges, payments and refunds of
    /// the selected movement go through CargoManual; after each one the history reloads and Cambio is raised.
    /// </summary>
    public class Historial : GnControlBase
    {
        /// <summary>
        /// Only Alumno makes AluId return the student's Id; any other value queries by AgeId alone.
        /// </summary>
        public enum TipoHistorialEnum
        {
            Alumno,
            MovimientosManuales
        }

        /// <summary>
        /// Raised only after a dialog closes with OK, once the data has been refreshed.
        /// </summary>
        public event EventHandler Cambio;
        /// <summary>
        /// When a handler is attached, it takes over the reload after a toggle instead of
        /// CargarDatos; the bool is the new Comun.anulados value.
        /// </summary>
        public event EventHandler<bool> OnMostrarAnulados;

        private Alumno _alumno;
        private bool _franquiciados;
        /// <summary>
        /// Origin id from the last CargarDatos; any value above 0 keeps Cargo, Pago and Abonar
        /// disabled.
        /// </summary>
        private int _autIdOrigen;

        public TipoHistorialEnum TipoHistorial { get; set; } = TipoHistorialEnum.Alumno;
        public bool esGasto { get; set; }
        public int AgeId { get; set; }
        public string desde = "";
        public string hasta = "";
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FichaEconomica FichaEconomica1 { get; set; }

        private IContainer components;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripCargo;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripPago;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAbono;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAnulados;
        public RalriRia.Grid.GNGrid dataGridDetalles;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Concepto;
        private DataGridViewTextBoxColumn Cargo;
        private DataGridViewTextBoxColumn Pago;
        public BindingSource bS;

        public Historial()
        {
            InitializeComponent();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Alumno Alumno
        {
            get { return _alumno; }
            set { _alumno = value; }
        }

        /// <summary>
        /// A student assigned in MovimientosManuales mode still yields 0, so only AgeId identifies
        /// the record there.
        /// </summary>
        private int AluId => TipoHistorial == TipoHistorialEnum.Alumno && _alumno != null ? _alumno.Id : 0;

        /// <summary>
        /// Loads the movements between the two dates (empty: all); anulled movements only when Comun.anulados
        /// is on.
        /// </summary>
        public void CargarDatos(string desde, string hasta, bool franquiciados, int autIdOrigen)
        {
            this.desde = desde;
            this.hasta = hasta;
            _franquiciados = franquiciados;
            _autIdOrigen = autIdOrigen;
            // With neither id there is nothing to query, so the grid is emptied, while the stored
            // filters are kept for a later call.
            if (AluId == 0 && AgeId == 0)
            {
                bS.DataSource = null;
                return;
            }
            // The last argument is "1" to include annulled movements, otherwise an empty string.
            DataSet ds = MyWSAlumnos.getDataSetCajaDetalleV2(AluId, AgeId, esGasto, desde, hasta, Comun.anulados ? "1" : "");
            bS.DataSource = ds.Tables[0];
            dataGridDetalles.DataSource = bS;
            toolStripAnulados.Checked = Comun.anulados;
            // Movements of another school's franchise are read-only here.
            toolStripCargo.Enabled = toolStripPago.Enabled = autIdOrigen <= 0;
            // Recomputes Abonar for the new rows and the origin id just stored.
            dataGridDetalles_SelectionChanged(null, null);
        }

        public void ToolStripAbono(bool habilitado)
        {
            // Needs both conditions: a selected row with _autIdOrigen 5 still leaves it disabled.
            toolStripAbono.Enabled = habilitado && _autIdOrigen <= 0;
        }

        public void dataGridDetalles_SelectionChanged(object sender, EventArgs e)
        {
            ToolStripAbono(dataGridDetalles.SelectedRows.Count > 0);
        }

        private DataRow FilaSeleccionada
        {
            get
            {
                if (dataGridDetalles.SelectedRows.Count == 0)
                    return null;
                return (dataGridDetalles.SelectedRows[0].DataBoundItem as DataRowView)?.Row;
            }
        }

        /// <summary>
        /// The dialog is disposed before refreshing; any result but OK skips the reload and Cambio.
        /// When a FichaEconomica is set, it refreshes instead of this control.
        /// </summary>
        private void NuevoMovimiento(CargoManual.eTipoMovimiento tipo, bool esAbono, DataRow original)
        {
            using (var f = new CargoManual())
            {
                f.AluId = AluId;
                f.AgeId = AgeId;
                f.esGasto = esGasto;
                f.Cargo_o_Pago(tipo, esAbono, original);
                if (f.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            if (FichaEconomica1 != null)
                FichaEconomica1.Actualizar();
            else
                CargarDatos(desde, hasta, _franquiciados, _autIdOrigen);
            Cambio?.Invoke(this, EventArgs.Empty);
        }

        private void toolStripCargo_Click(object sender, EventArgs e)
        {
            NuevoMovimiento(CargoManual.eTipoMovimiento.Cargo, false, null);
        }

        private void toolStripPago_Click(object sender, EventArgs e)
        {
            NuevoMovimiento(CargoManual.eTipoMovimiento.Pago, false, null);
        }

        private void toolStripAbono_Click(object sender, EventArgs e)
        {
            DataRow fila = FilaSeleccionada;
            if (fila == null)
                return;
            // A row with a payment amount is a payment; anything else is a charge.
            bool esPago = fila.Table.Columns.Contains("Pago") && fila["Pago"] != DBNull.Value && fila["Pago"].ToString() != "";
            NuevoMovimiento(esPago ? CargoManual.eTipoMovimiento.Pago : CargoManual.eTipoMovimiento.Cargo, true, fila);
        }

        private void toolStripAnulados_Click(object sender, EventArgs e)
        {
            // The flag lives in Comun rather than in this instance, so the new value applies to
            // later loads of every Historial.
            Comun.anulados = !Comun.anulados;
            toolStripAnulados.Checked = Comun.anulados;
            if (OnMostrarAnulados != null)
                OnMostrarAnulados(this, Comun.anulados);
            else
                CargarDatos(desde, hasta, _franquiciados, _autIdOrigen);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A null formato keeps the default format; Fecha uses "g" (short date and time) and
        /// amounts "C2" (currency, two decimals).
        /// </summary>
        private static DataGridViewTextBoxColumn Columna(string nombre, string propiedad, string cabecera, string formato)
        {
            var c = new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = cabecera, Name = nombre, ReadOnly = true };
            if (formato != null)
                c.DefaultCellStyle.Format = formato;
            return c;
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the four columns shown here appear, bound to
        /// CajFAlta, CajNombre, Cargo and Pago.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripCargo = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripPago = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAbono = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAnulados = new RalriRia.ToolStripControls.GnToolStripButton();
            this.dataGridDetalles = new RalriRia.Grid.GNGrid();
            this.Fecha = Columna("Fecha", "CajFAlta", "Fecha", "g");
            this.Concepto = Columna("Concepto", "CajNombre", "Concepto", null);
            this.Cargo = Columna("Cargo", "Cargo", "Cargo", "C2");
            this.Pago = Columna("Pago", "Pago", "Pago", "C2");
            this.bS = new BindingSource(this.components);
            this.gnToolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridDetalles)).BeginInit();
            ((ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripCargo,
            this.toolStripPago,
            this.toolStripAbono,
            this.toolStripAnulados});
            this.gnToolStrip1.Name = "gnToolStrip1";
            // 
            // toolStripCargo
            // 
            this.toolStripCargo.Name = "toolStripCargo";
            this.toolStripCargo.Text = "Cargo";
            this.toolStripCargo.Click += new EventHandler(this.toolStripCargo_Click);
            // 
            // toolStripPago
            // 
            this.toolStripPago.Name = "toolStripPago";
            this.toolStripPago.Text = "Pago";
            this.toolStripPago.Click += new EventHandler(this.toolStripPago_Click);
            // 
            // toolStripAbono
            // 
            this.toolStripAbono.Enabled = false;
            this.toolStripAbono.Name = "toolStripAbono";
            this.toolStripAbono.Text = "Abonar";
            this.toolStripAbono.Click += new EventHandler(this.toolStripAbono_Click);
            // 
            // toolStripAnulados
            // 
            this.toolStripAnulados.CheckOnClick = false;
            this.toolStripAnulados.Name = "toolStripAnulados";
            this.toolStripAnulados.Text = "Mostrar anulados";
            this.toolStripAnulados.Click += new EventHandler(this.toolStripAnulados_Click);
            // 
            // dataGridDetalles
            // 
            this.dataGridDetalles.AllowUserToAddRows = false;
            this.dataGridDetalles.AutoGenerateColumns = false;
            this.dataGridDetalles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDetalles.Columns.AddRange(new DataGridViewColumn[] {
            this.Fecha,
            this.Concepto,
            this.Cargo,
            this.Pago});
            this.dataGridDetalles.Dock = DockStyle.Fill;
            this.dataGridDetalles.MultiSelect = false;
            this.dataGridDetalles.Name = "dataGridDetalles";
            this.dataGridDetalles.ReadOnly = true;
            this.dataGridDetalles.SelectionChanged += new EventHandler(this.dataGridDetalles_SelectionChanged);
            // 
            // Historial
            // 
            this.Controls.Add(this.dataGridDetalles);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Historial";
            this.Size = new System.Drawing.Size(832, 439);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dataGridDetalles)).EndInit();
            ((ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
