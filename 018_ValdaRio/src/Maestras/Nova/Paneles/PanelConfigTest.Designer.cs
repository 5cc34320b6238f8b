namespace ValdaRio.Maestras.Nova.Paneles
{
    partial class PanelConfigTest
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxConfirmar = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxAyudaAutoFallo = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxAyudaVisibleDespuesConfirm = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxAyudaVisibleAntesConfirm = new RalriRia.Botones.GnToggleButtonLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxDesordenarRespuestas = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxPermitirReanudacionTests = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxDificultades = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxTestRnd = new RalriRia.Botones.GnToggleButtonLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnGroupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.tableLayoutPanel3);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(320, 3);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(312, 229);
            this.gnGroupBox1.TabIndex = 42;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Modo ayuda";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.checkBoxConfirmar, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxAyudaAutoFallo, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxAyudaVisibleDespuesConfirm, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxAyudaVisibleAntesConfirm, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(306, 194);
            this.tableLayoutPanel3.TabIndex = 39;
            // 
            // checkBoxConfirmar
            // 
            this.checkBoxConfirmar.Checked = false;
            this.checkBoxConfirmar.Label = "Confirmar pregunta";
            this.checkBoxConfirmar.Location = new System.Drawing.Point(4, 4);
            this.checkBoxConfirmar.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxConfirmar.Name = "checkBoxConfirmar";
            this.checkBoxConfirmar.Size = new System.Drawing.Size(298, 40);
            this.checkBoxConfirmar.TabIndex = 34;
            this.checkBoxConfirmar.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxConfirmar.UseGradient = false;
            // 
            // checkBoxAyudaAutoFallo
            // 
            this.checkBoxAyudaAutoFallo.Checked = false;
            this.checkBoxAyudaAutoFallo.Label = "Ayuda automática al fallar";
            this.checkBoxAyudaAutoFallo.Location = new System.Drawing.Point(4, 148);
            this.checkBoxAyudaAutoFallo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAyudaAutoFallo.Name = "checkBoxAyudaAutoFallo";
            this.checkBoxAyudaAutoFallo.Size = new System.Drawing.Size(298, 41);
            this.checkBoxAyudaAutoFallo.TabIndex = 38;
            this.checkBoxAyudaAutoFallo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxAyudaAutoFallo.UseGradient = false;
            // 
            // checkBoxAyudaVisibleDespuesConfirm
            // 
            this.checkBoxAyudaVisibleDespuesConfirm.Checked = false;
            this.checkBoxAyudaVisibleDespuesConfirm.Label = "Ayuda visible después de confirmar la pregunta";
            this.checkBoxAyudaVisibleDespuesConfirm.Location = new System.Drawing.Point(4, 100);
            this.checkBoxAyudaVisibleDespuesConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAyudaVisibleDespuesConfirm.Name = "checkBoxAyudaVisibleDespuesConfirm";
            this.checkBoxAyudaVisibleDespuesConfirm.Size = new System.Drawing.Size(298, 40);
            this.checkBoxAyudaVisibleDespuesConfirm.TabIndex = 37;
            this.checkBoxAyudaVisibleDespuesConfirm.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxAyudaVisibleDespuesConfirm.UseGradient = false;
            // 
            // checkBoxAyudaVisibleAntesConfirm
            // 
            this.checkBoxAyudaVisibleAntesConfirm.Checked = false;
            this.checkBoxAyudaVisibleAntesConfirm.Label = "Ayuda visible antes de confirmar la pregunta";
            this.checkBoxAyudaVisibleAntesConfirm.Location = new System.Drawing.Point(4, 52);
            this.checkBoxAyudaVisibleAntesConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAyudaVisibleAntesConfirm.Name = "checkBoxAyudaVisibleAntesConfirm";
            this.checkBoxAyudaVisibleAntesConfirm.Size = new System.Drawing.Size(298, 40);
            this.checkBoxAyudaVisibleAntesConfirm.TabIndex = 36;
            this.checkBoxAyudaVisibleAntesConfirm.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxAyudaVisibleAntesConfirm.UseGradient = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.checkBoxDesordenarRespuestas, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxPermitirReanudacionTests, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxDificultades, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxTestRnd, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(311, 229);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // checkBoxDesordenarRespuestas
            // 
            this.checkBoxDesordenarRespuestas.Checked = false;
            this.checkBoxDesordenarRespuestas.Label = "Desordenar respuestas";
            this.checkBoxDesordenarRespuestas.Location = new System.Drawing.Point(4, 4);
            this.checkBoxDesordenarRespuestas.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDesordenarRespuestas.Name = "checkBoxDesordenarRespuestas";
            this.checkBoxDesordenarRespuestas.Size = new System.Drawing.Size(303, 41);
            this.checkBoxDesordenarRespuestas.TabIndex = 33;
            this.checkBoxDesordenarRespuestas.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxDesordenarRespuestas.UseGradient = false;
            // 
            // checkBoxPermitirReanudacionTests
            // 
            this.checkBoxPermitirReanudacionTests.Checked = false;
            this.checkBoxPermitirReanudacionTests.Label = "Reanudación de tests de colección";
            this.checkBoxPermitirReanudacionTests.Location = new System.Drawing.Point(4, 61);
            this.checkBoxPermitirReanudacionTests.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxPermitirReanudacionTests.Name = "checkBoxPermitirReanudacionTests";
            this.checkBoxPermitirReanudacionTests.Size = new System.Drawing.Size(303, 41);
            this.checkBoxPermitirReanudacionTests.TabIndex = 41;
            this.checkBoxPermitirReanudacionTests.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxPermitirReanudacionTests.UseGradient = false;
            // 
            // checkBoxDificultades
            // 
            this.checkBoxDificultades.Checked = false;
            this.checkBoxDificultades.Label = "Dificultades";
            this.checkBoxDificultades.Location = new System.Drawing.Point(4, 175);
            this.checkBoxDificultades.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDificultades.Name = "checkBoxDificultades";
            this.checkBoxDificultades.Size = new System.Drawing.Size(303, 41);
            this.checkBoxDificultades.TabIndex = 40;
            this.checkBoxDificultades.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxDificultades.UseGradient = false;
            // 
            // checkBoxTestRnd
            // 
            this.checkBoxTestRnd.Checked = false;
            this.checkBoxTestRnd.Label = "Test de preguntas aleatorias";
            this.checkBoxTestRnd.Location = new System.Drawing.Point(4, 118);
            this.checkBoxTestRnd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTestRnd.Name = "checkBoxTestRnd";
            this.checkBoxTestRnd.Size = new System.Drawing.Size(303, 41);
            this.checkBoxTestRnd.TabIndex = 39;
            this.checkBoxTestRnd.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            this.checkBoxTestRnd.UseGradient = false;
            this.checkBoxTestRnd.CheckedChanged += new System.EventHandler(this.checkBoxTestRnd_OnCheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(635, 235);
            this.tableLayoutPanel1.TabIndex = 43;
            // 
            // PanelConfigTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PanelConfigTest";
            this.Size = new System.Drawing.Size(638, 235);
            this.gnGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxConfirmar;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxAyudaAutoFallo;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxAyudaVisibleDespuesConfirm;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxAyudaVisibleAntesConfirm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxDesordenarRespuestas;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxPermitirReanudacionTests;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxDificultades;
        private RalriRia.Botones.GnToggleButtonLabel checkBoxTestRnd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
