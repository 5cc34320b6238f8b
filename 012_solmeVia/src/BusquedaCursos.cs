/*
 * Shows CAP courses filtered by state, activity and date range in a grid. The filter lists are
 * filled before the first load because Buscar reads their text. Each Buscar click reloads the
 * grid. Double-clicking a row opens ComunicacionInicial modally with that row's TicId and CurId.
 * The grid is reloaded after the dialog closes.
 */
using ObdeTro;
using RalriRia.Formularios;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace solmeVia
{
    /// <summary>
    /// Búsqueda de cursos para su homologación: los cursos CAP por estado, fechas y activo, con su tipo.
    /// Con doble clic se abre la comunicación inicial del curso.
    /// </summary>
    public class BusquedaCursos : GnFormBase
    {
        private ComboBox cmbEstado;
        private ComboBox cmbActivo;
        private DateTimePicker dtpDesde;
        private DateTimePicker dtpHasta;
        private Button btnBuscar;
        public DataGridView dgvCursos;

        public BusquedaCursos()
        {
            InitializeComponent();
            // Los mismos estados que la lista de cursos CAP (MecanicaCursos).
            cmbEstado.Items.AddRange(new object[] { "Todos", "Iniciado", "Impartiendose", "Finalizado", "Pendiente Comunicacion", "Pendiente Validacion", "Autorizado", "Anulado" });
            cmbEstado.SelectedIndex = 0;
            cmbActivo.Items.AddRange(new object[] { "Todos", "Activos", "Inactivos" });
            cmbActivo.SelectedIndex = 0;
            // The default range runs from one month before today to one year after it.
            dtpDesde.Value = Ahora.Today.AddMonths(-1);
            dtpHasta.Value = Ahora.Today.AddYears(1);
            Buscar();
        }

        public void Buscar()
        {
            // Both dates are sent as dd/MM/yyyy strings, and only the first table of the returned
            // set is bound to the grid.
            DataSet ds = MyWSCursos.getDataSetCursosTipoCursosCAP("Todos", cmbEstado.Text, dtpDesde.Value.ToString("dd/MM/yyyy"), dtpHasta.Value.ToString("dd/MM/yyyy"), 0, 0, cmbActivo.Text);
            dgvCursos.DataSource = ds.Tables[0];
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void dgvCursos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataRowView fila = (DataRowView)dgvCursos.Rows[e.RowIndex].DataBoundItem;
            using (ComunicacionInicial frm = new ComunicacionInicial(Convert.ToInt32(fila["TicId"]), Convert.ToInt32(fila["CurId"])))
            {
                frm.ShowDialog();
            }
            Buscar();
        }

        private void InitializeComponent()
        {
            this.cmbEstado = new ComboBox();
            this.cmbActivo = new ComboBox();
            this.dtpDesde = new DateTimePicker();
            this.dtpHasta = new DateTimePicker();
            this.btnBuscar = new Button();
            this.dgvCursos = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).BeginInit();
            this.SuspendLayout();
            this.cmbEstado.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEstado.Location = new Point(12, 12);
            this.cmbEstado.Size = new Size(190, 24);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbActivo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActivo.Location = new Point(210, 12);
            this.cmbActivo.Size = new Size(110, 24);
            this.cmbActivo.Name = "cmbActivo";
            this.dtpDesde.Format = DateTimePickerFormat.Short;
            this.dtpDesde.Location = new Point(328, 12);
            this.dtpDesde.Size = new Size(120, 24);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpHasta.Format = DateTimePickerFormat.Short;
            this.dtpHasta.Location = new Point(456, 12);
            this.dtpHasta.Size = new Size(120, 24);
            this.dtpHasta.Name = "dtpHasta";
            this.btnBuscar.Location = new Point(584, 10);
            this.btnBuscar.Size = new Size(100, 28);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            this.dgvCursos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCursos.Location = new Point(12, 48);
            this.dgvCursos.Size = new Size(860, 400);
            this.dgvCursos.Name = "dgvCursos";
            this.dgvCursos.ReadOnly = true;
            this.dgvCursos.AllowUserToAddRows = false;
            this.dgvCursos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCursos.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvCursos_CellDoubleClick);
            this.ClientSize = new Size(884, 460);
            this.Controls.AddRange(new Control[] { this.cmbEstado, this.cmbActivo, this.dtpDesde, this.dtpHasta, this.btnBuscar, this.dgvCursos });
            this.Name = "BusquedaCursos";
            this.Text = "Homologación de cursos";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
