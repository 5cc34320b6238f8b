/*
 * Decides which of two theory tests, common and specific, apply, and opens a modal dialog only
 * when both are selected. ConvocatoriaTeorico first loads both flags for AluId from the exam web
 * service, while EstadoTeorico works from the flags already on the toggles. Each toggle is visible
 * only while checked. Callers read checkComun and checkEspecifico afterwards to learn the outcome.
 */
using RalriRia.Botones;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Paneles;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Examenes
{
    public class PruebasExamen : GnFormBase
    {
        /// <summary>
        /// Sent to the service by ConvocatoriaTeorico, so it must be set before that call.
        /// </summary>
        public int AluId;
        /// <summary>
        /// Set only by Aceptar, so it stays false when the dialog is cancelled or never shown.
        /// </summary>
        public bool SeRespondio;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        public GnToggleButtonLabel checkComun;
        public GnToggleButtonLabel checkEspecifico;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private GnPanel gnPanel2;
        private GnPanel gnPanel1;

        public PruebasExamen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exactly one flag set returns OK at once, while both set shows the dialog so the user can
        /// choose.
        /// </summary>
        public DialogResult EstadoTeorico(IWin32Window Iwin)
        {
            this.checkComun.Visible = this.checkComun.Checked;
            this.checkEspecifico.Visible = this.checkEspecifico.Checked;
            if (this.checkComun.Checked && !this.checkEspecifico.Checked)
            {
                return DialogResult.OK;
            }
            if (!this.checkComun.Checked && this.checkEspecifico.Checked)
            {
                return DialogResult.OK;
            }
            return base.ShowDialog(Iwin);
        }

        public DialogResult ConvocatoriaTeorico(IWin32Window Iwin)
        {
            System.Data.DataSet dataSetPruebasPermiso = WSCliente.WS.Servicios.MyWSExamenes.getDataSetPruebasPermiso(this.AluId, true);
            // Reads only the first row of the first table, so an empty result or a null field
            // makes the cast or index throw.
            this.checkComun.Checked = (bool)dataSetPruebasPermiso.Tables[0].Rows[0]["PerComun"];
            this.checkComun.Visible = this.checkComun.Checked;
            this.checkEspecifico.Checked = (bool)dataSetPruebasPermiso.Tables[0].Rows[0]["PerEspecifico"];
            this.checkEspecifico.Visible = this.checkEspecifico.Checked;
            // With neither flag set, this falls back to the common test and skips the dialog.
            if (!this.checkComun.Checked && !this.checkEspecifico.Checked)
            {
                this.checkComun.Checked = true;
                return DialogResult.OK;
            }
            if (this.checkComun.Checked && !this.checkEspecifico.Checked)
            {
                return DialogResult.OK;
            }
            if (!this.checkComun.Checked && this.checkEspecifico.Checked)
            {
                return DialogResult.OK;
            }
            return base.ShowDialog(Iwin);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.SeRespondio = true;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
        /// <summary>
        /// Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
        /// </summary>
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.checkComun = new GnToggleButtonLabel();
            this.checkEspecifico = new GnToggleButtonLabel();
            this.gnToolStrip1 = new GnToolStrip();
            this.gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            this.gnPanel1 = new GnPanel();
            this.gnPanel2 = new GnPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(323, 140);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // checkComun
            // 
            this.checkComun.Checked = true;
            this.checkComun.Dock = DockStyle.Left;
            this.checkComun.Label = "Teórico comun";
            this.checkComun.Location = new Point(0, 0);
            this.checkComun.Margin = new Padding(4);
            this.checkComun.Name = "checkComun";
            this.checkComun.Size = new Size(191, 64);
            this.checkComun.TabIndex = 0;
            this.checkComun.TipoColorFondo = default(TipoColorFondo);
            this.checkComun.UseGradient = false;
            // 
            // checkEspecifico
            // 
            this.checkEspecifico.Checked = true;
            this.checkEspecifico.Dock = DockStyle.Left;
            this.checkEspecifico.Label = "Teórico especifico";
            this.checkEspecifico.Location = new Point(0, 0);
            this.checkEspecifico.Margin = new Padding(4);
            this.checkEspecifico.Name = "checkEspecifico";
            this.checkEspecifico.Size = new Size(191, 64);
            this.checkEspecifico.TabIndex = 1;
            this.checkEspecifico.TipoColorFondo = default(TipoColorFondo);
            this.checkEspecifico.UseGradient = false;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
                this.gnToolStripButtonAceptar1,
                this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = default(TipoBarra);
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.toolStripCancelar_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkComun);
            this.gnPanel1.Dock = DockStyle.Fill;
            this.gnPanel1.Location = new Point(3, 3);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new Size(317, 64);
            this.gnPanel1.TabIndex = 22;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkEspecifico);
            this.gnPanel2.Dock = DockStyle.Fill;
            this.gnPanel2.Location = new Point(3, 73);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new Size(317, 64);
            this.gnPanel2.TabIndex = 22;
            // 
            // PruebasExamen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(323, 195);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(284, 200);
            this.Name = "PruebasExamen";
            this.Text = "";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
