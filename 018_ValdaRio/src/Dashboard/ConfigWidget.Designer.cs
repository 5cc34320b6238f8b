namespace ValdaRio.Dashboard
{
    partial class ConfigWidget
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigWidget));
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.posFilaTextBox = new RalriRia.TextBoxes.TextBoxNumerico();
            this.posColumnaTextBox = new RalriRia.TextBoxes.TextBoxNumerico();
            this.gnLabel2 = new RalriRia.Labels.GnLabel();
            this.gnLabel1 = new RalriRia.Labels.GnLabel();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.tamFilasTextBox = new RalriRia.TextBoxes.TextBoxNumerico();
            this.tamColumnasTextBox = new RalriRia.TextBoxes.TextBoxNumerico();
            this.gnLabel3 = new RalriRia.Labels.GnLabel();
            this.gnLabel4 = new RalriRia.Labels.GnLabel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gnGroupBox1.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.posFilaTextBox);
            this.gnGroupBox1.Controls.Add(this.posColumnaTextBox);
            this.gnGroupBox1.Controls.Add(this.gnLabel2);
            this.gnGroupBox1.Controls.Add(this.gnLabel1);
            this.gnGroupBox1.Location = new System.Drawing.Point(29, 93);
            this.gnGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.gnGroupBox1.Size = new System.Drawing.Size(163, 119);
            this.gnGroupBox1.TabIndex = 4;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Posición";
            // 
            // posFilaTextBox
            // 
            this.posFilaTextBox.Location = new System.Drawing.Point(100, 40);
            this.posFilaTextBox.Margin = new System.Windows.Forms.Padding(6, 11, 6, 11);
            this.posFilaTextBox.Name = "posFilaTextBox";
            this.posFilaTextBox.ReadOnly = false;
            this.posFilaTextBox.Size = new System.Drawing.Size(40, 22);
            this.posFilaTextBox.TabIndex = 4;
            this.posFilaTextBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // posColumnaTextBox
            // 
            this.posColumnaTextBox.Location = new System.Drawing.Point(100, 79);
            this.posColumnaTextBox.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.posColumnaTextBox.Name = "posColumnaTextBox";
            this.posColumnaTextBox.ReadOnly = false;
            this.posColumnaTextBox.Size = new System.Drawing.Size(40, 23);
            this.posColumnaTextBox.TabIndex = 3;
            this.posColumnaTextBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gnLabel2
            // 
            this.gnLabel2.Estado = RalriRia.Labels.EstadoLabel.enUso;
            this.gnLabel2.Location = new System.Drawing.Point(25, 83);
            this.gnLabel2.Name = "gnLabel2";
            this.gnLabel2.Size = new System.Drawing.Size(66, 19);
            this.gnLabel2.TabIndex = 1;
            this.gnLabel2.Text = "Columna";
            // 
            // gnLabel1
            // 
            this.gnLabel1.Estado = RalriRia.Labels.EstadoLabel.enUso;
            this.gnLabel1.Location = new System.Drawing.Point(62, 43);
            this.gnLabel1.Name = "gnLabel1";
            this.gnLabel1.Size = new System.Drawing.Size(32, 19);
            this.gnLabel1.TabIndex = 0;
            this.gnLabel1.Text = "Fila";
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Controls.Add(this.tamFilasTextBox);
            this.gnGroupBox2.Controls.Add(this.tamColumnasTextBox);
            this.gnGroupBox2.Controls.Add(this.gnLabel3);
            this.gnGroupBox2.Controls.Add(this.gnLabel4);
            this.gnGroupBox2.Location = new System.Drawing.Point(214, 93);
            this.gnGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.gnGroupBox2.Size = new System.Drawing.Size(163, 119);
            this.gnGroupBox2.TabIndex = 5;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Tamaño";
            // 
            // tamFilasTextBox
            // 
            this.tamFilasTextBox.Location = new System.Drawing.Point(100, 40);
            this.tamFilasTextBox.Margin = new System.Windows.Forms.Padding(6, 11, 6, 11);
            this.tamFilasTextBox.Name = "tamFilasTextBox";
            this.tamFilasTextBox.ReadOnly = false;
            this.tamFilasTextBox.Size = new System.Drawing.Size(40, 22);
            this.tamFilasTextBox.TabIndex = 4;
            this.tamFilasTextBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tamColumnasTextBox
            // 
            this.tamColumnasTextBox.Location = new System.Drawing.Point(100, 79);
            this.tamColumnasTextBox.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.tamColumnasTextBox.Name = "tamColumnasTextBox";
            this.tamColumnasTextBox.ReadOnly = false;
            this.tamColumnasTextBox.Size = new System.Drawing.Size(40, 23);
            this.tamColumnasTextBox.TabIndex = 3;
            this.tamColumnasTextBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gnLabel3
            // 
            this.gnLabel3.Estado = RalriRia.Labels.EstadoLabel.enUso;
            this.gnLabel3.Location = new System.Drawing.Point(18, 83);
            this.gnLabel3.Name = "gnLabel3";
            this.gnLabel3.Size = new System.Drawing.Size(73, 19);
            this.gnLabel3.TabIndex = 1;
            this.gnLabel3.Text = "Columnas";
            // 
            // gnLabel4
            // 
            this.gnLabel4.Estado = RalriRia.Labels.EstadoLabel.enUso;
            this.gnLabel4.Location = new System.Drawing.Point(54, 43);
            this.gnLabel4.Name = "gnLabel4";
            this.gnLabel4.Size = new System.Drawing.Size(39, 19);
            this.gnLabel4.TabIndex = 0;
            this.gnLabel4.Text = "Filas";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 6;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Insertar;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = ((short)(0));
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(111, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnButton1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = ((short)(0));
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(118, 52);
            this.gnToolStripButtonCancelar1.Text = "Cancelar";
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnButton3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gnGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 251);
            this.panel1.TabIndex = 7;
            // 
            // ConfigWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 251);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.gnGroupBox2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "ConfigWidget";
            this.Text = "Configuración";
            this.gnGroupBox1.ResumeLayout(false);
            this.gnGroupBox1.PerformLayout();
            this.gnGroupBox2.ResumeLayout(false);
            this.gnGroupBox2.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        public RalriRia.TextBoxes.TextBoxNumerico posFilaTextBox;
        public RalriRia.TextBoxes.TextBoxNumerico posColumnaTextBox;
        private RalriRia.Labels.GnLabel gnLabel2;
        private RalriRia.Labels.GnLabel gnLabel1;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        public RalriRia.TextBoxes.TextBoxNumerico tamFilasTextBox;
        public RalriRia.TextBoxes.TextBoxNumerico tamColumnasTextBox;
        private RalriRia.Labels.GnLabel gnLabel3;
        private RalriRia.Labels.GnLabel gnLabel4;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private System.Windows.Forms.Panel panel1;
    }
}
