using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using System.ComponentModel;
using System.Windows.Forms;
namespace ValdaRio.Utilidades.Alertas
{
    /// <summary>
    /// Clase parcial del formulario Alertas.
    /// </summary>
    partial class Alertas
    {
        /// <summary>
        /// Contenedor de componentes necesario para la ejecución del diseñador.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Método para liberar los recursos utilizados por el diseñador.
        /// </summary>
        /// <param name="disposing">Si es true, libera los recursos administrados; de lo contrario, solo libera los recursos no administrados.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            toolStripDisponibles = new RalriRia.ToolStripControls.GnToolStripButton();
            toolStripAnterior = new RalriRia.ToolStripControls.GnToolStripButton();
            toolStripSiguiente = new RalriRia.ToolStripControls.GnToolStripButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            gnGrid1 = new RalriRia.Grid.GNGrid();
            Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Desde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Hasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            comboTipo = new RalriRia.Combos.GnComboBox(components);
            gnToolStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gnGrid1).BeginInit();
            SuspendLayout();
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonBuscar1, gnToolStripButtonNuevo1, gnToolStripButtonModificar1, gnToolStripButtonBaja1, toolStripDisponibles, toolStripAnterior, toolStripSiguiente });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 0;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Acciones;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            gnToolStripButtonAceptar1.Click += gnToolStripButtonAceptar1_Click;
            // 
            // gnToolStripButtonBuscar1
            // 
            gnToolStripButtonBuscar1.AccId = 0;
            gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            gnToolStripButtonBuscar1.Click += gnToolStripButtonBuscar1_Click;
            // 
            // gnToolStripButtonNuevo1
            // 
            gnToolStripButtonNuevo1.AccId = 0;
            gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            gnToolStripButtonNuevo1.Click += gnToolStripButtonNuevo1_Click;
            // 
            // gnToolStripButtonModificar1
            // 
            gnToolStripButtonModificar1.AccId = 0;
            gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            gnToolStripButtonModificar1.Click += gnToolStripButtonModificar1_Click;
            // 
            // gnToolStripButtonBaja1
            // 
            gnToolStripButtonBaja1.AccId = 0;
            gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            gnToolStripButtonBaja1.Click += gnToolStripButtonBaja1_Click;
            // 
            // toolStripDisponibles
            // 
            toolStripDisponibles.AccId = 0;
            toolStripDisponibles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            toolStripDisponibles.ForeColor = System.Drawing.Color.Black;
            toolStripDisponibles.Name = "toolStripDisponibles";
            toolStripDisponibles.Size = new System.Drawing.Size(251, 52);
            toolStripDisponibles.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            toolStripDisponibles.Text = "Ir a la ficha del cliente";
            toolStripDisponibles.Click += toolStripDisponibles_Click;
            // 
            // toolStripAnterior
            // 
            toolStripAnterior.AccId = 0;
            toolStripAnterior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            toolStripAnterior.ForeColor = System.Drawing.Color.Black;
            toolStripAnterior.Name = "toolStripAnterior";
            toolStripAnterior.Size = new System.Drawing.Size(52, 52);
            toolStripAnterior.Svg = RalriRia.Clases.SvgFile.GetFrom("Anterior", ValdaRio.Properties.Resources.Anterior);
            toolStripAnterior.Click += toolStripAnterior_Click;
            // 
            // toolStripSiguiente
            // 
            toolStripSiguiente.AccId = 0;
            toolStripSiguiente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            toolStripSiguiente.ForeColor = System.Drawing.Color.Black;
            toolStripSiguiente.Name = "toolStripSiguiente";
            toolStripSiguiente.Size = new System.Drawing.Size(52, 52);
            toolStripSiguiente.Svg = RalriRia.Clases.SvgFile.GetFrom("Siguiente", ValdaRio.Properties.Resources.Siguiente);
            toolStripSiguiente.Click += toolStripSiguiente_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(dateTimeDesde, 1, 0);
            tableLayoutPanel1.Controls.Add(dateTimeHasta, 2, 0);
            tableLayoutPanel1.Controls.Add(gnGrid1, 1, 1);
            tableLayoutPanel1.Controls.Add(comboTipo, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1032, 395);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // dateTimeDesde
            // 
            dateTimeDesde.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dateTimeDesde.Label = "Desde";
            dateTimeDesde.Location = new System.Drawing.Point(24, 17);
            dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeDesde.Name = "dateTimeDesde";
            dateTimeDesde.Requerido = false;
            dateTimeDesde.Size = new System.Drawing.Size(322, 40);
            dateTimeDesde.TabIndex = 0;
            dateTimeDesde.Value = new System.DateTime(2025, 2, 11, 0, 0, 0, 0);
            // 
            // dateTimeHasta
            // 
            dateTimeHasta.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dateTimeHasta.Label = "Hasta";
            dateTimeHasta.Location = new System.Drawing.Point(354, 17);
            dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateTimeHasta.Name = "dateTimeHasta";
            dateTimeHasta.Requerido = false;
            dateTimeHasta.Size = new System.Drawing.Size(322, 40);
            dateTimeHasta.TabIndex = 1;
            dateTimeHasta.Value = new System.DateTime(2025, 2, 11, 0, 0, 0, 0);
            // 
            // gnGrid1
            // 
            gnGrid1.AutoGenerateColumns = false;
            gnGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Tipo, Desde, Hasta, Descripcion, Alumno });
            tableLayoutPanel1.SetColumnSpan(gnGrid1, 3);
            gnGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            gnGrid1.Location = new System.Drawing.Point(23, 78);
            gnGrid1.Name = "gnGrid1";
            gnGrid1.Ordenable = true;
            gnGrid1.ReadOnly = true;
            gnGrid1.Size = new System.Drawing.Size(984, 294);
            gnGrid1.TabIndex = 2;
            gnGrid1.CellDoubleClick += gnGrid1_CellDoubleClick;
            // 
            // Tipo
            // 
            Tipo.DataPropertyName = "TipoAlerta";
            Tipo.HeaderText = "Tipo";
            Tipo.Name = "Tipo";
            Tipo.ReadOnly = true;
            Tipo.Width = 150;
            // 
            // Desde
            // 
            Desde.DataPropertyName = "Desde";
            Desde.HeaderText = "Desde";
            Desde.Name = "Desde";
            Desde.ReadOnly = true;
            Desde.Width = 150;
            // 
            // Hasta
            // 
            Hasta.DataPropertyName = "Hasta";
            Hasta.HeaderText = "Hasta";
            Hasta.Name = "Hasta";
            Hasta.ReadOnly = true;
            Hasta.Width = 150;
            // 
            // Descripcion
            // 
            Descripcion.DataPropertyName = "Descripcion";
            Descripcion.HeaderText = "Descripción";
            Descripcion.Name = "Descripcion";
            Descripcion.ReadOnly = true;
            Descripcion.Width = 200;
            // 
            // Alumno
            // 
            Alumno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Alumno.DataPropertyName = "AluNombre";
            Alumno.HeaderText = "Alumno";
            Alumno.Name = "Alumno";
            Alumno.ReadOnly = true;
            // 
            // comboTipo
            // 
            comboTipo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboTipo.DropDownHeight = 200;
            comboTipo.DropDownWidth = 322;
            comboTipo.DroppedDown = false;
            comboTipo.Items.AddRange(new object[] { "Todos", "Teórico", "Maniobra", "Tasas apto", "Tasas no apto", "DNI", "CAP", "Personalizado" });
            comboTipo.Label = "Tipo de alerta";
            comboTipo.Location = new System.Drawing.Point(684, 18);
            comboTipo.MaxDropDownItems = 8;
            comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            comboTipo.Name = "comboTipo";
            comboTipo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            comboTipo.Requerido = false;
            comboTipo.SelectedIndex = -1;
            comboTipo.SelectedItem = null;
            comboTipo.Size = new System.Drawing.Size(322, 39);
            comboTipo.Sorted = false;
            comboTipo.TabIndex = 3;
            comboTipo.SelectedIndexChanged += comboTipo_SelectedIndexChanged;
            // 
            // Alertas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1032, 450);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Name = "Alertas";
            Text = "Alertas";
            Load += Alertas_Load;
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gnGrid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private GnToolStripButtonModificar gnToolStripButtonModificar1;
        private GnToolStripButtonBaja gnToolStripButtonBaja1;
        private GnToolStripButton toolStripAnterior;
        private GnToolStripButton toolStripSiguiente;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.Grid.GNGrid gnGrid1;
        private RalriRia.Combos.GnComboBox comboTipo;
        private GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private GnToolStripButton toolStripDisponibles;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn Desde;
        private DataGridViewTextBoxColumn Hasta;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn Alumno;
    }
}
