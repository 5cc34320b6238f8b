namespace ValdaRio.Agenda
{
    partial class BusquedaAgenda
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            components = new System.ComponentModel.Container();
            dataGridView1 = new RalriRia.Grid.GNGrid();
            ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NombreUsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Localidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Activo = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            bS = new System.Windows.Forms.GBindingSource(components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            comboActivo = new RalriRia.Combos.GnComboBox(components);
            textDni = new RalriRia.TextBoxes.GnTextBox();
            textNombre = new RalriRia.TextBoxes.GnTextBox();
            comboSec = new ObdeTro.Controles.Combos.CboSecciones();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ColId, Seccion, NombreUsu, Direccion, Localidad, Telefono, Activo });
            dataGridView1.DataSource = bS;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(4, 57);
            dataGridView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Ordenable = true;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 51;
            dataGridView1.Size = new System.Drawing.Size(1005, 262);
            dataGridView1.TabIndex = 23;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            // 
            // ColId
            // 
            ColId.DataPropertyName = "AgeId";
            ColId.HeaderText = "Id";
            ColId.MinimumWidth = 6;
            ColId.Name = "ColId";
            ColId.ReadOnly = true;
            ColId.Visible = false;
            // 
            // Seccion
            // 
            Seccion.DataPropertyName = "Seccion";
            Seccion.FillWeight = 80.04446F;
            Seccion.HeaderText = "Sección";
            Seccion.MinimumWidth = 6;
            Seccion.Name = "Seccion";
            Seccion.ReadOnly = true;
            // 
            // NombreUsu
            // 
            NombreUsu.DataPropertyName = "AgeNombre";
            NombreUsu.FillWeight = 81.56884F;
            NombreUsu.HeaderText = "Nombre";
            NombreUsu.MinimumWidth = 6;
            NombreUsu.Name = "NombreUsu";
            NombreUsu.ReadOnly = true;
            // 
            // Direccion
            // 
            Direccion.DataPropertyName = "AgeDomicilio";
            Direccion.FillWeight = 67.974F;
            Direccion.HeaderText = "Direccion";
            Direccion.MinimumWidth = 6;
            Direccion.Name = "Direccion";
            Direccion.ReadOnly = true;
            // 
            // Localidad
            // 
            Localidad.DataPropertyName = "AgeDni";
            Localidad.FillWeight = 67.974F;
            Localidad.HeaderText = "CIF";
            Localidad.MinimumWidth = 6;
            Localidad.Name = "Localidad";
            Localidad.ReadOnly = true;
            // 
            // Telefono
            // 
            Telefono.DataPropertyName = "AgeTelefono";
            Telefono.FillWeight = 67.974F;
            Telefono.HeaderText = "Teléfono";
            Telefono.MinimumWidth = 6;
            Telefono.Name = "Telefono";
            Telefono.ReadOnly = true;
            // 
            // Activo
            // 
            Activo.DataPropertyName = "AgeActivo";
            Activo.FillWeight = 30F;
            Activo.HeaderText = "Activo";
            Activo.MinimumWidth = 35;
            Activo.Name = "Activo";
            Activo.ReadOnly = true;
            Activo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Activo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Activo.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", Properties.Resources._checked);
            // 
            // bS
            // 
            bS.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(dataGridView1, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1013, 322);
            tableLayoutPanel1.TabIndex = 26;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(comboActivo, 3, 0);
            tableLayoutPanel2.Controls.Add(textDni, 2, 0);
            tableLayoutPanel2.Controls.Add(textNombre, 1, 0);
            tableLayoutPanel2.Controls.Add(comboSec, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(4, 3);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 1);
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1005, 48);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // comboActivo
            // 
            comboActivo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboActivo.DropDownHeight = 200;
            comboActivo.DropDownWidth = 244;
            comboActivo.DroppedDown = false;
            comboActivo.FormattingEnabled = true;
            comboActivo.Items.AddRange(new object[] { "Todos", "Activos", "De baja" });
            comboActivo.Label = "Activo";
            comboActivo.Location = new System.Drawing.Point(754, 4);
            comboActivo.MaxDropDownItems = 8;
            comboActivo.MinimumSize = new System.Drawing.Size(14, 12);
            comboActivo.Name = "comboActivo";
            comboActivo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboActivo.Requerido = false;
            comboActivo.SelectedIndex = -1;
            comboActivo.SelectedItem = null;
            comboActivo.Size = new System.Drawing.Size(244, 39);
            comboActivo.Sorted = false;
            comboActivo.TabIndex = 3;
            // 
            // textDni
            // 
            textDni.AcceptsReturn = false;
            textDni.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textDni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textDni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textDni.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            textDni.HideSelection = true;
            textDni.Label = "CIF";
            textDni.Lines = new string[0];
            textDni.Location = new System.Drawing.Point(504, 4);
            textDni.MaxLength = 32767;
            textDni.Multiline = false;
            textDni.Name = "textDni";
            textDni.PasswordChar = '\0';
            textDni.PlaceHolderText = null;
            textDni.ReadOnly = false;
            textDni.Requerido = false;
            textDni.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textDni.SelectionLength = 0;
            textDni.SelectionStart = 0;
            textDni.Size = new System.Drawing.Size(245, 39);
            textDni.SoloNumeros = false;
            textDni.TabIndex = 2;
            textDni.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            textDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textNombre
            // 
            textNombre.AcceptsReturn = false;
            textNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            textNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            textNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            textNombre.HideSelection = true;
            textNombre.Label = "Nombre";
            textNombre.Lines = new string[0];
            textNombre.Location = new System.Drawing.Point(255, 4);
            textNombre.MaxLength = 32767;
            textNombre.Multiline = false;
            textNombre.Name = "textNombre";
            textNombre.PasswordChar = '\0';
            textNombre.PlaceHolderText = null;
            textNombre.ReadOnly = false;
            textNombre.Requerido = false;
            textNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            textNombre.SelectionLength = 0;
            textNombre.SelectionStart = 0;
            textNombre.Size = new System.Drawing.Size(245, 39);
            textNombre.SoloNumeros = false;
            textNombre.TabIndex = 1;
            textNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            textNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboSec
            // 
            comboSec.ActivarSeccionActual = true;
            comboSec.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboSec.DisplayMember = "SeccionNombre";
            comboSec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            comboSec.DropDownHeight = 200;
            comboSec.DropDownWidth = 243;
            comboSec.DroppedDown = false;
            comboSec.FormattingEnabled = true;
            comboSec.IdSeccion = -1;
            comboSec.Label = "Sección";
            comboSec.Location = new System.Drawing.Point(7, 4);
            comboSec.MaxDropDownItems = 8;
            comboSec.MinimumSize = new System.Drawing.Size(14, 12);
            comboSec.MostrarTodos = true;
            comboSec.Name = "comboSec";
            comboSec.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            comboSec.Requerido = false;
            comboSec.SelectedIndex = -1;
            comboSec.SelectedItem = null;
            comboSec.Size = new System.Drawing.Size(243, 39);
            comboSec.SoloActivas = true;
            comboSec.SoloDisponibles = true;
            comboSec.SoloSeccionActual = false;
            comboSec.Sorted = false;
            comboSec.TabIndex = 0;
            comboSec.ValueMember = "Id";
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1, gnToolStripButtonBuscar1, gnToolStripButtonNuevo1, gnToolStripButtonModificar1, gnToolStripButtonBaja1, gnToolStripButtonImprimir1, gnToolStripButtonEnvio1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 27;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Texto;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // gnToolStripButtonCancelar1
            // 
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            gnToolStripButtonCancelar1.Click += toolStripCancelar_Click;
            // 
            // gnToolStripButtonBuscar1
            // 
            gnToolStripButtonBuscar1.AccId = 0;
            gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            gnToolStripButtonBuscar1.Click += toolStripBuscar_Click;
            // 
            // gnToolStripButtonNuevo1
            // 
            gnToolStripButtonNuevo1.AccId = 0;
            gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            gnToolStripButtonNuevo1.Click += toolStripAlta_Click;
            // 
            // gnToolStripButtonModificar1
            // 
            gnToolStripButtonModificar1.AccId = 0;
            gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            gnToolStripButtonModificar1.Click += toolStripModificar_Click;
            // 
            // gnToolStripButtonBaja1
            // 
            gnToolStripButtonBaja1.AccId = 0;
            gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            gnToolStripButtonBaja1.Click += toolStripBaja_Click;
            // 
            // gnToolStripButtonImprimir1
            // 
            gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // gnToolStripButtonEnvio1
            // 
            gnToolStripButtonEnvio1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            gnToolStripButtonEnvio1.MostrarEmailProfesor = false;
            gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            gnToolStripButtonEnvio1.MostrarSMSProfesor = false;
            gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 52);
            gnToolStripButtonEnvio1.TipoDestinatario = "contacto";
            gnToolStripButtonEnvio1.TipoDestinatario2 = "TipoDestinatario2";
            gnToolStripButtonEnvio1.Todos = true;
            gnToolStripButtonEnvio1.OnEnvio += gnToolStripButtonEnvio1_OnEnvio;
            // 
            // BusquedaAgenda
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(1170, 377);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "BusquedaAgenda";
            Text = "Búsqueda de agenda";
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bS).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.GBindingSource bS;

        #region Controles de propiedades
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Combos.GnComboBox comboActivo;
        private RalriRia.TextBoxes.GnTextBox textNombre;
        private RalriRia.TextBoxes.GnTextBox textDni;
        private ObdeTro.Controles.Combos.CboSecciones comboSec;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreUsu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Localidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn Activo;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio gnToolStripButtonEnvio1;
        #endregion
    }
}
