namespace ObdeTro.Herencias
{
    partial class Detalles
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Detalles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(910, 266);
            this.Name = "Detalles";
            this.Load += new System.EventHandler(this.Detalles_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
