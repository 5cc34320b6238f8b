/*
 * Shows a course's inspection link in a small dialog so the user can copy it. The constructor
 * builds the link once by joining AuthNova's UrlPrimaria with the path that the web service
 * returns for the course id. Copiar puts the text on the clipboard, and Aceptar closes the form.
 */
using RalriRia.Formularios;
using ObdeTro;
using log4net;
using System;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace addonADR
{
    public class LinkInspector : GnFormBase
    {
        private int CurId;

        private System.ComponentModel.IContainer components;
        private RalriRia.TextBoxes.GnTextBox txtEnlace;
        private RalriRia.Botones.GnButton btnCopiar;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;

        public LinkInspector(int _CurId)
        {
            // Must run first, because txtEnlace is only created here and the next lines write to
            // it.
            InitializeComponent();

            CurId = _CurId;

            AuthNova l_Nova = new AuthNova();
            // The web service is called inside the constructor, so any exception it throws reaches
            // whoever creates the form.
            txtEnlace.Text = l_Nova.UrlPrimaria + GetUrl();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                // SetText throws on an empty string or a busy clipboard, and every exception
                // becomes the warning below.
                Clipboard.SetText(txtEnlace.Text);
            }
            catch (Exception)
            {
                RalriRia.ShowControl.ShowWarning.Show("Se ha producido un error en el portapapeles de Windows.\r\nEl origen del error es externo a Gestión.Net");
            }
        }

        private string GetUrl()
        {
            return MyWSCursos.CreaLinkInspeccionCurso(CurId);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this null check skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtEnlace = new RalriRia.TextBoxes.GnTextBox();
            this.btnCopiar = new RalriRia.Botones.GnButton();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEnlace
            // 
            this.txtEnlace.AcceptsReturn = false;
            this.txtEnlace.HideSelection = true;
            this.txtEnlace.Label = "Enlace: ";
            this.txtEnlace.Lines = new string[0];
            this.txtEnlace.Location = new System.Drawing.Point(21, 83);
            this.txtEnlace.MaxLength = 32767;
            this.txtEnlace.Multiline = false;
            this.txtEnlace.Name = "txtEnlace";
            this.txtEnlace.PasswordChar = '\0';
            this.txtEnlace.PlaceHolderText = null;
            this.txtEnlace.ReadOnly = false;
            this.txtEnlace.Requerido = false;
            this.txtEnlace.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnlace.SelectionLength = 0;
            this.txtEnlace.SelectionStart = 0;
            this.txtEnlace.Size = new System.Drawing.Size(630, 37);
            this.txtEnlace.SoloNumeros = false;
            this.txtEnlace.TabIndex = 1;
            this.txtEnlace.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtEnlace.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnCopiar
            // 
            this.btnCopiar.Location = new System.Drawing.Point(657, 83);
            this.btnCopiar.MinimumSize = new System.Drawing.Size(26, 26);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new System.Drawing.Size(75, 37);
            this.btnCopiar.Svg = null;
            this.btnCopiar.TabIndex = 2;
            this.btnCopiar.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.btnCopiar.Text = "Copiar";
            this.btnCopiar.Click += new System.EventHandler(this.btnCopiar_Click);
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
            this.gnToolStrip1.TabIndex = 3;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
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
            // LinkInspector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 158);
            this.Controls.Add(this.btnCopiar);
            this.Controls.Add(this.txtEnlace);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LinkInspector";
            this.Text = "Link acceso inspector";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
