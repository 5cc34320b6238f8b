namespace ObdeTro.Controles
{
    partial class GnCodigoPostal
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
            this.gnTextBoxWithButton1 = new RalriRia.TextBoxes.GnTextBoxWithButton();
            this.SuspendLayout();
            // 
            // gnTextBoxWithButton1
            // 
            this.gnTextBoxWithButton1.AcceptsReturn = false;
            this.gnTextBoxWithButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnTextBoxWithButton1.HideSelection = true;
            this.gnTextBoxWithButton1.Label = "Código Postal";
            this.gnTextBoxWithButton1.Location = new System.Drawing.Point(0, 0);
            this.gnTextBoxWithButton1.MaxLength = 5;
            this.gnTextBoxWithButton1.Name = "gnTextBoxWithButton1";
            this.gnTextBoxWithButton1.PasswordChar = '\0';
            this.gnTextBoxWithButton1.PlaceHolderText = null;
            this.gnTextBoxWithButton1.ReadOnly = false;
            this.gnTextBoxWithButton1.Requerido = false;
            this.gnTextBoxWithButton1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gnTextBoxWithButton1.SelectionLength = 0;
            this.gnTextBoxWithButton1.SelectionStart = 0;
            this.gnTextBoxWithButton1.Size = new System.Drawing.Size(320, 39);
            this.gnTextBoxWithButton1.SoloNumeros = false;
            this.gnTextBoxWithButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Buscar", ObdeTro.Properties.Resources.Buscar);
            this.gnTextBoxWithButton1.TabIndex = 0;
            this.gnTextBoxWithButton1.TamanoLetra = RalriRia.Temas.TamanoLetra.N17;
            this.gnTextBoxWithButton1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.gnTextBoxWithButton1.ButtonClick += new System.EventHandler(this.gnTextBoxWithButton1_ButtonClick);
            // 
            // GnCodigoPostal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnTextBoxWithButton1);
            this.Name = "GnCodigoPostal";
            this.Size = new System.Drawing.Size(320, 41);
            this.ResumeLayout(false);

        }

        #endregion

        private RalriRia.TextBoxes.GnTextBoxWithButton gnTextBoxWithButton1;
    }
}
