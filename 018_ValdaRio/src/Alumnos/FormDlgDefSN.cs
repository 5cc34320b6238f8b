/*
 * A modal dialog that lets the user either leave a nullable yes/no setting unset (null) or give it
 * an explicit true or false. The static DlgDefSN builds the form from the current value, puts the
 * caption into the description label, and writes the choice back only when the dialog ends with
 * OK. The constructor maps null to the default option and a value to the custom option with Sí or
 * No, and Aceptar maps the radio state back the same way. Both top options share one
 * CheckedChanged handler, which shows the Sí/No panel only while the custom option is checked.
 */
using System;
using ObdeTro;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using RalriRia.Botones;
using RalriRia.Labels;
using RalriRia.Formularios;
using RalriRia.RadioButton;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;

namespace ValdaRio.Alumnos
{
    public class FormDlgDefSN : GnFormBase
    {
        /// <summary>
        /// Returns true only on OK; on cancel or any other close, Valor keeps the value the caller
        /// passed in.
        /// </summary>
        public static bool DlgDefSN(string Titulo, ref bool? Valor)
        {
            bool Ok = false;
            FormDlgDefSN dlg = new FormDlgDefSN(Valor);
            dlg.labelDesc.Text = Titulo;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Valor = dlg.Valor;
                Ok = true;
            }
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so Dispose is
            // called here to release its controls.
            dlg.Close();
            dlg.Dispose();
            return Ok;
        }

        /// <summary>
        /// Holds the incoming value until Aceptar overwrites it with the user's choice; null means
        /// "use the default".
        /// </summary>
        private bool? Valor;

        private System.ComponentModel.IContainer components;
        private GnRadioButton radioButtonDefault;
        private GnRadioButton radioButtonPerso;
        private Panel panelSiNo;
        private GnRadioButton radioButtonNo;
        private GnRadioButton radioButtonSi;
        private GnLabel labelDesc;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;

        public FormDlgDefSN(bool? pValor)
        {
            InitializeComponent();

            Valor = pValor;

            // The designer leaves Default checked and the panel hidden, so null needs no state
            // change. Checking Perso fires CheckedChanged, which makes the panel visible.
            if (!Valor.HasValue)
            {
                radioButtonDefault.Checked = true;
            }
            else
            {
                radioButtonPerso.Checked = true;
                if (Valor.GetValueOrDefault())
                    radioButtonSi.Checked = true;
                else
                    radioButtonNo.Checked = true;
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            if (radioButtonDefault.Checked)
            {
                Valor = null;
            }
            else
            {
                // Only Sí or No can be checked inside the panel, so this yields true for Sí and
                // false for No.
                Valor = radioButtonSi.Checked;
            }

            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Wired to both Default and Perso, so the panel follows every switch between the two
        /// options.
        /// </summary>
        private void radioButtonDefault_CheckedChanged(object sender, EventArgs e)
        {
            ComprobarPanelSiNo();
        }

        private void ComprobarPanelSiNo()
        {
            panelSiNo.Visible = radioButtonPerso.Checked;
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
            radioButtonDefault = new GnRadioButton();
            radioButtonPerso = new GnRadioButton();
            panelSiNo = new Panel();
            radioButtonNo = new GnRadioButton();
            radioButtonSi = new GnRadioButton();
            labelDesc = new GnLabel();
            gnToolStrip1 = new GnToolStrip();
            gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            panelSiNo.SuspendLayout();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // radioButtonDefault
            // 
            radioButtonDefault.AutoSize = true;
            radioButtonDefault.Checked = true;
            radioButtonDefault.Location = new Point(94, 115);
            radioButtonDefault.Name = "radioButtonDefault";
            radioButtonDefault.Size = new Size(106, 17);
            radioButtonDefault.TabIndex = 20;
            radioButtonDefault.TabStop = true;
            radioButtonDefault.Text = "Valor por defecto";
            radioButtonDefault.UseVisualStyleBackColor = true;
            radioButtonDefault.CheckedChanged += new EventHandler(radioButtonDefault_CheckedChanged);
            // 
            // radioButtonPerso
            // 
            radioButtonPerso.AutoSize = true;
            radioButtonPerso.Location = new Point(94, 148);
            radioButtonPerso.Name = "radioButtonPerso";
            radioButtonPerso.Size = new Size(117, 17);
            radioButtonPerso.TabIndex = 21;
            radioButtonPerso.Text = "Valor personalizado";
            radioButtonPerso.UseVisualStyleBackColor = true;
            radioButtonPerso.CheckedChanged += new EventHandler(radioButtonDefault_CheckedChanged);
            // 
            // panelSiNo
            // 
            panelSiNo.Controls.Add(radioButtonNo);
            panelSiNo.Controls.Add(radioButtonSi);
            panelSiNo.Location = new Point(112, 177);
            panelSiNo.Name = "panelSiNo";
            panelSiNo.Size = new Size(120, 28);
            panelSiNo.TabIndex = 22;
            panelSiNo.Visible = false;
            // 
            // radioButtonNo
            // 
            radioButtonNo.AutoSize = true;
            radioButtonNo.Location = new Point(58, 3);
            radioButtonNo.Name = "radioButtonNo";
            radioButtonNo.Size = new Size(39, 17);
            radioButtonNo.TabIndex = 24;
            radioButtonNo.Text = "No";
            radioButtonNo.UseVisualStyleBackColor = true;
            // 
            // radioButtonSi
            // 
            radioButtonSi.AutoSize = true;
            radioButtonSi.Checked = true;
            radioButtonSi.Location = new Point(14, 3);
            radioButtonSi.Name = "radioButtonSi";
            radioButtonSi.Size = new Size(36, 17);
            radioButtonSi.TabIndex = 0;
            radioButtonSi.TabStop = true;
            radioButtonSi.Text = "Sí";
            radioButtonSi.UseVisualStyleBackColor = true;
            // 
            // labelDesc
            // 
            labelDesc.Location = new Point(12, 64);
            labelDesc.Name = "labelDesc";
            labelDesc.Size = new Size(312, 41);
            labelDesc.TabIndex = 23;
            labelDesc.Text = "Descripción";
            labelDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(815, 48);
            gnToolStrip1.TabIndex = 24;
            gnToolStrip1.Text = "gnToolStrip1";
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(100, 52);
            gnToolStripButtonAceptar1.Click += new EventHandler(toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new Size(105, 52);
            gnToolStripButtonCancelar1.Text = "Cancelar";
            gnToolStripButtonCancelar1.Click += new EventHandler(toolStripCancelar_Click);
            // 
            // FormDlgDefSN
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(337, 230);
            Controls.Add(gnToolStrip1);
            Controls.Add(labelDesc);
            Controls.Add(panelSiNo);
            Controls.Add(radioButtonPerso);
            Controls.Add(radioButtonDefault);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "FormDlgDefSN";
            Text = "";
            panelSiNo.ResumeLayout(false);
            panelSiNo.PerformLayout();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
