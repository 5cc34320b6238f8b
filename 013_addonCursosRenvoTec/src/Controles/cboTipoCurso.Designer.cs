namespace addonCursosRenvoTec.Controles
{
    partial class cboTipoCurso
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
            this.DisplayMember = "Texto";
            this.ValueMember = "Valor";
            this.ResumeLayout(false);
        }
    }
}
