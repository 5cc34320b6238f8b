/*
 * A modal message dialog with an Aceptar button and an optional Cancelar button. Static Show
 * overloads build it, run ShowDialog, dispose it and, in two cases, return the result. Genera
 * prepares the text first: messages containing the *Mensaje* marker are cut down to one segment of
 * an exception-style text, and '|' becomes a line break in every case. The buttons, Enter and
 * Escape map to DialogResult.OK and Cancel.
 */
using RalriRia.Clases;
using RalriRia.ToolStripControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalriRia.ShowControl
{
    public class ShowWarning : Formularios.GnFormBase
    {
        private IContainer components;
        private Panel panel1;
        private Labels.GnLabelH3 labelWarning;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButton gnToolStripButtonAceptar;
        private GnToolStripButton gnToolStripButtonCancelar;

        public ShowWarning(string MyMessage)
        {
            InitializeComponent();
            Genera(MyMessage);
        }
        /// <summary>
        /// When AceptarCancelar is false, Cancelar is hidden and the title is "Aviso". A caption
        /// equal to string.Empty keeps the designer's default text.
        /// </summary>
        public ShowWarning(string MyMessage, bool AceptarCancelar, string btnOK = "", string btnKO = "")
        {
            InitializeComponent();
            if (AceptarCancelar)
            {
                this.Text = "Confirmación";
            }
            else
            {
                this.Text = "Aviso";
                gnToolStripButtonCancelar.Visible = false;
            }
            if (btnOK != string.Empty) { gnToolStripButtonAceptar.Text = btnOK; }
            if (btnKO != string.Empty) { gnToolStripButtonCancelar.Text = btnKO; }

            Genera(MyMessage);
        }

        private void Genera(string MyMessage)
        {
            // Comparing against the replaced text tests whether the marker occurs anywhere in the
            // message.
            if (MyMessage.Replace("*Mensaje*", "") != MyMessage)
            {
                string VMensaje = "";
                // With no separator, the one part is used; otherwise the second part is. For
                // example, "Error ---> System.Exception: *Mensaje*Falta|Revise\n at X" keeps "
                // System.Exception: *Mensaje*Falta|Revise", which becomes " Falta\nRevise" after
                // the replacements.
                string[] partes = MyMessage.Split(new[] { "--->", "\n" }, StringSplitOptions.None);
                if (partes.Length == 1)
                {
                    VMensaje = partes[0];
                }
                else if (partes.Length > 1)
                {
                    VMensaje = partes[1];
                }
                //Formateo el mensaje
                labelWarning.Text = VMensaje.Replace("*Mensaje*", "");
                labelWarning.Text = labelWarning.Text.Replace("System.Exception: ", "");
                // '|' is turned into a line break only after splitting, so these breaks survive,
                // whereas a real "\n" would have cut the text.
                labelWarning.Text = labelWarning.Text.Replace("|", "\n");
            }
            else
            {
                // Without the marker, the text is kept whole, with only '|' converted to line
                // breaks.
                labelWarning.Text = MyMessage.Replace("|", "\n");
            }
        }
        private void toolStripButtonAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripButtonCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape gives Cancel even when the Cancelar button is hidden.
        /// </summary>
        private void ShowWarning_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                toolStripButtonAceptar_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                toolStripButtonCancelar_Click(null, null);
            }
        }

        /// <summary>
        /// ShowDialog does not dispose the form itself, so each overload closes and disposes it
        /// after reading the result.
        /// </summary>
        public static DialogResult Show(string Mensaje, bool AceptarCancelar, string btnOK, string btnKO)
        {
            ShowWarning f = new ShowWarning(Mensaje, AceptarCancelar, btnOK, btnKO);
            DialogResult r= f.ShowDialog();
            f.Close();
            f.Dispose();
            return r;
        }
        /// <summary>
        /// An empty message returns without showing anything. The message is passed through
        /// ShowFormat.MyFormat with the parameters, and no result is returned.
        /// </summary>
        public static void Show(string Mensaje, params string[] Paramatros)
        {
            if (Mensaje == string.Empty) { return; }
            ShowWarning f = new ShowWarning(ShowFormat.MyFormat(Mensaje, Paramatros)) { TopMost = true };
            f.ShowDialog();
            f.Close();
            f.Dispose();
        }
        /// <summary>
        /// Formats the message like the overload above, uses the default button captions, and
        /// returns which button closed the dialog.
        /// </summary>
        public static DialogResult Show(string Mensaje, bool AceptarCancelar, params string[] Paramatros)
        {
            ShowWarning f = new ShowWarning(ShowFormat.MyFormat(Mensaje, Paramatros), AceptarCancelar);
            DialogResult r = f.ShowDialog();
            f.Close();
            f.Dispose();
            return r;
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelWarning = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonCancelar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.panel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelWarning);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(587, 178);
            this.panel1.TabIndex = 24;
            // 
            // labelWarning
            // 
            this.labelWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWarning.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelWarning.Location = new System.Drawing.Point(5, 5);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(577, 168);
            this.labelWarning.TabIndex = 0;
            this.labelWarning.Text = "label1";
            this.labelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar,
            this.gnToolStripButtonCancelar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 25;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Estandard;
            // 
            // gnToolStripButtonAceptar
            // 
            this.gnToolStripButtonAceptar.AccId = 0;
            this.gnToolStripButtonAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar.Name = "gnToolStripButtonAceptar";
            this.gnToolStripButtonAceptar.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar.Svg = RalriRia.Clases.SvgFile.GetFrom("Aceptar", global::RalriRia.Properties.Resources.Aceptar);
            this.gnToolStripButtonAceptar.Text = "Aceptar";
            this.gnToolStripButtonAceptar.Click += new System.EventHandler(this.toolStripButtonAceptar_Click);
            // 
            // gnToolStripButtonCancelar
            // 
            this.gnToolStripButtonCancelar.AccId = 0;
            this.gnToolStripButtonCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar.Name = "gnToolStripButtonCancelar";
            this.gnToolStripButtonCancelar.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButtonCancelar.Svg = RalriRia.Clases.SvgFile.GetFrom("Cancelar", global::RalriRia.Properties.Resources.Cancelar);
            this.gnToolStripButtonCancelar.Text = "Cancelar";
            this.gnToolStripButtonCancelar.Click += new System.EventHandler(this.toolStripButtonCancelar_Click);
            // 
            // ShowWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(587, 233);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gnToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advertencia";
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShowWarning_KeyDown);
            this.panel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
