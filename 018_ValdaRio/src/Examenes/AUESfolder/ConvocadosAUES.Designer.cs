namespace ValdaRio.Examenes.AUESfolder
{
    partial class ConvocadosAUES
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvocadosAUES));
            this.dataGridConvocados = new RalriRia.Grid.GNGrid();
            this.imgConvocado = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.colListaEspera = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.AluNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permiso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NExpedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CExpedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TExpedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Convocatoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Convocatoria2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NClases = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reserva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.imgLoading = new RalriRia.PictureBoxes.GnPictureBox();
            this.lblNoDatos = new RalriRia.Labels.GnLabelMultiLine();
            this.imgConvocados = new System.Windows.Forms.ImageList(this.components);
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripBuscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripAlta = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAltaTodo = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripBaja = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gnToolStripButtonPequenoSubir1 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir();
            this.gnToolStripButtonPequenoBajar1 = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar();
            this.toolStripAceptar = new RalriRia.ToolStripControls.GnToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConvocados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridConvocados
            // 
            this.dataGridConvocados.AutoGenerateColumns = false;
            this.dataGridConvocados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridConvocados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgConvocado,
            this.colListaEspera,
            this.AluNombre,
            this.Matricula,
            this.Permiso,
            this.NExpedi,
            this.CExpedi,
            this.TExpedi,
            this.Convocatoria,
            this.Convocatoria2,
            this.NClases,
            this.Usuario,
            this.Seccion,
            this.Observacion,
            this.Reserva});
            this.dataGridConvocados.DataSource = this.bS;
            this.dataGridConvocados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridConvocados.EnableHeadersVisualStyles = false;
            this.dataGridConvocados.Location = new System.Drawing.Point(0, 39);
            this.dataGridConvocados.MultiSelect = false;
            this.dataGridConvocados.Name = "dataGridConvocados";
            this.dataGridConvocados.Ordenable = true;
            this.dataGridConvocados.ReadOnly = true;
            this.dataGridConvocados.RowHeadersWidth = 62;
            this.dataGridConvocados.Size = new System.Drawing.Size(898, 250);
            this.dataGridConvocados.TabIndex = 28;
            this.dataGridConvocados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridConvocados_CellDoubleClick);
            this.dataGridConvocados.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridConvocados_CellFormatting);
            this.dataGridConvocados.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridConvocados_DataError);
            this.dataGridConvocados.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridConvocados_RowEnter);
            this.dataGridConvocados.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridConvocados_RowPrePaint);
            // 
            // imgConvocado
            // 
            this.imgConvocado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgConvocado.FillWeight = 24F;
            this.imgConvocado.HeaderText = "";
            this.imgConvocado.MinimumWidth = 8;
            this.imgConvocado.Name = "imgConvocado";
            this.imgConvocado.ReadOnly = true;
            this.imgConvocado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imgConvocado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.imgConvocado.Width = 24;
            // 
            // colListaEspera
            // 
            this.colListaEspera.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colListaEspera.HeaderText = "Prep.";
            this.colListaEspera.MinimumWidth = 8;
            this.colListaEspera.Name = "colListaEspera";
            this.colListaEspera.ReadOnly = true;
            this.colListaEspera.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colListaEspera.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colListaEspera.Width = 35;
            // 
            // AluNombre
            // 
            this.AluNombre.DataPropertyName = "AluIdentificador";
            this.AluNombre.FillWeight = 152.8403F;
            this.AluNombre.HeaderText = "Alumno";
            this.AluNombre.MinimumWidth = 8;
            this.AluNombre.Name = "AluNombre";
            this.AluNombre.ReadOnly = true;
            this.AluNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AluNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Matricula
            // 
            this.Matricula.DataPropertyName = "VehMatricula";
            this.Matricula.FillWeight = 76.42012F;
            this.Matricula.HeaderText = "Matrícula";
            this.Matricula.MinimumWidth = 8;
            this.Matricula.Name = "Matricula";
            this.Matricula.ReadOnly = true;
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "AluPermiso";
            this.Permiso.FillWeight = 38.21006F;
            this.Permiso.HeaderText = "Permiso";
            this.Permiso.MinimumWidth = 8;
            this.Permiso.Name = "Permiso";
            this.Permiso.ReadOnly = true;
            // 
            // NExpedi
            // 
            this.NExpedi.DataPropertyName = "ExANExp";
            this.NExpedi.FillWeight = 38.21006F;
            this.NExpedi.HeaderText = "NºSolicitud";
            this.NExpedi.MinimumWidth = 8;
            this.NExpedi.Name = "NExpedi";
            this.NExpedi.ReadOnly = true;
            // 
            // CExpedi
            // 
            this.CExpedi.DataPropertyName = "ExACExp";
            this.CExpedi.FillWeight = 38.21006F;
            this.CExpedi.HeaderText = "C.Solicitud";
            this.CExpedi.MinimumWidth = 8;
            this.CExpedi.Name = "CExpedi";
            this.CExpedi.ReadOnly = true;
            // 
            // TExpedi
            // 
            this.TExpedi.DataPropertyName = "ExTNombre";
            this.TExpedi.FillWeight = 38.21006F;
            this.TExpedi.HeaderText = "T.Solicitud";
            this.TExpedi.MinimumWidth = 8;
            this.TExpedi.Name = "TExpedi";
            this.TExpedi.ReadOnly = true;
            // 
            // Convocatoria
            // 
            this.Convocatoria.DataPropertyName = "ExANCExa";
            this.Convocatoria.FillWeight = 38.21006F;
            this.Convocatoria.HeaderText = "C.Maniobra";
            this.Convocatoria.MinimumWidth = 8;
            this.Convocatoria.Name = "Convocatoria";
            this.Convocatoria.ReadOnly = true;
            // 
            // Convocatoria2
            // 
            this.Convocatoria2.DataPropertyName = "ExANCExa2";
            this.Convocatoria2.FillWeight = 38.21006F;
            this.Convocatoria2.HeaderText = "C.Especifico";
            this.Convocatoria2.MinimumWidth = 8;
            this.Convocatoria2.Name = "Convocatoria2";
            this.Convocatoria2.ReadOnly = true;
            // 
            // NClases
            // 
            this.NClases.DataPropertyName = "ExANClases";
            this.NClases.FillWeight = 76.42012F;
            this.NClases.HeaderText = "NºClases";
            this.NClases.MinimumWidth = 8;
            this.NClases.Name = "NClases";
            this.NClases.ReadOnly = true;
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "UsuNombre";
            this.Usuario.FillWeight = 72.34037F;
            this.Usuario.HeaderText = "Usuario";
            this.Usuario.MinimumWidth = 8;
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "AluSecId";
            this.Seccion.FillWeight = 36.97388F;
            this.Seccion.HeaderText = "Seccion";
            this.Seccion.MinimumWidth = 8;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            this.Seccion.Visible = false;
            // 
            // Observacion
            // 
            this.Observacion.DataPropertyName = "ExAEObs";
            this.Observacion.FillWeight = 76.42012F;
            this.Observacion.HeaderText = "Observacion";
            this.Observacion.MinimumWidth = 8;
            this.Observacion.Name = "Observacion";
            this.Observacion.ReadOnly = true;
            // 
            // Reserva
            // 
            this.Reserva.FillWeight = 103.3434F;
            this.Reserva.HeaderText = "Reserva";
            this.Reserva.MinimumWidth = 8;
            this.Reserva.Name = "Reserva";
            this.Reserva.ReadOnly = true;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // imgLoading
            // 
            this.imgLoading.Borde = false;
            this.imgLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgLoading.Image = global::ValdaRio.Properties.Resources.Loading_2;
            this.imgLoading.Location = new System.Drawing.Point(0, 39);
            this.imgLoading.Name = "imgLoading";
            this.imgLoading.Size = new System.Drawing.Size(898, 250);
            this.imgLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgLoading.TabIndex = 29;
            this.imgLoading.TabStop = false;
            this.imgLoading.Visible = false;
            // 
            // lblNoDatos
            // 
            this.lblNoDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoDatos.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblNoDatos.Location = new System.Drawing.Point(0, 39);
            this.lblNoDatos.Name = "lblNoDatos";
            this.lblNoDatos.Size = new System.Drawing.Size(898, 250);
            this.lblNoDatos.TabIndex = 30;
            this.lblNoDatos.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.lblNoDatos.Text = "No se han encontrado datos. Ajusta los parámetros de fecha y pulsa el botón de buscar para hacer una citación.";
            this.lblNoDatos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgConvocados
            // 
            this.imgConvocados.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgConvocados.ImageStream")));
            this.imgConvocados.TransparentColor = System.Drawing.Color.Transparent;
            this.imgConvocados.Images.SetKeyName(0, "Blanco-32x32.png");
            this.imgConvocados.Images.SetKeyName(1, "add-16x16.png");
            this.imgConvocados.Images.SetKeyName(2, "accept-16x16.png");
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAceptar,
            this.toolStripBuscar,
            this.toolStripAlta,
            this.toolStripAltaTodo,
            this.toolStripBaja,
            this.toolStripSeparator1,
            this.gnToolStripButtonPequenoSubir1,
            this.gnToolStripButtonPequenoBajar1});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 31;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // toolStripBuscar
            // 
            this.toolStripBuscar.AccId = 0;
            this.toolStripBuscar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBuscar.ForeColor = System.Drawing.Color.Black;
            this.toolStripBuscar.Name = "toolStripBuscar";
            this.toolStripBuscar.Size = new System.Drawing.Size(78, 36);
            this.toolStripBuscar.Click += new System.EventHandler(this.ToolStripBuscar_Click);
            // 
            // toolStripAlta
            // 
            this.toolStripAlta.AccId = 0;
            this.toolStripAlta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAlta.ForeColor = System.Drawing.Color.Black;
            this.toolStripAlta.Name = "toolStripAlta";
            this.toolStripAlta.Size = new System.Drawing.Size(85, 36);
            this.toolStripAlta.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", global::ValdaRio.Properties.Resources.Nuevo);
            this.toolStripAlta.Text = "Agregar";
            this.toolStripAlta.Click += new System.EventHandler(this.ToolStripAlta_Click);
            // 
            // toolStripAltaTodo
            // 
            this.toolStripAltaTodo.AccId = 0;
            this.toolStripAltaTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAltaTodo.ForeColor = System.Drawing.Color.Black;
            this.toolStripAltaTodo.Name = "toolStripAltaTodo";
            this.toolStripAltaTodo.Size = new System.Drawing.Size(118, 36);
            this.toolStripAltaTodo.Svg = RalriRia.Clases.SvgFile.GetFrom("Todos", global::ValdaRio.Properties.Resources.Todos);
            this.toolStripAltaTodo.Text = "Agregar todos";
            this.toolStripAltaTodo.Click += new System.EventHandler(this.ToolStripAltaTodo_Click);
            // 
            // toolStripBaja
            // 
            this.toolStripBaja.AccId = 0;
            this.toolStripBaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja.Name = "toolStripBaja";
            this.toolStripBaja.Size = new System.Drawing.Size(76, 36);
            this.toolStripBaja.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrar_01", global::ValdaRio.Properties.Resources.Borrar_01);
            this.toolStripBaja.Text = "Quitar";
            this.toolStripBaja.Click += new System.EventHandler(this.ToolStripBaja_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // gnToolStripButtonPequenoSubir1
            // 
            this.gnToolStripButtonPequenoSubir1.AccId = 0;
            this.gnToolStripButtonPequenoSubir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoSubir1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonPequenoSubir1.Name = "gnToolStripButtonPequenoSubir1";
            this.gnToolStripButtonPequenoSubir1.Size = new System.Drawing.Size(70, 36);
            // 
            // gnToolStripButtonPequenoBajar1
            // 
            this.gnToolStripButtonPequenoBajar1.AccId = 0;
            this.gnToolStripButtonPequenoBajar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoBajar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonPequenoBajar1.Name = "gnToolStripButtonPequenoBajar1";
            this.gnToolStripButtonPequenoBajar1.Size = new System.Drawing.Size(69, 36);
            // 
            // toolStripAceptar
            // 
            this.toolStripAceptar.AccId = 0;
            this.toolStripAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAceptar.ForeColor = System.Drawing.Color.Black;
            this.toolStripAceptar.Name = "toolStripAceptar";
            this.toolStripAceptar.Size = new System.Drawing.Size(75, 36);
            this.toolStripAceptar.Svg = RalriRia.Clases.SvgFile.GetFrom("Tramitar", global::ValdaRio.Properties.Resources.Tramitar);
            this.toolStripAceptar.Text = "Enviar";
            this.toolStripAceptar.Click += new System.EventHandler(this.ToolStripAceptar_Click);
            // 
            // ConvocadosAUES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dataGridConvocados);
            this.Controls.Add(this.imgLoading);
            this.Controls.Add(this.lblNoDatos);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ConvocadosAUES";
            this.Size = new System.Drawing.Size(898, 289);
            this.Load += new System.EventHandler(this.ConvocadosAUES_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConvocados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.ResumeLayout(false);
        }

        public RalriRia.Grid.GNGrid dataGridConvocados;
        public System.Windows.Forms.GBindingSource bS;
        private RalriRia.PictureBoxes.GnPictureBox imgLoading;
        private RalriRia.Labels.GnLabelMultiLine lblNoDatos;
        private System.Windows.Forms.ImageList imgConvocados;
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar toolStripBuscar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAltaTodo;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir gnToolStripButtonPequenoSubir1;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar gnToolStripButtonPequenoBajar1;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn imgConvocado;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn colListaEspera;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn Permiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn NExpedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn CExpedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn TExpedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Convocatoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Convocatoria2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NClases;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reserva;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAlta;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripBaja;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAceptar;
    }
}
