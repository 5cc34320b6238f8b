/*
 * Lists pending exam requests for the section in cboSeccion and lets the user process one, either
 * from the selected grid row or from a student picked in a search dialog. CargaDatos binds the web
 * service result and disables Tramitar; entering a row re-enables it and raises
 * onAlumnoSeleccionado. Both paths end in ProcesaSolicitud, which checks the student through the
 * AUES wrapper, shows GenerarSolicitudAUES and reloads the grid when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ValdaRio.Examenes.AUESfolder
{
    public class SolicitudesAUES : GnControlBase
    {
        /// <summary>
        /// Set once in the constructor; true when hosted by the Windows Forms designer, where the
        /// grid has no bound rows to format.
        /// </summary>
        private bool _designMode;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdeTro.Controles.Combos.CboSecciones cboSeccion;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.ToolStripControls.GnToolStripPequeno toolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripButton2;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripTramitar;
        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechaAlta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPermiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrueba;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSolicitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConvocatoria;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;

        /// <summary>
        /// Raised on each row entry with the CLEAluId of the entered row; it is not raised while no
        /// handler is attached.
        /// </summary>
        public event EventHandler<Int32> onAlumnoSeleccionado;

        /// <summary>
        /// CLEAluId of the first selected row, or 0 when no row is selected.
        /// </summary>
        public int AluId
        {
            get
            {
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    WSCliente.WSExamenes.SolicitudesPendientes solicitud = (WSCliente.WSExamenes.SolicitudesPendientes)dataGridView1.SelectedRows[0].DataBoundItem;
                    return solicitud.CLEAluId;
                }
                return 0;
            }
        }

        public SolicitudesAUES()
        {
            InitializeComponent();
            // Keeps binding from adding a column per property of SolicitudesPendientes, so only
            // the six designer columns appear.
            dataGridView1.AutoGenerateColumns = false;
            // DesignMode alone is false inside a constructor because the Site is not yet set, so
            // the license usage mode is checked too.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
        }


        private void SolicitudesAUES_Load(object sender, EventArgs e)
        {
        }

        private void gnToolStripButtonBuscar1_Click(object sender, EventArgs e)
        {
            CargaDatos();
        }

        /// <summary>
        /// colPrueba has no DataPropertyName, so its text is built here from CLETMCId and
        /// CLETMCTipo and stored in the cell's Value. For example, a Teorico row with CLETMCTipo 1
        /// shows "Teórico específico"; any unmatched combination leaves the cell empty.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_designMode)
                return;

            if (e.ColumnIndex == dataGridView1.Columns["colPrueba"].Index)
            {
                string prueba = "";
                var row = (WSCliente.WSExamenes.SolicitudesPendientes)dataGridView1.Rows[e.RowIndex].DataBoundItem;
                if (row.CLETMCId == (int)ValdaRio.Examenes.Paneles.ExaTMCId.Teorico)
                {
                    if (row.CLETMCTipo == 0) 
                        prueba = "Teórica común";
                    else if (row.CLETMCTipo == 1) 
                        prueba = "Teórico específico";
                    else if (row.CLETMCTipo == 2) 
                        prueba = "Común + Específico";
                }
                else if (row.CLETMCId == (int)ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra) 
                    prueba = "Destreza";
                else if (row.CLETMCId == (int)ValdaRio.Examenes.Paneles.ExaTMCId.Circulacion) 
                    prueba = "Circulación";

                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = prueba;
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The event reads the entered row from e.RowIndex rather than the current
                // selection; during RowEnter the selection may still point at the previous row.
                if (onAlumnoSeleccionado != null)
                {
                    WSCliente.WSExamenes.SolicitudesPendientes solicitud = (WSCliente.WSExamenes.SolicitudesPendientes)dataGridView1.Rows[e.RowIndex].DataBoundItem;
                    onAlumnoSeleccionado.Invoke(this, solicitud.CLEAluId);
                }
                // CargaDatos disables Tramitar on each reload, and it is only turned back on once
                // a row is entered.
                toolStripTramitar.Enabled = true;
            }
        }

        private void toolStripTramitar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }

            WSCliente.WSExamenes.SolicitudesPendientes solicitud = (WSCliente.WSExamenes.SolicitudesPendientes)dataGridView1.SelectedRows[0].DataBoundItem;

            ProcesaSolicitud(solicitud.CLEAluId);
        }   

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Only a dialog closed with OK passes its BusquedaId to ProcesaSolicitud; any other
            // result ends the action.
            Alumnos.Busqueda buscar = new Alumnos.Busqueda(false);
            if (DialogResult.OK == buscar.ShowDialog())
            {
                ProcesaSolicitud(buscar.BusquedaId);
            }

        }

        /// <summary>
        /// Disables Tramitar before rebinding so it cannot act on a row from the previous list,
        /// then replaces the grid's DataSource with the pending requests for cboSeccion.IdSeccion.
        /// </summary>
        private void CargaDatos()
        {
            toolStripTramitar.Enabled = false;
            dataGridView1.DataSource = WSCliente.WS.Servicios.MyWSExamenes.getSolicitudesPendientes(cboSeccion.IdSeccion);
        }

        /// <summary>
        /// Looks up the student, then asks an AUESWrapper built for the student's section whether
        /// the request can proceed. A null answer ends here with nothing shown; otherwise the
        /// answer and the returned tramitabilidad go to GenerarSolicitudAUES, and the grid reloads
        /// only on OK.
        /// </summary>
        private void ProcesaSolicitud(Int32 AluId)
        {
            var alumno = WSCliente.WS.Servicios.MyWSAlumnos.getAlumnosById(AluId);

            var wrapper = new ObdeTro.Clases.AUES.AUESWrapper(alumno.AluSecId);
            // These instances are replaced, since ComprobarTramitabilidad fills both through out
            // parameters.
            ConsultaAUESService.tramitabilidad tramitabilidad = new ConsultaAUESService.tramitabilidad();
            ConsultaAUESService.identificacion identificacion = new ConsultaAUESService.identificacion();
            var respuesta = wrapper.ComprobarTramitabilidad(alumno, out tramitabilidad, out identificacion, false);
            if (respuesta != null)
            {
                //Le pasa a la interfaz la tramitabilidad porque al devolverse el respuestatramitabilidad que viene en tramitabilidad no data los datos personales
                //Sabemos que en el caso de querer hacercon con tramitabilidad es exactamente igual asi que se lo pasamos
                var generarSolicitud = new GenerarSolicitudAUES(AluId, respuesta, false) { tramitabilidad = tramitabilidad };
                generarSolicitud.ShowDialog();

                if (generarSolicitud.DialogResult == DialogResult.OK)
                {
                    CargaDatos();
                }
            }
        }

        private void cboSeccion_onCambio(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a seven-column table with fixed outer margins and five 20% columns. The section
        /// combo sits in the 50-pixel top row, and the grid panel below spans all five columns. The
        /// date pickers are placed but hidden, and Tramitar starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.colFechaAlta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPermiso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrueba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSolicitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConvocatoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripButton2 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripTramitar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.cboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeHasta, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeDesde, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboSeccion, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1060, 556);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 5);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(8, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1034, 495);
            this.panel1.TabIndex = 13;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFechaAlta,
            this.colAlumno,
            this.colPermiso,
            this.colPrueba,
            this.colSolicitud,
            this.colConvocatoria});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 39);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(1034, 456);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // colFechaAlta
            // 
            this.colFechaAlta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colFechaAlta.DataPropertyName = "CLEFechaAlta";
            this.colFechaAlta.HeaderText = "Fecha Espera";
            this.colFechaAlta.MinimumWidth = 6;
            this.colFechaAlta.Name = "colFechaAlta";
            this.colFechaAlta.ReadOnly = true;
            this.colFechaAlta.Width = 99;
            // 
            // colAlumno
            // 
            this.colAlumno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAlumno.DataPropertyName = "AluIdentificador";
            this.colAlumno.HeaderText = "Alumno";
            this.colAlumno.MinimumWidth = 6;
            this.colAlumno.Name = "colAlumno";
            this.colAlumno.ReadOnly = true;
            // 
            // colPermiso
            // 
            this.colPermiso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPermiso.DataPropertyName = "AluPermiso";
            this.colPermiso.HeaderText = "Permiso";
            this.colPermiso.MinimumWidth = 6;
            this.colPermiso.Name = "colPermiso";
            this.colPermiso.ReadOnly = true;
            this.colPermiso.Width = 72;
            // 
            // colPrueba
            // 
            this.colPrueba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPrueba.HeaderText = "Prueba";
            this.colPrueba.MinimumWidth = 6;
            this.colPrueba.Name = "colPrueba";
            this.colPrueba.ReadOnly = true;
            this.colPrueba.Width = 68;
            // 
            // colSolicitud
            // 
            this.colSolicitud.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colSolicitud.DataPropertyName = "ExANExp";
            this.colSolicitud.HeaderText = "Solicitud";
            this.colSolicitud.MinimumWidth = 6;
            this.colSolicitud.Name = "colSolicitud";
            this.colSolicitud.ReadOnly = true;
            this.colSolicitud.Width = 77;
            // 
            // colConvocatoria
            // 
            this.colConvocatoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colConvocatoria.DataPropertyName = "ExACExp";
            this.colConvocatoria.HeaderText = "Convocatoria";
            this.colConvocatoria.MinimumWidth = 6;
            this.colConvocatoria.Name = "colConvocatoria";
            this.colConvocatoria.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.DropDownButtonWidth = 18;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonBuscar1,
            this.toolStripButton2,
            this.toolStripTramitar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.MargenDerecho = 1;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1725, 32);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(78, 36);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.gnToolStripButtonBuscar1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AccId = 0;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(119, 36);
            this.toolStripButton2.Svg = RalriRia.Clases.SvgFile.GetFrom("Nuevo", global::ValdaRio.Properties.Resources.Nuevo);
            this.toolStripButton2.Text = "Crear solicitud";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripTramitar
            // 
            this.toolStripTramitar.AccId = 0;
            this.toolStripTramitar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripTramitar.Enabled = false;
            this.toolStripTramitar.ForeColor = System.Drawing.Color.Black;
            this.toolStripTramitar.Name = "toolStripTramitar";
            this.toolStripTramitar.Size = new System.Drawing.Size(135, 36);
            this.toolStripTramitar.Svg = RalriRia.Clases.SvgFile.GetFrom("Tramitar", global::ValdaRio.Properties.Resources.Tramitar);
            this.toolStripTramitar.Text = "Tramitar solicitud";
            this.toolStripTramitar.Click += new System.EventHandler(this.toolStripTramitar_Click);
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(841, 5);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(200, 40);
            this.dateTimeHasta.TabIndex = 7;
            this.dateTimeHasta.Value = new System.DateTime(2023, 10, 26, 0, 0, 0, 0);
            this.dateTimeHasta.Visible = false;
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(633, 5);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(200, 40);
            this.dateTimeDesde.TabIndex = 8;
            this.dateTimeDesde.Value = new System.DateTime(2023, 10, 26, 0, 0, 0, 0);
            this.dateTimeDesde.Visible = false;
            // 
            // cboSeccion
            // 
            this.cboSeccion.ActivarSeccionActual = true;
            this.cboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSeccion.DisplayMember = "SeccionNombre";
            this.cboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSeccion.DropDownHeight = 200;
            this.cboSeccion.DropDownWidth = 200;
            this.cboSeccion.DroppedDown = false;
            this.cboSeccion.FormattingEnabled = true;
            this.cboSeccion.IdSeccion = -1;
            this.cboSeccion.Label = "Sección";
            this.cboSeccion.Location = new System.Drawing.Point(9, 5);
            this.cboSeccion.MaxDropDownItems = 8;
            this.cboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboSeccion.MostrarTodos = true;
            this.cboSeccion.Name = "cboSeccion";
            this.cboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboSeccion.Requerido = false;
            this.cboSeccion.SelectedIndex = -1;
            this.cboSeccion.SelectedItem = null;
            this.cboSeccion.Size = new System.Drawing.Size(200, 39);
            this.cboSeccion.SoloActivas = true;
            this.cboSeccion.SoloDisponibles = true;
            this.cboSeccion.SoloSeccionActual = false;
            this.cboSeccion.Sorted = false;
            this.cboSeccion.TabIndex = 11;
            this.cboSeccion.ValueMember = "Id";
            this.cboSeccion.onCambio += new System.EventHandler(this.cboSeccion_onCambio);
            // 
            // SolicitudesAUES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "SolicitudesAUES";
            this.Size = new System.Drawing.Size(1060, 556);
            this.Load += new System.EventHandler(this.SolicitudesAUES_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
