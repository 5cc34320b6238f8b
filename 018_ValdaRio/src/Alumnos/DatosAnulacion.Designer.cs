namespace ValdaRio.Alumnos
{
    partial class DatosAnulacion
    {
        private System.ComponentModel.IContainer components = null;
        private RalriRia.TextBoxes.GnTextBox txtFecha;
        private RalriRia.TextBoxes.GnTextBox txtPrueba;
        private RalriRia.TextBoxes.GnTextBox txtCausas;
        private RalriRia.TextBoxes.GnTextBox txtAdjutos;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.txtFecha = new RalriRia.TextBoxes.GnTextBox();
            this.txtPrueba = new RalriRia.TextBoxes.GnTextBox();
            this.txtCausas = new RalriRia.TextBoxes.GnTextBox();
            this.txtAdjutos = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFecha
            // 
            this.txtFecha.AcceptsReturn = false;
            this.txtFecha.HideSelection = true;
            this.txtFecha.Label = "Fecha de cita a examen:";
            this.txtFecha.Lines = new string[0];
            this.txtFecha.Location = new System.Drawing.Point(25, 95);
            this.txtFecha.MaxLength = 32767;
            this.txtFecha.Multiline = false;
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PasswordChar = '\0';
            this.txtFecha.PlaceHolderText = null;
            this.txtFecha.ReadOnly = false;
            this.txtFecha.Requerido = false;
            this.txtFecha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFecha.SelectionLength = 0;
            this.txtFecha.SelectionStart = 0;
            this.txtFecha.Size = new System.Drawing.Size(183, 37);
            this.txtFecha.SoloNumeros = false;
            this.txtFecha.TabIndex = 1;
            this.txtFecha.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtPrueba
            // 
            this.txtPrueba.AcceptsReturn = false;
            this.txtPrueba.HideSelection = true;
            this.txtPrueba.Label = "Tipo de prueba:";
            this.txtPrueba.Lines = new string[0];
            this.txtPrueba.Location = new System.Drawing.Point(326, 95);
            this.txtPrueba.MaxLength = 32767;
            this.txtPrueba.Multiline = false;
            this.txtPrueba.Name = "txtPrueba";
            this.txtPrueba.PasswordChar = '\0';
            this.txtPrueba.PlaceHolderText = null;
            this.txtPrueba.ReadOnly = false;
            this.txtPrueba.Requerido = false;
            this.txtPrueba.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPrueba.SelectionLength = 0;
            this.txtPrueba.SelectionStart = 0;
            this.txtPrueba.Size = new System.Drawing.Size(183, 37);
            this.txtPrueba.SoloNumeros = false;
            this.txtPrueba.TabIndex = 3;
            this.txtPrueba.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtPrueba.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtCausas
            // 
            this.txtCausas.AcceptsReturn = false;
            this.txtCausas.HideSelection = true;
            this.txtCausas.Label = "Causas por las que solicita la anulación:";
            this.txtCausas.Lines = new string[0];
            this.txtCausas.Location = new System.Drawing.Point(25, 158);
            this.txtCausas.MaxLength = 32767;
            this.txtCausas.Multiline = false;
            this.txtCausas.Name = "txtCausas";
            this.txtCausas.PasswordChar = '\0';
            this.txtCausas.PlaceHolderText = null;
            this.txtCausas.ReadOnly = false;
            this.txtCausas.Requerido = false;
            this.txtCausas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCausas.SelectionLength = 0;
            this.txtCausas.SelectionStart = 0;
            this.txtCausas.Size = new System.Drawing.Size(657, 37);
            this.txtCausas.SoloNumeros = false;
            this.txtCausas.TabIndex = 6;
            this.txtCausas.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtCausas.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtAdjutos
            // 
            this.txtAdjutos.AcceptsReturn = false;
            this.txtAdjutos.HideSelection = true;
            this.txtAdjutos.Label = "Documentación justificativa que aporta (deberá adjuntar los documentos escaneados):";
            this.txtAdjutos.Lines = new string[0];
            this.txtAdjutos.Location = new System.Drawing.Point(25, 223);
            this.txtAdjutos.MaxLength = 32767;
            this.txtAdjutos.Multiline = false;
            this.txtAdjutos.Name = "txtAdjutos";
            this.txtAdjutos.PasswordChar = '\0';
            this.txtAdjutos.PlaceHolderText = null;
            this.txtAdjutos.ReadOnly = false;
            this.txtAdjutos.Requerido = false;
            this.txtAdjutos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjutos.SelectionLength = 0;
            this.txtAdjutos.SelectionStart = 0;
            this.txtAdjutos.Size = new System.Drawing.Size(657, 37);
            this.txtAdjutos.SoloNumeros = false;
            this.txtAdjutos.TabIndex = 7;
            this.txtAdjutos.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtAdjutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.gnToolStrip1.TabIndex = 8;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Pequeña;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // DatosAnulacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 293);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.txtAdjutos);
            this.Controls.Add(this.txtCausas);
            this.Controls.Add(this.txtPrueba);
            this.Controls.Add(this.txtFecha);
            this.Name = "DatosAnulacion";
            this.Text = "Datos Anulación";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
