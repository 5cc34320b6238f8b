/*
 * Lists a student's documents stored in Google Drive, keyed by section, student type and number.
 * Assigning Alumno runs Actualizar, which clears the list and fills it asynchronously. Upload and
 * delete call Actualizar again when they finish. Opening downloads the selected file into the temp
 * folder and hands it to the shell. No pending changes are reported and GuardaDatos does nothing,
 * since each action goes to Drive at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using RalriRia.ShowControl;

namespace ValdaRio.Alumnos
{
    /// <summary>
    /// Documentos page of the student: the files kept in the student's Google Drive folder (section, student
    /// type, student number), with upload, open and delete. Alumnos shows it only when Drive is configured;
    /// every call goes to DatosCompartidos.GoogleDrive.
    /// </summary>
    public class PanelDocumentos : GnControlBase, IPanelAlumno
    {
        private Alumno _alumno;

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripSubir;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripAbrir;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja toolStripBaja;
        private RalriRia.Grid.GNGrid dataGridDocumentos;
        private DataGridViewTextBoxColumn Nombre;
        private BindingSource bS;

        public PanelDocumentos()
        {
            InitializeComponent();
        }

        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                _alumno = value;
                Actualizar();
            }
        }

        /// <summary>
        /// Always false: nothing is held locally to save.
        /// </summary>
        public bool Cambios => false;

        public void GuardaDatos()
        {
        }

        /// <summary>
        /// async void, so callers don't wait for it. Clearing first keeps the previous student's
        /// files off screen while the new list loads. A student with Id 0 stays empty.
        /// </summary>
        public async void Actualizar()
        {
            bS.DataSource = new List<GoogleDriveFile>();
            if (_alumno == null || _alumno.Id == 0)
                return;
            try
            {
                bS.DataSource = await GoogleDrive.getDocumentos(_alumno.Seccion, _alumno.IdTipoAlumno, _alumno.Numero);
            }
            catch (Exception ex)
            {
                ShowWarning.Show("No se han podido obtener los documentos del alumno: " + ex.Message);
            }
            // Abrir and Baja follow whether any file is listed, so a failed load or an empty
            // folder leaves both disabled.
            toolStripAbrir.Enabled = toolStripBaja.Enabled = bS.Count > 0;
        }

        /// <summary>
        /// Null when the list is empty.
        /// </summary>
        private GoogleDriveFile Seleccionado => bS.Current as GoogleDriveFile;

        private async void toolStripSubir_Click(object sender, EventArgs e)
        {
            if (_alumno == null)
                return;
            using (var dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // Drive receives only the file name, while Path keeps the full local path that the
                // upload reads from.
                var fichero = new GoogleDriveFile() { Nombre = Path.GetFileName(dlg.FileName), Path = dlg.FileName };
                if (!await GoogleDrive.UploadDocument(fichero, _alumno.Seccion, _alumno.IdTipoAlumno, _alumno.Numero))
                    ShowWarning.Show("No se ha podido subir el documento");
            }
            // Reloads whether the upload succeeded or not; a cancelled dialog returns before this
            // point.
            Actualizar();
        }

        private async void toolStripAbrir_Click(object sender, EventArgs e)
        {
            var doc = Seleccionado;
            if (doc == null)
                return;
            // The download is written to a temporary copy that the system opens with its own viewer.
            string destino = Path.Combine(Path.GetTempPath(), doc.Nombre);
            using (MemoryStream ms = await GoogleDrive.GetDocument(doc.Id))
            {
                File.WriteAllBytes(destino, ms.ToArray());
            }
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = destino, UseShellExecute = true });
        }

        private async void toolStripBaja_Click(object sender, EventArgs e)
        {
            var doc = Seleccionado;
            if (doc == null)
                return;
            // Any answer but OK leaves the document in place.
            if (ShowWarning.Show("¿Está seguro de borrar el documento " + doc.Nombre + "?", true) != DialogResult.OK)
                return;
            await GoogleDrive.RemoveDocument(doc.Id);
            Actualizar();
        }

        private void dataGridDocumentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header opens nothing.
            if (e.RowIndex >= 0)
                toolStripAbrir_Click(sender, e);
        }

        /// <summary>
        /// The grid is bound to bS here, and Actualizar only swaps bS.DataSource, so the single
        /// Nombre column keeps showing each GoogleDriveFile's Nombre.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripSubir = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripAbrir = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripBaja = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.dataGridDocumentos = new RalriRia.Grid.GNGrid();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.bS = new BindingSource();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSubir,
            this.toolStripAbrir,
            this.toolStripBaja});
            this.gnToolStrip1.Name = "gnToolStrip1";
            // 
            // toolStripSubir
            // 
            this.toolStripSubir.Name = "toolStripSubir";
            this.toolStripSubir.Text = "Subir documento";
            this.toolStripSubir.Click += new EventHandler(this.toolStripSubir_Click);
            // 
            // toolStripAbrir
            // 
            this.toolStripAbrir.Enabled = false;
            this.toolStripAbrir.Name = "toolStripAbrir";
            this.toolStripAbrir.Text = "Abrir";
            this.toolStripAbrir.Click += new EventHandler(this.toolStripAbrir_Click);
            // 
            // toolStripBaja
            // 
            this.toolStripBaja.Enabled = false;
            this.toolStripBaja.Name = "toolStripBaja";
            this.toolStripBaja.Click += new EventHandler(this.toolStripBaja_Click);
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Documento";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // dataGridDocumentos
            // 
            this.dataGridDocumentos.AllowUserToAddRows = false;
            this.dataGridDocumentos.AutoGenerateColumns = false;
            this.dataGridDocumentos.Columns.AddRange(new DataGridViewColumn[] { this.Nombre });
            this.dataGridDocumentos.DataSource = this.bS;
            this.dataGridDocumentos.Dock = DockStyle.Fill;
            this.dataGridDocumentos.MultiSelect = false;
            this.dataGridDocumentos.Name = "dataGridDocumentos";
            this.dataGridDocumentos.ReadOnly = true;
            this.dataGridDocumentos.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridDocumentos_CellDoubleClick);
            // 
            // PanelDocumentos
            // 
            this.Controls.Add(this.dataGridDocumentos);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "PanelDocumentos";
            this.Size = new System.Drawing.Size(800, 500);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
