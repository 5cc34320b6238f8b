/*
 * Shows either a web address or a raw HTML string in an embedded Chromium browser, inside a form
 * whose single accept button closes it. The constructor stores the content and the flag that says
 * which kind it is. The Load handler, wired in InitializeComponent, subscribes to the browser
 * events and then picks LoadUrl or LoadHtml. showLoading(true) overlays a white, docked loading
 * picture over the whole form, and a load error other than an aborted one removes that overlay
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using RalriRia.Formularios;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro.Properties;

namespace ObdeTro.Clases.Componentes
{
    public class HTMLWarning : GnFormBase
    {
        private string html = string.Empty;
        /// <summary>
        /// When true, html holds an address passed to LoadUrl; when false, it holds markup passed
        /// to LoadHtml.
        /// </summary>
        private bool url;
        private PictureBox imgLoading1;

        private System.ComponentModel.IContainer components = null;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private ChromiumWebBrowser chromiumWebBrowser1;

        public HTMLWarning(string contentUrl, bool IsUrl = false)
        {
            url = IsUrl;
            html = contentUrl;
            this.InitializeComponent();

            // Attached after InitializeComponent because the button instance only exists once that
            // has run.
            gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HTMLWarning_Load(object sender, EventArgs e)
        {
            this.chromiumWebBrowser1.LoadError += ChromiumWebBrowser1_LoadError;
            this.chromiumWebBrowser1.LoadingStateChanged += ChromiumWebBrowser1_LoadingStateChanged;

            if (url)
            {
                chromiumWebBrowser1.LoadUrl(html);
            }
            else
                chromiumWebBrowser1.LoadHtml(html);
        }

        private void ChromiumWebBrowser1_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {

        }

        private void ChromiumWebBrowser1_LoadError(object sender, LoadErrorEventArgs e)
        {
            // An aborted load leaves any overlay in place; every other error code removes it.
            if (e.ErrorCode == CefErrorCode.Aborted)
                return;
            showLoading(false);
        }

        protected void showLoading(bool visible)
        {
            if (visible)
            {
                imgLoading1 = new PictureBox();
                Controls.Add(imgLoading1);
                imgLoading1.BackColor = Color.White;
                imgLoading1.SizeMode = PictureBoxSizeMode.CenterImage;
                imgLoading1.Image = Resources.Loading_2;
                imgLoading1.Dock = DockStyle.Fill;
                imgLoading1.Visible = true;
                // Docked to Fill and brought to the front, so it covers the browser and the tool
                // strip until removed.
                imgLoading1.BringToFront();
            }
            else
            {
                this.Controls.Remove(imgLoading1);
                // The reference is dropped so a later showLoading(true) builds a new picture box.
                imgLoading1 = null;
            }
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
            this.gnToolStrip1 = new GnToolStrip();
            this.gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            this.chromiumWebBrowser1 = new ChromiumWebBrowser();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new Size(815, 48);
            this.gnToolStrip1.TabIndex = 0;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new Size(122, 52);
            // 
            // chromiumWebBrowser1
            // 
            this.chromiumWebBrowser1.ActivateBrowserOnCreation = false;
            this.chromiumWebBrowser1.Dock = DockStyle.Fill;
            this.chromiumWebBrowser1.Location = new Point(0, 55);
            this.chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            this.chromiumWebBrowser1.Size = new Size(800, 395);
            this.chromiumWebBrowser1.TabIndex = 21;
            // 
            // HTMLWarning
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.chromiumWebBrowser1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "HTMLWarning";
            this.Text = "HTMLWarning";
            this.Load += new EventHandler(this.HTMLWarning_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
