namespace ValdaRio.Alumnos
{
    partial class ComunicacionCursoA
    {
        private System.ComponentModel.IContainer components = null;
        private RalriRia.TextBoxes.GnTextBox txtUbicacionCerrado;
        private RalriRia.TextBoxes.GnTextBox txtInicioCerrado;
        private RalriRia.TextBoxes.GnTextBox txtFinCerrado;
        private RalriRia.TextBoxes.GnTextBox txtFinAbierto;
        private RalriRia.TextBoxes.GnTextBox txtInicioAbierto;
        private RalriRia.TextBoxes.GnTextBox txtOrigenAbierto;
        private RalriRia.TextBoxes.GnTextBox txtDestinoAbierto;
        private RalriRia.TextBoxes.GnTextBox txtItineratioAbierto;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.Paneles.GnGroupBox groupBox2;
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
            this.txtUbicacionCerrado = new RalriRia.TextBoxes.GnTextBox();
            this.txtInicioCerrado = new RalriRia.TextBoxes.GnTextBox();
            this.txtFinCerrado = new RalriRia.TextBoxes.GnTextBox();
            this.txtFinAbierto = new RalriRia.TextBoxes.GnTextBox();
            this.txtInicioAbierto = new RalriRia.TextBoxes.GnTextBox();
            this.txtOrigenAbierto = new RalriRia.TextBoxes.GnTextBox();
            this.txtDestinoAbierto = new RalriRia.TextBoxes.GnTextBox();
            this.txtItineratioAbierto = new RalriRia.TextBoxes.GnTextBox();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUbicacionCerrado
            // 
            this.txtUbicacionCerrado.AcceptsReturn = false;
            this.txtUbicacionCerrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUbicacionCerrado.HideSelection = true;
            this.txtUbicacionCerrado.Label = "Ubicacion de la pista:";
            this.txtUbicacionCerrado.Lines = new string[0];
            this.txtUbicacionCerrado.Location = new System.Drawing.Point(16, 37);
            this.txtUbicacionCerrado.MaxLength = 32767;
            this.txtUbicacionCerrado.Multiline = false;
            this.txtUbicacionCerrado.Name = "txtUbicacionCerrado";
            this.txtUbicacionCerrado.PasswordChar = '\0';
            this.txtUbicacionCerrado.PlaceHolderText = null;
            this.txtUbicacionCerrado.ReadOnly = false;
            this.txtUbicacionCerrado.Requerido = false;
            this.txtUbicacionCerrado.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUbicacionCerrado.SelectionLength = 0;
            this.txtUbicacionCerrado.SelectionStart = 0;
            this.txtUbicacionCerrado.Size = new System.Drawing.Size(372, 37);
            this.txtUbicacionCerrado.SoloNumeros = false;
            this.txtUbicacionCerrado.TabIndex = 1;
            this.txtUbicacionCerrado.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtUbicacionCerrado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtInicioCerrado
            // 
            this.txtInicioCerrado.AcceptsReturn = false;
            this.txtInicioCerrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInicioCerrado.HideSelection = true;
            this.txtInicioCerrado.Label = "Fecha de inicio:";
            this.txtInicioCerrado.Lines = new string[0];
            this.txtInicioCerrado.Location = new System.Drawing.Point(394, 37);
            this.txtInicioCerrado.MaxLength = 32767;
            this.txtInicioCerrado.Multiline = false;
            this.txtInicioCerrado.Name = "txtInicioCerrado";
            this.txtInicioCerrado.PasswordChar = '\0';
            this.txtInicioCerrado.PlaceHolderText = null;
            this.txtInicioCerrado.ReadOnly = false;
            this.txtInicioCerrado.Requerido = false;
            this.txtInicioCerrado.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInicioCerrado.SelectionLength = 0;
            this.txtInicioCerrado.SelectionStart = 0;
            this.txtInicioCerrado.Size = new System.Drawing.Size(183, 37);
            this.txtInicioCerrado.SoloNumeros = false;
            this.txtInicioCerrado.TabIndex = 21;
            this.txtInicioCerrado.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtInicioCerrado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtFinCerrado
            // 
            this.txtFinCerrado.AcceptsReturn = false;
            this.txtFinCerrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFinCerrado.HideSelection = true;
            this.txtFinCerrado.Label = "Fecha de fin:";
            this.txtFinCerrado.Lines = new string[0];
            this.txtFinCerrado.Location = new System.Drawing.Point(583, 37);
            this.txtFinCerrado.MaxLength = 32767;
            this.txtFinCerrado.Multiline = false;
            this.txtFinCerrado.Name = "txtFinCerrado";
            this.txtFinCerrado.PasswordChar = '\0';
            this.txtFinCerrado.PlaceHolderText = null;
            this.txtFinCerrado.ReadOnly = false;
            this.txtFinCerrado.Requerido = false;
            this.txtFinCerrado.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFinCerrado.SelectionLength = 0;
            this.txtFinCerrado.SelectionStart = 0;
            this.txtFinCerrado.Size = new System.Drawing.Size(183, 37);
            this.txtFinCerrado.SoloNumeros = false;
            this.txtFinCerrado.TabIndex = 23;
            this.txtFinCerrado.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtFinCerrado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtFinAbierto
            // 
            this.txtFinAbierto.AcceptsReturn = false;
            this.txtFinAbierto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFinAbierto.HideSelection = true;
            this.txtFinAbierto.Label = "Fecha de fin:";
            this.txtFinAbierto.Lines = new string[0];
            this.txtFinAbierto.Location = new System.Drawing.Point(592, 45);
            this.txtFinAbierto.MaxLength = 32767;
            this.txtFinAbierto.Multiline = false;
            this.txtFinAbierto.Name = "txtFinAbierto";
            this.txtFinAbierto.PasswordChar = '\0';
            this.txtFinAbierto.PlaceHolderText = null;
            this.txtFinAbierto.ReadOnly = false;
            this.txtFinAbierto.Requerido = false;
            this.txtFinAbierto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFinAbierto.SelectionLength = 0;
            this.txtFinAbierto.SelectionStart = 0;
            this.txtFinAbierto.Size = new System.Drawing.Size(183, 37);
            this.txtFinAbierto.SoloNumeros = false;
            this.txtFinAbierto.TabIndex = 31;
            this.txtFinAbierto.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtFinAbierto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtInicioAbierto
            // 
            this.txtInicioAbierto.AcceptsReturn = false;
            this.txtInicioAbierto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInicioAbierto.HideSelection = true;
            this.txtInicioAbierto.Label = "Fecha de inicio:";
            this.txtInicioAbierto.Lines = new string[0];
            this.txtInicioAbierto.Location = new System.Drawing.Point(403, 45);
            this.txtInicioAbierto.MaxLength = 32767;
            this.txtInicioAbierto.Multiline = false;
            this.txtInicioAbierto.Name = "txtInicioAbierto";
            this.txtInicioAbierto.PasswordChar = '\0';
            this.txtInicioAbierto.PlaceHolderText = null;
            this.txtInicioAbierto.ReadOnly = false;
            this.txtInicioAbierto.Requerido = false;
            this.txtInicioAbierto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInicioAbierto.SelectionLength = 0;
            this.txtInicioAbierto.SelectionStart = 0;
            this.txtInicioAbierto.Size = new System.Drawing.Size(183, 37);
            this.txtInicioAbierto.SoloNumeros = false;
            this.txtInicioAbierto.TabIndex = 29;
            this.txtInicioAbierto.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtInicioAbierto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtOrigenAbierto
            // 
            this.txtOrigenAbierto.AcceptsReturn = false;
            this.txtOrigenAbierto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrigenAbierto.HideSelection = true;
            this.txtOrigenAbierto.Label = "Origen:";
            this.txtOrigenAbierto.Lines = new string[0];
            this.txtOrigenAbierto.Location = new System.Drawing.Point(25, 45);
            this.txtOrigenAbierto.MaxLength = 32767;
            this.txtOrigenAbierto.Multiline = false;
            this.txtOrigenAbierto.Name = "txtOrigenAbierto";
            this.txtOrigenAbierto.PasswordChar = '\0';
            this.txtOrigenAbierto.PlaceHolderText = null;
            this.txtOrigenAbierto.ReadOnly = false;
            this.txtOrigenAbierto.Requerido = false;
            this.txtOrigenAbierto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrigenAbierto.SelectionLength = 0;
            this.txtOrigenAbierto.SelectionStart = 0;
            this.txtOrigenAbierto.Size = new System.Drawing.Size(183, 37);
            this.txtOrigenAbierto.SoloNumeros = false;
            this.txtOrigenAbierto.TabIndex = 25;
            this.txtOrigenAbierto.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtOrigenAbierto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtDestinoAbierto
            // 
            this.txtDestinoAbierto.AcceptsReturn = false;
            this.txtDestinoAbierto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinoAbierto.HideSelection = true;
            this.txtDestinoAbierto.Label = "Destino:";
            this.txtDestinoAbierto.Lines = new string[0];
            this.txtDestinoAbierto.Location = new System.Drawing.Point(214, 45);
            this.txtDestinoAbierto.MaxLength = 32767;
            this.txtDestinoAbierto.Multiline = false;
            this.txtDestinoAbierto.Name = "txtDestinoAbierto";
            this.txtDestinoAbierto.PasswordChar = '\0';
            this.txtDestinoAbierto.PlaceHolderText = null;
            this.txtDestinoAbierto.ReadOnly = false;
            this.txtDestinoAbierto.Requerido = false;
            this.txtDestinoAbierto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDestinoAbierto.SelectionLength = 0;
            this.txtDestinoAbierto.SelectionStart = 0;
            this.txtDestinoAbierto.Size = new System.Drawing.Size(183, 37);
            this.txtDestinoAbierto.SoloNumeros = false;
            this.txtDestinoAbierto.TabIndex = 27;
            this.txtDestinoAbierto.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtDestinoAbierto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtItineratioAbierto
            // 
            this.txtItineratioAbierto.AcceptsReturn = false;
            this.txtItineratioAbierto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItineratioAbierto.HideSelection = true;
            this.txtItineratioAbierto.Label = "Descripción del itinerario";
            this.txtItineratioAbierto.Lines = new string[0];
            this.txtItineratioAbierto.Location = new System.Drawing.Point(25, 102);
            this.txtItineratioAbierto.MaxLength = 32767;
            this.txtItineratioAbierto.Multiline = true;
            this.txtItineratioAbierto.Name = "txtItineratioAbierto";
            this.txtItineratioAbierto.PasswordChar = '\0';
            this.txtItineratioAbierto.PlaceHolderText = null;
            this.txtItineratioAbierto.ReadOnly = false;
            this.txtItineratioAbierto.Requerido = false;
            this.txtItineratioAbierto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItineratioAbierto.SelectionLength = 0;
            this.txtItineratioAbierto.SelectionStart = 0;
            this.txtItineratioAbierto.Size = new System.Drawing.Size(750, 51);
            this.txtItineratioAbierto.SoloNumeros = false;
            this.txtItineratioAbierto.TabIndex = 33;
            this.txtItineratioAbierto.TamanoLetra = RalriRia.Temas.TamanoLetra.NoAjustarNada;
            this.txtItineratioAbierto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtItineratioAbierto);
            this.groupBox1.Controls.Add(this.txtOrigenAbierto);
            this.groupBox1.Controls.Add(this.txtDestinoAbierto);
            this.groupBox1.Controls.Add(this.txtFinAbierto);
            this.groupBox1.Controls.Add(this.txtInicioAbierto);
            this.groupBox1.Location = new System.Drawing.Point(12, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(788, 176);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DATOS DEL INTINERARIO DE LAS PRÁCTICAS EN CIRCULACIÓN EN VÍAS ABIERTAS:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtUbicacionCerrado);
            this.groupBox2.Controls.Add(this.txtInicioCerrado);
            this.groupBox2.Controls.Add(this.txtFinCerrado);
            this.groupBox2.Location = new System.Drawing.Point(12, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(788, 86);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DATOS DE LAS PRÁCTICAS EN CIRCUITO CERRADO:";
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
            this.gnToolStrip1.TabIndex = 36;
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
            // ComunicacionCursoA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 362);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ComunicacionCursoA";
            this.Text = "Comunicacion Curso A";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
