namespace ObdeTro.Utilidades
{
	partial class Fotos
	{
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
            this.pictureBox3 = new RalriRia.PictureBoxes.GnPictureBox();
            this.pictureBox2 = new RalriRia.PictureBoxes.GnPictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cboCameras = new RalriRia.Combos.GnComboBox(this.components);
            this.capturaFoto1 = new webcamCapture.CapturaFoto();
            this.cboConceptos1 = new ObdeTro.Controles.Combos.CboConceptos();
            this.label1 = new RalriRia.Labels.GnLabelH4();
            this.label3 = new RalriRia.Labels.GnLabelH4();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButton3 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonCargar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonGrabar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnButton1 = new RalriRia.Botones.GnButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Borde = false;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(378, 114);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(75, 100);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 28;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Resize += new System.EventHandler(this.pictureBox3_Resize);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Borde = false;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(625, 113);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(75, 100);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Jpg|*.jpg|Png|*.png|Bmp|*.bmp";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Jpg|*.jpg|Png|*.png";
            // 
            // cboCameras
            // 
            this.cboCameras.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboCameras.DropDownHeight = 200;
            this.cboCameras.DropDownWidth = 330;
            this.cboCameras.DroppedDown = false;
            this.cboCameras.FormattingEnabled = true;
            this.cboCameras.Label = "Dispositivo de captura";
            this.cboCameras.Location = new System.Drawing.Point(24, 61);
            this.cboCameras.MaxDropDownItems = 8;
            this.cboCameras.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboCameras.Name = "cboCameras";
            this.cboCameras.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboCameras.Requerido = false;
            this.cboCameras.SelectedIndex = -1;
            this.cboCameras.SelectedItem = null;
            this.cboCameras.Size = new System.Drawing.Size(330, 39);
            this.cboCameras.Sorted = false;
            this.cboCameras.TabIndex = 32;
            // 
            // capturaFoto1
            // 
            this.capturaFoto1.Location = new System.Drawing.Point(23, 114);
            this.capturaFoto1.Mascaras = true;
            this.capturaFoto1.Name = "capturaFoto1";
            this.capturaFoto1.Size = new System.Drawing.Size(332, 236);
            this.capturaFoto1.TabIndex = 34;
            this.capturaFoto1.Text = "capturaFoto11";
            this.capturaFoto1.DispositivosCargados += new System.EventHandler(this.capturaFoto11_DispositivosCargados);
            this.capturaFoto1.Captura += new System.EventHandler<System.Drawing.Bitmap>(this.capturaFoto11_Captura);
            this.capturaFoto1.MouseEnter += new System.EventHandler(this.capturaFoto1_MouseEnter);
            this.capturaFoto1.MouseLeave += new System.EventHandler(this.capturaFoto1_MouseLeave);
            // 
            // cboConceptos1
            // 
            this.cboConceptos1.AluId = 0;
            this.cboConceptos1.DisplayMember = "Nombre";
            this.cboConceptos1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboConceptos1.DropDownHeight = 200;
            this.cboConceptos1.DropDownWidth = 179;
            this.cboConceptos1.DroppedDown = false;
            this.cboConceptos1.IdConcepto = -1;
            this.cboConceptos1.Label = "Concepto";
            this.cboConceptos1.Location = new System.Drawing.Point(163, 0);
            this.cboConceptos1.MaxDropDownItems = 8;
            this.cboConceptos1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboConceptos1.MostrarTodos = false;
            this.cboConceptos1.Name = "cboConceptos1";
            this.cboConceptos1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboConceptos1.Requerido = false;
            this.cboConceptos1.SelectedIndex = -1;
            this.cboConceptos1.SelectedItem = null;
            this.cboConceptos1.Size = new System.Drawing.Size(179, 39);
            this.cboConceptos1.SoloActivos = false;
            this.cboConceptos1.SoloClases = false;
            this.cboConceptos1.SoloManiobras = false;
            this.cboConceptos1.SoloTeorica = false;
            this.cboConceptos1.Sorted = false;
            this.cboConceptos1.TabIndex = 35;
            this.cboConceptos1.Tipo = ObdeTro.Controles.Combos.CboConceptosTipo.Cargos;
            this.cboConceptos1.ValueMember = "Id";
            // 
            // label1
            // 
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(21, 406);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(349, 44);
            this.label1.TabIndex = 36;
            this.label1.Text = "Mueve la rueda del ratón para aumentar o reducir la imagen.";
            // 
            // label3
            // 
            this.label3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label3.Location = new System.Drawing.Point(21, 449);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(362, 41);
            this.label3.TabIndex = 37;
            this.label3.Text = "Mantenga pulsado el botón izquierdo para desplazar la imagen.";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButton3,
            this.gnToolStripButtonCargar,
            this.gnToolStripButtonGrabar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 39;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Logo;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnToolStripButton3
            // 
            this.gnToolStripButton3.AccId = 0;
            this.gnToolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton3.Name = "gnToolStripButton3";
            this.gnToolStripButton3.Size = new System.Drawing.Size(160, 52);
            this.gnToolStripButton3.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrar_01", global::ObdeTro.Properties.Resources.Borrar_01);
            this.gnToolStripButton3.Text = "Borrar foto";
            this.gnToolStripButton3.Click += new System.EventHandler(this.gnToolStripButton3_Click);
            // 
            // gnToolStripButtonCargar
            // 
            this.gnToolStripButtonCargar.AccId = 0;
            this.gnToolStripButtonCargar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCargar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCargar.Name = "gnToolStripButtonCargar";
            this.gnToolStripButtonCargar.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonCargar.Svg = RalriRia.Clases.SvgFile.GetFrom("Importar", global::ObdeTro.Properties.Resources.Importar);
            this.gnToolStripButtonCargar.Text = "Cargar";
            this.gnToolStripButtonCargar.Click += new System.EventHandler(this.gnToolStripButtonCargar_Click);
            // 
            // gnToolStripButtonGrabar
            // 
            this.gnToolStripButtonGrabar.AccId = 0;
            this.gnToolStripButtonGrabar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonGrabar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonGrabar.Name = "gnToolStripButtonGrabar";
            this.gnToolStripButtonGrabar.Size = new System.Drawing.Size(135, 52);
            this.gnToolStripButtonGrabar.Svg = RalriRia.Clases.SvgFile.GetFrom("Exportar", global::ObdeTro.Properties.Resources.Exportar);
            this.gnToolStripButtonGrabar.Text = "Guardar";
            this.gnToolStripButtonGrabar.Click += new System.EventHandler(this.gnToolStripButtonGrabar_Click);
            // 
            // gnButton1
            // 
            this.gnButton1.Location = new System.Drawing.Point(100, 356);
            this.gnButton1.MinimumSize = new System.Drawing.Size(30, 30);
            this.gnButton1.Name = "gnButton1";
            this.gnButton1.Size = new System.Drawing.Size(165, 49);
            this.gnButton1.Svg = null;
            this.gnButton1.TabIndex = 40;
            this.gnButton1.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnButton1.Text = "Capturar imagen";
            this.gnButton1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Grises;
            this.gnButton1.Click += new System.EventHandler(this.gnButton1_Click);
            // 
            // Fotos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(954, 506);
            this.Controls.Add(this.gnButton1);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboConceptos1);
            this.Controls.Add(this.capturaFoto1);
            this.Controls.Add(this.cboCameras);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Fotos";
            this.Text = "Foto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fotos_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Fotos_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        private RalriRia.PictureBoxes.GnPictureBox pictureBox3;
        private RalriRia.PictureBoxes.GnPictureBox pictureBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private RalriRia.Combos.GnComboBox cboCameras;
        private webcamCapture.CapturaFoto capturaFoto1;
        private ObdeTro.Controles.Combos.CboConceptos cboConceptos1;
        private RalriRia.Labels.GnLabelH4 label1;
        private RalriRia.Labels.GnLabelH4 label3;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonCargar;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButtonGrabar;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton3;
        private RalriRia.Botones.GnButton gnButton1;
        private System.ComponentModel.IContainer components;
	}
}
