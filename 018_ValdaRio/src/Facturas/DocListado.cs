/*
 * Lists sale or purchase invoices, fetched as a DataSet from the accounting web service and
 * filtered by series, date range, number range and a free text field. DocTipo and BorradoMasivo
 * set the title, labels, series mode and delete controls. Neither reloads the list, while Load
 * runs the first search. Each search rebinds the grid through bS and picks again which returned
 * columns are visible. Double click opens one invoice; in mass-delete mode the ticked invoices are
 * fetched and deleted one at a time. Both paths reload the list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using Newtonsoft.Json;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;

namespace ValdaRio.Facturas
{
    /// <summary>
    /// Listado de facturas de venta o de compra (DocTipo) por serie, fechas y números; doble click
    /// abre la factura (DocDetalle). Con BorradoMasivo() se marcan facturas y se borran todas a la
    /// vez, cada una como la borra DocDetalle.
    /// </summary>
    public class DocListado : GnFormBase
    {
        /// <summary>
        /// Sent to the service and the report as ints: 1 for sales, 2 for purchases.
        /// </summary>
        public enum TipoListado
        {
            Venta = 1,
            Compra = 2
        }

        private TipoListado _docTipo = TipoListado.Venta;
        /// <summary>
        /// Set only by BorradoMasivo; nothing here turns it back off.
        /// </summary>
        private bool esBorradoMasivo = false;

        /// <summary>
        /// The setter also switches the series combo to sale or purchase series and retitles the
        /// form, but does not run a search.
        /// </summary>
        public TipoListado DocTipo
        {
            get { return _docTipo; }
            set
            {
                _docTipo = value;
                comboSerie.ModoFactura = value == TipoListado.Venta ? Factura.ModoFacturaEnum.Venta : Factura.ModoFacturaEnum.Compra;
                PonTitulo();
            }
        }

        public DocListado()
        {
            InitializeComponent();
            // First day of the current month: on the 17th, AddDays(1 - 17) goes back 16 days to
            // the 1st.
            dateTimeDesde.Value = Ahora.Today.AddDays(1 - Ahora.Today.Day);
            dateTimeHasta.Value = Ahora.Today;
            comboSerie.MostrarTodos = true;
            // Hidden until BorradoMasivo shows it.
            gnToolStripBorrar.Visible = false;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            PonTitulo();
        }

        /// <summary>
        /// Pasa el listado a borrado masivo: una casilla por factura y el botón que borra las marcadas
        /// </summary>
        public void BorradoMasivo()
        {
            esBorradoMasivo = true;
            Borrar.Visible = true;
            gnToolStripBorrar.Visible = true;
            // The whole grid becomes editable, but each search marks every column except Borrar
            // read-only, so only the check box can be changed.
            dataGridDocs.ReadOnly = false;
            PonTitulo();
        }

        private void PonTitulo()
        {
            Text = (esBorradoMasivo ? "Borrado masivo de facturas de " : "Facturas de ") + (_docTipo == TipoListado.Venta ? "venta" : "compra");
            textSuNum.Label = _docTipo == TipoListado.Venta ? "Nº o nombre de cliente" : "Su número o proveedor";
        }

        private void DocListado_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // Raises the timeout for this call only; finally restores it even if the call throws,
            // so later calls on the shared service object keep their usual timeout.
            int originalTimeout = WSCliente.WS.Servicios.MyWSConta.Timeout;
            WSCliente.WS.Servicios.MyWSConta.Timeout = 1195000;
            DataSet ds;
            try
            {
                ds = WSCliente.WS.Servicios.MyWSConta.getDataSetDocs(comboSerie.Value, (int)_docTipo, dateTimeDesde.Value, dateTimeHasta.Value,
                    Comun.StrToInt(textNDesde.Text, 0), Comun.StrToInt(textNHasta.Text, 0), 0, textSuNum.Text, "", "", "");
            }
            finally
            {
                WSCliente.WS.Servicios.MyWSConta.Timeout = originalTimeout;
            }

            bS.DataSource = ds;
            // The grid shows the first table of the returned set.
            bS.DataMember = ds.Tables[0].TableName;

            // Only the listing's columns are shown; keys and the customer's data for ContaPlus stay in the data.
            string[] columnas = { "DoSNombre", "Serie", "DocNum", "Número", "DocSuNum", "Su número", "DocFecha", "Fecha",
                "DocCliNombre", _docTipo == TipoListado.Venta ? "Cliente" : "Proveedor", "DocCliDni", "NIF", "Base", "Base", "Cuota", "IVA", "TotalPagar", "Total" };
            // columnas holds field name and header in pairs. A column shows only if its field is
            // found at an even index, e.g. DocNum at 2 is shown under the header at 3, "Número".
            // DocSuNum shows only for purchases.
            foreach (DataGridViewColumn c in dataGridDocs.Columns)
            {
                // Skipped so Borrar keeps the visibility and editability BorradoMasivo gave it.
                if (c == Borrar)
                    continue;
                int i = Array.IndexOf(columnas, c.DataPropertyName);
                c.Visible = i >= 0 && i % 2 == 0 && (c.DataPropertyName != "DocSuNum" || _docTipo == TipoListado.Compra);
                if (c.Visible)
                    c.HeaderText = columnas[i + 1];
                c.ReadOnly = true;
            }
            // The client's name takes a long name's room. Mono's grid shares its width out among the Fill columns as it lays
            // out, not when a column is hidden as .NET's does: it lays out again once the columns are chosen.
            if (dataGridDocs.Columns.Contains("DocCliNombre"))
                dataGridDocs.Columns["DocCliNombre"].FillWeight = 295;
            dataGridDocs.PerformLayout();
            // Counts the rows in the returned table.
            labelTotales.Text = "Facturas: " + ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// Reads DocId from the row behind the grid row; that column is hidden but stays in the
        /// data.
        /// </summary>
        private int DocIdFila(DataGridViewRow fila)
        {
            return Convert.ToInt32(((DataRowView)fila.DataBoundItem)["DocId"]);
        }

        private void dataGridDocs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row (index -1) and the check box column, so ticking a row does
            // not open it.
            if (e.RowIndex < 0 || dataGridDocs.Columns[e.ColumnIndex] == Borrar)
                return;

            using (DocDetalle df = new DocDetalle())
            {
                df.Id = DocIdFila(dataGridDocs.Rows[e.RowIndex]);
                // The listing's sale and purchase map to the detail's Ingreso and Gasto modes;
                // CargarDatos runs after Id and DocTipo are set.
                df.DocTipo = _docTipo == TipoListado.Venta ? Factura.ModoFacturaEnum.Ingreso : Factura.ModoFacturaEnum.Gasto;
                df.CargarDatos();
                df.ShowDialog(this);
                df.Close();
            }
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBorrar_Click(object sender, EventArgs e)
        {
            // Commits a check box still in edit, so the last tick is already in the cell's Value.
            dataGridDocs.EndEdit();
            List<int> ids = new List<int>();
            foreach (DataGridViewRow fila in dataGridDocs.Rows)
            {
                // A cell that was never ticked has a null Value, which counts as false.
                if (Convert.ToBoolean(fila.Cells[Borrar.Index].Value ?? false))
                    ids.Add(DocIdFila(fila));
            }
            if (ids.Count == 0)
            {
                ShowWarning.Show("Marque primero las facturas que desea borrar");
                return;
            }
            if (ShowWarning.Show("¿Está seguro de borrar las " + ids.Count + " facturas marcadas?", true) != DialogResult.OK)
                return;

            // Each invoice is fetched as JSON, read into a Factura and sent back to the delete
            // call. If one call throws, the earlier deletions have already been sent and the
            // reload below does not run.
            foreach (int id in ids)
            {
                Factura factura = JsonConvert.DeserializeObject<Factura>(WSCliente.WS.Servicios.MyWSConta.getJsonFacturaById(id));
                WSCliente.WS.Servicios.MyWSConta.borraFactura(JsonConvert.SerializeObject(factura));
            }
            ShowWarning.Show("Facturas borradas: " + ids.Count + Environment.NewLine + "Sus números han quedado libres, puede modificar la numeración desde 'Series de facturación'", false);
            toolStripBuscar_Click(null, null);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // The report is built again from the current filters, not from the grid's rows.
            new ClsReportes(sender).Docs(comboSerie.Value, (int)_docTipo, dateTimeDesde.Value, dateTimeHasta.Value,
                Comun.StrToInt(textNDesde.Text, 0), Comun.StrToInt(textNHasta.Text, 0), 0, textSuNum.Text, comboSerie.Text, "");
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridDocs;
        private DataGridViewCheckBoxColumn Borrar;
        private TableLayoutPanel tableLayoutFiltro;
        private ObdeTro.Controles.Combos.CboSeriesFactura comboSerie;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.TextBoxes.GnTextBox textNDesde;
        private RalriRia.TextBoxes.GnTextBox textNHasta;
        private RalriRia.TextBoxes.GnTextBox textSuNum;
        private RalriRia.Labels.GnLabelH3 labelTotales;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.GnToolStripButton gnToolStripBorrar;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is on, so the columns come from each search's table. comboSerie's
        /// ValueChanged runs the search; the other filters wait for Buscar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bS = new GBindingSource(this.components);
            this.dataGridDocs = new RalriRia.Grid.GNGrid();
            this.Borrar = new DataGridViewCheckBoxColumn();
            this.tableLayoutFiltro = new TableLayoutPanel();
            this.comboSerie = new ObdeTro.Controles.Combos.CboSeriesFactura();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.textNDesde = new RalriRia.TextBoxes.GnTextBox();
            this.textNHasta = new RalriRia.TextBoxes.GnTextBox();
            this.textSuNum = new RalriRia.TextBoxes.GnTextBox();
            this.labelTotales = new RalriRia.Labels.GnLabelH3();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripBorrar = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDocs)).BeginInit();
            this.tableLayoutFiltro.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridDocs
            // 
            this.dataGridDocs.AutoGenerateColumns = true;
            this.dataGridDocs.AllowUserToAddRows = false;
            this.dataGridDocs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDocs.Columns.AddRange(new DataGridViewColumn[] { this.Borrar });
            this.dataGridDocs.DataSource = this.bS;
            this.dataGridDocs.Dock = DockStyle.Fill;
            this.dataGridDocs.Name = "dataGridDocs";
            this.dataGridDocs.ReadOnly = true;
            this.dataGridDocs.TabIndex = 0;
            this.dataGridDocs.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridDocs_CellDoubleClick);
            // 
            // Borrar
            // 
            this.Borrar.FillWeight = 60F;
            this.Borrar.HeaderText = "Borrar";
            this.Borrar.Name = "Borrar";
            this.Borrar.Visible = false;
            // 
            // tableLayoutFiltro
            // 
            this.tableLayoutFiltro.ColumnCount = 6;
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            this.tableLayoutFiltro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24F));
            this.tableLayoutFiltro.Controls.Add(this.comboSerie, 0, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeDesde, 1, 0);
            this.tableLayoutFiltro.Controls.Add(this.dateTimeHasta, 2, 0);
            this.tableLayoutFiltro.Controls.Add(this.textNDesde, 3, 0);
            this.tableLayoutFiltro.Controls.Add(this.textNHasta, 4, 0);
            this.tableLayoutFiltro.Controls.Add(this.textSuNum, 5, 0);
            this.tableLayoutFiltro.Dock = DockStyle.Top;
            this.tableLayoutFiltro.Name = "tableLayoutFiltro";
            this.tableLayoutFiltro.RowCount = 1;
            this.tableLayoutFiltro.Size = new System.Drawing.Size(900, 46);
            // 
            // comboSerie
            // 
            this.comboSerie.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSerie.Name = "comboSerie";
            this.comboSerie.ValueChanged += new EventHandler(this.toolStripBuscar_Click);
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Name = "dateTimeDesde";
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Name = "dateTimeHasta";
            // 
            // textNDesde
            // 
            this.textNDesde.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textNDesde.Label = "Nº desde";
            this.textNDesde.Name = "textNDesde";
            this.textNDesde.SoloNumeros = true;
            // 
            // textNHasta
            // 
            this.textNHasta.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textNHasta.Label = "Nº hasta";
            this.textNHasta.Name = "textNHasta";
            this.textNHasta.SoloNumeros = true;
            // 
            // textSuNum
            // 
            this.textSuNum.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textSuNum.Name = "textSuNum";
            // 
            // labelTotales
            // 
            this.labelTotales.Dock = DockStyle.Bottom;
            this.labelTotales.Name = "labelTotales";
            this.labelTotales.Size = new System.Drawing.Size(900, 30);
            this.labelTotales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonBuscar1, this.gnToolStripBorrar, this.gnToolStripButtonImprimir1 });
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
            // gnToolStripBorrar
            // 
            this.gnToolStripBorrar.AccId = 0;
            this.gnToolStripBorrar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripBorrar.Name = "gnToolStripBorrar";
            this.gnToolStripBorrar.Svg = RalriRia.Clases.SvgFile.GetFrom("Borrado_masivo", ValdaRio.Properties.Resources.Borrado_masivo);
            this.gnToolStripBorrar.Text = "Borrar marcadas";
            this.gnToolStripBorrar.Click += new EventHandler(this.toolStripBorrar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // DocListado
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridDocs);
            this.Controls.Add(this.labelTotales);
            this.Controls.Add(this.tableLayoutFiltro);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "DocListado";
            this.Text = "Facturas";
            this.Load += new EventHandler(this.DocListado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDocs)).EndInit();
            this.tableLayoutFiltro.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
