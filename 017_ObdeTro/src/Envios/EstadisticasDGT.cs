/*
 * Windows form that queries statistics through the web service, reshapes the returned table and
 * shows it as a chart plus a grid, which it can also print or export to a report. The user picks a
 * statistics definition bound to bSEtd, a date range, combos and a code in txtCodNomAe.
 * CargaGrafica then runs GenerarGrafica, which calls DameFiltro for the data, loads the
 * definition's options into fields and lets CargaDatos store the reshaped set in the ds field.
 * GeneraGrafica then builds a fresh chart1 through CreaChart, AddSeriesBlanco and AddSeries, and
 * binds the grid. With chkComparar checked, DameFiltro appends a second table for codMiAe, which
 * GeneraGrafica merges and AddSerie plots as MiSeries aligned to Series[0]. The ds field, chart1,
 * bSeries and Puntos are shared state: the print and label paths work on whatever the last
 * generation left in them.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WSCliente;
using DatosCompartidos;
using RalriRia.ShowControl;
using RalriRia.Formularios;
using DataTable = System.Data.DataTable;
using RalriRia.Combos;
using System.IO;

namespace ObdeTro.Envios
{
    public partial class EstadisticasDGT : GnFormBase
    {
        /// <summary>
        /// Counter of filter rows built by NuevoFiltro; each row's panel and table names end with
        /// it, and each of its controls carries it as Tag.
        /// </summary>
        private int NumFiltro;

        /// <summary>
        /// First filter panel built; it gets a fixed 750 by 28 size and every later filter panel
        /// copies its size.
        /// </summary>
        private System.Windows.Forms.Panel PanelInicial = null;

        /// <summary>
        /// First-run flag for cargarCombos: while false, combo3 is set to the current section's
        /// name and codMiAe and txtCodNomAe are filled; cargarCombos sets it true after that.
        /// </summary>
        private bool EventoDGT = false;

        /// <summary>
        /// Own code taken from the section's SecNAuto with hyphens and spaces removed; DameFiltro
        /// sends it in place of txtCodNomAe.Text for the comparison query.
        /// </summary>
        private string codMiAe = string.Empty;

        /// <summary>
        /// Index of combo1 saved before cargarCombos reloads it, so the reload can restore the same
        /// position.
        /// </summary>
        private int Combo1Sel = 0;

        /// <summary>
        /// Same as Combo1Sel, for combo2.
        /// </summary>
        private int Combo2Sel = 0;

        /// <summary>
        /// Same as Combo1Sel, for combo3.
        /// </summary>
        private int Combo3Sel = 0;

        /// <summary>
        /// Keeps the designer chart reference taken in the constructor; all drawing uses chart1,
        /// which CreaChart replaces on every generation.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart ch1;

        /// <summary>
        /// Selects what PrintPage draws: the chart while true, grid pages from
        /// MyDataGridViewPrinter while false; toolStripImprimirTodo_Click sets it around its two
        /// print runs.
        /// </summary>
        private bool ImpGrafica = true;

        /// <summary>
        /// Per-column visibility flags indexed by column number of the result table; CargaDatos
        /// rebuilds it, index 0 is the X column and stays false, and AddSeries draws column i when
        /// its flag is true or i lies past the array end.
        /// </summary>
        private bool[] bSeries = new bool[] { true };

        /// <summary>
        /// Display names per result column from NombreCampo, with the same indexing as bSeries.
        /// </summary>
        private string[] sSeries = new string[] { "" };

        public string CodNomAe = "";

        public EstadisticasDGT()
        {
            InitializeComponent();
            // The designer chart is disposed right away; CreaChart creates and inserts a new
            // chart1 each time a graph is generated, so no chart exists on screen until then.
            ch1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ch1 = chart1;
            chart1.Dispose(); 

            // Start date is day 1 of the month one year back, built as a day-first string and
            // parsed by Convert.ToDateTime under the current culture; the end date is the current
            // moment.
            dateTimePicker1.Value = System.Convert.ToDateTime("01/" + Ahora.Today.AddYears(-1).Month + "/" + Ahora.Today.AddYears(-1).Year);
            dateTimePicker2.Value = System.DateTime.Now;
            labelGrupo.Text = ParametrosConfig.getStringConfig("GRU");

            // Listado_Load sets this back to index 0 when the form loads.
            comboActivo.SelectedIndex = 1;

            // Each item pairs a caption with a comma-separated column list that DameFiltro passes
            // to the web service as the sort order; the first item is preselected.
            comboOrden.Items.Clear();
            comboOrden.Items.Add(new ItemComboStr("Nombre, Apellidos", "AluNombre, AluApellido1, AluApellido2"));
            comboOrden.Items.Add(new ItemComboStr("Apellidos, Nombre", "AluApellido1, AluApellido2, AluNombre"));
            comboOrden.Items.Add(new ItemComboStr("NºCliente", "AluNalumno"));
            comboOrden.Items.Add(new ItemComboStr("DNI", "AluDNI"));
            comboOrden.Items.Add(new ItemComboStr("Fecha Alta", "AluFAlta"));
            comboOrden.Items.Add(new ItemComboStr("Código postal", "AluCodPos"));
            comboOrden.SelectedIndex = 0;

            // This document prints only grid pages through MyPrintDocument_PrintPage, using the
            // printer settings and grid printer that SetupThePrinting prepares.
            MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);

            // Builds the first filter row, which also fixes the panel size later rows copy; the
            // chart and grid start hidden.
            NuevoFiltro();
            OcultarGrafica();

            comboStilo.SelectedIndex = 0;
            comboTipoPorcen.SelectedIndex = 0;

            this.lblSuperior.Text = "Deje en blanco 'Código autoescuela' para ver datos globales. Los filtros seleccionados serán tomados en cuenta para la generación de la media";

            // Passes toolStripImprimirTodo_Click to the custom print button through
            // AsignaProcedimientoImpresion.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimirTodo_Click); 
        }

        private void GraficatoolStripButton_Click(object sender, EventArgs e)
        {
            // Runs the whole query, reshape and draw sequence for the current settings.
            CargaGrafica();
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Works on the data set last bound to the grid, so a graph must have been generated
            // first; only its first table is copied.
            DataSet DataInforme = (DataSet)bS.DataSource;
            DataSet DataSetResult = new DataSet();

            DataSetResult.Tables.Add(DataInforme.Tables[0].Copy());

            // The report layout takes at least 12 field columns; narrower results are padded, e.g.
            // 5 result columns give Campo1 to Campo12 with Campo6 to Campo12 holding empty headers
            // and null cells.
            int cols = DataSetResult.Tables[0].Columns.Count;
            if (cols < 12)
                cols = 12;
            DataSet DataSetFinal = new DataSet();
            DataTable Datos = new DataTable("Campos");

            // Header row values: one per field column plus three slots for Grafica, Titulo and
            // Filtro, which stay null here and are set by index after the row is added.
            string[] parametros = new string[cols + 3];

            for (int i = 0; i < cols; i++)
            {
                Datos.Columns.Add("Campo" + (i + 1));
                if (i < DataSetResult.Tables[0].Columns.Count)
                {
                    parametros[i] = NombreCampo(DataSetResult.Tables[0].Columns[i].ColumnName);
                }
                else
                    parametros[i] = "";
            }
            // Grafica holds the PNG bytes of the chart, Titulo the form caption and Filtro the
            // caption built by GenerarGrafica; their indexes are cols, cols+1 and cols+2.
            Datos.Columns.Add("Grafica", typeof(Byte[]));
            Datos.Columns.Add("Titulo");
            Datos.Columns.Add("Filtro");

            Datos.Rows.Add(parametros);

            DataSetFinal.Tables.Add(Datos);
            DataSetFinal.Tables[0].Rows[0][cols + 1] = this.Text;
            DataSetFinal.Tables[0].Rows[0][cols + 2] = this.Filtro;
            // The chart is rebuilt with 12-point fonts and rendered at 297 by 210 times 10, i.e.
            // 2970 by 2100 pixels, keeping a 297:210 ratio; the 30-point font is set after
            // GeneraGrafica has already copied the 12-point font to series, axes and legends.
            int Fmultiplo = 10;
            GeneraGrafica(12);
            chart1.Dock = DockStyle.None;
            chart1.Width = 297 * Fmultiplo;
            chart1.Height = 210 * Fmultiplo;
            chart1.Font = new Font(chart1.Font.FontFamily, 30);
            MemoryStream ms = new MemoryStream();
            chart1.SaveImage(ms, ChartImageFormat.Png);

            DataSetFinal.Tables[0].Rows[0][cols] = ms.ToArray();

            // Rebuilds the on-screen chart at 8 points and docks it again; GeneraGrafica also
            // rebinds the grid from the ds field.
            GeneraGrafica(8);
            chart1.Dock = DockStyle.Fill;

            // Second report table: the data rows as strings in the same Campo1 to CampoN layout,
            // with cells past the real columns set to DBNull.
            Datos = new DataTable("Datos");
            Type StrType = typeof(string);
            for (int i = 0; i < cols; i++)
            {
                Datos.Columns.Add("Campo" + (i + 1), StrType);
            }
            DataSetFinal.Tables.Add(Datos);

            foreach (DataRow dr in DataSetResult.Tables[0].Rows)
            {

                DataRow NewRow = Datos.NewRow();
                for (int i = 0; i < cols; i++)
                {
                    if (i < DataSetResult.Tables[0].Columns.Count)
                        NewRow[i] = dr[i];
                    else
                        NewRow[i] = DBNull.Value;
                }
                Datos.Rows.Add(NewRow);
            }

            // ClsReportes receives the sender and both tables: Campos with headers, image, title
            // and filter, and Datos with the rows.
            ClsReportes informe = new ClsReportes(sender);
            informe.Estadisticas(DataSetFinal);
        }

        private void toolStripImprimirTodo_Click(object sender, EventArgs e)
        {

            // A new PrintDocument on the chart's printing object serves two jobs in turn, the
            // chart page and then the grid pages; PrintPage picks which one by ImpGrafica.
            chart1.Printing.PrintDocument = new PrintDocument();
            chart1.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(PrintPage);
            chart1.Printing.PrintDocument.DocumentName = this.Text + " Gráfica";

            // Landscape, no side margins and 50 at top and bottom, in the PrintDocument unit of
            // hundredths of an inch.
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 50);
            chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            ImpGrafica = true;
            // Print(true) shows a print dialog before printing the chart page; the grid job below
            // reuses this PrintDocument and calls Print directly, with no dialog.
            chart1.Printing.Print(true);
            ImpGrafica = false;

            chart1.Printing.PrintDocument.DocumentName = this.Text;
            // The grid printer is created after ImpGrafica is false and before Print, because
            // PrintPage calls DrawDataGridView on it for every page of the second job.
            MyDataGridViewPrinter = new DataGridViewPrinter(dataGridView1, chart1.Printing.PrintDocument,
                        true, true, this.Text, new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);

            chart1.Printing.PrintDocument.Print();
        }

        /// <summary>
        /// Each call draws the next grid page; a true return from DrawDataGridView asks for another
        /// page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // Print the content of the DataGridView control to the page.
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Current result set built by CargaDatos and reshaped by GeneraGrafica; CreaChart and
        /// AddSerie read this field, not a parameter, so GeneraGrafica assigns it before adding
        /// series.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Grid page printer, created by SetupThePrinting or toolStripImprimirTodo_Click; it must
        /// exist before any grid page is printed.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private PrintDocument MyPrintDocument = null;
        /// <summary>
        /// Offset added to the column count when summing a row: 0 includes every column after the
        /// first, -1 leaves out the last one, and so on; read from EtdColumnaNoPorcen.
        /// </summary>
        public int DefectoColumnaNoPorcen = 0;
        /// <summary>
        /// These defaults are copied from the current statistics row in GenerarGrafica.
        /// </summary>
        public bool Defecto3D = false;
        public bool DefectoPorcentaje = true;
        public bool DefectoMostrarNumeros = false;
        public int DefectoComboPorcen = 1;
        public int DefectoComboGrafico = 1;
        /// <summary>
        /// Comma-separated column indexes whose series CargaDatos hides, e.g. "2,4" sets bSeries[2]
        /// and bSeries[4] to false; empty entries are skipped.
        /// </summary>
        public string DefectoSeriesOcultas = "";

        /// <summary>
        /// When true, CargaDatos pivots the three-column result (key, category, value) into one
        /// column per category.
        /// </summary>
        public bool Cruzar = false;
        /// <summary>
        /// Name of an extra integer column CargaDatos appends with each row's sum; empty means no
        /// sum column.
        /// </summary>
        public string CampoSuma = "";
        /// <summary>
        /// Readable filter caption built by GenerarGrafica and sent to the report as Filtro.
        /// </summary>
        public string Filtro = "";

        /// <summary>
        /// Keys (point text plus axis label) of points chart1_Customize has labelled, so each key
        /// is labelled once; CreaChart starts a new list with each chart.
        /// </summary>
        List<string> Puntos = new List<string>();

        /// <summary>
        /// Cuando se arranca el formulario
        /// </summary>

        private void Listado_Load(object sender, EventArgs e)
        {
            comboActivo.SelectedIndex = 0;

            // Loads the statistics definitions of type DGT; bSEtd's current row then drives
            // cargarCombos, DameFiltro and GenerarGrafica.
            this.bSEtd.DataSource = WS.Servicios.MyWSUtilidades.getDataSetEstadisticas("DGT").Tables[0];
            this.bSEtd.ResetBindings(false);
            // cargarCombos runs before RellenarAutoescuelas, which reads combo3.SelectedValue and
            // would throw if it were null.
            cargarCombos();

            // Collapses column 6 of the layout table to zero width.
            tableLayoutPanel1.ColumnStyles[6].SizeType = SizeType.Absolute;
            tableLayoutPanel1.ColumnStyles[6].Width = 0;
            this.RellenarAutoescuelas();
            this.WindowState = FormWindowState.Maximized;

        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            // Reloads the list view using the current code text and combo3 selection.
            this.RellenarAutoescuelas();
        }

        private void lstvAutoescuelas_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Hides the chart, now out of date, and copies the first selected item's code into
            // txtCodNomAe; the chart is drawn again only on the next generate click.
            OcultarGrafica();
            ReSeleccionarAE();
        }

        /// <summary>
        /// Shows the value label on every point whose first Y value is positive, once per point
        /// key; zero and negative points get none. GeneraGrafica calls it directly after drawing,
        /// and CreaChart hooks it to Customize when checkNum is checked.
        /// </summary>
        protected void chart1_Customize(object sender, EventArgs e)
        {
            foreach (var serie in chart1.Series)
            {
                foreach (var p in serie.Points)
                {
                    if (p.YValues.Length > 0 && System.Convert.ToDouble(p.YValues.GetValue(0)) > 0 && !Puntos.Contains(p.ToString() + p.AxisLabel))
                    {
                        p.IsValueShownAsLabel = true;
                        Puntos.Add(p.ToString() + p.AxisLabel);
                    }
                }
            }
        }

        private void lstvAutoescuelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the checked handler: hide the chart, then copy the selected code.
            OcultarGrafica();
            ReSeleccionarAE();
        }

        private void checkNum_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other option handlers this does not hide the chart; it applies checkNum's
            // state to every point label of the current chart.
            QuitarLabelsPuntos();
            ReSeleccionarAE();
        }

        private void dataGridEtd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Hides the chart and copies the selected code, as the other option handlers do.
            OcultarGrafica();
            ReSeleccionarAE();
        }

        private void comboStilo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new chart style takes effect on the next generation; until then the chart stays
            // hidden.
            OcultarGrafica();
            ReSeleccionarAE();
        }

        private void check3D_CheckedChanged(object sender, EventArgs e)
        {
            // 3D settings are read in CreaChart, so the chart is hidden until regenerated.
            OcultarGrafica();
            ReSeleccionarAE();
        }

        private void comboTipoPorcen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The percentage mode is read in GeneraGrafica and AddSerie, so the chart is hidden
            // until regenerated.
            OcultarGrafica();
            ReSeleccionarAE();
        }

        private void bS_PositionChanged(object sender, EventArgs e)
        {
            // Keeps the chart cursor on the row selected in the grid; the +1 lines it up with
            // indexed X positions, which start at 1.
            chart1.ChartAreas[0].CursorX.Position = bS.PositionSource + 1;
        }

        /// <summary>
        /// Uses the selected list item, if any, as the code for the query, then queries and
        /// reshapes, draws the screen chart at 8 points, applies checkNum to point labels and shows
        /// chart and grid.
        /// </summary>
        public void CargaGrafica()
        {
            if (lstvAutoescuelas.SelectedItems.Count > 0)
            {
                ListViewItem item = lstvAutoescuelas.SelectedItems[0];
                txtCodNomAe.Text = item.Text;

                lstvAutoescuelas.Items[item.Index].Selected = true;
            }


            GenerarGrafica();

            GeneraGrafica(8);
            // Runs after GeneraGrafica so the checkNum state overrides the labels set by
            // chart1_Customize and AddSerie.
            QuitarLabelsPuntos();
            tableLayoutChart.Visible = true;
            dataGridView1.Visible = true;
        }


        /// <summary>
        /// Asks for a printer with most dialog options off and landscape forced; returns false on
        /// cancel, otherwise copies the printer settings to MyPrintDocument, sets margins of 40 on
        /// every side and creates the grid printer for it.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;
            MyPrintDialog.PrinterSettings.DefaultPageSettings.Landscape = true; // forcing landscape. 

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;

            MyPrintDocument.DocumentName = "Customers Report";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

            MyDataGridViewPrinter = new DataGridViewPrinter(dataGridView1, MyPrintDocument,
                        true, true, this.Text, new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            return true;

        }

        /// <summary>
        /// Print handler shared by both jobs of toolStripImprimirTodo_Click: while ImpGrafica is
        /// false it prints grid pages until DrawDataGridView reports no more, otherwise it paints
        /// the chart on a single page.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            if (!ImpGrafica)
            {
                if (MyDataGridViewPrinter.DrawDataGridView(ev.Graphics))
                {
                    ev.HasMorePages = true;
                    return;
                }
            }
            else
            {
                // Save the chart's original size
                using (MemoryStream memoryStream = new MemoryStream())
                {

                    // The chart is serialized before printing and Serializer.Load is called on
                    // that stream in finally, while the Graphics state is saved and restored
                    // around the pixel unit and border changes made for printing.
                    chart1.Serializer.Save(memoryStream);
                    System.Drawing.Drawing2D.GraphicsState state = ev.Graphics.Save();

                    try
                    {
                        // Calculate the scaled chart size and position
                        Rectangle re = new Rectangle(
                            ev.MarginBounds.X,
                            ev.MarginBounds.Y,
                            chart1.Width,
                            chart1.Height
                            );

                        // Chart size is taken as pixels at 100 dpi; on a Display page unit the
                        // code switches to pixels and multiplies by the whole-number ratio of
                        // printer dpi to 100, e.g. 600 dpi gives 6, so an 800 by 500 chart becomes
                        // 4800 by 3000 and then 4550 wide after the 250 cut; at 150 dpi the ratio
                        // truncates to 1 and nothing scales.
                        float dpi = 100;

                        if (ev.Graphics.PageUnit == GraphicsUnit.Display)
                        {
                            ev.Graphics.PageUnit = GraphicsUnit.Pixel;
                            // Convert into charts DPI
                            re.Width *= (int)(ev.Graphics.DpiX / dpi);
                            re.Height *= (int)(ev.Graphics.DpiY / dpi);

                            re.Width = re.Width - 250;
                            re.X *= (int)(ev.Graphics.DpiX / dpi);
                            re.Y *= (int)(ev.Graphics.DpiY / dpi);
                            foreach (var item in chart1.Series)
                            {
                                // Series line widths are multiplied by the same integer factor as
                                // the rectangle.
                                item.BorderWidth *= (int)(ev.Graphics.DpiX / dpi);
                            }

                        }

                        // Paints the chart into the rectangle anchored at the top-left of the page
                        // margins.
                        chart1.Printing.PrintPaint(ev.Graphics, re);
                    }
                    finally
                    {
                        // Restore the chart's original size
                        ev.Graphics.Restore(state);
                        chart1.Serializer.Load(memoryStream);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one sFiltro per filter row from the named filter controls, then queries the
        /// statistics service with every form setting and returns the unzipped result; with
        /// chkComparar checked the same query for codMiAe is appended as table MiAe.
        /// </summary>
        public DataSet DameFiltro()
        {
            // Find with true searches every nested container; the i-th match of each name is taken
            // as the same filter row, which holds when every row has exactly one control of each
            // name.
            var DatePickerD = this.Controls.Find("DateDesde", true);
            var DatePickerH = this.Controls.Find("DateHasta", true);
            var DesdeTexts = this.Controls.Find("TextDesde", true);
            var HastaTexts = this.Controls.Find("TextHasta", true);
            var Combos = this.Controls.Find("ComboCampo", true);
            var Operadores = this.Controls.Find("ComboOperador", true);
            var Examenes = this.Controls.Find("ComboExamen", true);

            // Sized by the TextDesde count; a row whose field combo has no selection keeps an
            // empty sFiltro. The blank first item of the field combo still counts as a selection.
            WSCliente.WSUtilidades.sFiltro[] Filtro = new WSCliente.WSUtilidades.sFiltro[DesdeTexts.Length];

            for (int i = 0; i < DesdeTexts.Length; i++)
            {
                Filtro[i] = new WSCliente.WSUtilidades.sFiltro();
                if (((ComboBox)Combos[i]).SelectedIndex >= 0)
                {
                    Filtro[i] = new WSCliente.WSUtilidades.sFiltro();
                    Filtro[i].Campo = ((ItemComboStr)((ComboBox)Combos[i]).SelectedItem).Value;
                    // The operator comes from ComboOperador when it is visible, otherwise from
                    // ComboExamen, which shares its table cell.
                    if (((ComboBox)Operadores[i]).Visible)
                    {
                        Filtro[i].Operador = ((ItemComboStr)((ComboBox)Operadores[i]).SelectedItem).Value;
                    }
                    else
                    {
                        Filtro[i].Operador = ((ItemComboStr)((ComboBox)Examenes[i]).SelectedItem).Value;
                    }
                    // Field captions starting with "Fecha", including the exam date fields, take
                    // their values from the date pickers' text instead of the text boxes.
                    if (((ComboBox)Combos[i]).Text.StartsWith("Fecha"))
                    {
                        Filtro[i].Valor1 = ((DateTimePicker)DatePickerD[i]).Text;
                        Filtro[i].Valor2 = ((DateTimePicker)DatePickerH[i]).Text;
                    }
                    else
                    {
                        Filtro[i].Valor1 = ((TextBox)DesdeTexts[i]).Text;
                        Filtro[i].Valor2 = ((TextBox)HastaTexts[i]).Text;
                    }
                    // Birthday filter: the field becomes a month*100+day expression and values
                    // typed as day/month become the same number, e.g. "15/03" gives 15 + 3*100 =
                    // 315; text without exactly one '/' is sent as typed.
                    if (Filtro[i].Campo == "AluCumple")
                    {
                        Filtro[i].Campo = "datepart(month,AluFNaci) * 100 + datepart(day,AluFNaci)";
                        string[] Partido = Filtro[i].Valor1.Split('/');
                        if (Partido.Length == 2)
                        {
                            Filtro[i].Valor1 = System.Convert.ToString(Comun.StrToInt(Partido[0], 0) + (Comun.StrToInt(Partido[1], 0) * 100));
                        }
                        Partido = Filtro[i].Valor2.Split('/');
                        if (Partido.Length == 2)
                        {
                            Filtro[i].Valor2 = System.Convert.ToString(Comun.StrToInt(Partido[0], 0) + (Comun.StrToInt(Partido[1], 0) * 100));
                        }
                    }
                }

            }

            // The service timeout is raised to 1195000 for these calls and restored in finally,
            // also when a call throws.
            int Tiempo = WS.Servicios.MyWSUtilidades.Timeout;
            WS.Servicios.MyWSUtilidades.Timeout = 1195000;
            try
            {
                // bSEtd's current row supplies EtdId, the statistics being run.
                DataTable dt = (System.Data.DataTable)bSEtd.DataSource;

                // A null combo value, as from an unbound combo, is sent as an empty string.
                string valorCombo1 = "";
                if (combo1.SelectedValue != null)
                    valorCombo1 = combo1.SelectedValue.ToString();

                string valorCombo2 = "";
                if (combo2.SelectedValue != null)
                    valorCombo2 = combo2.SelectedValue.ToString();

                string valorCombo3 = "";
                if (combo3.SelectedValue != null)
                    valorCombo3 = combo3.SelectedValue.ToString();

                DataSet dsRes = new DataSet();
                DataSet dsMia = new DataSet();
                // Gzip.UnzipDataSet expands the compressed data set the service returns; the last
                // argument is txtCodNomAe.Text as typed, blank included.
                dsRes = Gzip.UnzipDataSet(WSCliente.WS.Servicios.MyWSUtilidades.getDataSetResultEstadisticaV2Gzip(Filtro,
                  ((ItemComboStr)this.comboOrden.SelectedItem).Value,
                  comboTipo.Value, comboSeccion.IdSeccion.ToString(), comboPermiso.IdPermiso,
                  comboTarifa.IdTarifa, comboActivo.SelectedIndex, comboGrupo.Value,
                  (int)dt.Rows[bSEtd.Position]["EtdId"], dateTimePicker1.Value, dateTimePicker2.Value, valorCombo1, valorCombo2, valorCombo3, txtCodNomAe.Text)
                  );

                // Comparison run: same arguments except codMiAe in place of txtCodNomAe.Text; its
                // first table is renamed MiAe and a copy becomes the second table of the result,
                // which GeneraGrafica later merges.
                if (chkComparar.Checked)
                {
                    dsMia = Gzip.UnzipDataSet(WSCliente.WS.Servicios.MyWSUtilidades.getDataSetResultEstadisticaV2Gzip(Filtro,
                  ((ItemComboStr)this.comboOrden.SelectedItem).Value,
                      comboTipo.Value, comboSeccion.IdSeccion.ToString(), comboPermiso.IdPermiso,
                      comboTarifa.IdTarifa, comboActivo.SelectedIndex, comboGrupo.Value,
                      (int)dt.Rows[bSEtd.Position]["EtdId"], dateTimePicker1.Value, dateTimePicker2.Value, valorCombo1, valorCombo2, valorCombo3, codMiAe)
                      );
                    dsMia.Tables[0].TableName = "MiAe";
                    dsRes.Tables.Add(dsMia.Tables[0].Copy());
                }
                return dsRes;
            }
            finally
            {
                WS.Servicios.MyWSUtilidades.Timeout = Tiempo;
            }
        }

        /// <summary>
        /// Builds one filter row: a fixed-3D panel docked to the top holding a table with field,
        /// operator and from/to value controls. The operator cell also holds a hidden ComboExamen
        /// and the value cells hidden date pickers, so DameFiltro can read whichever is in use.
        /// </summary>
        private void NuevoFiltro()
        {
            NumFiltro++;

            var panel = new System.Windows.Forms.Panel();
            panel.Name = "PanelFiltro" + NumFiltro;
            // The first row gets 750 by 28 and becomes PanelInicial; every later row copies that
            // size.
            if (PanelInicial == null)
                panel.Size = new Size(750, 28);
            else
                panel.Size = PanelInicial.Size;
            panel.BackColor = Color.Transparent;
            panel.Dock = DockStyle.Top;
            panel.BringToFront();
            panel.BorderStyle = BorderStyle.Fixed3D;

            var table = new System.Windows.Forms.TableLayoutPanel();
            table.Name = "TableFiltro" + NumFiltro;
            table.BackColor = Color.Transparent;
            table.ColumnCount = 4;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            table.RowCount = 1;
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            panel.Controls.Add(table);
            table.Dock = System.Windows.Forms.DockStyle.Fill;

            // Field combo in column 0; its selection decides which other controls DameFiltro
            // reads.
            GnComboBox cmb = new GnComboBox();
            cmb.Name = "ComboCampo";
            cmb.Tag = NumFiltro;
            table.Controls.Add(cmb, 0, 0);
            cmb.Dock = System.Windows.Forms.DockStyle.Fill;
            CargaComboCampos(cmb);

            cmb = new GnComboBox();
            cmb.Name = "ComboOperador";
            cmb.Tag = NumFiltro;
            table.Controls.Add(cmb, 1, 0);
            cmb.Dock = System.Windows.Forms.DockStyle.Fill;
            CargaComboOperadores(cmb);

            // Hidden result combo in the same cell as ComboOperador; DameFiltro uses it only when
            // ComboOperador is not visible.
            cmb = new GnComboBox();
            cmb.Name = "ComboExamen";
            cmb.Tag = NumFiltro;
            cmb.Visible = false;
            table.Controls.Add(cmb, 1, 0);
            cmb.Dock = System.Windows.Forms.DockStyle.Fill;
            CargaComboExamenes(cmb);

            RalriRia.TextBoxes.GnTextBox text = new RalriRia.TextBoxes.GnTextBox();
            text.Name = "TextDesde";
            text.Tag = NumFiltro;
            table.Controls.Add(text, 2, 0);
            text.Dock = System.Windows.Forms.DockStyle.Fill;
            text = new RalriRia.TextBoxes.GnTextBox();
            text.Name = "TextHasta";
            text.Tag = NumFiltro;
            table.Controls.Add(text, 3, 0);
            text.Dock = System.Windows.Forms.DockStyle.Fill;

            // Hidden date pickers share the from and to cells with the text boxes; DameFiltro
            // reads them for fields whose caption starts with "Fecha".
            System.Windows.Forms.DateTimePicker date = new DateTimePicker();
            date.Name = "DateDesde";
            date.Visible = false;
            date.Format = DateTimePickerFormat.Short;
            date.Tag = NumFiltro;
            table.Controls.Add(date, 2, 0);
            date.Dock = System.Windows.Forms.DockStyle.Fill;
            date = new DateTimePicker();
            date.Name = "DateHasta";
            date.Visible = false;
            date.Format = DateTimePickerFormat.Short;
            date.Tag = NumFiltro;
            table.Controls.Add(date, 3, 0);
            date.Dock = System.Windows.Forms.DockStyle.Fill;
            if (PanelInicial == null)
                PanelInicial = panel;
        }

        /// <summary>
        /// Field choices: caption shown to the user, value sent unchanged as sFiltro.Campo except
        /// AluCumple, which DameFiltro rewrites; captions beginning "Fecha" switch DameFiltro to
        /// the date pickers.
        /// </summary>
        private void CargaComboCampos(GnComboBox Combo)
        {
            Combo.Items.Add(new ItemComboStr("", ""));
            Combo.Items.Add(new ItemComboStr("Nombre", "AluNombre"));
            Combo.Items.Add(new ItemComboStr("1ºApellido", "AluApellido1"));
            Combo.Items.Add(new ItemComboStr("2ºApellido", "AluApellido2"));
            Combo.Items.Add(new ItemComboStr("NºCliente", "AluNalumno"));
            Combo.Items.Add(new ItemComboStr("Código postal", "AluCodPos"));
            Combo.Items.Add(new ItemComboStr("NºRec medi", "AluNRecMedi"));
            Combo.Items.Add(new ItemComboStr("DNI", "AluDni"));
            Combo.Items.Add(new ItemComboStr("Observaciones", "AluObs"));
            Combo.Items.Add(new ItemComboStr("Cumpleaños", "AluCumple"));
            Combo.Items.Add(new ItemComboStr("Motivo baja", "AluMotBaja"));
            Combo.Items.Add(new ItemComboStr("Total cargos", "Cargo"));
            Combo.Items.Add(new ItemComboStr("Total pagos", "Pago"));
            Combo.Items.Add(new ItemComboStr("Total saldo", "Saldo"));
            Combo.Items.Add(new ItemComboStr("Sexo(V,M)", "AluSexo"));
            Combo.Items.Add(new ItemComboStr("Domicilio", "AluDomicilio"));
            Combo.Items.Add(new ItemComboStr("Nºdomicilio", "AluNdomicilio"));
            Combo.Items.Add(new ItemComboStr("Piso", "AluPiso"));
            Combo.Items.Add(new ItemComboStr("Letra", "AluLetra"));
            Combo.Items.Add(new ItemComboStr("Localidad", "AluLocalidad"));
            Combo.Items.Add(new ItemComboStr("Pueblo", "AluPueblo"));
            Combo.Items.Add(new ItemComboStr("Teléfono1", "AluTelefono1"));
            Combo.Items.Add(new ItemComboStr("Teléfono2", "AluTelefono2"));
            Combo.Items.Add(new ItemComboStr("EMail", "AluEMail"));
            Combo.Items.Add(new ItemComboStr("Permiso que posee", "AluPoseePermiso"));
            Combo.Items.Add(new ItemComboStr("Nacionalidad", "AluNacionalidad"));
            Combo.Items.Add(new ItemComboStr("Lugar de nacimiento", "AluLugarNaci"));
            Combo.Items.Add(new ItemComboStr("Fecha de nacimento", "AluFNaci"));
            Combo.Items.Add(new ItemComboStr("Fecha de alta", "AluFAlta"));
            Combo.Items.Add(new ItemComboStr("Fecha de baja", "AluFBaja"));
            Combo.Items.Add(new ItemComboStr("Fecha obtención permiso", "AluFObtencion"));
            Combo.Items.Add(new ItemComboStr("Fecha ultimo movimiento caja", "CajFAlta"));
            Combo.Items.Add(new ItemComboStr("Fecha contrato", "AluFContrato"));
            Combo.Items.Add(new ItemComboStr("Fecha caduca DNI", "AluFDNI"));
            Combo.Items.Add(new ItemComboStr("Fecha de examen", "ExaFecha"));
            Combo.Items.Add(new ItemComboStr("Fecha de examen teórico común", "*ExaFecha1"));
            Combo.Items.Add(new ItemComboStr("Fecha de examen específico", "*ExaFecha12"));
            Combo.Items.Add(new ItemComboStr("Fecha de examen maniobras", "*ExaFecha2"));
            Combo.Items.Add(new ItemComboStr("Fecha de examen circulación", "*ExaFecha3"));
            Combo.Items.Add(new ItemComboStr("Examen teórico comun", "*1 "));
            Combo.Items.Add(new ItemComboStr("Examen teórico especifico", "*12"));
            Combo.Items.Add(new ItemComboStr("Examen maniobra", "*2 "));
            Combo.Items.Add(new ItemComboStr("Examen circulación", "*3 "));
        }

        /// <summary>
        /// Result choices used as the operator when ComboExamen is the visible control; each value
        /// is passed unchanged as sFiltro.Operador, and the first item is preselected.
        /// </summary>
        private void CargaComboExamenes(GnComboBox Combo)
        {
            Combo.Items.Add(new ItemComboStr("Presentado", "*"));
            Combo.Items.Add(new ItemComboStr("Nunca presentado", "-"));
            Combo.Items.Add(new ItemComboStr("Aun no es Apto", "-'1'"));
            Combo.Items.Add(new ItemComboStr("Resultado Apto", "*'1'"));
            Combo.Items.Add(new ItemComboStr("Resultado No apto", "*'2'"));
            Combo.Items.Add(new ItemComboStr("Resultado Falta justificada", "*'3'"));
            Combo.Items.Add(new ItemComboStr("Resultado Falta sin justificar", "*'4'"));
            Combo.Items.Add(new ItemComboStr("Resultado caducado", "*'5'"));
            Combo.Items.Add(new ItemComboStr("Resultado sin confirmar", "*''"));
            Combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Operator templates with {0} and {1} placeholders for the from and to values; DameFiltro
        /// sends the template itself, with the values in Valor1 and Valor2. Only "Entre" uses {1}.
        /// </summary>
        private void CargaComboOperadores(GnComboBox Combo)
        {
            Combo.Items.Add(new ItemComboStr("Entre", " between '{0}' and '{1}'"));
            Combo.Items.Add(new ItemComboStr("Igual a", " = '{0}'"));
            Combo.Items.Add(new ItemComboStr("Distinto a", " <> '{0}'"));
            Combo.Items.Add(new ItemComboStr("Empiece por", " like '{0}%'"));
            Combo.Items.Add(new ItemComboStr("Contenga", " like '%{0}%'"));
            Combo.Items.Add(new ItemComboStr("No contenga", " not like '%{0}%'"));
            Combo.Items.Add(new ItemComboStr("Mayor o igual que", " >= '{0}'"));
            Combo.Items.Add(new ItemComboStr("Menor o igual que", " <= '{0}'"));
            Combo.Items.Add(new ItemComboStr("Mayor que", " > '{0}'"));
            Combo.Items.Add(new ItemComboStr("Menor que", " < '{0}'"));
            Combo.SelectedIndex = 0;
        }


        /// <summary>
        /// Reloads the list view from getDatasetEstadisticaAptosAE, filtered by the code text and
        /// combo3's value; each row's first three columns become the item text and its two
        /// subitems. combo3.SelectedValue must be set.
        /// </summary>
        private void RellenarAutoescuelas()
        {
            DataSet ds = new System.Data.DataSet();

            ds = WS.Servicios.MyWSUtilidades.getDatasetEstadisticaAptosAE(txtCodNomAe.Text, combo3.SelectedValue.ToString());

            lstvAutoescuelas.Items.Clear();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ListViewItem item = new ListViewItem(new string[] { row[0].ToString(), row[1].ToString(), row[2].ToString() });
                lstvAutoescuelas.Items.Add(item);
            }

            // The ItemChecked handler is attached after the list has been filled.
            lstvAutoescuelas.ItemChecked += new ItemCheckedEventHandler(lstvAutoescuelas_ItemChecked);
        }

        /// <summary>
        /// Fetches the data first, then builds the filter caption and loads the current
        /// definition's options into fields, which CargaDatos needs set before it runs.
        /// </summary>
        private void GenerarGrafica()
        {
            DataTable dt = (System.Data.DataTable)bSEtd.DataSource;

            DataSet ds = this.DameFiltro();

            // Caption reads "Del <dd/MM/yyyy> al <dd/MM/yyyy>", then ", label: text" for each
            // visible combo whose value is not "0" and for the code box when not blank.
            Filtro = "Del " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " al " + dateTimePicker2.Value.ToString("dd/MM/yyyy");
            if (combo1.Visible && combo1.SelectedValue.ToString() != "0")
                Filtro += ", " + combo1.Label + ": " + combo1.Text;
            if (combo2.Visible && combo2.SelectedValue.ToString() != "0")
                Filtro += ", " + combo2.Label + ": " + combo2.Text;
            if (combo3.Visible && combo3.SelectedValue.ToString() != "0")
                Filtro += ", " + combo3.Label + ": " + combo3.Text;
            if (txtCodNomAe.Visible && txtCodNomAe.Text.Trim() != string.Empty)
                Filtro += ", " + txtCodNomAe.Label + ": " + txtCodNomAe.Text;

            // Each option is cast straight from the definition row, so these columns must be
            // non-null and of exactly the cast types.
            this.Text = dt.Rows[this.bSEtd.Position]["EtdNombre"].ToString();
            Cruzar = (bool)dt.Rows[this.bSEtd.Position]["EtdCruzar"];
            DefectoColumnaNoPorcen = (int)dt.Rows[this.bSEtd.Position]["EtdColumnaNoPorcen"];
            CampoSuma = dt.Rows[this.bSEtd.Position]["EtdCampoSuma"].ToString();
            DefectoComboPorcen = (int)dt.Rows[this.bSEtd.Position]["EtdComboPorcen"];
            DefectoComboGrafico = (int)dt.Rows[this.bSEtd.Position]["EtdComboGrafico"];
            DefectoMostrarNumeros = (bool)dt.Rows[this.bSEtd.Position]["EtdMostrarNumeros"];
            Defecto3D = (bool)dt.Rows[this.bSEtd.Position]["Etd3D"];
            DefectoPorcentaje = (bool)dt.Rows[this.bSEtd.Position]["EtdPorcentaje"];
            this.DefectoSeriesOcultas = dt.Rows[this.bSEtd.Position]["EtdSeriesOcultas"].ToString();

            CargaDatos(ds);

        }

        /// <summary>
        /// Turns the service result into the set the chart and grid use: optional pivot (Cruzar),
        /// optional per-row sum column (CampoSuma), then per-column visibility flags and names; the
        /// result is stored in the ds field.
        /// </summary>
        public void CargaDatos(DataSet ds)
        {
            if (Cruzar)
            {
                // Pivot of columns key, category, value: a column per distinct category, typed
                // like the value column; e.g. rows (A,X,3), (A,Y,5), (B,X,2) give columns key, X,
                // Y with rows A=3,5 and B=2,0.
                DataSet dsMio = new DataSet();
                dsMio.Tables.Add(new DataTable("Table"));
                dsMio.Tables[0].Columns.Add(ds.Tables[0].Columns[0].ColumnName, ds.Tables[0].Columns[0].DataType);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dsMio.Tables[0].Columns.IndexOf(dr[1].ToString()) < 0)
                    {
                        // la segunda columna de el set es la columna a cruzar
                        dsMio.Tables[0].Columns.Add(dr[1].ToString(), ds.Tables[0].Columns[2].DataType);
                    }
                }

                // A new key adds a row with every category zero; later rows of the same key are
                // found through the primary key. Input must be grouped by key, since a key that
                // comes back after another would be added twice and violate the primary key.
                string valAnt = "";
                dsMio.Tables[0].PrimaryKey = new DataColumn[] { dsMio.Tables[0].Columns[0] };
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (valAnt != dr[0].ToString())
                    {
                        DataRow dsMioRow = dsMio.Tables[0].Rows.Add(dr[0]);
                        for (int i = 1; i < dsMio.Tables[0].Columns.Count; i++)
                        {
                            dsMioRow[i] = 0;
                        }
                        dsMioRow[dr[1].ToString()] = dr[2];
                        valAnt = dr[0].ToString();
                    }
                    else
                    {
                        dsMio.Tables[0].Rows.Find(dr[0].ToString())[dr[1].ToString()] = dr[2];
                    }
                }

                // Only the pivoted table survives, so a MiAe comparison table from DameFiltro is
                // not carried into ds when Cruzar is set.
                ds = dsMio.Copy();
            }

            // The loop bound counts the new sum column itself, so DefectoColumnaNoPorcen trims
            // from the end; with columns key, a, b, sum and -1 it adds a and b (i = 1 and 2).
            if (CampoSuma != string.Empty)
            {
                DataColumn dc = new DataColumn(CampoSuma);
                dc.DataType = typeof(int);
                ds.Tables[0].Columns.Add(dc);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int SumaRow = 0;
                    for (int i = 1; i < ds.Tables[0].Columns.Count + DefectoColumnaNoPorcen; i++)
                    {
                        SumaRow += Comun.StrToInt(dr[i], 0);
                    }
                    dr[CampoSuma] = SumaRow;
                }
            }

            // Index 0 is the X column and keeps false and null; the sum column is then hidden,
            // followed by the indexes in DefectoSeriesOcultas, which must be numeric and below the
            // column count or the conversion or array access throws.
            sSeries = new string[ds.Tables[0].Columns.Count];
            bSeries = new bool[ds.Tables[0].Columns.Count];
            for (int i = 1; i < ds.Tables[0].Columns.Count; i++)
            {
                bSeries[i] = true;
                sSeries[i] = NombreCampo(ds.Tables[0].Columns[i].ColumnName);
            }

            if (CampoSuma != string.Empty)
            {
                bSeries[ds.Tables[0].Columns.Count - 1] = false;
            }

            foreach (string Columna in DefectoSeriesOcultas.Split(','))
            {
                if (Columna.Trim() != string.Empty)
                    bSeries[System.Convert.ToInt32(Columna)] = false;
            }

            this.ds = ds;
        }


        /// <summary>
        /// Rebuilds chart1 from a copy of the ds field at the given font size: merges a comparison
        /// table, adds the spacing series, computes percentage columns when comboTipoPorcen asks,
        /// adds the data series, then binds and formats the grid. It reassigns the ds field on the
        /// way, and AddSerie reads that field.
        /// </summary>
        private void GeneraGrafica(int FontSize = 8)
        {
            DataSet ds = this.ds.Copy();
            this.CreaChart(FontSize);
            DataTable dt;
            int ColsOrig = 0;
            // Percentage and row-sum loops stop at column count plus this offset; a sum column,
            // when present, is left out by one more.
            int totalColumnsOrig = DefectoColumnaNoPorcen;
            if (CampoSuma != string.Empty)
            {
                totalColumnsOrig--;
            }
            dt = ds.Tables[0];
            // Comparison merge: the second table's value column is renamed "Mi <name>" and a
            // decimal column of that name is appended to the first table and written at index 3,
            // which takes the first table to have exactly three columns before it.
            if (ds.Tables.Count > 1)
            {

                DataTable ComparadoTabla = ds.Tables[1];
                string FieldName0 = dt.Columns[0].ColumnName;
                string FieldName1 = dt.Columns[1].ColumnName;
                string FieldName2 = dt.Columns[2].ColumnName;

                DataColumn tableDialyItemsColumn = new DataColumn(ComparadoTabla.Columns[1].ColumnName = "Mi " + ComparadoTabla.Columns[1].ColumnName);
                tableDialyItemsColumn.DataType = typeof(decimal);
                dt.Columns.Add(tableDialyItemsColumn);
                // When the main table has at least as many rows, each main row looks up its key
                // among the comparison rows (string or int keys only) and gets the comparison
                // value or "0"; keys of other types leave the cell empty.
                if (dt.Rows.Count >= ComparadoTabla.Rows.Count)
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        string colVal = dt.Rows[r][0].ToString();
                        Type TipoDato = dt.Rows[r][0].GetType();
                        string colNom = dt.Columns[0].ColumnName;
                        if (TipoDato == typeof(string))
                        {
                            var query = (from dr in ComparadoTabla.AsEnumerable()
                                         where dr.Field<string>(colNom) == colVal
                                         select dr).ToList();
                            if (query.Count() > 0)
                                if (dt.Rows[r][0].ToString() == (query[0].ItemArray[0]).ToString())
                                    dt.Rows[r][3] = (query[0].ItemArray[1]).ToString();
                                else
                                    dt.Rows[r][3] = "0";
                            else
                                dt.Rows[r][3] = "0";

                        }
                        else if (TipoDato == typeof(int))
                        {
                            var query = (from dr in ComparadoTabla.AsEnumerable()
                                         where dr.Field<int>(colNom) == Convert.ToInt32(colVal)
                                         select dr).ToList();
                            if (query.Count() > 0)
                                if (dt.Rows[r][0].ToString() == (query[0].ItemArray[0]).ToString())
                                    dt.Rows[r][3] = (query[0].ItemArray[1]).ToString();
                                else
                                    dt.Rows[r][3] = "0";
                            else
                                dt.Rows[r][3] = "0";
                        }
                    }
                else
                    for (int r = 0; r < ComparadoTabla.Rows.Count; r++)
                    {
                        // Otherwise each comparison row is looked up in the main table by key
                        // text; a missing key gets a new row inserted at the comparison row's
                        // position with main value 0, column 2 from the comparison row and the
                        // comparison value in column 3.
                        string colVal = ComparadoTabla.Rows[r][0].ToString();
                        string colNom = ComparadoTabla.Columns[0].ColumnName;
                        var query = (from dr in dt.AsEnumerable()
                                     where dr[colNom].ToString() == colVal
                                     select dr).ToList();
                        if (query.Count() > 0)
                            if (ComparadoTabla.Rows[r][0].ToString() == (query[0].ItemArray[0]).ToString())
                                query[0][3] = (ComparadoTabla.Rows[r][1]).ToString();
                            else
                            {
                                DataRow Rowtemp = dt.NewRow();
                                Rowtemp[0] = (ComparadoTabla.Rows[r][0]).ToString();
                                Rowtemp[1] = "0";
                                Rowtemp[2] = (ComparadoTabla.Rows[r][2]).ToString();
                                Rowtemp[3] = (ComparadoTabla.Rows[r][1]).ToString();
                                dt.Rows.InsertAt(Rowtemp, r);
                            }
                        else
                        {
                            DataRow Rowtemp = dt.NewRow();
                            Rowtemp[0] = (ComparadoTabla.Rows[r][0]).ToString();
                            Rowtemp[1] = "0";
                            Rowtemp[2] = (ComparadoTabla.Rows[r][2]).ToString();
                            Rowtemp[3] = (ComparadoTabla.Rows[r][1]).ToString();
                            dt.Rows.InsertAt(Rowtemp, r);
                        }
                    }
            }
            // proba holds a single-table copy, so AddSeriesBlanco takes its one-table path and
            // adds a zero point for every merged row; that series becomes Series[0], whose points
            // AddSerie uses as X positions for comparison series.
            DataSet proba = new DataSet();
            proba.Tables.Add(dt.Copy());
            if (chkComparar.Checked)
                this.AddSeriesBlanco(proba);

            // comboTipoPorcen index 0 or none: plain values; 1: each value as a share of its row;
            // higher: share of its column.
            ColsOrig = ds.Tables[0].Columns.Count;
            if (comboTipoPorcen.SelectedIndex <= 0)
            {
                this.ds = ds.Copy();
                this.AddSeries(ds);
            }
            else
            {
                // Adds a decimal "%<name>" column per counted column of the first table to every
                // table, always using the first table's names.
                for (int i = 1; i < ColsOrig + totalColumnsOrig; i++)
                {
                    for (int j = 0; j < ds.Tables.Count; j++)
                    {
                        DataColumn dc = new DataColumn("%" + ds.Tables[0].Columns[i].ColumnName);
                        dc.DataType = Type.GetType("System.Decimal");
                        ds.Tables[j].Columns.Add(dc);
                    }
                }
                // Row shares, e.g. a=30 and b=10 sum to 40, giving %a=75.00 and %b=25.00; percent
                // column ColsOrig+k takes raw column 1+k, and a zero sum gives 0. For the second
                // table ColsOrig is one less.
                if (comboTipoPorcen.SelectedIndex == 1)
                {
                    for (int tablas = 0; tablas < ds.Tables.Count; tablas++)
                    {
                        ColsOrig -= tablas;
                        foreach (DataRow dr in ds.Tables[tablas].Rows)
                        {
                            int SumaRow = 0;
                            for (int i = 1; i < ColsOrig + totalColumnsOrig; i++)
                            {
                                SumaRow += Comun.StrToInt(dr[i], 0);
                            }
                            for (int i = 1 + ColsOrig; i < ds.Tables[tablas].Columns.Count + 1; i++)
                            {
                                if (SumaRow > 0)
                                    dr[i - 1] = System.Convert.ToDecimal(Comun.StrToInt(dr[i - ColsOrig], 0) * 100) / System.Convert.ToDecimal(SumaRow);
                                else
                                    dr[i - 1] = System.Convert.ToDecimal(0);
                                dr[i - 1] = Math.Round(System.Convert.ToDecimal(dr[i - 1]), 2);
                            }
                        }
                    }
                }
                else
                {
                    // Column shares: each value over its column's total, e.g. column values 30 and
                    // 10 give 75.00 and 25.00; a zero total gives 0. ColsOrig is recomputed per
                    // table as the first table's count minus the table index.
                    int ColsOrigTot = ColsOrig;
                    for (int tablas = 0; tablas < ds.Tables.Count; tablas++)
                    {
                        int totalcol = 0;

                        ColsOrig = ColsOrigTot - tablas;
                        for (int i = 1 + ColsOrig; i < ds.Tables[tablas].Columns.Count + 1; i++)
                        {
                            totalcol = 0;
                            foreach (DataRow dr in ds.Tables[tablas].Rows)
                            {
                                totalcol += Comun.StrToInt(dr[i - ColsOrig], 0);
                            }
                            foreach (DataRow dr in ds.Tables[tablas].Rows)
                            {
                                if (totalcol > 0)
                                    dr[i - 1] = System.Convert.ToDecimal(Comun.StrToInt(dr[i - ColsOrig], 0) * 100) / System.Convert.ToDecimal(totalcol);
                                else
                                    dr[i - 1] = System.Convert.ToDecimal(0);
                                dr[i - 1] = Math.Round(System.Convert.ToDecimal(dr[i - 1]), 2);
                            }
                        }
                    }
                }
                // The grid keeps raw and percent columns; for the chart the raw columns are
                // removed so columns 1 and 2 become percentages, and AddSeries caps the Y axis at
                // 100.
                this.ds = ds.Copy();
                if (comboTipoPorcen.SelectedIndex > 0)
                {
                    for (int tablas = 0; tablas < ds.Tables.Count; tablas++)
                    {
                        while (!ds.Tables[tablas].Columns[1].ColumnName.StartsWith("%"))
                        {
                            ds.Tables[tablas].Columns.RemoveAt(1);
                        }
                    }
                    AddSeries(ds, true);
                }
                else
                {
                    for (int tablas = 0; tablas < ds.Tables.Count; tablas++)
                    {
                        for (int i = ds.Tables[tablas].Columns.Count - 1; i >= 0; i--)
                        {
                            if (ds.Tables[tablas].Columns[i].ColumnName.StartsWith("%"))
                            {
                                ds.Tables[tablas].Columns.RemoveAt(i);
                            }
                        }
                    }
                    AddSeries(ds);
                }
            }

            // The grid shows the "Table" member of the ds field; column 0 keeps its default style
            // and every other column is right-aligned and formatted.
            dataGridView1.AutoGenerateColumns = true;
            bS.DataSource = this.ds;
            bS.DataMember = "Table";
            for (int i = 1; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                if (dataGridView1.Columns[i].HeaderText.StartsWith("%"))
                {
                    // \% prints a literal percent sign; an unescaped % in a .NET format string
                    // would multiply the value by 100.
                    dataGridView1.Columns[i].DefaultCellStyle.Format = "#.00\\%";
                }
                else if (ds.Tables[0].Columns.Count > i)
                {
                    // Other columns take their type from the local copy by index: int shows as n0
                    // with no decimals, anything else as n2.
                    if (ds.Tables[0].Columns[i].DataType == typeof(int))
                        dataGridView1.Columns[i].DefaultCellStyle.Format = "n0";
                    else
                        dataGridView1.Columns[i].DefaultCellStyle.Format = "n2";
                }

                // Headers pass through NombreCampo only after the '%' check above has used the raw
                // header text.
                dataGridView1.Columns[i].HeaderText = NombreCampo(dataGridView1.Columns[i].HeaderText);
            }

            // titulos con mismo tamaño de letra //
            foreach (var s in chart1.Series) { s.Font = chart1.Font; }
            foreach (var ch in chart1.ChartAreas)
            {
                ch.AxisX.LabelStyle.Font = chart1.Font;
                ch.AxisX2.LabelStyle.Font = chart1.Font;
                ch.AxisY.LabelStyle.Font = chart1.Font;
                ch.AxisY2.LabelStyle.Font = chart1.Font;
            }
            foreach (var l in chart1.Legends) { l.Font = chart1.Font; }

            // Labels positive points now; CargaGrafica then has QuitarLabelsPuntos set every label
            // to the checkNum state.
            chart1_Customize(null, null);
        }
        /// <summary>
        /// Disposes the previous chart and builds a new chart1 with one area named ChartArea1 and a
        /// bottom legend, styled from check3D, comboStilo and the font size, then puts it in
        /// tableLayoutChart in place of the old one. It also starts a new Puntos list.
        /// </summary>
        private void CreaChart(int FontSize)
        {
            if (chart1 != null)
            {
                chart1.Dispose();
                chart1 = null;
            }
            Puntos = new List<string>();
            chart1 = new Chart();
            chart1.Font = new Font(chart1.Font.FontFamily, FontSize);
            // The Customize hook is attached only when checkNum is checked.
            if (checkNum.Checked)
                chart1.Customize += new EventHandler(chart1_Customize);
            ChartArea chartArea = new ChartArea();
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chart1.BackColor = System.Drawing.Color.Transparent;
            chart1.BackImageTransparentColor = System.Drawing.Color.Transparent;
            chart1.BorderlineWidth = 0;
            chart1.BorderSkin.BackColor = System.Drawing.Color.Black;
            chart1.BorderSkin.BorderColor = System.Drawing.Color.Transparent;
            if (check3D.Checked)
            {
                chartArea.Area3DStyle.Enable3D = true;
                chartArea.Area3DStyle.Inclination = 35;
                chartArea.Area3DStyle.IsRightAngleAxes = false;
                chartArea.Area3DStyle.Perspective = 2;
                chartArea.Area3DStyle.Rotation = -15;
                chartArea.Area3DStyle.WallWidth = 10;
                chartArea.Area3DStyle.LightStyle = LightStyle.Realistic;
            }
            else
            {
                chartArea.Area3DStyle.Inclination = 0;
                chartArea.Area3DStyle.Rotation = 0;
                chartArea.Area3DStyle.WallWidth = 0;
            }
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsLabelAutoFit = false;
            // Axis margins only with five or fewer rows in the ds field, which must already be set
            // when this runs.
            chartArea.AxisX.IsMarginVisible = (ds.Tables[0].Rows.Count <= 5);
            chartArea.AxisX.LabelStyle.Angle = 45;
            chartArea.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 3;
            chartArea.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea.AxisY.Maximum = double.NaN; //Auto
            chartArea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            // Gradient background only at the 8-point screen size; the 12-point chart rendered for
            // the report gets none.
            if (FontSize == 8)
            {
                chartArea.BackColor = System.Drawing.Color.FromArgb(232, 255, 255);
                chartArea.BackGradientStyle = GradientStyle.HorizontalCenter;
                chartArea.BackSecondaryColor = System.Drawing.Color.FromArgb(168, 255, 255);
            }
            chartArea.BorderColor = System.Drawing.Color.RoyalBlue;
            chartArea.CursorX.LineWidth = 2;
            chartArea.Name = "ChartArea1";
            chartArea.ShadowColor = System.Drawing.Color.Silver;
            // Column style in 2D: a minor X grid at half steps replaces the dotted major grid.
            if (comboStilo.SelectedIndex == 2 && !check3D.Checked)
            {
                chartArea.AxisX.MinorGrid.Enabled = true;
                chartArea.AxisX.MinorGrid.Interval = 0.5;
                chartArea.AxisX.MinorGrid.IntervalOffset = 0.5;
                chartArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartArea.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;
            }
            chart1.ChartAreas.Add(chartArea);
            Legend legend = new Legend();
            legend.Docking = Docking.Bottom;
            legend.Name = "Legend1";
            chart1.Legends.Add(legend);
            chart1.Name = "chart1";


            chartArea.CursorX.LineWidth = 3;
            // Only the control at index 0 is removed before the new chart is added, so the chart
            // is kept as the panel's first control.
            if (tableLayoutChart.Controls.Count > 0)
            {
                tableLayoutChart.Controls.RemoveAt(0);
            }
            tableLayoutChart.Controls.Add(this.chart1);
        }

        /// <summary>
        /// Clears every series and adds the hidden zero-valued spline SBl, one point per X value,
        /// giving later series a full set of X positions; it is kept out of the legend.
        /// </summary>
        private void AddSeriesBlanco(DataSet ds)
        {
            chart1.Series.Clear();
            Series series = new Series();
            series.Name = "SBl";
            series.BorderWidth = 1;
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Spline;
            series.IsXValueIndexed = true;
            series.IsValueShownAsLabel = false;
            series.LegendText = "";
            series.IsVisibleInLegend = false;
            // Two-table path: X values are the sorted union of both tables' first column, and
            // dates appear as their short date text minus its first three characters.
            if (ds.Tables.Count > 1)
            {
                string FieldName0 = ds.Tables[0].Columns[0].ColumnName;
                int valor = 0;
                DateTime Fecha = DateTime.Now;
                bool EsNum = int.TryParse(ds.Tables[0].Rows[0][0].ToString(), out valor);
                bool EsDatetime = false;
                if (!EsNum) EsDatetime = DateTime.TryParse(ds.Tables[0].Columns[0].ToString(), out Fecha);
                DataTable dt = ds.Tables[0];
                DataTable dtProba = ds.Tables[1];
                if (EsDatetime)
                {
                    List<DateTime> EXObjetos =
                                (from DataRow dr in dt.AsEnumerable()
                                 select new { Objeto = dr, val = Convert.ToDateTime(dr.ItemArray[0]) }).Select(
                                        a => a.val).ToList();
                    EXObjetos.OrderBy(x => true);

                    var result1 = (from DataRow dr in dtProba.AsEnumerable()
                                   select new { Objeto = dr, val = Convert.ToDateTime(dr.ItemArray[0]) }).Select(
                                       a1 => a1.val).OrderBy(x => x);
                    var result2 = result1.Union(EXObjetos).OrderBy(x => x);

                    foreach (var r in result2)
                    {
                        series.Points.AddXY((r.ToShortDateString()).Substring(3), 0);
                    }
                }
                else
                {
                    IEnumerable<object> EXObjetos =
                                (from DataRow dr in dt.AsEnumerable()
                                 select dr.ItemArray[0]);
                    EXObjetos.OrderBy(x => true);

                    var result1 = (from DataRow dr in dtProba.AsEnumerable()
                                   select dr.ItemArray[0]).OrderBy(x => x);
                    var result2 = result1.Union(EXObjetos).OrderBy(x => x);

                    foreach (var r in result2)
                    {
                        series.Points.AddXY(r, 0);
                    }
                }
            }
            else
            {
                // One-table path: one point per row, in table order.
                string FieldName0 = ds.Tables[0].Columns[0].ColumnName;
                IEnumerable<object> EXObjetos =
                            (from DataRow dr in ds.Tables[0].AsEnumerable()
                             select dr.ItemArray[0]);
                foreach (var r in EXObjetos)
                {
                    series.Points.AddXY(r, 0);
                }
            }
            series.XValueType = ChartValueType.Auto;
            series.YValueType = ChartValueType.Auto;
            series.ShadowOffset = 1;
            chart1.Series.Add(series);
        }

        /// <summary>
        /// Adds series for columns 1 and 2 of the first table only, skipping those bSeries marks
        /// hidden; indexes past bSeries always draw. With chkComparar the comparison series follow
        /// from the second table, and percentage mode caps the Y axis at 100.
        /// </summary>
        private void AddSeries(DataSet ds, bool Porcentajes = false)
        {
            for (int i = 1; i < 3; i++)
            {
                if (i >= bSeries.Length || bSeries[i])
                    AddSerie(i, ds.Tables[0].Columns[0].ColumnName, ds.Tables[0].Columns[i].ColumnName);
            }

            // Requires a second table; each pass charts the second table's column 1, with the loop
            // index used in the series name.
            if (chkComparar.Checked)
                for (int i = 1; i < ds.Tables[1].Columns.Count - 1; i++)
                {
                    if (i >= bSeries.Length || bSeries[i])
                        this.AddSerie(i, ds.Tables[1].Columns[0].ColumnName, ds.Tables[1].Columns[1].ColumnName, true);
                }

            if (Porcentajes)
                chart1.ChartAreas[0].AxisY.Maximum = 100;
        }

        /// <summary>
        /// Display name for a column: underscores become spaces, and when the second-to-last
        /// character is 'C' the last two characters are dropped, e.g. "Total_AptosC2" becomes
        /// "Total Aptos"; names of two characters or fewer only get the underscore change.
        /// </summary>
        private string NombreCampo(string Campo)
        {
            Campo = Campo.Replace("_", " ");
            if (Campo.Length > 2 && Campo[Campo.Length - 2] == 'C')
                Campo = Campo.Remove(Campo.Length - 2, 2);
            return Campo;
        }

        /// <summary>
        /// Creates one series of the chart type chosen by comboStilo and fills it from the ds
        /// field: own series straight from the first table, comparison series (propia) aligned
        /// point by point to Series[0].
        /// </summary>
        private void AddSerie(int n, string Xname, string Yname, bool propia = false)
        {
            Series series = new Series();
            series.BorderWidth = 2;
            series.ChartArea = "ChartArea1";
            // Style index 4 gives 100% stacked columns only with row shares (comboTipoPorcen 1),
            // otherwise stacked columns; unknown indexes fall back to spline.
            switch (comboStilo.SelectedIndex)
            {
                case 0:
                    series.ChartType = SeriesChartType.Spline;
                    break;

                case 1:
                    series.ChartType = SeriesChartType.Line;
                    break;

                case 2:
                    series.ChartType = SeriesChartType.Column;
                    break;

                case 3:
                    series.ChartType = SeriesChartType.StackedColumn;
                    break;

                case 4:
                    if (comboTipoPorcen.SelectedIndex == 1)
                        series.ChartType = SeriesChartType.StackedColumn100;
                    else
                        series.ChartType = SeriesChartType.StackedColumn;
                    break;

                default:
                    series.ChartType = SeriesChartType.Spline;
                    break;
            }
            series.IsXValueIndexed = true;
            series.LegendText = NombreCampo(Yname);
            if (propia)
            {
                // Merge walk: i steps over the first table's rows and Series[0]'s points, nPos
                // over the comparison rows, both taken in the same order. A point whose axis
                // label, or else non-zero X value, equals the comparison key gets that row's value
                // (DBNull as 0) and advances nPos; other points, and all points after the
                // comparison rows run out, get 0.
                int nPos = 0;
                series.Name = "MiSeries" + n;
                series.LegendText = NombreCampo(Yname).Replace("AE ", "Autoescuela ");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (nPos > ds.Tables[1].Rows.Count - 1)
                    {
                        series.Points.AddXY(chart1.Series[0].Points[i].XValue, "0");
                        series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                        continue;
                    }
                    if (chart1.Series[0].Points[i].AxisLabel != "" &&
                       chart1.Series[0].Points[i].AxisLabel == ds.Tables[1].Rows[nPos][0].ToString())
                    {
                        if (ds.Tables[1].Rows[nPos][Yname] != DBNull.Value)
                        {
                            series.Points.AddXY(chart1.Series[0].Points[i].XValue, Convert.ToDecimal(ds.Tables[1].Rows[nPos][Yname]));
                            series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                        }
                        else
                        {
                            series.Points.AddXY(chart1.Series[0].Points[i].XValue, 0);
                            series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                        }
                        nPos++;
                    }
                    else
                    {
                        if ((chart1.Series[0].Points[i].XValue).ToString() != "0" &&
                            (chart1.Series[0].Points[i].XValue).ToString() == ds.Tables[1].Rows[nPos][0].ToString())
                        {
                            if (ds.Tables[1].Rows[nPos][Yname] != DBNull.Value)
                            {
                                series.Points.AddXY(chart1.Series[0].Points[i].XValue, Convert.ToDecimal(ds.Tables[1].Rows[nPos][Yname]));
                                series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                            }
                            else
                            {
                                series.Points.AddXY(chart1.Series[0].Points[i].XValue, 0);
                                series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                            }
                            nPos++;
                        }
                        else
                        {
                            series.Points.AddXY(chart1.Series[0].Points[i].XValue, "0");
                            series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                        }
                    }
                }
            }
            else
            {
                series.Name = "Series" + n;
                // The first own series' legend names the code in txtCodNomAe, with "AE" removed
                // from the column name.
                if (n == 1)
                    series.LegendText = "Autoescuela " + txtCodNomAe.Text + " " + series.LegendText.Replace("AE", "");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    series.Points.AddXY(dr[0], dr[Yname]);
                    series.Points[series.Points.Count - 1].IsValueShownAsLabel = false;
                }
            }
            // los colores tienen que ser distintos //
            if (Yname.Length > 2)
            {
                // With a column name longer than two characters: own series 1 is yellow, any
                // series 2 red, other comparison series blue; otherwise the chart palette picks
                // the colour.
                if (n == 1 && !series.Name.Contains("Mi"))
                    series.Color = System.Drawing.Color.Yellow;
                else if (n == 2)
                    series.Color = System.Drawing.Color.Red;
                else if (series.Name.Contains("Mi"))
                    series.Color = System.Drawing.Color.Blue;
            }
            series.XValueType = ChartValueType.Auto;
            series.YValueType = ChartValueType.Auto;
            series.ShadowOffset = 1;
            series.XValueMember = Xname;
            series.YValueMembers = Yname;
            series.CustomProperties = "LineTension=0.3";
            // From style index 4 on, the Y member name points at the percent column.
            if (comboStilo.SelectedIndex >= 4)
            {
                series.YValueMembers = "%" + Yname;
            }
            // Series-level labels are on only when both checkNum and check3D are checked.
            series.IsValueShownAsLabel = checkNum.Checked && check3D.Checked;
            chart1.Series.Add(series);
        }

        /// <summary>
        /// Sets every point's label flag to checkNum's state. If it fails inside this method, as
        /// when no chart has been generated yet, it warns the user to generate one first; other
        /// failures end without a message.
        /// </summary>
        private void QuitarLabelsPuntos()
        {
            try
            {
                foreach (var serie in chart1.Series)
                {
                    foreach (var p in serie.Points)
                    {
                        p.IsValueShownAsLabel = checkNum.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.StackTrace.Contains("QuitarLabelsPuntos"))
                {
                    ShowWarning.Show("Debe generar una gráfica antes de marcar 'Números en la gráfica'");
                }
            }
        }

        private void OcultarGrafica()
        {
            // Hides chart and grid; only CargaGrafica shows them again.
            tableLayoutChart.Visible = false;
            dataGridView1.Visible = false;
        }

        /// <summary>
        /// Carga los combo del formulario desde BD con los valores de la estadística en curso
        /// verifica también si la estadística permite filtros o no (EtdFiltroAlu)
        /// </summary>
        private void cargarCombos()
        {
            // All settings come from bSEtd's current row; EtdFiltroAlu decides whether the filter
            // panel is visible.
            DataRow dr = ((System.Data.DataTable)bSEtd.DataSource).Rows[bSEtd.Position];
            DataSet dscombos = WS.Servicios.MyWSUtilidades.getDataSetCombosEstadistica((int)dr["EtdId"]);

            tableLayoutPanel1.Visible = (bool)dr["EtdFiltroAlu"];

            // Each of the three combos shows only when its label field is set; a combo already
            // bound keeps its selected index across reloads.
            if (dr["EtdCombo1"] != DBNull.Value)
            {
                if (this.combo1.DataSource != null)
                    this.Combo1Sel = this.combo1.SelectedIndex;
                this.combo1.Label = dr["EtdCombo1"].ToString();
                this.combo1.Visible = true;
                Comun.CargaCombo(combo1, dscombos.Tables["C1"], true, Combo1Sel);
            }
            else
            {
                this.combo1.Visible = false;
            }
            if (dr["EtdCombo2"] != DBNull.Value)
            {
                if (combo2.DataSource != null)
                    Combo2Sel = combo2.SelectedIndex;
                this.combo2.Label = dr["EtdCombo2"].ToString();
                this.combo2.Visible = true;
                Comun.CargaCombo(combo2, dscombos.Tables["C2"], true, Combo2Sel);
            }
            else
            {
                this.combo2.Visible = false;
            }
            if (dr["EtdCombo3"] != DBNull.Value)
            {
                if (this.combo3.DataSource != null)
                    this.Combo3Sel = this.combo3.SelectedIndex;
                string nombreAutoescuelaActual;
                this.combo3.Label = dr["EtdCombo3"].ToString();
                this.combo3.Visible = true;
                Comun.CargaCombo(combo3, dscombos.Tables["C3"], true, Combo3Sel);
                // First run only: combo3 is set to the current section's ProNombre.
                if (!this.EventoDGT)
                {
                    nombreAutoescuelaActual = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0].Rows[0]["ProNombre"].ToString();
                    Comun.SelecionaCombo(combo3, nombreAutoescuelaActual);
                }
            }
            else
            {
                this.combo3.Visible = false;
            }

            txtCodNomAe.Label = "Código/Nombre autoescuela";
            // First run only: the section's SecNAuto with '-' and spaces removed (e.g. "A-1 2"
            // becomes "A12") becomes codMiAe and the initial code text; later calls keep what the
            // user typed.
            if (!this.EventoDGT)
            {
                this.codMiAe = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0].Rows[0]["SecNAuto"].ToString().Replace("-", "").Replace(" ", "");
                this.txtCodNomAe.Text = this.codMiAe;
                this.EventoDGT = true;
            }
        }

        /// <summary>
        /// Copies the first selected item's text into the code box; with nothing selected the text
        /// is left unchanged.
        /// </summary>
        private void ReSeleccionarAE()
        {
            if (lstvAutoescuelas.SelectedItems.Count > 0)
            {
                txtCodNomAe.Text = lstvAutoescuelas.SelectedItems[0].Text;
            }
        }
    }
}
