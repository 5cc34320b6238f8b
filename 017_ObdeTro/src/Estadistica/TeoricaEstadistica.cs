/*
 * Shows an authenticated web page in an embedded Chromium browser inside a modal dialog. The two
 * static helpers create the form, set TipoMenu and then AluId or AddUrl through object
 * initializers, and call ShowDialog. These fields must be set before Load, because Load runs
 * CargaPagina, which joins them into a query string and passes it through AuthNova.AuthUrl.
 * Refresh either reloads the current page or rebuilds the URL. Every close loads a logout URL, and
 * navigating to an address ending in Login closes the form.
 */
using CefSharp;
using ObdeTro;
using System;
using System.Windows.Forms;

namespace ObdeTro.Estadistica
{
    public class TeoricaEstadistica : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Extra query fragment, appended after '&amp;' only when it is not null or empty.
        /// </summary>
        protected string AddUrl;
        protected string TipoMenu;
        /// <summary>
        /// Passed to AuthNova unchanged, so it stays -2 for the course helper, which never sets it.
        /// </summary>
        protected int AluId = -2;
        private string OpcionMenu;
        /// <summary>
        /// Replaced with a new instance on each page load and on logout, so no AuthNova state
        /// carries over between requests.
        /// </summary>
        private AuthNova mAuthNova;
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainerWeb;
        private CefSharp.WinForms.ChromiumWebBrowser chromiumWebBrowser1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripRefrescar;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripImprimirTodo;

        /// <summary>
        /// Only fixes the title and button visibility; the page loads later in Load, after
        /// initializer values such as TipoMenu have been assigned.
        /// </summary>
        public TeoricaEstadistica(string Titulo, string opcionMenu, bool imprimir)
        {
            InitializeComponent();
            toolStripImprimirTodo.Visible = imprimir;
            toolStripRefrescar.Visible = true;
            this.Text = Titulo;
            OpcionMenu = opcionMenu;
            chromiumWebBrowser1.Focus();
            this.WindowState = FormWindowState.Maximized;
        }
        private void TeoricaEstadistica_Load(object sender, EventArgs e)
        {
            CargaPagina();
        }

        public static void MostrarPortalWebAlumno(string titulo, string opcionMenu, int aluId, bool imprimir=false)
        {
            // TipoMenu picks the query key, so the student page is requested as
            // "MenuLanrizo=<opcionMenu>".
            using (var f = new TeoricaEstadistica(titulo, opcionMenu, imprimir) { TipoMenu = "MenuLanrizo", AluId = aluId })
            {
                f.ShowDialog();
                f.Close();
                f.Dispose();
            }
        }

        /// <summary>
        /// With curId 42, CargaPagina builds
        /// "Embedded=S&amp;CssEspecial=gestion&amp;MenuGestion=VideoclasesCurso&amp;CurId=##42##".
        /// </summary>
        public static void MostrarPortalWebCurso(string titulo, int curId, bool imprimir = false)
        {
            using (var f = new TeoricaEstadistica(titulo, "VideoclasesCurso", imprimir) { TipoMenu = "MenuGestion", AddUrl = string.Format("CurId=##{0}##", curId)})
            {
                f.ShowDialog();
                f.Close();
                f.Dispose();
            }
        }

        private void toolStripRefrescar_Click(object sender, EventArgs e)
        {
            // Reload needs an address already set; otherwise, for example when nothing has loaded
            // yet, a fresh authenticated URL is built.
            if (!String.IsNullOrEmpty(chromiumWebBrowser1.Address))
                chromiumWebBrowser1.Reload();
            else
                CargaPagina();            
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            chromiumWebBrowser1.Print();
        }

        /// <summary>
        /// With TipoMenu "MenuLanrizo" and OpcionMenu "Notas", the query is
        /// "Embedded=S&amp;CssEspecial=gestion&amp;MenuLanrizo=Notas", with "&amp;" plus AddUrl
        /// added when AddUrl is set.
        /// </summary>
        private void CargaPagina()
        {            
            mAuthNova = new AuthNova();
            mAuthNova.ModoInvisible = true;
            mAuthNova.AluId = AluId;
            string url = "Embedded=S&CssEspecial=gestion&" + TipoMenu + "=" + OpcionMenu;
            if (!string.IsNullOrEmpty(this.AddUrl))
                url += "&" + this.AddUrl;
            chromiumWebBrowser1.LoadUrl(mAuthNova.AuthUrl(url));
        }

