namespace ValdaRio.Alumnos.Vales
{
    partial class CantidadVales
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnTextBox1 = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.SuspendLayout();
            // 
            // gnTextBox1
            // 
            this.gnTextBox1.AcceptsReturn = false;
            this.gnTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnTextBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.gnTextBox1.Enabled = false;
            this.gnTextBox1.HideSelection = true;
            this.gnTextBox1.Label = null;
            this.gnTextBox1.Location = new System.Drawing.Point(1, 29);
            this.gnTextBox1.Maximo = 2147483647;
            this.gnTextBox1.MaxLength = 32767;
            this.gnTextBox1.Minimo = 1;
            this.gnTextBox1.MostrarBotones = true;
            this.gnTextBox1.Name = "gnTextBox1";
            this.gnTextBox1.PasswordChar = '\0';
            this.gnTextBox1.QuitarCero = false;
            this.gnTextBox1.ReadOnly = false;
            this.gnTextBox1.Requerido = false;
            this.gnTextBox1.SelectionLength = 0;
            this.gnTextBox1.SelectionStart = 0;
            this.gnTextBox1.Size = new System.Drawing.Size(121, 32);
            this.gnTextBox1.TabIndex = 4;
            this.gnTextBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Media;
            this.gnTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gnTextBox1.Value = 1;
            this.gnTextBox1.ValueChanged += new System.EventHandler(this.gnTextBox1_ValueChanged);
            // 
            // CantidadVales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnTextBox1);
            this.DoubleBuffered = true;
            this.Name = "CantidadVales";
            this.Size = new System.Drawing.Size(125, 89);
            this.ResumeLayout(false);

        }

        #endregion

        private RalriRia.TextBoxes.GnTextBoxNumerico gnTextBox1;
    }
}
