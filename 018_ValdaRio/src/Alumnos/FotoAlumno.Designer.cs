namespace ValdaRio.Alumnos
{
    partial class FotoAlumno
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FotoAlumno));
            this.gFoto1 = new ObdeTro.Componentes.GFoto();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gFoto1
            // 
            this.gFoto1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
            this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFoto1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFoto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFoto1.EditaFoto = false;
            this.gFoto1.Location = new System.Drawing.Point(0, 0);
            this.gFoto1.Name = "gFoto1";
            this.gFoto1.Prefijo = "Alu";
            this.gFoto1.Size = new System.Drawing.Size(411, 422);
            this.gFoto1.TabIndex = 0;
            this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 0;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Formulario;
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
            // FotoAlumno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 422);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.gFoto1);
            this.Name = "FotoAlumno";
            this.Text = "Foto Alumno";
            this.Shown += new System.EventHandler(this.FotoAlumno_Shown);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObdeTro.Componentes.GFoto gFoto1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
    }
}
