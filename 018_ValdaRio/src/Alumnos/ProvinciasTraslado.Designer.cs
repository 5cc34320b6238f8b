namespace ValdaRio.Alumnos
{
    partial class ProvinciasTraslado
    {
        private System.ComponentModel.IContainer components = null;
        private RalriRia.Combos.GnComboBox cmbProvincia;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        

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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbProvincia = new RalriRia.Combos.GnComboBox(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbProvincia
            // 
            this.cmbProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbProvincia.DropDownHeight = 200;
            this.cmbProvincia.DropDownWidth = 203;
            this.cmbProvincia.DroppedDown = false;
            this.cmbProvincia.FormattingEnabled = true;
            this.cmbProvincia.Items.AddRange(new object[] {
            "Todas",
            "Barcelona"});
            this.cmbProvincia.Label = "Seleccione la provincia";
            this.cmbProvincia.Location = new System.Drawing.Point(13, 79);
            this.cmbProvincia.MaxDropDownItems = 8;
            this.cmbProvincia.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbProvincia.Requerido = false;
            this.cmbProvincia.SelectedIndex = -1;
            this.cmbProvincia.SelectedItem = null;
            this.cmbProvincia.Size = new System.Drawing.Size(203, 39);
            this.cmbProvincia.Sorted = false;
            this.cmbProvincia.TabIndex = 5;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);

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
            this.gnToolStrip1.TabIndex = 6;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // ProvinciasTraslado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 145);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.cmbProvincia);
            this.Name = "ProvinciasTraslado";
            this.Text = "Traslado Anulaciones";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;

        
    }
}
