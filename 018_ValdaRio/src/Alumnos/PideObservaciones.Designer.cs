namespace ValdaRio.Alumnos
{
    partial class PideObservaciones
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnLabel = new RalriRia.Labels.GnLabelH2();
            this.gnTextBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 48;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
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
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnLabel
            // 
            this.gnLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnLabel.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabel.Location = new System.Drawing.Point(12, 70);
            this.gnLabel.Name = "gnLabel";
            this.gnLabel.Size = new System.Drawing.Size(462, 32);
            this.gnLabel.TabIndex = 1;
            this.gnLabel.Text = "Escribe la observación para la lista de espera";
            this.gnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gnLabel.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            // 
            // gnTextBox1
            // 
            this.gnTextBox1.AcceptsReturn = false;
            this.gnTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnTextBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.gnTextBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.gnTextBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.TematicoPrimary;
            this.gnTextBox1.HideSelection = true;
            this.gnTextBox1.Label = null;
            this.gnTextBox1.Lines = new string[0];
            this.gnTextBox1.Location = new System.Drawing.Point(19, 114);
            this.gnTextBox1.MaxLength = 32767;
            this.gnTextBox1.Multiline = true;
            this.gnTextBox1.Name = "gnTextBox1";
            this.gnTextBox1.PasswordChar = '\0';
            this.gnTextBox1.PlaceHolderText = null;
            this.gnTextBox1.ReadOnly = false;
            this.gnTextBox1.Requerido = false;
            this.gnTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gnTextBox1.SelectionLength = 0;
            this.gnTextBox1.SelectionStart = 0;
            this.gnTextBox1.Size = new System.Drawing.Size(427, 151);
            this.gnTextBox1.SoloNumeros = false;
            this.gnTextBox1.TabIndex = 2;
            this.gnTextBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Ninguno;
            this.gnTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // PideObservaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 277);
            this.Controls.Add(this.gnTextBox1);
            this.Controls.Add(this.gnLabel);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "PideObservaciones";
            this.Text = "Observaciones";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Labels.GnLabelH2 gnLabel;
        private RalriRia.TextBoxes.GnTextBox gnTextBox1;
    }
}
