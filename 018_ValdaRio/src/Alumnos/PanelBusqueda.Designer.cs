using RalriRia;

namespace ValdaRio.Alumnos
{
    partial class PanelBusqueda
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.bS = new System.Windows.Forms.BindingSource(this.components);
            this.AluId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permiso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tarifa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAlumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNomva = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FechaAlta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AluActivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AluSecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNovas = new RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn();
            this.ColNovaSmartPhone = new RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn();
            this.NovaWeb = new RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn();
            this.ColNovaTest = new RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn();
            this.ColNovaTablet = new RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AluId,
            this.Tipo,
            this.Permiso,
            this.Seccion,
            this.Tarifa,
            this.NAlumno,
            this.name,
            this.Apellido1,
            this.Apellido2,
            this.Dni,
            this.Telefono,
            this.Observaciones,
            this.ColNomva,
            this.FechaAlta,
            this.AluActivo,
            this.AluSecId,
            this.ColumnNovas,
            this.ColNovaSmartPhone,
            this.NovaWeb,
            this.ColNovaTest,
            this.ColNovaTablet});
            this.dataGridView1.DataSource = this.bS;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(720, 392);
            this.dataGridView1.TabIndex = 23;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            // 
            // AluId
            // 
            this.AluId.DataPropertyName = "AluId";
            this.AluId.HeaderText = "Id";
            this.AluId.MinimumWidth = 6;
            this.AluId.Name = "AluId";
            this.AluId.ReadOnly = true;
            this.AluId.Visible = false;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "TipNombre";
            this.Tipo.FillWeight = 25F;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.MinimumWidth = 10;
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "AluPermiso";
            this.Permiso.FillWeight = 8F;
            this.Permiso.HeaderText = "Per";
            this.Permiso.MinimumWidth = 8;
            this.Permiso.Name = "Permiso";
            this.Permiso.ReadOnly = true;
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "SecNombre";
            this.Seccion.FillWeight = 40F;
            this.Seccion.HeaderText = "Sec";
            this.Seccion.MinimumWidth = 20;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            // 
            // Tarifa
            // 
            this.Tarifa.DataPropertyName = "TarNombre";
            this.Tarifa.FillWeight = 30F;
            this.Tarifa.HeaderText = "Tarifa";
            this.Tarifa.MinimumWidth = 25;
            this.Tarifa.Name = "Tarifa";
            this.Tarifa.ReadOnly = true;
            // 
            // NAlumno
            // 
            this.NAlumno.DataPropertyName = "AluNAlumno";
            this.NAlumno.FillWeight = 10F;
            this.NAlumno.HeaderText = "NºCliente";
            this.NAlumno.MinimumWidth = 10;
            this.NAlumno.Name = "NAlumno";
            this.NAlumno.ReadOnly = true;
            // 
            // name
            // 
            this.name.DataPropertyName = "AluNombre";
            this.name.FillWeight = 36F;
            this.name.HeaderText = "Nombre";
            this.name.MinimumWidth = 12;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // Apellido1
            // 
            this.Apellido1.DataPropertyName = "AluApellido1";
            this.Apellido1.FillWeight = 36.13773F;
            this.Apellido1.HeaderText = "1ºApellido";
            this.Apellido1.MinimumWidth = 12;
            this.Apellido1.Name = "Apellido1";
            this.Apellido1.ReadOnly = true;
            // 
            // Apellido2
            // 
            this.Apellido2.DataPropertyName = "AluApellido2";
            this.Apellido2.FillWeight = 36.13773F;
            this.Apellido2.HeaderText = "2ºApellido";
            this.Apellido2.MinimumWidth = 12;
            this.Apellido2.Name = "Apellido2";
            this.Apellido2.ReadOnly = true;
            // 
            // Dni
            // 
            this.Dni.DataPropertyName = "AluDni";
            this.Dni.FillWeight = 24.09182F;
            this.Dni.HeaderText = "Dni";
            this.Dni.MinimumWidth = 10;
            this.Dni.Name = "Dni";
            this.Dni.ReadOnly = true;
            // 
            // Telefono
            // 
            this.Telefono.DataPropertyName = "Telefono";
            this.Telefono.FillWeight = 32F;
            this.Telefono.HeaderText = "Teléfono";
            this.Telefono.MinimumWidth = 25;
            this.Telefono.Name = "Telefono";
            this.Telefono.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Observaciones.DataPropertyName = "AluObs";
            this.Observaciones.FillWeight = 40F;
            this.Observaciones.HeaderText = "Observaciones";
            this.Observaciones.MinimumWidth = 50;
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // ColNomva
            // 
            this.ColNomva.DataPropertyName = "AluNova";
            this.ColNomva.FillWeight = 1F;
            this.ColNomva.HeaderText = "Nova";
            this.ColNomva.MinimumWidth = 80;
            this.ColNomva.Name = "ColNomva";
            this.ColNomva.ReadOnly = true;
            this.ColNomva.Visible = false;
            // 
            // FechaAlta
            // 
            this.FechaAlta.DataPropertyName = "AluFAlta";
            this.FechaAlta.FillWeight = 20F;
            this.FechaAlta.HeaderText = "Fecha Alta";
            this.FechaAlta.MinimumWidth = 40;
            this.FechaAlta.Name = "FechaAlta";
            this.FechaAlta.ReadOnly = true;
            // 
            // AluActivo
            // 
            this.AluActivo.DataPropertyName = "AluActivo";
            this.AluActivo.HeaderText = "AluActivo";
            this.AluActivo.MinimumWidth = 6;
            this.AluActivo.Name = "AluActivo";
            this.AluActivo.ReadOnly = true;
            this.AluActivo.Visible = false;
            // 
            // AluSecId
            // 
            this.AluSecId.DataPropertyName = "AluSecId";
            this.AluSecId.HeaderText = "AluSecId";
            this.AluSecId.MinimumWidth = 6;
            this.AluSecId.Name = "AluSecId";
            this.AluSecId.ReadOnly = true;
            this.AluSecId.Visible = false;
            // 
            // ColumnNovas
            // 
            this.ColumnNovas.DataPropertyName = "AluNovaLanrizo";
            this.ColumnNovas.FillWeight = 1F;
            this.ColumnNovas.HeaderText = "";
            this.ColumnNovas.ImagenTrue = global::ValdaRio.Properties.Resources.LANRIZO_16x16;
            this.ColumnNovas.MinimumWidth = 6;
            this.ColumnNovas.Name = "ColumnNovas";
            this.ColumnNovas.ReadOnly = true;
            this.ColumnNovas.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNovas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColNovaSmartPhone
            // 
            this.ColNovaSmartPhone.DataPropertyName = "AluNovaSmartPhone";
            this.ColNovaSmartPhone.FillWeight = 1F;
            this.ColNovaSmartPhone.HeaderText = "";
            this.ColNovaSmartPhone.ImagenTrue = global::ValdaRio.Properties.Resources.NovaSmartphone48;
            this.ColNovaSmartPhone.MinimumWidth = 6;
            this.ColNovaSmartPhone.Name = "ColNovaSmartPhone";
            this.ColNovaSmartPhone.ReadOnly = true;
            this.ColNovaSmartPhone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColNovaSmartPhone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // NovaWeb
            // 
            this.NovaWeb.DataPropertyName = "AluNovaWeb";
            this.NovaWeb.FillWeight = 1F;
            this.NovaWeb.HeaderText = "";
            this.NovaWeb.ImagenTrue = global::ValdaRio.Properties.Resources.IcoNovaWeb_32;
            this.NovaWeb.MinimumWidth = 6;
            this.NovaWeb.Name = "NovaWeb";
            this.NovaWeb.ReadOnly = true;
            this.NovaWeb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NovaWeb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColNovaTest
            // 
            this.ColNovaTest.DataPropertyName = "AluNovaTest";
            this.ColNovaTest.FillWeight = 1F;
            this.ColNovaTest.HeaderText = "";
            this.ColNovaTest.ImagenTrue = global::ValdaRio.Properties.Resources.IcoNova_32;
            this.ColNovaTest.MinimumWidth = 6;
            this.ColNovaTest.Name = "ColNovaTest";
            this.ColNovaTest.ReadOnly = true;
            this.ColNovaTest.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColNovaTest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColNovaTablet
            // 
            this.ColNovaTablet.DataPropertyName = "AluNovaTablet";
            this.ColNovaTablet.FillWeight = 1F;
            this.ColNovaTablet.HeaderText = "";
            this.ColNovaTablet.ImagenTrue = global::ValdaRio.Properties.Resources.NovaTablet16;
            this.ColNovaTablet.MinimumWidth = 6;
            this.ColNovaTablet.Name = "ColNovaTablet";
            this.ColNovaTablet.ReadOnly = true;
            // 
            // PanelBusqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "PanelBusqueda";
            this.Size = new System.Drawing.Size(720, 392);
            this.Load += new System.EventHandler(this.PanelBusqueda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);

        }

        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Permiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tarifa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAlumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apellido1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apellido2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColNomva;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn ColumnNovas;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn ColNovaSmartPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaAlta;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn NovaWeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluActivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluSecId;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn ColNovaTest;
        private RalriRia.Grid.Columnas.GnDataGridViewBool2ImageColumn ColNovaTablet;
        private System.Windows.Forms.BindingSource bS;
        #endregion Código generado por el Diseñador de componentes
    }
}
