/*
 * Shows the server's backup log for one database or for several schools, or lets flags be edited
 * per school, and can also make a local zip copy of one database. For a local copy, the start
 * handler gets a zip path and resets a temp folder, then loads per-table row counts and starts a
 * BackgroundWorker. The worker pages each table from the web service, merges the pages and writes
 * one XML file per table, reporting progress to the bar and labels. On completion the form either
 * zips those XML files or shows an error or cancel message, and Final always removes the temp
 * folder and re-enables start. The schema stats and counters are shared between these handlers, so
 * they must be set before RunWorkerAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using ObdeTro.Properties;
using RalriRia;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Utilidades
{
    public class Backup : GnFormBase
    {
        /// <summary>
        /// An empty value shows the Tipo, BBDD, Nombre, Fechafin and Modo columns, and makes the
        /// start button close the form unless ProcesarSoloAutoescuelas is set.
        /// </summary>
        public String BaseDeDatos = AuthHeader.BBDD;
        /// <summary>
        /// When true, the grid becomes editable with the Backup1 checkbox shown, and start saves
        /// the AutBackup column instead of copying data.
        /// </summary>
        public bool ProcesarSoloAutoescuelas = false;
        /// <summary>
        /// Deleted and recreated before each copy and deleted again in Final, so anything left
        /// inside is lost.
        /// </summary>
        private readonly string directorioTemporal = Aplicacion.FilesPath + @"\BackUpTemp";
        /// <summary>
        /// Loaded just before the worker starts; DoWork iterates it, so it must not be null when
        /// RunWorkerAsync runs.
        /// </summary>
        private WSCliente.WSUtilidades.TablaBackup[] schemaStats;
        private long registrosTotales;
        /// <summary>
        /// Incremented on the worker thread and read on the UI thread by ProgressChanged for the
        /// processed-rows label.
        /// </summary>
        private long registrosProcesados;
        private System.ComponentModel.IContainer components;
        private RalriRia.Labels.GnLabel LabelRegPro;
        private System.Windows.Forms.ProgressBar progressBar2;
        private SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public RalriRia.Grid.GNGrid dataGridBackup;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar toolStripCancelar;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripIniciar;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn BBDD;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Fechacopia;
        private DataGridViewTextBoxColumn Fechafin;
        private DataGridViewTextBoxColumn Resultado;
        private DataGridViewTextBoxColumn Modo;
        private DataGridViewCheckBoxColumn Backup1;
        private RalriRia.Labels.GnLabelH3 LabelRegProTexto;
        private RalriRia.Labels.GnLabel LabelRegProTotales;
        
        public Backup()
        {
            InitializeComponent();
        }

        private void Backup_Shown(object sender, EventArgs e)
        {
            BBDD.Visible = ProcesarSoloAutoescuelas || BaseDeDatos == String.Empty;
            Nombre.Visible = ProcesarSoloAutoescuelas || BaseDeDatos == String.Empty;
            Tipo.Visible = ProcesarSoloAutoescuelas || BaseDeDatos == String.Empty;

            // The grid is only editable in flag mode, where the Backup1 checkbox is the one column
            // users change.
            dataGridBackup.ReadOnly = !ProcesarSoloAutoescuelas;
            Fechafin.Visible = BaseDeDatos == String.Empty;
            Modo.Visible = BaseDeDatos == String.Empty;
            Backup1.Visible = ProcesarSoloAutoescuelas;

            // Flag mode hides the date and mode columns even when BaseDeDatos is empty.
            if (ProcesarSoloAutoescuelas)
            {
                Fechafin.Visible = false;
                Fechacopia.Visible = false;
                Modo.Visible = false;
            }

            var melvazo = "";
            // Admins and flag mode pass an empty filter; other users pass their username with
            // every "MelvaZo" removed.
            if (!Comun.esAdmin && !ProcesarSoloAutoescuelas)
            {
                melvazo = AuthHeader.Username.Replace("MelvaZo", "");
            }

            var ds = MyWSUtilidades.getDataSetLogBackup(BaseDeDatos, ProcesarSoloAutoescuelas, melvazo);

            dataGridBackup.DataSource = ds;
            dataGridBackup.DataMember = "Table";
        }

        private void gnToolStripIniciar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(118)) return;

            // The copy runs only for a specific database outside flag mode; the other two cases
            // save flags or just close.
            if (!ProcesarSoloAutoescuelas && BaseDeDatos != String.Empty)
            {
                if (ShowWarning.Show("Este proceso puede tardar mucho tiempo, dependiendo de la velocidad de su línea y la cantidad de datos. Puede llegar a tardar horas.\n¿Desea continuar?", true) !=
                    DialogResult.OK) return;

                // The default name is the school followed by a 12-digit year-month-day-hour-minute
                // stamp.
                saveFileDialog1.FileName = AuthHeader.Autoescuela + Ahora.Now.ToString("yyyyMMddHHmm") + ".zip";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Clears files left by an earlier run so they are not zipped into this copy.
                if (Directory.Exists(directorioTemporal))
                {
                    Directory.Delete(directorioTemporal, true);
                }

                Directory.CreateDirectory(directorioTemporal);

                schemaStats = MyWSUtilidades.GetSchemaTableStats();
                registrosTotales = schemaStats.Sum(t => t.NumeroRegistros);
                registrosProcesados = 0;

                // Disabling start here is how the cancel handler recognises a running copy.
                ConfigInterface();

                // Iniciar el proceso de copia de seguridad
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                if (ProcesarSoloAutoescuelas)
                {
                    CambioBackupServer();
                }
                else
                    this.Close();
            }
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            // Cancellation is only seen between pages in DoWork, so the page currently being
            // fetched still finishes first.
            if (!gnToolStripIniciar.Enabled)
            {
                LabelRegProTexto.Text = @"Cancelando... por favor espere";
                LabelRegPro.Refresh();
                backgroundWorker1.CancelAsync();
                LabelRegPro.Visible = false;
                LabelRegProTotales.Visible = false;
            }
            else
                this.Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the UI is touched only through ReportProgress.
            foreach (var table in schemaStats)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Tables counted as empty get no XML file at all.
                if (table.NumeroRegistros != 0)
                {
                    long offset = 0;
                    DataSet completeTable = null;

                    // The offset advances by the rows actually returned, not a fixed page size, so
                    // the loop ends once the accumulated count reaches the NumeroRegistros
                    // captured before the run started, or when a page comes back empty.
                    while (offset < table.NumeroRegistros)
                    {
                        // Obtener datos para exportar
                        var ds = MyWSUtilidades.GetDataBackup(table, offset);
                        registrosProcesados += ds.Tables[0].Rows.Count;
                        offset += ds.Tables[0].Rows.Count;
                        
                        // The password column is dropped from each page before merging, so it
                        // never reaches the XML.
                        if (table.NombreTabla == "Usuarios")
                        {
                            ds.Tables[0].Columns.Remove("UsuPassword");
                        }
                        
                        // Example: 2,500 of 10,000 rows gives 25; if tables return more rows than
                        // counted, it can exceed 100.
                        var percent = (int)(((float)registrosProcesados / registrosTotales) * 100d);
                        backgroundWorker1.ReportProgress(percent, table.Esquema + "." + table.NombreTabla);

                        // The first page becomes the accumulator and later pages are merged into
                        // its first table.
                        if (completeTable == null)
                        {
                            completeTable = ds;
                        }
                        else
                        {
                            completeTable.Tables[0].Merge(ds.Tables[0]);
                        }

                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // An empty page ends the loop even if offset is still below the count,
                        // e.g. rows deleted after counting, so it cannot spin forever.
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            break;
                        }
                    }

                    //Escribir el fichero para cada tabla
                    completeTable.Tables[0].WriteXml(directorioTemporal + "\\" + table.NombreTabla + ".xml",
                        XmlWriteMode.WriteSchema);
                }
            }

            // RunWorkerCompleted zips the files only when it sees this exact marker.
            e.Result = "Fin";
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values of 100 or more are skipped, so the bar keeps its last lower value once the
            // count reaches the total.
            if(e.ProgressPercentage < progressBar2.Maximum)
            {
                progressBar2.Value = e.ProgressPercentage;
            }
            LabelRegPro.Text = registrosProcesados.ToString("N0");
            LabelRegPro.Refresh();
            progressBar2.Refresh();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error and Cancelled are checked before Result because reading Result throws when
            // either is set.
            if (e.Error != null)
            {
                Final("Error al realizar la copia de seguridad");
            }
            else if (e.Cancelled)
            {
                Final("Copia de seguridad cancelada por el usuario");
            }
            else
            {
                if (e.Result != null && e.Result.ToString() == "Fin")
                {
                    Zipear();
                }
                else
                {
                    ShowWarning.Show("Final de proceso inesperado");
                }
            }
        }

        private void CambioBackupServer()
        {
            if (ShowWarning.Show("Se grabarán los cambios\n¿Seguro de continuar?", true) != DialogResult.OK)
            {
                return;
            }

            // Commits a checkbox still in its cell editor to the DataSet before it is sent.
            dataGridBackup.EndEdit();
            ((DataSet)dataGridBackup.DataSource).AcceptChanges();
            DataSet ds = (DataSet)dataGridBackup.DataSource;
            // The update is limited to the AutId and AutBackup fields of AutoEscuelas.
            WSDal MyWs = new WSDal("AutoEscuelas", "Aut");
            MyWs.General = true;
            MyWs.SoloCampos(new [] { "AutId", "AutBackup" });
            MyWs.setDataSet(ds);
            this.Close();
        }

        private void Zipear()
        {
            LabelRegPro.Visible = false;
            LabelRegProTotales.Visible = false;
            LabelRegProTexto.Text = "Guardando datos";
            LabelRegPro.Refresh();

            // Runs on the UI thread, so the form is unresponsive while the XML files in the temp
            // folder are compressed into the chosen zip.
            FastZip fastZip = new FastZip();
            NameFilter includeFilter = new NameFilter("xml");
            fastZip.CreateZip(saveFileDialog1.FileName, directorioTemporal, true, includeFilter.ToString());

            Final("Copia de seguridad finalizada con éxito");
        }

        /// <summary>
        /// Start is re-enabled before the folder is deleted; if deletion throws, the label shows
        /// "Error al grabar" instead of the message.
        /// </summary>
        private void Final(string mensaje)
        {
            try
            {
                progressBar2.Visible = false;
                gnToolStripIniciar.Enabled = true;

                if (Directory.Exists(directorioTemporal))
                {
                    Directory.Delete(directorioTemporal, true);
                }

                LabelRegProTexto.Text = mensaje;
            }
            catch (Exception)
            {
                LabelRegProTexto.Text = @"Error al grabar";
            }
        }

        /// <summary>
        /// Resets the bar to a 0–100 range and shows the processed and total counts; disabling
        /// start marks the copy as running.
        /// </summary>
        private void ConfigInterface()
        {
            progressBar2.Visible = true;
            progressBar2.Minimum = 0;
            progressBar2.Maximum = 100;
            progressBar2.Value = 0;
            LabelRegProTexto.Visible = true;
            LabelRegProTexto.Text = @"Registros procesados:";
            LabelRegPro.Visible = true;
            LabelRegPro.Text = registrosProcesados.ToString("N0");
            LabelRegProTotales.Visible = true;
            LabelRegProTotales.Text = @" de " + registrosTotales.ToString("N0");
            gnToolStripIniciar.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// The worker is set to report progress and support cancellation, which ReportProgress and
        /// CancelAsync require; grid columns bind by DataPropertyName to the Aut and LBa fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelRegPro = new RalriRia.Labels.GnLabel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dataGridBackup = new RalriRia.Grid.GNGrid();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BBDD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fechacopia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fechafin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resultado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Backup1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripIniciar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripCancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.LabelRegProTexto = new RalriRia.Labels.GnLabelH3();
            this.LabelRegProTotales = new RalriRia.Labels.GnLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBackup)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelRegPro
            // 
            this.LabelRegPro.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.LabelRegPro.Estado = RalriRia.Labels.EstadoLabel.TextoNormal;
            this.LabelRegPro.Location = new System.Drawing.Point(184, 386);
            this.LabelRegPro.Name = "LabelRegPro";
            this.LabelRegPro.Size = new System.Drawing.Size(150, 16);
            this.LabelRegPro.TabIndex = 22;
            this.LabelRegPro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar2.Location = new System.Drawing.Point(12, 355);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(635, 23);
            this.progressBar2.TabIndex = 21;
            this.progressBar2.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Zip|*.zip";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // dataGridBackup
            // 
            this.dataGridBackup.AllowDrop = true;
            this.dataGridBackup.AutoGenerateColumns = false;
            this.dataGridBackup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridBackup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tipo,
            this.BBDD,
            this.Nombre,
            this.Fechacopia,
            this.Fechafin,
            this.Resultado,
            this.Modo,
            this.Backup1});
            this.dataGridBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridBackup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridBackup.EnableHeadersVisualStyles = false;
            this.dataGridBackup.Location = new System.Drawing.Point(3, 25);
            this.dataGridBackup.MultiSelect = false;
            this.dataGridBackup.Name = "dataGridBackup";
            this.dataGridBackup.Ordenable = true;
            this.dataGridBackup.ReadOnly = true;
            this.dataGridBackup.ShowRowErrors = false;
            this.dataGridBackup.Size = new System.Drawing.Size(632, 231);
            this.dataGridBackup.TabIndex = 31;
            this.dataGridBackup.TabStop = false;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "AutTipo";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Visible = false;
            // 
            // BBDD
            // 
            this.BBDD.DataPropertyName = "AutBBDD";
            this.BBDD.HeaderText = "BBDD";
            this.BBDD.Name = "BBDD";
            this.BBDD.ReadOnly = true;
            this.BBDD.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "AutNombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Visible = false;
            // 
            // Fechacopia
            // 
            this.Fechacopia.DataPropertyName = "LBaFecha";
            this.Fechacopia.HeaderText = "Fecha copia";
            this.Fechacopia.Name = "Fechacopia";
            this.Fechacopia.ReadOnly = true;
            // 
            // Fechafin
            // 
            this.Fechafin.DataPropertyName = "LBaFechaFin";
            this.Fechafin.HeaderText = "Fecha fin";
            this.Fechafin.Name = "Fechafin";
            this.Fechafin.ReadOnly = true;
            this.Fechafin.Visible = false;
            // 
            // Resultado
            // 
            this.Resultado.DataPropertyName = "LBaResultado";
            this.Resultado.HeaderText = "Resultado";
            this.Resultado.Name = "Resultado";
            this.Resultado.ReadOnly = true;
            // 
            // Modo
            // 
            this.Modo.DataPropertyName = "LBaModo";
            this.Modo.HeaderText = "Modo";
            this.Modo.Name = "Modo";
            this.Modo.ReadOnly = true;
            this.Modo.Visible = false;
            // 
            // Backup1
            // 
            this.Backup1.DataPropertyName = "AutBackup";
            this.Backup1.HeaderText = " Backup1";
            this.Backup1.Name = "Backup1";
            this.Backup1.ReadOnly = true;
            this.Backup1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dataGridBackup);
            this.groupBox1.Location = new System.Drawing.Point(12, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(638, 266);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Copias de seguridad realizadas en el servidor";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripIniciar,
            this.toolStripCancelar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 33;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripIniciar
            // 
            this.gnToolStripIniciar.AccId = 0;
            this.gnToolStripIniciar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripIniciar.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripIniciar.Name = "gnToolStripIniciar";
            this.gnToolStripIniciar.Size = new System.Drawing.Size(215, 52);
            this.gnToolStripIniciar.Svg = RalriRia.Clases.SvgFile.GetFrom("Exportar", ObdeTro.Properties.Resources.Exportar);
            this.gnToolStripIniciar.Text = "Iniciar copia local";
            this.gnToolStripIniciar.Click += new System.EventHandler(this.gnToolStripIniciar_Click);
            // 
            // toolStripCancelar
            // 
            this.toolStripCancelar.AccId = 0;
            this.toolStripCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripCancelar.ForeColor = System.Drawing.Color.Black;
            this.toolStripCancelar.Name = "toolStripCancelar";
            this.toolStripCancelar.Size = new System.Drawing.Size(138, 52);
            this.toolStripCancelar.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // LabelRegProTexto
            // 
            this.LabelRegProTexto.AutoSize = true;
            this.LabelRegProTexto.Estado = RalriRia.Labels.EstadoLabel.TextoNormal;
            this.LabelRegProTexto.Location = new System.Drawing.Point(11, 381);
            this.LabelRegProTexto.Name = "LabelRegProTexto";
            this.LabelRegProTexto.Size = new System.Drawing.Size(197, 25);
            this.LabelRegProTexto.TabIndex = 34;
            this.LabelRegProTexto.Text = "Registros procesados:";
            this.LabelRegProTexto.Visible = false;
            // 
            // LabelRegProTotales
            // 
            this.LabelRegProTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.LabelRegProTotales.Estado = RalriRia.Labels.EstadoLabel.TextoNormal;
            this.LabelRegProTotales.Location = new System.Drawing.Point(339, 386);
            this.LabelRegProTotales.Name = "LabelRegProTotales";
            this.LabelRegProTotales.Size = new System.Drawing.Size(168, 16);
            this.LabelRegProTotales.TabIndex = 35;
            this.LabelRegProTotales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelRegProTotales.Visible = false;
            // 
            // Backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(662, 412);
            this.Controls.Add(this.LabelRegProTotales);
            this.Controls.Add(this.LabelRegProTexto);
            this.Controls.Add(this.LabelRegPro);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "Backup";
            this.Text = "Copia de seguridad";
            this.Shown += new System.EventHandler(this.Backup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBackup)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
