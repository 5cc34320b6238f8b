/*
 * Lets the user search students with the filter combos and the field filters, shows the result in
 * a grid, and hands it to the letters, lists and labels dialog. The search saves the field
 * filters, calls the web service with every combo value and binds the returned DataSet through bS.
 * Both the letters action and the double-click read their data back from that binding. Letters
 * therefore need a search first, and the double-click needs an AluId column in the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;

namespace ValdaRio
{
    /// <summary>
    /// Cartas, listados y pegatinas: se filtran los alumnos (tipo, sección, permiso, tarifa,
    /// estado, grupo y los filtros por campo, que quedan guardados) y sobre el resultado se imprimen
    /// las cartas, listados o pegatinas (CartasListado).
    /// </summary>
    public class CartasYListados : GnFormBase
    {
        /// <summary>
        /// Each order item pairs a caption with the column list sent as the sort order; the first
        /// is preselected, and the state combo starts at index 1, Activos.
        /// </summary>
        public CartasYListados()
        {
            InitializeComponent();
            comboOrden.Items.Add(new ItemComboStr("Nombre, Apellidos", "AluNombre, AluApellido1, AluApellido2"));
            comboOrden.Items.Add(new ItemComboStr("Apellidos, Nombre", "AluApellido1, AluApellido2, AluNombre"));
            comboOrden.Items.Add(new ItemComboStr("NºCliente", "AluNalumno"));
            comboOrden.Items.Add(new ItemComboStr("DNI", "AluDNI"));
            comboOrden.Items.Add(new ItemComboStr("Fecha Alta", "AluFAlta"));
            comboOrden.Items.Add(new ItemComboStr("Código postal", "AluCodPos"));
            comboOrden.SelectedIndex = 0;
            comboActivo.SelectedIndex = 1;
        }

        /// <summary>
        /// Restores the saved field filters, which every search saves again, so the form reopens
        /// with the last filters used.
        /// </summary>
        private void CartasYListados_Load(object sender, EventArgs e)
        {
            filtroAlumnos1.CargaFiltro();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            filtroAlumnos1.GrabaFiltro();

            // The web-service timeout is raised for this one call and the previous value is
            // restored in finally, even if the call throws, so other calls keep their usual
            // timeout.
            int tiempo = WSCliente.WS.Servicios.MyWSUtilidades.Timeout;
            WSCliente.WS.Servicios.MyWSUtilidades.Timeout = 1195000;
            DataSet ds;
            try
            {
                // The state is sent as the combo index: 0 all, 1 active, 2 withdrawn, following
                // the order of its items.
                ds = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetFiltroListadoV2(filtroAlumnos1.DameFiltro(),
                    ((ItemComboStr)comboOrden.SelectedItem).Value, comboTipo.Value, comboSeccion.IdSeccion.ToString(),
                    comboPermiso.IdPermiso, comboTarifa.IdTarifa, comboActivo.SelectedIndex, comboGrupo.Value);
            }
            finally
            {
                WSCliente.WS.Servicios.MyWSUtilidades.Timeout = tiempo;
            }

            bS.DataSource = ds;
            bS.DataMember = ds.Tables[0].TableName;
            // Columns are generated from the result, so identifier columns ending in Id, such as
            // AluId, are hidden here while their values stay in the rows for the double-click.
            foreach (DataGridViewColumn c in dataGridAlumnos.Columns)
                c.Visible = !c.DataPropertyName.EndsWith("Id");
            labelTotales.Text = "Alumnos: " + ds.Tables[0].Rows.Count;
        }

        private void toolStripCartas_Click(object sender, EventArgs e)
        {
            // The null check covers the state before any search has bound a DataSet.
            DataSet ds = (DataSet)bS.DataSource;
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                ShowWarning.Show("Busque primero los alumnos");
                return;
            }

            // The selected rows if the user picked some, otherwise the whole result.
            DataTable dtAlumnos = ds.Tables[0];
            // Only a selection of two or more rows narrows the result. With three rows selected,
            // the schema is cloned empty and those three rows are imported; a single selected row
            // still sends the whole result.
            if (dataGridAlumnos.SelectedRows.Count > 1)
            {
                dtAlumnos = ds.Tables[0].Clone();
                foreach (DataGridViewRow fila in dataGridAlumnos.SelectedRows)
                    dtAlumnos.ImportRow(((DataRowView)fila.DataBoundItem).Row);
            }

            using (ObdeTro.Envios.CartasListado f = new ObdeTro.Envios.CartasListado())
            {
                // The table is set on cartas1 before the modal dialog opens, and the using block
                // disposes the dialog afterwards.
                f.cartas1.dtAlumnos = dtAlumnos;
                f.ShowDialog(this);
                f.Close();
            }
        }

        private void dataGridAlumnos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, and results without AluId cannot identify a student,
            // so both cases return without action.
            if (e.RowIndex < 0) return;
            DataRowView fila = (DataRowView)dataGridAlumnos.Rows[e.RowIndex].DataBoundItem;
            if (!fila.Row.Table.Columns.Contains("AluId")) return;
            // The student is fetched again by id, and the first row of the reply opens on the
            // personal data page.
            Alumno alumno = new Alumno(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(Convert.ToInt32(fila["AluId"])).Tables[0].Rows[0]);
            DatosCompartidos.Aplicacion.MostrarAlumno(alumno, PaginaAlumnos.DatosPersonales);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridAlumnos;
        private TableLayoutPanel tableLayoutFiltro;
        private ObdeTro.Controles.Combos.CboTipoAlumno comboTipo;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private ObdeTro.Controles.Combos.CboPermisos comboPermiso;
        private ObdeTro.Controles.Combos.CboTarifas comboTarifa;
        private RalriRia.Combos.GnComboBox comboActivo;
        private ObdeTro.Controles.Combos.CboGruposAlumnos comboGrupo;
        private RalriRia.Combos.GnComboBox comboOrden;
        private ObdeTro.Envios.FiltroAlumnos filtroAlumnos1;
        private RalriRia.Labels.GnLabelH3 labelTotales;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripCartas;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bS = new GBindingSource(this.components);
            this.dataGridAlumnos = new RalriRia.Grid.GNGrid();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.comboTipo = new ObdeTro.Controles.Combos.CboTipoAlumno();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.comboActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.comboGrupo = new ObdeTro.Controles.Combos.CboGruposAlumnos();
            this.comboOrden = new RalriRia.Combos.GnComboBox(this.components);
            this.filtroAlumnos1 = new ObdeTro.Envios.FiltroAlumnos();
            this.labelTotales = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripCartas = new RalriRia.ToolStripControls.GnToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlumnos)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridAlumnos
            // 
            this.dataGridAlumnos.AutoGenerateColumns = true;
            this.dataGridAlumnos.AllowUserToAddRows = false;
            this.dataGridAlumnos.DataSource = this.bS;
            this.dataGridAlumnos.Dock = DockStyle.Fill;
            this.dataGridAlumnos.Name = "dataGridAlumnos";
            this.dataGridAlumnos.ReadOnly = true;
            this.dataGridAlumnos.TabIndex = 0;
            this.dataGridAlumnos.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridAlumnos_CellDoubleClick);
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 4;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutFiltro.Controls.Add(this.comboTipo, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboSeccion, 1, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboPermiso, 2, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboTarifa, 3, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboActivo, 0, 1);
            this.tableLayoutFiltro.Controls.Add(this.comboGrupo, 1, 1);
            this.tableLayoutFiltro.Controls.Add(this.comboOrden, 2, 1);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 2;
            this.tableLayoutFiltro.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutFiltro.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutFiltro.Size = new System.Drawing.Size(900, 92);
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboTipo.Label = "Tipo de alumno";
            this.comboTipo.MostrarTodos = true;
            this.comboTipo.Name = "comboTipo";
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.MostrarTodos = true;
            this.comboSeccion.Name = "comboSeccion";
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.MostrarTodos = true;
            this.comboPermiso.Name = "comboPermiso";
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.MostrarTodos = true;
            this.comboTarifa.Name = "comboTarifa";
            // 
            // comboActivo
            // 
            this.comboActivo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboActivo.Items.AddRange(new object[] { "Todos", "Activos", "De baja" });
            this.comboActivo.Label = "Estado";
            this.comboActivo.Name = "comboActivo";
            // 
            // comboGrupo
            // 
            this.comboGrupo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboGrupo.Label = "Grupo";
            this.comboGrupo.Name = "comboGrupo";
            // 
            // comboOrden
            // 
            this.comboOrden.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboOrden.Label = "Orden";
            this.comboOrden.Name = "comboOrden";
            // 
            // filtroAlumnos1
            // 
            this.filtroAlumnos1.Dock = DockStyle.Top;
            this.filtroAlumnos1.Name = "filtroAlumnos1";
            this.filtroAlumnos1.Size = new System.Drawing.Size(900, 130);
            this.filtroAlumnos1.Text = "Filtros";
            // 
            // labelTotales
            // 
            this.labelTotales.Dock = DockStyle.Bottom;
            this.labelTotales.Name = "labelTotales";
            this.labelTotales.Size = new System.Drawing.Size(900, 30);
            this.labelTotales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.toolStripCartas });
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.TabIndex = 1;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Click += new EventHandler(this.toolStripBuscar_Click);
            // 
            // toolStripCartas
            // 
            this.toolStripCartas.AccId = 0;
            this.toolStripCartas.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCartas.Name = "toolStripCartas";
            this.toolStripCartas.Svg = RalriRia.Clases.SvgFile.GetFrom("Cartas_y_listados", ValdaRio.Properties.Resources.Cartas_y_listados);
            this.toolStripCartas.Text = "Cartas, listados y pegatinas";
            this.toolStripCartas.Click += new EventHandler(this.toolStripCartas_Click);
            // 
            // CartasYListados
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridAlumnos);
            this.Controls.Add(this.labelTotales);
            this.Controls.Add(this.filtroAlumnos1);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "CartasYListados";
            this.Text = "Cartas, listados y pegatinas";
            this.Load += new EventHandler(this.CartasYListados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlumnos)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
