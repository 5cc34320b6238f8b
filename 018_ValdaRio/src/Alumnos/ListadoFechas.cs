/*
 * A modal dialog that asks for a date range and exposes it through desde and hasta. Callers read
 * these fields after the dialog closes. On accept, both hold short date strings; on cancel, both
 * are empty strings. The constructor starts the range at 1 January 1900, the pickers' MinDate, and
 * ends it at the current date.
 */
using System;
using ObdeTro;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Formularios;
using System.Collections.Generic;
using System.Security.Cryptography;
using RalriRia.Labels;
using RalriRia.DateTimePickers;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;

namespace ValdaRio.Alumnos
{
    public class ListadoFechas : GnFormBase
    {
        public string desde;
        public string hasta;

        private System.ComponentModel.IContainer components;
        private GnLabelH3 label1;
        private GnDateTimePicker dtpDesde;
        private GnDateTimePicker dtpHasta;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;

        public ListadoFechas()
        {
            InitializeComponent();

            // "01/01/1900" reads the same whether the current culture puts the day or the month
            // first, so this parse gives 1 January 1900 either way.
            dtpDesde.Value = Convert.ToDateTime("01/01/1900");
            dtpHasta.Value = DateTime.Now;
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            desde = string.Empty;
            hasta = string.Empty;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // ToShortDateString formats with the current culture, so whoever parses these strings
            // must use that same culture.
            desde = dtpDesde.Value.ToShortDateString();
            hasta = dtpHasta.Value.ToShortDateString();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new GnLabelH3();
            dtpDesde = new GnDateTimePicker();
            dtpHasta = new GnDateTimePicker();
            gnToolStrip1 = new GnToolStrip();
            gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Estado = default(EstadoLabel);
            label1.Location = new Point(11, 73);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(383, 25);
            label1.TabIndex = 0;
            label1.Text = "Introduzca la fecha del apto de los alumnos";
            // 
            // dtpDesde
            // 
            dtpDesde.Label = "Desde";
            dtpDesde.Location = new Point(16, 109);
            dtpDesde.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtpDesde.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtpDesde.Name = "dtpDesde";
            dtpDesde.Requerido = false;
            dtpDesde.Size = new Size(162, 40);
            dtpDesde.TabIndex = 4;
            dtpDesde.Value = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtpHasta
            // 
            dtpHasta.Label = "Hasta";
            dtpHasta.Location = new Point(232, 109);
            dtpHasta.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtpHasta.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtpHasta.Name = "dtpHasta";
            dtpHasta.Requerido = false;
            dtpHasta.Size = new Size(162, 40);
            dtpHasta.TabIndex = 5;
            dtpHasta.Value = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(815, 48);
            gnToolStrip1.TabIndex = 6;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = default(TipoBarra);
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(132, 52);
            gnToolStripButtonAceptar1.Click += new EventHandler(toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new Size(138, 52);
            gnToolStripButtonCancelar1.Click += new EventHandler(toolStripCancelar_Click);
            // 
            // ListadoFechas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(426, 161);
            Controls.Add(dtpHasta);
            Controls.Add(dtpDesde);
            Controls.Add(label1);
            Controls.Add(gnToolStrip1);
            Margin = new Padding(2);
            Name = "ListadoFechas";
            Text = "Listado fechas";
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
