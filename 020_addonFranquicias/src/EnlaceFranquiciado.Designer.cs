namespace addonFranquicias
{
    partial class EnlaceFranquiciado : RalriRia.Formularios.GnFormBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new RalriRia.Labels.GnLabelMultiLine();
            this.txtAE = new RalriRia.TextBoxes.GnTextBox();
            this.txtToken = new RalriRia.TextBoxes.GnTextBox();
            this.lblAE = new RalriRia.Labels.GnLabelH3();
            this.label2 = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label4.Location = new System.Drawing.Point(21, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(407, 31);
            this.label4.TabIndex = 32;
            this.label4.Text = "Deberá proporcionar su nombre de autoescuela a la franquicia e introducir los dato" +
    "s proporcionados por la misma para poder asociarse.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAE
            // 
            this.txtAE.AcceptsReturn = false;
            this.txtAE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAE.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.txtAE.HideSelection = true;
            this.txtAE.Label = "Franquicia:";
            this.txtAE.Lines = new string[0];
            this.txtAE.Location = new System.Drawing.Point(21, 119);
            this.txtAE.MaxLength = 32767;
            this.txtAE.Multiline = false;
            this.txtAE.Name = "txtAE";
            this.txtAE.PasswordChar = '\0';
            this.txtAE.PlaceHolderText = null;
            this.txtAE.ReadOnly = false;
            this.txtAE.Requerido = false;
            this.txtAE.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAE.SelectionLength = 0;
            this.txtAE.SelectionStart = 0;
            this.txtAE.Size = new System.Drawing.Size(407, 39);
            this.txtAE.SoloNumeros = false;
            this.txtAE.TabIndex = 33;
            this.txtAE.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.txtAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtToken
            // 
            this.txtToken.AcceptsReturn = false;
            this.txtToken.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtToken.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtToken.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.txtToken.HideSelection = true;
            this.txtToken.Label = "Token :";
            this.txtToken.Lines = new string[0];
            this.txtToken.Location = new System.Drawing.Point(21, 176);
            this.txtToken.MaxLength = 32767;
            this.txtToken.Multiline = false;
            this.txtToken.Name = "txtToken";
            this.txtToken.PasswordChar = '\0';
            this.txtToken.PlaceHolderText = null;
            this.txtToken.ReadOnly = false;
            this.txtToken.Requerido = false;
            this.txtToken.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToken.SelectionLength = 0;
            this.txtToken.SelectionStart = 0;
            this.txtToken.Size = new System.Drawing.Size(407, 39);
            this.txtToken.SoloNumeros = false;
            this.txtToken.TabIndex = 34;
            this.txtToken.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.txtToken.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblAE
            // 
            this.lblAE.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblAE.Location = new System.Drawing.Point(144, 71);
            this.lblAE.Name = "lblAE";
            this.lblAE.Size = new System.Drawing.Size(382, 25);
            this.lblAE.TabIndex = 36;
            this.lblAE.Text = "AUTOESCUELA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label2.Location = new System.Drawing.Point(16, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 25);
            this.label2.TabIndex = 35;
            this.label2.Text = "Autoescuela:";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButton1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 37;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Square;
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
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Propagar", addonFranquicias.Properties.Resources.Propagar);
            this.gnToolStripButton1.Text = "Asociar";
            this.gnToolStripButton1.Click += new System.EventHandler(this.btnAsociar_Click);
            // 
            // EnlaceFranquiciado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 310);
            this.Controls.Add(this.lblAE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtToken);
            this.Controls.Add(this.txtAE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "EnlaceFranquiciado";
            this.Text = "Enlace franquiciado";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalriRia.Labels.GnLabelMultiLine label4;
        private RalriRia.TextBoxes.GnTextBox txtAE;
        private RalriRia.TextBoxes.GnTextBox txtToken;
        private RalriRia.Labels.GnLabelH3 lblAE;
        private RalriRia.Labels.GnLabelH3 label2;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripButton1;
    }
}
