namespace addonFranquicias
{
    partial class EnlaceFranquicia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnlaceFranquicia));
            this.label1 = new RalriRia.Labels.GnLabelH3();
            this.btnGenerarToken = new RalriRia.Botones.GnButton();
            this.label3 = new RalriRia.Labels.GnLabelH3();
            this.label4 = new RalriRia.Labels.GnLabelMultiLine();
            this.lblToken = new RalriRia.Labels.GnLabelH3();
            this.lblAE = new RalriRia.Labels.GnLabelH3();
            this.txtAE = new RalriRia.TextBoxes.GnTextBox();
            this.listBox1 = new RalriRia.Listas.GnListBox();
            this.label7 = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripActualizar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gnToolStrip1.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(287, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 25);
            this.label1.TabIndex = 21;
            this.label1.Text = "Autoescuela:";
            // 
            // btnGenerarToken
            // 
            this.btnGenerarToken.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnGenerarToken.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenerarToken.Location = new System.Drawing.Point(316, 23);
            this.btnGenerarToken.MinimumSize = new System.Drawing.Size(30, 30);
            this.btnGenerarToken.Name = "btnGenerarToken";
            this.btnGenerarToken.Size = new System.Drawing.Size(30, 30);
            this.btnGenerarToken.Svg = null;
            this.btnGenerarToken.TabIndex = 22;
            this.btnGenerarToken.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.btnGenerarToken.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Gris;
            this.btnGenerarToken.Click += new System.EventHandler(this.btnGenerarToken_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label3.Location = new System.Drawing.Point(3, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 25);
            this.label3.TabIndex = 24;
            this.label3.Text = "Token:";
            // 
            // label4
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.label4, 2);
            this.label4.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label4.Location = new System.Drawing.Point(286, 246);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(306, 83);
            this.label4.TabIndex = 25;
            this.label4.Text = "Tiene que utilizar el token suministrado por la Autoescuela a la que desea solicit" +
    "ar el vínculo franquicia.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToken
            // 
            this.lblToken.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblToken.AutoSize = true;
            this.lblToken.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblToken.Location = new System.Drawing.Point(90, 25);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(220, 25);
            this.lblToken.TabIndex = 26;
            this.lblToken.Text = "123456789012";
            // 
            // lblAE
            // 
            this.lblAE.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblAE.AutoSize = true;
            this.lblAE.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblAE.Location = new System.Drawing.Point(429, 28);
            this.lblAE.Name = "lblAE";
            this.lblAE.Size = new System.Drawing.Size(207, 25);
            this.lblAE.TabIndex = 27;
            this.lblAE.Text = "AUTOESCUELA";
            // 
            // txtAE
            // 
            this.txtAE.AcceptsReturn = false;
            this.txtAE.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAE.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel1.SetColumnSpan(this.txtAE, 2);
            this.txtAE.HideSelection = true;
            this.txtAE.Label = "AE Franquiciado:";
            this.txtAE.Lines = new string[0];
            this.txtAE.Location = new System.Drawing.Point(287, 103);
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
            this.txtAE.Size = new System.Drawing.Size(349, 39);
            this.txtAE.SoloNumeros = false;
            this.txtAE.TabIndex = 34;
            this.txtAE.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.txtAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            "Desarrollo",
            "Franquicia1"});
            this.listBox1.Location = new System.Drawing.Point(3, 25);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox1.Size = new System.Drawing.Size(272, 288);
            this.listBox1.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label7.Location = new System.Drawing.Point(247, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(3, 266);
            this.label7.TabIndex = 37;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.toolStripActualizar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 38;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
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
            // toolStripActualizar
            // 
            this.toolStripActualizar.AccId = 0;
            this.toolStripActualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripActualizar.ForeColor = System.Drawing.Color.Black;
            this.toolStripActualizar.Name = "toolStripActualizar";
            this.toolStripActualizar.Size = new System.Drawing.Size(142, 52);
            this.toolStripActualizar.Svg = RalriRia.Clases.SvgFile.GetFrom("Actualizar", Properties.Resources.Actualizar);
            this.toolStripActualizar.Text = "Refrescar";
            this.toolStripActualizar.Click += new System.EventHandler(this.toolStripActualizar_Click);
            // 
            // gnGroupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gnGroupBox1, 2);
            this.gnGroupBox1.Controls.Add(this.listBox1);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.gnGroupBox1, 4);
            this.gnGroupBox1.Size = new System.Drawing.Size(278, 323);
            this.gnGroupBox1.TabIndex = 39;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Asociados";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAE, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAE, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(662, 329);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblToken, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGenerarToken, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(287, 167);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(349, 76);
            this.tableLayoutPanel2.TabIndex = 40;
            // 
            // EnlaceFranquicia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 384);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.label7);
            this.Name = "EnlaceFranquicia";
            this.Text = "Enlace franquicia";
            this.Load += new System.EventHandler(this.EnlaceFranquicia_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.Labels.GnLabelH3 label1;
        private RalriRia.Botones.GnButton btnGenerarToken;
        private RalriRia.Labels.GnLabelH3 label3;
        private RalriRia.Labels.GnLabelMultiLine label4;
        private RalriRia.Labels.GnLabelH3 lblToken;
        private RalriRia.Labels.GnLabelH3 lblAE;
        private RalriRia.TextBoxes.GnTextBox txtAE;
        private RalriRia.Listas.GnListBox listBox1;
        private RalriRia.Labels.GnLabelH3 label7;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripActualizar;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
