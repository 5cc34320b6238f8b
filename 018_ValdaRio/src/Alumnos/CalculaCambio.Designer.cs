namespace ValdaRio.Alumnos
{
    partial class CalculaCambio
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox2 = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripAceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripCancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.lblImporteDevolver = new RalriRia.Labels.GnLabelH2();
            this.gnLabelH31 = new RalriRia.Labels.GnLabelH3();
            this.gnLabelH32 = new RalriRia.Labels.GnLabelH3();
            this.gnLabelH33 = new RalriRia.Labels.GnLabelH3();
            this.labelImporte = new RalriRia.Labels.GnLabelH3();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.44304F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.55696F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.textBox2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblImporteDevolver, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnLabelH31, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnLabelH32, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.gnLabelH33, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelImporte, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(335, 221);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = false;
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.HideSelection = true;
            this.textBox2.Label = "";
            this.textBox2.Lines = new string[0];
            this.textBox2.Location = new System.Drawing.Point(202, 95);
            this.textBox2.MaxLength = 32767;
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '\0';
            this.textBox2.PlaceHolderText = null;
            this.textBox2.ReadOnly = false;
            this.textBox2.Requerido = false;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox2.SelectionLength = 0;
            this.textBox2.SelectionStart = 0;
            this.textBox2.Size = new System.Drawing.Size(119, 29);
            this.textBox2.SoloNumeros = true;
            this.textBox2.TabIndex = 4;
            this.textBox2.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAceptar,
            this.toolStripCancelar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // toolStripAceptar
            // 
            this.toolStripAceptar.AccId = 0;
            this.toolStripAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAceptar.ForeColor = System.Drawing.Color.Black;
            this.toolStripAceptar.Name = "toolStripAceptar";
            this.toolStripAceptar.Size = new System.Drawing.Size(132, 52);
            this.toolStripAceptar.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // toolStripCancelar
            // 
            this.toolStripCancelar.AccId = 0;
            this.toolStripCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCancelar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCancelar.Name = "toolStripCancelar";
            this.toolStripCancelar.Size = new System.Drawing.Size(138, 52);
            this.toolStripCancelar.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // lblImporteDevolver
            // 
            this.lblImporteDevolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImporteDevolver.AutoSize = true;
            this.lblImporteDevolver.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblImporteDevolver.Location = new System.Drawing.Point(202, 156);
            this.lblImporteDevolver.Name = "lblImporteDevolver";
            this.lblImporteDevolver.Size = new System.Drawing.Size(119, 28);
            this.lblImporteDevolver.TabIndex = 6;
            this.lblImporteDevolver.Text = "0.00 €";
            this.lblImporteDevolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gnLabelH31
            // 
            this.gnLabelH31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnLabelH31.AutoSize = true;
            this.gnLabelH31.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH31.Location = new System.Drawing.Point(11, 157);
            this.gnLabelH31.Name = "gnLabelH31";
            this.gnLabelH31.Size = new System.Drawing.Size(185, 25);
            this.gnLabelH31.TabIndex = 7;
            this.gnLabelH31.Text = "Importe a devolver:";
            // 
            // gnLabelH32
            // 
            this.gnLabelH32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnLabelH32.AutoSize = true;
            this.gnLabelH32.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH32.Location = new System.Drawing.Point(11, 97);
            this.gnLabelH32.Name = "gnLabelH32";
            this.gnLabelH32.Size = new System.Drawing.Size(185, 25);
            this.gnLabelH32.TabIndex = 8;
            this.gnLabelH32.Text = "Importe recibido:";
            // 
            // gnLabelH33
            // 
            this.gnLabelH33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gnLabelH33.AutoSize = true;
            this.gnLabelH33.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH33.Location = new System.Drawing.Point(11, 37);
            this.gnLabelH33.Name = "gnLabelH33";
            this.gnLabelH33.Size = new System.Drawing.Size(185, 25);
            this.gnLabelH33.TabIndex = 9;
            this.gnLabelH33.Text = "Importe a pagar:";
            // 
            // labelImporte
            // 
            this.labelImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImporte.AutoSize = true;
            this.labelImporte.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelImporte.Location = new System.Drawing.Point(202, 37);
            this.labelImporte.Name = "labelImporte";
            this.labelImporte.Size = new System.Drawing.Size(119, 25);
            this.labelImporte.TabIndex = 10;
            this.labelImporte.Text = "0.00 €";
            this.labelImporte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CalculaCambio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(335, 276);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "CalculaCambio";
            this.Text = "Cambio a devolver";
            this.Load += new System.EventHandler(this.CalculaCambio_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textBox2;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar toolStripAceptar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar toolStripCancelar;
        private RalriRia.Labels.GnLabelH2 lblImporteDevolver;
        private RalriRia.Labels.GnLabelH3 gnLabelH31;
        private RalriRia.Labels.GnLabelH3 gnLabelH32;
        private RalriRia.Labels.GnLabelH3 gnLabelH33;
        private RalriRia.Labels.GnLabelH3 labelImporte;
    }
}
