/*
 * Shows the version and change list of a newer release and lets the user start its download.
 * Actualizar hands Fichero to the shell and closes with OK; Cerrar closes with Cancel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace ValdaRio.Principal
{
    /// <summary>
    /// Shown by Program.CheckVersion when the update service reports a newer version: the version, its list of
    /// changes and, on Actualizar, the download of its installer (Fichero).
    /// </summary>
    public class Changelog : RalriRia.Formularios.GnFormBase
    {
        private readonly DatosCompartidos.Modelos.VersionModel.VersionModel _version;

        private Label lblVersion;
        private RichTextBox txtCambios;
        private FlowLayoutPanel panelBotones;
        private Button btnActualizar;
        private Button btnCerrar;

        public Changelog(DatosCompartidos.Modelos.VersionModel.VersionModel version)
        {
            _version = version;
            InitializeComponent();
            lblVersion.Text = "Nueva versión disponible: " + _version.Version;
            txtCambios.Text = _version.Changelog;
            // With no Fichero there is nothing to start, so Actualizar stays disabled and only
            // Cerrar can close the form.
            btnActualizar.Enabled = !String.IsNullOrEmpty(_version.Fichero);
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute lets the system open Fichero through the shell with its default
                // handler.
                Process.Start(new ProcessStartInfo { FileName = _version.Fichero, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // A failure only shows its message; the form still closes with OK below.
                MessageBox.Show("No se ha podido descargar la actualización: " + ex.Message);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The fill box is added first so the label docks at the top and the buttons at the bottom;
        /// the right-to-left panel puts Cerrar, added first, at the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVersion = new Label();
            this.txtCambios = new RichTextBox();
            this.panelBotones = new FlowLayoutPanel();
            this.btnActualizar = new Button();
            this.btnCerrar = new Button();
            this.panelBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.Dock = DockStyle.Top;
            this.lblVersion.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Padding = new Padding(8);
            this.lblVersion.Size = new Size(560, 40);
            // 
            // txtCambios
            // 
            this.txtCambios.Dock = DockStyle.Fill;
            this.txtCambios.Name = "txtCambios";
            this.txtCambios.ReadOnly = true;
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.btnCerrar);
            this.panelBotones.Controls.Add(this.btnActualizar);
            this.panelBotones.Dock = DockStyle.Bottom;
            this.panelBotones.FlowDirection = FlowDirection.RightToLeft;
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new Size(560, 44);
            // 
            // btnActualizar
            // 
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new Size(110, 32);
            this.btnActualizar.Text = "Actualizar";
            this.btnActualizar.Click += new EventHandler(this.btnActualizar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(110, 32);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
            // 
            // Changelog
            // 
            this.ClientSize = new Size(560, 420);
            this.Controls.Add(this.txtCambios);
            this.Controls.Add(this.panelBotones);
            this.Controls.Add(this.lblVersion);
            this.Name = "Changelog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Historial de cambios";
            this.panelBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
