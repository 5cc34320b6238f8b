/*
 * Lists the cash movements of one cash count, or those not yet in any count, totals their charges
 * and payments, and prints them. A caller sets Id, SecId, dsArqueo and VistaCajas and then calls
 * CargarDatos, because the constructor never loads anything. The Buscar button only reloads
 * through CargarDatos. The grid reads the loaded DataSet through bS, and the client-record and
 * print actions read it back from bS.DataSource, so they return early until a load has run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using ObdeTro;
using WSCliente;

namespace ValdaRio.Caja
{
    /// <summary>
    /// Movimientos de caja: los apuntes (cargos y pagos) de un arqueo, o con VistaCajas los de la
    /// sección que aún no entran en ningún arqueo. Doble click abre la ficha económica del cliente.
    /// </summary>
    public class ArqueoLineas : GnFormBase
    {
        /// <summary>
        /// Arqueo cuyos movimientos se muestran; 0 = movimientos pendientes de arqueo
        /// </summary>
        public int Id;

        /// <summary>
        /// Cabecera del arqueo (la de Arqueo), usada al imprimir
        /// </summary>
        public DataSet dsArqueo;

        /// <summary>
        /// Sección de los movimientos; 0 = la sección activa
        /// </summary>
        public int SecId;

        /// <summary>
        /// Backing field for VistaCajas. The setter also shows or hides the section filter and the
        /// search button, and the constructor sets it to false so both start hidden.
        /// </summary>
        private bool _vistaCajas;

        /// <summary>
        /// Vista de movimientos de caja del menú: se elige la sección y se puede volver a buscar
        /// </summary>
        public bool VistaCajas
        {
            get { return _vistaCajas; }
            set
            {
                _vistaCajas = value;
                panelFiltro.Visible = value;
                gnToolStripButtonBuscar1.Visible = value;
            }
        }

        public ArqueoLineas()
        {
            InitializeComponent();
            VistaCajas = false;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        public void CargarDatos()
        {
            // The section is chosen in this order: the combo's section, but only in VistaCajas
            // mode and when one is chosen; otherwise SecId; otherwise the active section. For
            // example, SecId 0 with VistaCajas false gives Convert.ToInt32(AuthHeader.Seccion),
            // while VistaCajas with combo section 3 gives 3 whatever SecId holds.
            int seccion = SecId;
            if (VistaCajas && comboSeccion.IdSeccion > 0)
                seccion = comboSeccion.IdSeccion;
            if (seccion == 0)
                seccion = Convert.ToInt32(AuthHeader.Seccion);

            // The third argument is true exactly when Id is 0, the case the Id field documents as
            // movements still pending a count.
            DataSet ds = WSCliente.WS.Servicios.MyWSConta.getDataSetArqueoLineas(Id, seccion, Id == 0, false, 0, 0);

            bS.DataSource = ds;
            bS.DataMember = ds.Tables[0].TableName;

            // Null amounts and missing columns count as zero. For example, two rows with CajCargo
            // 10 and 5 and a null CajPago show Movimientos: 2, Cargos: 15.00, Pagos: 0.00.
            decimal cargos = 0, pagos = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (ds.Tables[0].Columns.Contains("CajCargo") && dr["CajCargo"] != DBNull.Value)
                    cargos += Convert.ToDecimal(dr["CajCargo"]);
                if (ds.Tables[0].Columns.Contains("CajPago") && dr["CajPago"] != DBNull.Value)
                    pagos += Convert.ToDecimal(dr["CajPago"]);
            }
            labelTotales.Text = string.Format("Movimientos: {0}   Cargos: {1:N2}   Pagos: {2:N2}", ds.Tables[0].Rows.Count, cargos, pagos);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripFicha_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // Returns without action when nothing is loaded, no row is selected or the result has
            // no client column.
            if (ds == null || dataGridLineas.SelectedRows.Count == 0 || !ds.Tables[0].Columns.Contains("CajAluId"))
                return;

            DataRowView fila = (DataRowView)dataGridLineas.SelectedRows[0].DataBoundItem;
            // A CajAluId of 0 or less, with 0 also being the default passed to StrToInt, opens
            // nothing.
            int aluId = Comun.StrToInt(fila["CajAluId"], 0);
            if (aluId <= 0)
                return;

            // Loads the client's row and opens that client's record on the PaginaAlumnos.Saldos
            // page.
            Alumno alumno = new Alumno(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(aluId).Tables[0].Rows[0]);
            DatosCompartidos.Aplicacion.MostrarAlumno(alumno, PaginaAlumnos.Saldos);
        }

        private void dataGridLineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes down the same path as the Ficha button, which reads the first
            // selected row rather than the clicked cell's indices.
            toolStripFicha_Click(null, null);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            if (ds == null)
                return;

            // The report reads the movements and their totals as two tables.
            if (ds.Tables.Count < 2)
            {
                // This table is built only when the service returned just the movements table. It
                // is added to the bound DataSet itself, so a second print finds two tables and
                // reuses it. Its sums follow the same null and missing-column rules as
                // CargarDatos.
                DataTable total = new DataTable("CajasTotal");
                total.Columns.Add("CajCargo", typeof(decimal));
                total.Columns.Add("CajPago", typeof(decimal));
                decimal cargos = 0, pagos = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (ds.Tables[0].Columns.Contains("CajCargo") && dr["CajCargo"] != DBNull.Value)
                        cargos += Convert.ToDecimal(dr["CajCargo"]);
                    if (ds.Tables[0].Columns.Contains("CajPago") && dr["CajPago"] != DBNull.Value)
                        pagos += Convert.ToDecimal(dr["CajPago"]);
                }
                total.Rows.Add(cargos, pagos);
                ds.Tables.Add(total);
            }

            // When the caller supplies no header, the report gets a one-row Cabecera table with
            // the form's caption as title and the current time.
            DataSet dsCab = dsArqueo;
            if (dsCab == null)
            {
                dsCab = new DataSet();
                DataTable cab = dsCab.Tables.Add("Cabecera");
                cab.Columns.Add("Titulo");
                cab.Columns.Add("Fecha", typeof(DateTime));
                cab.Rows.Add(Text, Ahora.Now);
            }

            new ClsReportes(sender).Cajas(dsCab, ds, false);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridLineas;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn FormaPago;
        private DataGridViewTextBoxColumn Cargo;
        private DataGridViewTextBoxColumn Pago;
        private Panel panelFiltro;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.Labels.GnLabelH3 labelTotales;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripFicha;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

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
            this.components = new System.ComponentModel.Container();
            this.bS = new GBindingSource(this.components);
            this.dataGridLineas = new RalriRia.Grid.GNGrid();
            this.Fecha = new DataGridViewTextBoxColumn();
            this.Descripcion = new DataGridViewTextBoxColumn();
            this.FormaPago = new DataGridViewTextBoxColumn();
            this.Cargo = new DataGridViewTextBoxColumn();
            this.Pago = new DataGridViewTextBoxColumn();
            this.panelFiltro = new Panel();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.labelTotales = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripFicha = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
            this.panelFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridLineas
            // 
            this.dataGridLineas.AutoGenerateColumns = false;
            this.dataGridLineas.AllowUserToAddRows = false;
            this.dataGridLineas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridLineas.Columns.AddRange(new DataGridViewColumn[] { this.Fecha, this.Descripcion, this.FormaPago, this.Cargo, this.Pago });
            this.dataGridLineas.DataSource = this.bS;
            this.dataGridLineas.Dock = DockStyle.Fill;
            this.dataGridLineas.MultiSelect = false;
            this.dataGridLineas.Name = "dataGridLineas";
            this.dataGridLineas.ReadOnly = true;
            this.dataGridLineas.TabIndex = 0;
            this.dataGridLineas.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridLineas_CellDoubleClick);
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "CajFAlta";
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "CajNombre";
            this.Descripcion.FillWeight = 250F;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            // 
            // FormaPago
            // 
            this.FormaPago.DataPropertyName = "PagNombre";
            this.FormaPago.HeaderText = "Forma de pago";
            this.FormaPago.Name = "FormaPago";
            // 
            // Cargo
            // 
            this.Cargo.DataPropertyName = "CajCargo";
            this.Cargo.DefaultCellStyle.Format = "N2";
            this.Cargo.HeaderText = "Cargo";
            this.Cargo.Name = "Cargo";
            // 
            // Pago
            // 
            this.Pago.DataPropertyName = "CajPago";
            this.Pago.DefaultCellStyle.Format = "N2";
            this.Pago.HeaderText = "Pago";
            this.Pago.Name = "Pago";
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.comboSeccion);
            this.panelFiltro.Dock = DockStyle.Top;
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(800, 46);
            // 
            // comboSeccion
            // 
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Location = new System.Drawing.Point(20, 3);
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Size = new System.Drawing.Size(250, 39);
            // 
            // labelTotales
            // 
            this.labelTotales.Dock = DockStyle.Bottom;
            this.labelTotales.Name = "labelTotales";
            this.labelTotales.Size = new System.Drawing.Size(800, 36);
            this.labelTotales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.toolStripFicha, this.gnToolStripButtonImprimir1 });
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.TabIndex = 1;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Click += new EventHandler(this.toolStripBuscar_Click);
            // 
            // toolStripFicha
            // 
            this.toolStripFicha.AccId = 0;
            this.toolStripFicha.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripFicha.Name = "toolStripFicha";
            this.toolStripFicha.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripFicha.Text = "Ir a la ficha del cliente";
            this.toolStripFicha.Click += new EventHandler(this.toolStripFicha_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // ArqueoLineas
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dataGridLineas);
            this.Controls.Add(this.labelTotales);
            this.Controls.Add(this.panelFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "ArqueoLineas";
            this.Text = "Movimientos del arqueo";
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
            this.panelFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
