/*
 * A modal dialog where the user picks a reason for a leave from a fixed list of four in a combo
 * box. Neither button sets DialogResult, so the outcome is carried only by the public motivo
 * field. Accept copies the combo's text into it, and cancel resets it to empty.
 */
using System;
using ObdeTro;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Formularios;
using System.Collections.Generic;
using System.Security.Cryptography;
using RalriRia.Combos;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;

namespace ValdaRio.Alumnos
{
    public class MotivoBaja : GnFormBase
    {
        private System.ComponentModel.IContainer components;
        private GnComboBox cmbBaja;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;

        /// <summary>
        /// Starts empty, so closing the window by other means also leaves no reason.
        /// </summary>
        public string motivo = string.Empty;

        public MotivoBaja()
        {
            InitializeComponent();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            motivo = string.Empty;
            Close();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // This takes the combo's current Text, so accepting with no item chosen can leave
            // motivo empty, which looks the same as a cancel.
            motivo = cmbBaja.Text;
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
            components = new System.ComponentModel.Container();
            cmbBaja = new GnComboBox(components);
            gnToolStrip1 = new GnToolStrip();
            gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // cmbBaja
            // 
            cmbBaja.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cmbBaja.DrawMode = DrawMode.Normal;
            cmbBaja.DropDownHeight = 200;
            cmbBaja.DropDownWidth = 175;
            cmbBaja.DroppedDown = false;
            cmbBaja.FormattingEnabled = true;
            cmbBaja.Items.AddRange(new object[] { "Baja", "Traslado", "Apto", "No Apto" });
            cmbBaja.Label = "Seleccione el motivo de la baja";
            cmbBaja.Location = new Point(58, 95);
            cmbBaja.MaxDropDownItems = 8;
            cmbBaja.Name = "cmbBaja";
            cmbBaja.Padding = new Padding(3, 1, 3, 0);
            cmbBaja.Requerido = false;
            cmbBaja.SelectedIndex = -1;
            cmbBaja.SelectedItem = null;
            cmbBaja.Size = new Size(175, 37);
            cmbBaja.Sorted = false;
            cmbBaja.TabIndex = 0;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(815, 48);
            gnToolStrip1.TabIndex = 2;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = default(TipoBarra);
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(122, 52);
            gnToolStripButtonAceptar1.Click += new EventHandler(toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new Size(128, 52);
            gnToolStripButtonCancelar1.Click += new EventHandler(toolStripCancelar_Click);
            // 
            // MotivoBaja
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(310, 183);
            Controls.Add(cmbBaja);
            Controls.Add(gnToolStrip1);
            Name = "MotivoBaja";
            Text = "Motivo de baja";
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
