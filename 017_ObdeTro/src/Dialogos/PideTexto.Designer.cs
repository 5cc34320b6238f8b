namespace ObdeTro.Dialogos
{
    partial class PideTexto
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
            this.gnTextBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.gnLabelH31 = new RalriRia.Labels.GnLabelH3();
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
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.DescripcionAlLado;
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
            // gnTextBox1
            // 
            this.gnTextBox1.AcceptsReturn = false;
            this.gnTextBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.gnTextBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.gnTextBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.gnTextBox1.HideSelection = true;
            this.gnTextBox1.Label = "N/A";
            this.gnTextBox1.Lines = new string[0];
            this.gnTextBox1.Location = new System.Drawing.Point(12, 101);
            this.gnTextBox1.MaxLength = 32767;
            this.gnTextBox1.Multiline = false;
            this.gnTextBox1.Name = "gnTextBox1";
            this.gnTextBox1.PasswordChar = '\0';
            this.gnTextBox1.PlaceHolderText = null;
            this.gnTextBox1.ReadOnly = false;
            this.gnTextBox1.Requerido = false;
            this.gnTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gnTextBox1.SelectionLength = 0;
            this.gnTextBox1.SelectionStart = 0;
            this.gnTextBox1.Size = new System.Drawing.Size(592, 39);
            this.gnTextBox1.SoloNumeros = false;
            this.gnTextBox1.TabIndex = 1;
            this.gnTextBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.N17;
            this.gnTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnLabelH31
            // 
            this.gnLabelH31.AutoSize = true;
            this.gnLabelH31.Estado = RalriRia.Labels.EstadoLabel.Positivo;
            this.gnLabelH31.Location = new System.Drawing.Point(10, 69);
            this.gnLabelH31.Name = "gnLabelH31";
            this.gnLabelH31.Size = new System.Drawing.Size(113, 25);
            this.gnLabelH31.TabIndex = 2;
            this.gnLabelH31.Text = "gnLabelH31";
            // 
            // PideTexto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 169);
            this.Controls.Add(this.gnLabelH31);
            this.Controls.Add(this.gnTextBox1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "PideTexto";
            this.Text = "Rellena los datos necesarios";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.TextBoxes.GnTextBox gnTextBox1;
        private RalriRia.Labels.GnLabelH3 gnLabelH31;
    }
}
