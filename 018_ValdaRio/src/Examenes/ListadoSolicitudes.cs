using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using ObdeTro;

namespace ValdaRio.Examenes
{
    /// <summary>
    /// Listado de solicitudes de examen presentadas en una fecha ante la jefatura de la convocatoria,
    /// por sección y tipo de expediente, para revisarlas e imprimirlas (documentos DGT).
    /// </summary>
    public class ListadoSolicitudes : GnFormBase
    {
        private readonly int _jptId;

        public ListadoSolicitudes(DateTime fechaPresentacion, RalriRia.Combos.GnComboBox comboJefatura)
        {
            InitializeComponent();
            dateTimePresentacion.Value = fechaPresentacion;
            _jptId = comboJefatura.SelectedValue == null ? 0 : Convert.ToInt32(comboJefatura.SelectedValue);
            labelJefatura.Text = "Jefatura: " + comboJefatura.Text;
            comboSeccion.IdSeccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
            Comun.CargaCombo(comboTipoExp, WSCombo.getDataTabla(WSComboTipo.TipoExpedientes), true);
            comboTipoExp.SelectedIndex = 0;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        private string TipoExp
        {
            get { return comboTipoExp.SelectedIndex <= 0 ? "" : comboTipoExp.SelectedValue.ToString(); }
        }

        private void ListadoSolicitudes_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSExamenes.getDataSetListadoSolicitudes(dateTimePresentacion.Value.Date, _jptId, comboSeccion.IdSeccion, TipoExp);
            dataGridSolicitudes.DataSource = ds;
            dataGridSolicitudes.DataMember = ds.Tables[0].TableName;
            foreach (DataGridViewColumn c in dataGridSolicitudes.Columns)
                c.Visible = !c.DataPropertyName.EndsWith("Id");
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            new ClsReportes(sender).ListadoSolicitudes(dateTimePresentacion.Value.Date, _jptId, comboSeccion.IdSeccion, TipoExp);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RalriRia.Grid.GNGrid dataGridSolicitudes;
        private TableLayoutPanel tableLayoutFiltro;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePresentacion;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.Combos.GnComboBox comboTipoExp;
        private RalriRia.Labels.GnLabelH3 labelJefatura;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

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
            this.dataGridSolicitudes = new RalriRia.Grid.GNGrid();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.dateTimePresentacion = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.comboTipoExp = new RalriRia.Combos.GnComboBox(this.components);
            this.labelJefatura = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSolicitudes)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridSolicitudes
            // 
            this.dataGridSolicitudes.AutoGenerateColumns = true;
            this.dataGridSolicitudes.AllowUserToAddRows = false;
            this.dataGridSolicitudes.Dock = DockStyle.Fill;
            this.dataGridSolicitudes.Name = "dataGridSolicitudes";
            this.dataGridSolicitudes.ReadOnly = true;
            this.dataGridSolicitudes.TabIndex = 0;
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 4;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutFiltro.Controls.Add(this.dateTimePresentacion, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboSeccion, 1, 0);
            this.tableLayoutFiltro.Controls.Add(this.comboTipoExp, 2, 0);
            this.tableLayoutFiltro.Controls.Add(this.labelJefatura, 3, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(900, 46);
            // 
            // dateTimePresentacion
            // 
            this.dateTimePresentacion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimePresentacion.Label = "Fecha de presentación";
            this.dateTimePresentacion.Name = "dateTimePresentacion";
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Name = "comboSeccion";
            // 
            // comboTipoExp
            // 
            this.comboTipoExp.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboTipoExp.Label = "Tipo de expediente";
            this.comboTipoExp.Name = "comboTipoExp";
            // 
            // labelJefatura
            // 
            this.labelJefatura.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.labelJefatura.Name = "labelJefatura";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.gnToolStripButtonImprimir1 });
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
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // ListadoSolicitudes
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridSolicitudes);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "ListadoSolicitudes";
            this.Text = "Listado de solicitudes";
            this.Load += new EventHandler(this.ListadoSolicitudes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSolicitudes)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