        /// <summary>
        /// Uses a fresh AuthNova with no AluId, and swallows any exception, so a failed logout load
        /// never blocks the form from closing.
        /// </summary>
        private void Logout()
        {
            mAuthNova = new AuthNova();
            mAuthNova.ModoInvisible = true;
            try
            {
                chromiumWebBrowser1.LoadUrl(mAuthNova.AuthUrl("Logout=S"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on every close path, including the accept button and the login redirect.
        /// </summary>
        private void TeoricaEstadistica_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logout();
        }

        private void TeoricaEstadistica_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // The collapsed state of Panel2 decides the branch: when it is expanded, it is
                // collapsed and the dev tools are closed; otherwise the dev tools are shown.
                if (!splitContainerWeb.Panel2Collapsed)
                {
                    splitContainerWeb.Panel2Collapsed = true;
                    chromiumWebBrowser1.CloseDevTools();
                }
                else
                {
                    chromiumWebBrowser1.ShowDevTools();
                }
            }
        }

        private void TeoricaEstadistica_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An address such as ".../Login/" matches, but ".../Login?x=1" does not. BeginInvoke
        /// queues Close on the form's thread instead of closing inside the browser event.
        /// </summary>
        private void chromiumWebBrowser1_AddressChanged(object sender, AddressChangedEventArgs e)
        {
            if (chromiumWebBrowser1.Address.EndsWith("Login/") || chromiumWebBrowser1.Address.EndsWith("Login"))
            {
                this.BeginInvoke((MethodInvoker)(() => this.Close()));
            }
        }

        /// <summary>
        /// Sets OK before closing, so ShowDialog returns OK, although both static helpers ignore
        /// the result.
        /// </summary>
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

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
            this.chromiumWebBrowser1 = new CefSharp.WinForms.ChromiumWebBrowser();
            this.splitContainerWeb = new System.Windows.Forms.SplitContainer();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.toolStripRefrescar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripImprimirTodo = new RalriRia.ToolStripControls.GnToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWeb)).BeginInit();
            this.splitContainerWeb.Panel1.SuspendLayout();
            this.splitContainerWeb.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chromiumWebBrowser1
            // 
            this.chromiumWebBrowser1.ActivateBrowserOnCreation = false;
            this.chromiumWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chromiumWebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.chromiumWebBrowser1.Margin = new System.Windows.Forms.Padding(2);
            this.chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            this.chromiumWebBrowser1.Size = new System.Drawing.Size(1025, 423);
            this.chromiumWebBrowser1.TabIndex = 0;
            this.chromiumWebBrowser1.AddressChanged += new System.EventHandler<CefSharp.AddressChangedEventArgs>(this.chromiumWebBrowser1_AddressChanged);
            // 
            // splitContainerWeb
            // 
            this.splitContainerWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWeb.Location = new System.Drawing.Point(0, 55);
            this.splitContainerWeb.Name = "splitContainerWeb";
            // 
            // splitContainerWeb.Panel1
            // 
            this.splitContainerWeb.Panel1.Controls.Add(this.chromiumWebBrowser1);
            this.splitContainerWeb.Panel2Collapsed = true;
            this.splitContainerWeb.Size = new System.Drawing.Size(1025, 423);
            this.splitContainerWeb.SplitterDistance = 661;
            this.splitContainerWeb.TabIndex = 28;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.toolStripRefrescar,
            this.toolStripImprimirTodo});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 29;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Estandar;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // toolStripRefrescar
            // 
            this.toolStripRefrescar.AccId = 0;
            this.toolStripRefrescar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripRefrescar.ForeColor = System.Drawing.Color.Black;
            this.toolStripRefrescar.Name = "toolStripRefrescar";
            this.toolStripRefrescar.Size = new System.Drawing.Size(142, 52);
            this.toolStripRefrescar.Svg = RalriRia.Clases.SvgFile.GetFrom("Actualizar", global::ObdeTro.Properties.Resources.Actualizar);
            this.toolStripRefrescar.Text = "Refrescar";
            this.toolStripRefrescar.Click += new System.EventHandler(this.toolStripRefrescar_Click);
            // 
            // toolStripImprimirTodo
            // 
            this.toolStripImprimirTodo.AccId = 0;
            this.toolStripImprimirTodo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripImprimirTodo.ForeColor = System.Drawing.Color.Black;
            this.toolStripImprimirTodo.Name = "toolStripImprimirTodo";
            this.toolStripImprimirTodo.Size = new System.Drawing.Size(139, 52);
            this.toolStripImprimirTodo.Svg = RalriRia.Clases.SvgFile.GetFrom("Impresion", global::ObdeTro.Properties.Resources.Impresion);
            this.toolStripImprimirTodo.Text = "Imprimir";
            this.toolStripImprimirTodo.Click += new System.EventHandler(this.toolStripImprimir_Click);
            // 
            // TeoricaEstadistica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 478);
            this.Controls.Add(this.splitContainerWeb);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "TeoricaEstadistica";
            this.Text = "Teorica estadística";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeoricaEstadistica_FormClosing);
            this.Load += new System.EventHandler(this.TeoricaEstadistica_Load);
            this.Enter += new System.EventHandler(this.TeoricaEstadistica_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeoricaEstadistica_KeyDown);
            this.splitContainerWeb.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWeb)).EndInit();
            this.splitContainerWeb.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
