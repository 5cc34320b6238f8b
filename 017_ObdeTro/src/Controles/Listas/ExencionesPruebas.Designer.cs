namespace ObdeTro.Controles.Listas
{
    partial class ExencionesPruebas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gnNewCheckedListBox1 = new RalriRia.Listas.GnCheckedListBox();
            this.SuspendLayout();
            // 
            // gnNewCheckedListBox1
            // 
            this.gnNewCheckedListBox1.AutoScroll = true;
            this.gnNewCheckedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gnNewCheckedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnNewCheckedListBox1.Location = new System.Drawing.Point(0, 0);
            this.gnNewCheckedListBox1.Margin = new System.Windows.Forms.Padding(4);
            this.gnNewCheckedListBox1.Name = "gnNewCheckedListBox1";
            this.gnNewCheckedListBox1.Size = new System.Drawing.Size(150, 150);
            this.gnNewCheckedListBox1.TabIndex = 0;
            this.gnNewCheckedListBox1.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            this.gnNewCheckedListBox1.UseGradient = false;
            this.gnNewCheckedListBox1.ItemChecked += new System.EventHandler<RalriRia.Listas.GnCheckedListItem>(this.gnNewCheckedListBox1_ItemChecked);
            // 
            // ExencionesPruebas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnNewCheckedListBox1);
            this.Name = "Restricciones";
            this.ResumeLayout(false);

        }

        #endregion

        private RalriRia.Listas.GnCheckedListBox gnNewCheckedListBox1;
    }
}
