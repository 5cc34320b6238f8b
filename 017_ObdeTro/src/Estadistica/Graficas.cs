/*
 * Shows a DataSet as a chart above a grid, with optional percentage views, series hiding, colour
 * rules and printing. The caller fills the form through CargaDatos, which can merge several tables
 * on their first column, pivot a three-column table into one column per distinct value, and add a
 * row-sum column; the result is kept in ds along with per-column series flags. Every rebuild goes
 * through GeneraGrafica: it copies ds, adds percentage columns when asked, recreates chart1
 * through CreaChart, adds one series per visible column through AddSeries and AddSerie, and binds
 * the grid to the same copy through bS. Load, Shown and the control handlers all lead to that
 * rebuild, with EnInicio and Arrancando holding it back until the defaults are in place. Printing
 * either renders the chart to PNG bytes for a report built in toolStripImprimir_Click, or prints
 * the chart and then the grid through one PrintDocument.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;

namespace ObdeTro.Estadistica
{
    
    /// <summary>
    /// Form that draws the chart and grid from the data given to CargaDatos; CargaDatos must run
    /// before the form loads, because Load and Shown read ds.
    /// </summary>
    public class Graficas : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Prepared data set by CargaDatos; its first table is named "Table", column 0 is the X
        /// axis and every later column is a possible series. GeneraGrafica only ever works on a
        /// copy of it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Initial index for comboTipoPorcen, applied in Graficas_Shown: 0 no percentages, 1 per
        /// row, 2 per column.
        /// </summary>
        public int DefectoComboPorcen = 1;
        /// <summary>
        /// Initial index for comboStilo, applied in Graficas_Shown; it selects the series chart
        /// type in AddSerie.
        /// </summary>
        public int DefectoComboGrafico = 1;
        /// <summary>
        /// Added to the column count in the row-sum and percentage loops, so a negative value
        /// leaves that many trailing columns out; with -1 and 5 columns, the loops stop at index 3.
        /// </summary>
        public int DefectoColumnaNoPorcen = 0;
        /// <summary>
        /// Comma-separated column indices whose series start hidden; each non-blank entry must
        /// parse as an int and be a valid column index, or CargaDatos throws.
        /// </summary>
        public string DefectoSeriesOcultas = "";
        /// <summary>
        /// When not empty, CargaDatos adds an int column with this name holding each row's sum, and
        /// that series starts hidden.
        /// </summary>
        public string CampoSuma = "";
        public string Filtro = "";
        public bool Defecto3D;
        public bool DefectoPorcentaje;
        public bool DefectoMostrarNumeros;
        /// <summary>
        /// Turns a key, category, value table into one column per category in CargaDatos, and
        /// changes how merged tables are joined.
        /// </summary>
        public bool Cruzar;
        /// <summary>
        /// Selects what PrintPage draws: the chart when true, the grid pages when false.
        /// </summary>
        private bool ImpGrafica = true;
        /// <summary>
        /// Visibility per column index, kept parallel to sSeries; index 0 is the X column and is
        /// never read as a series.
        /// </summary>
        private bool[] bSeries = { true};
        private string[] sSeries = { "" };
        /// <summary>
        /// Stays true until Graficas_Shown has applied the defaults, so the combo handlers do not
        /// rebuild the chart for each default they set.
        /// </summary>
        private bool Arrancando = true;
        /// <summary>
        /// Blocks GeneraGrafica until Graficas_Load, since combo and check events can fire before
        /// the data is ready.
        /// </summary>
        private bool EnInicio = true;
        private Random rnd = new Random();
        /// <summary>
        /// One slot per KnownColor value, filled in CargaDatos; AddSerie turns colours already
        /// given to a series into Black so the nearest-colour search skips them.
        /// </summary>
        private Color[] listOfDrawingColours = new Color[Enum.GetValues(typeof(KnownColor)).Length];

        PrintDocument MyPrintDocument;
        DataGridViewPrinter MyDataGridViewPrinter;
        /// <summary>
        /// Keys of points already labelled by chart1_Customize, made from the point text plus its
        /// axis label; CreaChart starts a new list for each chart.
        /// </summary>
        private List<string> Puntos;   
        /// <summary>
        /// Set by CargaDatos; makes AddSerie choose colours from the franchise palette.
        /// </summary>
        private bool Franquicia;
        /// <summary>
        /// Counts series whose name ends in "C1" while Franquicia is on; it is only ever
        /// incremented, so it keeps counting across rebuilds, and above 1 it makes AddSerie pick
        /// nearby distinct colours.
        /// </summary>
        int tablaColor = 0;
        public Graficas()
        {
            
            // The designer sets AutoGenerateColumns to false, so it is switched on after
            // InitializeComponent to let the grid build its columns from whatever bS holds.
            InitializeComponent();

            dataGridView1.AutoGenerateColumns = true;
            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            // The print button of the toolbar runs toolStripImprimir_Click through its own hook
            // instead of a Click handler.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new EventHandler(toolStripImprimir_Click));
        }

        private void Graficas_Load(object sender, EventArgs e)
        {
            // Clearing EnInicio before the search call is what lets GeneraGrafica run; done in the
            // other order, the first build would return at once.
            EnInicio = false;
            toolStripBuscar_Click(sender, e);
            toolStripStatusLabel1.Text = Filtro;
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Reads the copy GeneraGrafica bound to bS, so the report gets the percentage columns
            // too; this local hides the ds field.
            DataSet ds = (DataSet) bS.DataSource; 
            // genera numero de columnas.
            int columnas = ds.Tables[0].Columns.Count; 
                
            // The report has at least twelve text columns; narrower tables are padded with blank
            // titles and DBNull cells.
            if (columnas < 12)
                columnas = 12;
            // Se lo pasamos al informe con un solo campo que ira uniendo.
            DataSet dsReport = new DataSet();
            DataTable tabtmp = new DataTable("Campos");
            // Three extra slots so the array passed to Rows.Add covers the Grafica, Titulo and
            // Filtro columns, which are filled in afterwards by index.
            string[] titulos= new string[columnas+3];
            for (int n = 0; n < columnas; n++) 
            {
                tabtmp.Columns.Add("Campo" + (n + 1).ToString());
                if (n < ds.Tables[0].Columns.Count)
                {
                    titulos[n] = NombreCampo(ds.Tables[0].Columns[n].ColumnName);
                }
                else
                {
                    titulos[n] = "";
                }
            }
            // metemos el dibujo.
            tabtmp.Columns.Add("Grafica", typeof(byte[]));
            tabtmp.Columns.Add("Titulo");
            tabtmp.Columns.Add("Filtro");
            // The single row of "Campos" holds the column titles, already passed through
            // NombreCampo.
            tabtmp.Rows.Add(titulos);
            dsReport.Tables.Add(tabtmp);
            // Index columnas is the image column, columnas+1 the title and columnas+2 the filter,
            // in the order they were added.
            dsReport.Tables[0].Rows[0][columnas + 1] = this.Text.ToString();
            
            dsReport.Tables[0].Rows[0][columnas + 2] = Filtro;
            // generamos la gráfica.
            int tam = 10;
            // Builds the chart at font 20, then undocks it and sizes it to 2970 by 2100 pixels
            // with a 30-point font before saving it as PNG; CreaChart skips the gradient
            // background at any size but 8.
            GeneraGrafica(20);
            chart1.Dock = DockStyle.None;
            chart1.Width = 297*tam;
            chart1.Height = 210* tam;
            chart1.Font = new Font(chart1.Font.FontFamily, 30);
            System.IO.MemoryStream image = new System.IO.MemoryStream();
            chart1.SaveImage(image, ChartImageFormat.Png);
            dsReport.Tables[0].Rows[0][columnas] = image.ToArray();
            // Rebuilds the on-screen chart at font 8 and docks it again, so the large print
            // version does not stay on the form.
            GeneraGrafica(8);
            chart1.Dock = DockStyle.Fill;
            
            tabtmp = new DataTable("Datos");
            Type t = typeof(string);
            for (int n = 0; n < columnas; n++)
                tabtmp.Columns.Add("Campo" + (n + 1).ToString(), t);
            

            dsReport.Tables.Add(tabtmp);
            // Copies each source row cell by cell into string columns; cells past the source width
            // stay DBNull, so every data row has the same width as the title row.
            foreach (DataRow drtmp in ds.Tables[0].Rows)
            {
                DataRow dr = tabtmp.NewRow();
                for (int n = 0; n < columnas; n++)
                {
                    if (n < ds.Tables[0].Columns.Count)
                    {
                        dr[n] = drtmp[n];
                    }
                    else
                    {
                        dr[n] = DBNull.Value;
                    }
                }
                //iguales las columnas.
                tabtmp.Rows.Add(dr);
               }
            // The two tables "Campos" and "Datos" are handed to ClsReportes for the statistics
            // report.
            new ClsReportes(sender).Estadisticas(dsReport);            
        }

        private void toolStripImprimirTodo_Click(object sender, EventArgs e)
        {
            // Prints the chart and then the grid through the same PrintDocument; the PrintPage
            // handler checks ImpGrafica to know which one to draw.
            chart1.Printing.PrintDocument = new PrintDocument();
            chart1.Printing.PrintDocument.PrintPage +=new PrintPageEventHandler(PrintPage);
            chart1.Printing.PrintDocument.DocumentName = this.Text + " Gráfica";
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins (0,0,50,50);
            chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            ImpGrafica = true;
            // Passing true makes the chart show the print dialog first; the printer chosen there
            // stays in the document used for the grid below.
            chart1.Printing.Print(true);
            
            ImpGrafica  =false;
            chart1.Printing.PrintDocument.DocumentName  = this.Text;
            // The grid printer is created only after the chart job, with the document name reset
            // to the form title.
            MyDataGridViewPrinter = new DataGridViewPrinter(this.dataGridView1, chart1.Printing.PrintDocument, true, true, this.Text,
                         new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            chart1.Printing.PrintDocument.Print();
        }

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Keeps asking for pages while the grid printer reports more rows to draw.
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics) == true)
                e.HasMorePages = true;

        }
        

        private void RenametoolStripButton_Click(object sender, EventArgs e)
        {
            GraficaSeries frm;
            // Passes the current names and flags; only the flags come back, and the chart is
            // rebuilt when the dialog is accepted.
            frm = new GraficaSeries(sSeries, bSeries, sSeries.Length);
            if (frm.ShowDialog (this) == DialogResult.OK)
            {
                bSeries = frm.bSeries;
                toolStripBuscar_Click(null, null);
            }
            // Closed and disposed here whatever the dialog result.
            frm.Close();
            frm.Dispose();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            GeneraGrafica();

        }
        /// <summary>
        /// Turns on the value label once for each point whose first Y value is above zero; Puntos
        /// stops the same point text and axis label being labelled twice. CreaChart hooks it to
        /// Customize only when checkNum is ticked, and GeneraGrafica also calls it directly on
        /// whatever points the series hold at that moment.
        /// </summary>
        protected void chart1_Customize(object sender, EventArgs e)
        {
            
            foreach (Series ss in chart1.Series)
            {
                foreach (DataPoint dp in ss.Points)
                {
                    if (dp.YValues.Length != 0)
                    {
                        if ((double)dp.YValues.GetValue(0) > 0)
                        { 
                            if (!Puntos.Contains(dp.ToString() + dp.AxisLabel))
                            {
                                dp.IsValueShownAsLabel = true;
                                Puntos.Add(dp.ToString() + dp.AxisLabel );
                            }
                        }
                    }
                }
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void bS_PositionChanged(object sender, EventArgs e)
        {
            // With IsXValueIndexed the points sit at X 1, 2, 3, so row 0 of the grid maps to
            // cursor position 1.
            chart1.ChartAreas[0].CursorX.Position = bS.PositionSource + 1;
        }

        private void comboStilo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chart styles 4 and above bind to "%" columns, which exist only when a percentage
            // mode is chosen, so without percentages the style falls back to curved lines.
            if (comboTipoPorcen.SelectedIndex == 0 && comboStilo.SelectedIndex >= 4)
                comboStilo.SelectedIndex = 0;

            if (!Arrancando)
                toolStripBuscar_Click(sender, e); 
        }

        private void checkNum_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by checkNum, check3D and checkPorcen; unlike the combo handlers it does not
            // check Arrancando, so each default set in Graficas_Shown can trigger a rebuild.
            toolStripBuscar_Click(sender, e); 
        }

        private void Graficas_Shown(object sender, EventArgs e)
        {
            // Applies the public defaults to the controls; Arrancando is still true, so the combo
            // handlers do not rebuild for each one.
            checkPorcen.Checked  = DefectoPorcentaje;
            check3D.Checked = Defecto3D;
            comboStilo.SelectedIndex = DefectoComboGrafico;
            comboTipoPorcen.SelectedIndex = DefectoComboPorcen;
            checkNum.Checked = DefectoMostrarNumeros;
            // Line styles (indexes 0 and 1) are replaced by separate bars when the table has two
            // rows or fewer.
            if (comboStilo.SelectedIndex <= 1)
            {
                if (ds.Tables[0].Rows.Count <= 2)
                    comboStilo.SelectedIndex = 2;
            }
            // One rebuild with all defaults applied, after which combo changes rebuild straight
            // away.
            Arrancando = false;
            toolStripBuscar_Click(sender, e); 
        }

        private void comboTipoPorcen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTipoPorcen.SelectedIndex == 0 && comboStilo.SelectedIndex >= 4)
                comboStilo.SelectedIndex = 0;
            
            // The "chart by percentages" tick only makes sense once a percentage mode adds "%"
            // columns.
            checkPorcen.Visible = comboTipoPorcen.SelectedIndex > 0;
            if (!Arrancando)
                toolStripBuscar_Click(sender, e);
        }


        /// <summary>
        /// Shows a landscape print dialog and, when accepted, copies its settings into
        /// MyPrintDocument with 40-unit margins and creates the grid printer for it; returns false
        /// if the dialog is cancelled.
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
            MyPrintDialog.PrinterSettings.DefaultPageSettings.Landscape = true;
 
            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;
 
            MyPrintDocument.DocumentName = "Customers Report";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
 
            MyDataGridViewPrinter = new DataGridViewPrinter(this.dataGridView1, MyPrintDocument, 
                                          true, true, this.Text, new Font("Tahoma", 18, FontStyle.Bold, 
                                          GraphicsUnit.Point), Color.Black, true);
 
            return true;
        }

        // ******** definimos tanto el objeto PaintPage como el que dibuja la grafica en el el
        //ppaginacio.
        //** Sea crea un objeto DataGridViewPrinter que se encarga de dibujar los datos
        // aceptar true es lo que nos permite moversnos por las paginas.
        //llamar primero a la gráfica y depués hacer el resto.

        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Grid pages: the grid printer draws one page per call and asks for another while rows
            // remain.
            if (ImpGrafica==false)
                {
                    if (MyDataGridViewPrinter.DrawDataGridView(ev.Graphics))
                        ev.HasMorePages = true;
                }
                else//** Creamos un MemoryStream para guardar la grafica.
                {
                    // The chart is serialized first, because the scaling below changes series
                    // border widths; the finally block loads it back so the screen chart keeps its
                    // own widths.
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
    
                        chart1.Serializer.Save(ms);
                        System.Drawing.Drawing2D.GraphicsState gs = ev.Graphics.Save();

                        try
                        {

                            // Draws the chart at its on-screen size from the top-left of the
                            // margins.
                            System.Drawing.Rectangle position =
                                       new Rectangle(ev.MarginBounds.X,
                                       ev.MarginBounds.Y,
                                       chart1.Width,
                                       chart1.Height);

                            // Zoom.
                            float ZOOM = 100f;

                            ///// *** dependendo del tamaño de los dpi.
                            if (ev.Graphics.PageUnit == GraphicsUnit.Display)
                            {
                                // In Display units the rectangle is scaled by DPI divided by 100,
                                // cut to an int: at 600 DPI the factor is 6, at 300 it is 3, and
                                // at 150 it is 1 because 1.5 truncates.
                                ev.Graphics.PageUnit = GraphicsUnit.Pixel;
                                // size
                                position.Width *= (int)(ev.Graphics.DpiX / ZOOM);
                                position.Height *= (int)(ev.Graphics.DpiY / ZOOM);

                                // The width is then cut by 250 pixels after scaling.
                                position.Width -= 250;

                                position.X *= (int)(ev.Graphics.DpiX / ZOOM);
                                position.Y *= (int)(ev.Graphics.DpiY / ZOOM);

                                foreach (Series series in chart1.Series)
                                {
                                    // Border widths grow by the same factor so lines keep their
                                    // look; they are undone by the Serializer.Load in finally.
                                    series.BorderWidth *= (int)(ev.Graphics.DpiX / ZOOM);
                                }
                            }
                            // impresiones;
                            chart1.Printing.PrintPaint(ev.Graphics,
                                             position);
                        }
                        finally
                        {
                            // Restores the graphics state before loading the chart back, whether
                            // or not PrintPaint threw.
                            ev.Graphics.Restore(gs);

                            chart1.Serializer.Load(ms);

                        }
                    }
                }
        }
       
        /// <summary>
        /// Prepares the data for the form and stores it in ds; with franquicia it first merges all
        /// tables of the set into one, keyed on column 0 (or on columns 0 and 1 when column 0 alone
        /// repeats in table 0). It then optionally pivots, adds the sum column, sets the series
        /// names and flags, and loads the colour list.
        /// </summary>
        public void CargaDatos(DataSet ds,bool franquicia=false) 
        {
            Franquicia = franquicia;
            DataTable table = new DataTable();
            bool DosClaves=false;
            if (franquicia)
            {
                for (int t = 0; t < ds.Tables.Count; t++)
                {
                    if (t == 0)
                    {
                        try
                        {
                            // Setting a primary key throws when values repeat, which is taken as
                            // the sign that rows need columns 0 and 1 together as the key.
                            ds.Tables[t].PrimaryKey = new DataColumn[] { ds.Tables[t].Columns[0] };
                        }
                        catch
                        {
                            DosClaves = true;
                        }
                    }

                    if (DosClaves)
                    {
                        ds.Tables[t].PrimaryKey = new DataColumn[] { ds.Tables[t].Columns[0], ds.Tables[t].Columns[1] };
                    }
                    for (int c = 0; c < ds.Tables[t].Columns.Count; c++)
                    {
                        if (t == 0)
                        {
                            // The merged table starts with every column of table 0.
                            table.Columns.Add(ds.Tables[t].Columns[c].ColumnName, ds.Tables[t].Columns[c].DataType);
                        }
                        // Later tables add all their columns but the key, unless Cruzar is set;
                        // their names must differ from those already added, since a
                        // DataColumnCollection rejects duplicate names.
                        if (t > 0 && c > 0 && Cruzar==false)
                        {
                            table.Columns.Add(ds.Tables[t].Columns[c].ColumnName, ds.Tables[t].Columns[c].DataType);
                        }
                    }

                    if (t == 0)
                    {
                        foreach (DataRow row in ds.Tables[t].Rows)
                        {
                            table.Rows.Add(row.ItemArray);
                        }
                    }
                    else
                    {
                        foreach (DataRow row in ds.Tables[t].Rows)
                        {
                            // Looks up rows with the same key text, doubling single quotes so a
                            // key such as O'Neil still forms a valid filter.
                            string filter = ds.Tables[t].Columns[0].ColumnName.ToString() + " = '" + row[0]?.ToString().Replace("'", "''") + "'";
                            DataRow[] matches = table.Select(filter);


                            if (matches.Length == 0)
                            {
                                DataRow dr2 = table.NewRow();
                                for (int c = 0; c < ds.Tables[t].Columns.Count; c++)
                                {
                                    if (c == 0)
                                    {
                                        dr2[c] = row[c];
                                    }
                                    else
                                    {
                                        // A key that is not in table 0 yet becomes a new row. Its
                                        // figures go to the columns added for this table, the last
                                        // ones of the merged table. With 4 columns per table,
                                        // table 1 puts c=1 at 4.
                                        dr2[Cruzar ? c : table.Columns.Count - ds.Tables[t].Columns.Count + c] = row[c];
                                    }
                                }
                                table.Rows.Add(dr2);
                            }
                            else
                            {
                                if (Cruzar == true)
                                {
                                    // With Cruzar the matching row is kept and a full copy of the
                                    // incoming row is appended at the same positions, so the pivot
                                    // below sees both.
                                    DataRow dr2 = table.NewRow();
                                    for (int c = 0; c < ds.Tables[t].Columns.Count; c++)
                                    {
                                        dr2[c] = row[c];
                                    }
                                    table.Rows.Add(dr2);

                                }
                                else
                                {
                                    // Every matching row gets this table's figures, so with the
                                    // two-column key each row sharing the first key value is
                                    // filled.
                                    for (int i = 0; i < matches.Length; i++)
                                    {
                                        for (int z = 1; z < ds.Tables[t].Columns.Count; z++)
                                        {
                                            int p = table.Rows.IndexOf(matches[i]);
                                            // The figures go to the columns added for this table,
                                            // the last ones of the merged table. With 4 columns per
                                            // table, table 1 writes z=1 to index 4, and table 2
                                            // writes it to index 7.
                                            table.Rows[p][table.Columns.Count - ds.Tables[t].Columns.Count + z] = row[z];
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // Only the merged table goes on; the original set passed in is replaced.
                ds = new DataSet();

                if (DosClaves)
                {
                    DataView dv = new DataView(table);
                    // With the two-column key, rows are ordered by column 0 ascending and column 1
                    // descending.
                    dv.Sort = table.Columns[0].ColumnName + " ASC, " + table.Columns[1].ColumnName + " DESC";
                    table = dv.ToTable();

                }
                ds.Tables.Add(table.Copy());
                // Renamed "Table" because GeneraGrafica binds bS with DataMember "Table".
                ds.Tables[0].TableName = "Table";
                if (DosClaves)
                {
                    ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns[0], ds.Tables[0].Columns[1] };
                }
                else
                {
                    ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns[0] };
                }
            }
            

            // Pivots a key, category, value table: each distinct category text in column 1 becomes
            // a column typed like column 2, and rows are grouped on column 0. For rows (A, X, 5),
            // (A, Y, 7), (B, X, 2) the result has columns key, X, Y with rows A: 5, 7 and B: 2, 0.
            if (Cruzar) 
            {
                DataSet dsTmp= new DataSet();
                dsTmp.Tables.Add (new DataTable ("Table"));

                dsTmp.Tables[0].Columns.Add (ds.Tables[0].Columns[0].ColumnName, ds.Tables[0].Columns[0].DataType);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A category column is added only the first time its text appears.
                    if (dsTmp.Tables[0].Columns.IndexOf(dr[1].ToString()) <0)
                        dsTmp.Tables[0].Columns.Add(dr[1].ToString(), ds.Tables[0].Columns[2].DataType); 
                }
                //ver si tiene dos claves.
                if (DosClaves)
                {
                    dsTmp.Tables[0].PrimaryKey = new DataColumn[] { dsTmp.Tables[0].Columns[0], dsTmp.Tables[0].Columns[1] };
                }
                else
                {
                    dsTmp.Tables[0].PrimaryKey = new DataColumn[] { dsTmp.Tables[0].Columns[0] };
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string valor = dr[0].ToString();
                    DataRow drArea = null;
                    // With the two-column key, Rows.Find cannot use column 0 alone, so the first
                    // row with the same column 0 text is searched for by hand.
                    if (DosClaves)
                    {
                        foreach (DataRow drBus in dsTmp.Tables[0].Rows)
                        {
                            if (drBus[0].ToString() == valor)
                            {
                                drArea = drBus;
                                break;
                            }
                        }
                    }
                    else
                        drArea = dsTmp.Tables[0].Rows.Find(valor);
                    // A new key row starts with 0 in every category, so categories it never has
                    // show as 0 rather than DBNull.
                    if (drArea == null)
                    {
                        drArea = dsTmp.Tables[0].NewRow();
                        drArea[0] = dr[0];
                        for (int c = 1; c < dsTmp.Tables[0].Columns.Count; c++)
                            drArea[c] = 0;
                        dsTmp.Tables[0].Rows.Add(drArea);
                    }
                    // A later row with the same key and category overwrites the earlier value.
                    drArea[dr[1].ToString()] = dr[2];
                }
                ds = dsTmp.Copy();
            }

            // The sum column is added to the table first and then filled per row from column 1
            // onward, each cell read through Comun.StrToInt with 0 as its second argument.
            if (CampoSuma != string.Empty)
            {
                DataColumn dc = new DataColumn(CampoSuma);
                dc.DataType = typeof (int);

                ds.Tables[0].Columns.Add(dc);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int ac=0;
                    for (int c = 1; c < ds.Tables[0].Columns.Count + DefectoColumnaNoPorcen; c++)
                    {
                        ac = ac + Comun.StrToInt(dr[c],0);
                    }
                    dr[CampoSuma] = ac;
                }
            }
            // The arrays are sized to the final column count, sum column included, so column index
            // c always maps to bSeries[c] and sSeries[c].
            sSeries = new string[ds.Tables[0].Columns.Count];
            bSeries = new bool[ds.Tables[0].Columns.Count];

            for (int c = 1; c < ds.Tables[0].Columns.Count; c++)
            {
                bSeries[c] = true;
                sSeries[c] = NombreCampo(ds.Tables[0].Columns[c].ColumnName);
            }
            if (CampoSuma != string.Empty)
                bSeries[ds.Tables[0].Columns.Count - 1] = false;

            // inicializa cosas.

            foreach (string s in DefectoSeriesOcultas.Split (','))
            {
                if (s.Trim() != string.Empty)
                    bSeries[Convert.ToInt32(s)] = false;
            }

            // Recuperamso los colores
            int num = 0;
            // Fills listOfDrawingColours in KnownColor order; the array was sized to the same
            // count, so every slot is filled.
            foreach (object value in Enum.GetValues(typeof(KnownColor)))
            {
                //valor de se recibe del foreach  
                Color KnownColorValue = Color.FromKnownColor((KnownColor)value);
                //agregamos el valor dentro de la matriz listOfDrawingolours
                listOfDrawingColours[num] = KnownColorValue;
                //incrementamos el contador
                num++;
            }
            this.ds = ds;            
        }

        /// <summary>
        /// Makes a column name readable: underscores become spaces, and when the second-to-last
        /// character is 'C' the last two characters are dropped, so "Alta_C1" becomes "Alta ". A
        /// name of two characters or fewer is left as it is.
        /// </summary>
        private string NombreCampo(string Campo)
        {
            Campo = Campo.Replace("_", " ");
            if (Campo.Length > 2 && Campo[Campo.Length - 2] == 'C')
                Campo = Campo.Remove(Campo.Length - 2, 2);
                    
            return  Campo;
        }

        
        /// <summary>
        /// Rebuilds chart and grid from a copy of ds, so the percentage columns added here never
        /// pile up in the stored data. FontSize 8 is the on-screen size; other sizes are used for
        /// the printed image.
        /// </summary>
        private void GeneraGrafica(int FontSize=8)
        {
            if (EnInicio)
                return;
            
            DataSet dsorg = ds.Copy();
            CreaChart(FontSize);

            // With a sum column, l is one lower so the percentage loops stop before that last
            // column.
            int l = DefectoColumnaNoPorcen;
            if (CampoSuma != string.Empty)
                l--;

            int columnas = dsorg.Tables[0].Columns.Count;
            if (comboTipoPorcen.SelectedIndex == 0)
            {
                AddSeries(dsorg);
            }
            else
            {
                //agregamos la columna de calculo
                for (int i = 1; i < columnas + l; i++)
                {
                    // One "%" column per value column, added after all the existing ones; with
                    // columns = 4 and l = 0 they sit at indexes 4, 5 and 6.
                    DataColumn dc = new DataColumn("%" + dsorg.Tables[0].Columns[i].ColumnName);
                    dc.DataType = System.Type.GetType("System.Decimal");
                    dsorg.Tables[0].Columns.Add(dc);
                }
                if (comboTipoPorcen.SelectedIndex == 1)
                {
                    // en porcentajes por columna.
                    foreach (DataRow dr in dsorg.Tables[0].Rows)
                    {
                        // Mode 1 takes each value as a share of its own row: values 2, 3 and 5 sum
                        // to 10 and become 20, 30 and 50. The loop index starts one past columnas,
                        // so dr[i - 1] is the "%" column and dr[i - columnas] its source.
                        int total = 0;
                        for (int i = 1; i < columnas + l; i++)
                            total += Comun.StrToInt(dr[i], 0);
                        for (int i = 1 + columnas; i < columnas + (columnas + l); i++)
                        {
                            // A zero total gives 0 for every share instead of dividing by zero.
                            if (total > 0)
                                dr[i - 1] = Math.Round(Convert.ToDecimal(Comun.StrToInt(dr[i - columnas], 0)) * 100 / total, 2);
                            else
                                dr[i - 1] = Convert.ToDecimal(0);
                        }
                    }
                }
                else
                {
                    // en porcentaje por filas.
                    for (int i = 1 + columnas; i < columnas + (columnas + l); i++)
                    {
                        // calculamos los totales.
                        int total = 0;
                        // Mode 2 takes each value as a share of its column total over all rows, so
                        // each "%" column adds up to about 100.
                        foreach (DataRow dr in dsorg.Tables[0].Rows)
                            total += Comun.StrToInt(dr[i - columnas], 0);

                        foreach (DataRow dr in dsorg.Tables[0].Rows)
                        {
                            if (total > 0)
                                dr[i - 1] = Math.Round(Convert.ToDecimal(Comun.StrToInt(dr[i - columnas], 0)) * 100 / total, 2);
                            else
                                dr[i - 1] = Convert.ToDecimal(0);
                        }
                    }
                }
                // Creamos el dataset de porcentaje.
                DataSet dsPor = dsorg.Copy();
                // For a percentage chart, columns are removed from index 1 until the first "%"
                // column, leaving the key followed by the "%" columns, which keep the same indexes
                // as their sources in bSeries.
                if (checkPorcen.Checked)
                {
                    while (!dsPor.Tables[0].Columns[1].ColumnName.StartsWith("%"))
                        dsPor.Tables[0].Columns.RemoveAt(1);

                    AddSeries(dsPor,true);
                }
                else
                {
                    // Otherwise the "%" columns are removed so the chart shows raw values, while
                    // the grid still gets dsorg with both.
                    for (int i = dsPor.Tables[0].Columns.Count - 1; i >= 0; i--)
                    {
                        if (dsPor.Tables[0].Columns[i].ColumnName.StartsWith("%"))
                            dsPor.Tables[0].Columns.RemoveAt(i);
                    }

                    AddSeries(dsPor);
                }
            }
            // The grid and, through chart1.DataSource, the series both read this copy.
            bS.DataSource = dsorg;
            bS.DataMember = "Table";

            //ponerlo a la derecha las columnas numericas.
            for (int n = 1; n < dataGridView1.Columns.Count; n++)
            {
                // Grid column n is assumed to match column n of dsorg, as the grid builds its
                // columns from the table in order.
                dataGridView1.Columns[n].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[n].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (dataGridView1.Columns[n].HeaderText.StartsWith ("%"))
                {
                    // The check on "%" runs before NombreCampo renames the header, because
                    // renaming does not touch the leading "%".
                    dataGridView1.Columns[n].DefaultCellStyle.Format = @"#.00\%";
                }
                   
                else
                {
                    if (dsorg.Tables[0].Columns[n].DataType == typeof(int))

                        dataGridView1.Columns[n].DefaultCellStyle.Format = "n0";
                    else
                        dataGridView1.Columns[n].DefaultCellStyle.Format = "n2";
                }
 
                dataGridView1.Columns[n].HeaderText = NombreCampo(dataGridView1.Columns[n].HeaderText); 
   
            }


            // tamano a la gráfica.
            foreach (Series ss in chart1.Series )
                ss.Font = chart1.Font;

            foreach (ChartArea area in this.chart1.ChartAreas)
            {
                area.AxisX.LabelStyle.Font = chart1.Font;
                area.AxisX2.LabelStyle.Font = chart1.Font;
                area.AxisY.LabelStyle.Font = chart1.Font;
                area.AxisY2.LabelStyle.Font = chart1.Font;
            }

            foreach (Legend legend in chart1.Legends)
                legend.Font = chart1.Font;

            // Runs the label pass straight away as well as through the Customize event.
            chart1_Customize(null, null);
     
         }

        /// <summary>
        /// Throws away the previous chart and builds a new empty one inside panelChart, bound to
        /// bS, with its look taken from check3D, comboStilo and the font size; the series are added
        /// afterwards by AddSeries.
        /// </summary>
        private void CreaChart(int FontSize)
        {
            if (chart1 != null)
            {    chart1.Dispose();
                 chart1 = null;
            }

            // A new chart needs a new label record, or points of the old chart would block labels
            // on the new one.
            Puntos = new List<string>();
            chart1 = new Chart();
            chart1.Font = new Font(chart1.Font.FontFamily, FontSize);
            // The Customize hook is added only when numbers are wanted; in 3D mode AddSerie turns
            // on the labels itself.
            if (checkNum.Checked)
                chart1.Customize += new EventHandler(chart1_Customize);

            ChartArea chartArea2 = new ChartArea();

            this.chart1.Anchor = (( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.chart1.BackColor = Color.Transparent;
            this.chart1.BackImageTransparentColor = Color.Transparent;
            this.chart1.BorderlineWidth = 0;
            this.chart1.BorderSkin.BackColor = Color.Black;
            this.chart1.BorderSkin.BorderColor = Color.Transparent;

            if (check3D.Checked)
            {
                chartArea2.Area3DStyle.Enable3D = true;
                chartArea2.Area3DStyle.Inclination = 35;
                chartArea2.Area3DStyle.IsRightAngleAxes = false;
                chartArea2.Area3DStyle.Perspective = 2;
                chartArea2.Area3DStyle.Rotation = -15;
                chartArea2.Area3DStyle.WallWidth = 10;
                chartArea2.Area3DStyle.LightStyle = LightStyle.Realistic;
            }
            else
            {
                chartArea2.Area3DStyle.Inclination = 0;
                chartArea2.Area3DStyle.Rotation = 0;
                chartArea2.Area3DStyle.WallWidth = 0;
            }

            chartArea2.AxisX.Interval = 1;
            chartArea2.AxisX.IsLabelAutoFit = false;
            // Side margins on the X axis only for five rows or fewer.
            chartArea2.AxisX.IsMarginVisible = ds.Tables[0].Rows.Count <= 5;
            chartArea2.AxisX.LabelStyle.Angle = 45;
            chartArea2.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea2.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 3;
            chartArea2.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;

            chartArea2.AxisY.Maximum = double.NaN;
            chartArea2.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            // The gradient background is used only at the on-screen font size 8, so the printed
            // image has a plain area.
            if (FontSize == 8) 
            {
                chartArea2.BackColor = Color.FromArgb(232, 255, 255);
                chartArea2.BackGradientStyle = GradientStyle.HorizontalCenter;
                chartArea2.BackSecondaryColor = Color.FromArgb(168, 255, 255);
            }
            chartArea2.BorderColor = Color.RoyalBlue;
            chartArea2.CursorX.LineWidth = 2;
            chartArea2.Name = "ChartArea1";
            chartArea2.ShadowColor = Color.Silver;
            // For separate bars in 2D, minor grid lines at half steps offset by 0.5 fall between
            // the bars, and the major grid style is reset.
            if (comboStilo.SelectedIndex == 2 && !check3D.Checked)
            {
                chartArea2.AxisX.MinorGrid.Enabled = true;
                chartArea2.AxisX.MinorGrid.Interval = 0.5;
                chartArea2.AxisX.MinorGrid.IntervalOffset = 0.5;
                chartArea2.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
                chartArea2.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;
            }
            chart1.ChartAreas.Add(chartArea2);

            this.chart1.DataSource = this.bS;

            Legend legend2 = new Legend();
            legend2.Docking = Docking.Bottom;
            legend2.Name = "Legend1";
            chart1.Legends.Add(legend2);
            this.chart1.Location = new System.Drawing.Point(0, 124);
            this.chart1.Name = "chart1";
            // Docking fills the panel, which overrides the location and size set below until
            // printing undocks it.
            chart1.Dock = DockStyle.Fill;
            chartArea2.CursorX.LineWidth = 3;
            this.chart1.Size = new System.Drawing.Size(730, 320);
            this.chart1.TabIndex = 20;
            this.chart1.Text = "chart1";
            panelChart.Controls.Add(this.chart1);

        }

        /// <summary>
        /// Clears the series and adds one per column from index 1 that is flagged visible, or whose
        /// index lies beyond bSeries and so has no flag. For percentage charts the Y axis is capped
        /// at 100 after the scale is recalculated.
        /// </summary>
        private void AddSeries(DataSet ds, bool Porcentajes = false)
        {
            chart1.Series.Clear();
            for (int n = 1; n < ds.Tables[0].Columns.Count; n++)
            {
                if (n >= bSeries.Length  || bSeries[n] == true )
                    AddSerie(n, ds.Tables[0].Columns[0].ColumnName, ds.Tables[0].Columns[n].ColumnName);
            }
            chart1.ChartAreas[0].RecalculateAxesScale();
            if (Porcentajes)
                chart1.ChartAreas[0].AxisY.Maximum = 100;
        }
        private void AddSerie(int n, string Xname, string Yname)
        {
            System.Windows.Forms.DataVisualization.Charting.Series ss;
            ss = new System.Windows.Forms.DataVisualization.Charting.Series();
            ss.BorderWidth = 2;
            ss.ChartArea = "ChartArea1";
            // Index 4 gives 100% stacked columns only in per-row percentage mode, plain stacked
            // columns otherwise; unknown indexes fall back to curved lines.
            switch (comboStilo.SelectedIndex)
            {
                case 0:
                    ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                    break;
                case 1:
                    ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    break;
                case 2:
                    ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    break;
                case 3:
                    ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
                    break;
                case 4:
                    if (comboTipoPorcen.SelectedIndex == 1)
                        ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn100;
                    else
                        ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
                    break;
                default:
                    ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                    break;
            }
            // In 3D the labels are switched on here; in 2D chart1_Customize handles them when
            // checkNum is ticked.
            ss.IsValueShownAsLabel = checkNum.Checked && check3D.Checked;
            ss.IsXValueIndexed = true;
            ss.LegendText = NombreCampo (Yname);
            // Column names ending in 'C' plus a digit get a fixed colour from DameColorDiario.
            if (Yname.Length > 2 && Yname[Yname.Length - 2] == 'C')
                ss.Color = DameColorDiario(Yname[Yname.Length - 1].ToString());
            // *** tema franquicia se establecen los colores de las series.
            bool ApuSit = false;
            if (Franquicia )
            {
               Color c = new Color();
                // Under Franquicia a 'C' plus digit name picks from the franchise palette, and a
                // "C1" series counts one more table in tablaColor; other names start from the
                // palette's first colour and are marked ApuSit.
                if (Yname[Yname.Length - 2] == 'C')
                {
                    if (Yname[Yname.Length - 1].ToString() == "1")
                        tablaColor++;
                    c = DameColorSeriesFranquicia(Yname[Yname.Length - 1].ToString());

                }
                else
                {
                    ApuSit = true;
                    c = DameColorSeriesFranquicia("1");
                }
                Color TheNearestColor = c;
                // ApuSit series and series after the first table look for a nearby named colour in
                // listOfDrawingColours, with thresholds 5 and 10, so repeated palette entries do
                // not reuse the same colour.
                if (ApuSit)
                    TheNearestColor = findNearestWebColor(c, 5);
                else if (tablaColor > 1)
                {
                    TheNearestColor = findNearestWebColor(c, 10);
                }
                // Every entry with the chosen colour's name becomes Black, which keeps later
                // searches from picking it again for another series.
                for (int i = 0; i < listOfDrawingColours.Length; i++)
                {
                    //si detecta color asigna ese color Negro.
                    if (TheNearestColor.Name == listOfDrawingColours[i].Name)
                        listOfDrawingColours[i] = Color.Black;
                }
                ss.Color = TheNearestColor;
            }
           
            ss.Name = "Series" + n.ToString ();
            ss.XValueType = ChartValueType.Auto;
            ss.YValueType = ChartValueType.Auto;
            ss.ShadowOffset = 1;
            ss.XValueMember = Xname;
            ss.YValueMembers = Yname;
            ss.CustomProperties = "LineTension=0.3";
            // Styles 4 and above bind Y to the "%" twin of the column.
            if (comboStilo.SelectedIndex >= 4)
                ss.YValueMembers = "%" + Yname;
            chart1.Series.Add(ss);

        }
        // Seleccion de colores a través de distancias euclídeas.
        private Color findNearestWebColor(Color input_color, double tempValue)
        {
            double input_red = System.Convert.ToDouble(input_color.R);
            double input_green = System.Convert.ToDouble(input_color.G);
            double input_blue = System.Convert.ToDouble(input_color.B);
            double distance = 500;
            Color nearestColor = Color.Empty;


            foreach (Color namedColor in listOfDrawingColours)
            {
                double dis = Math.Sqrt(
                    Math.Pow(System.Convert.ToDouble(namedColor.R) - input_red, 2) +
                    Math.Pow(System.Convert.ToDouble(namedColor.G) - input_green, 2) +
                    Math.Pow(System.Convert.ToDouble(namedColor.B) - input_blue, 2)
                    );

                if (dis <= tempValue)
                {
                    return nearestColor;
                }
                else if (dis < distance)
                {
                    distance = dis;
                    nearestColor = namedColor;
                }
            }

            return nearestColor;
        }

        /// <summary>
        /// Maps the digit after 'C' in a column name to a fixed colour; any other text gives Black.
        /// </summary>
        private Color DameColorDiario(string Estado)
        {
            switch (Estado)
            {
                case "0":
                    return Color.Purple ;
                case "1":
                    return Color.Green;
                case "2":
                    return Color.Red;
                case "3":
                    return Color.Yellow ;
                case "4":
                    return Color.Blue;
                case "5":
                    return Color.DarkGray ;
                default:
                    return Color.Black ;
            }
        }
        /// <summary>
        /// Franchise palette indexed by the digit after 'C'; digits outside 1 to 7 give Gray.
        /// </summary>
        private Color DameColorSeriesFranquicia(string c)
        {
            switch (c)
            {
                case "1":
                    return Color.Cyan; ;
                case "2":
                    return Color.LightGreen;
                case "3":
                    return Color.LightYellow;
                case "4":
                    return Color.LightSalmon;
                case "5":
                    return Color.LightPink ;
                case "6":
                    return Color.Blue  ;
                case "7":
                    return Color.Orange;
                default:
                    return Color.Gray ;
            }
        }
  
        /// <summary>
        /// Disposes the designer container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        IContainer components;
        private Chart chart1;
        private RalriRia.Combos.GnComboBox comboStilo;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton RenametoolStripButton;

        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private Panel panelChart;
        private SplitContainer splitContainer1;
        
        private Panel panel1;
        private RalriRia.Grid.GNGrid dataGridView1;
        private System.Windows.Forms.GBindingSource bS;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.CheckBoxes.GnCheckBox checkNum;
        private RalriRia.ToolStripControls.GnStatusStrip gnStatusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private RalriRia.Combos.GnComboBox comboTipoPorcen;
        private RalriRia.CheckBoxes.GnCheckBox check3D;
        private RalriRia.CheckBoxes.GnCheckBox checkPorcen;

        /// <summary>
        /// Besides the layout, this wires the handlers: check3D and checkPorcen share
        /// checkNum_CheckedChanged, bS position changes move the chart cursor, and Load and Shown
        /// drive the first rebuild. comboStilo gets four style items and comboTipoPorcen three
        /// percentage modes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.comboStilo = new RalriRia.Combos.GnComboBox(this.components);
            this.panelChart = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.gnStatusStrip1 = new RalriRia.ToolStripControls.GnStatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.dataGridView1 = new RalriRia.Grid.GNGrid();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.checkNum = new RalriRia.CheckBoxes.GnCheckBox();
            this.comboTipoPorcen = new RalriRia.Combos.GnComboBox(this.components);
            this.check3D = new RalriRia.CheckBoxes.GnCheckBox();
            this.checkPorcen = new RalriRia.CheckBoxes.GnCheckBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.RenametoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gnStatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboStilo
            // 
            this.comboStilo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboStilo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboStilo.DropDownHeight = 200;
            this.comboStilo.DropDownWidth = 142;
            this.comboStilo.DroppedDown = false;
            this.comboStilo.FormattingEnabled = true;
            this.comboStilo.Items.AddRange(new object[] {
            "Lineas curvas",
            "Lineas rectas",
            "Barras por separado",
            "Barras todo junto"});
            this.comboStilo.Label = null;
            this.comboStilo.Location = new System.Drawing.Point(505, 3);
            this.comboStilo.MaxDropDownItems = 8;
            this.comboStilo.MinimumSize = new System.Drawing.Size(7, 5);
            this.comboStilo.Name = "comboStilo";
            this.comboStilo.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.comboStilo.Requerido = false;
            this.comboStilo.SelectedIndex = -1;
            this.comboStilo.SelectedItem = null;
            this.comboStilo.Size = new System.Drawing.Size(142, 20);
            this.comboStilo.Sorted = false;
            this.comboStilo.TabIndex = 21;
            this.comboStilo.SelectedIndexChanged += new System.EventHandler(this.comboStilo_SelectedIndexChanged);
            // 
            // panelChart
            // 
            this.panelChart.BackColor = System.Drawing.Color.Transparent;
            this.panelChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChart.Location = new System.Drawing.Point(0, 0);
            this.panelChart.Name = "panelChart";
            this.panelChart.Size = new System.Drawing.Size(853, 220);
            this.panelChart.TabIndex = 22;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 55);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelChart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gnStatusStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(853, 418);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 23;
            // 
            // gnStatusStrip1
            // 
            this.gnStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.gnStatusStrip1.Location = new System.Drawing.Point(0, 172);
            this.gnStatusStrip1.Name = "gnStatusStrip1";
            this.gnStatusStrip1.Size = new System.Drawing.Size(853, 22);
            this.gnStatusStrip1.TabIndex = 42;
            this.gnStatusStrip1.Text = "gnStatusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.DataSource = this.bS;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 28);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Ordenable = true;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(853, 166);
            this.dataGridView1.TabIndex = 22;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            this.bS.PositionChanged += new System.EventHandler(this.bS_PositionChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 28);
            this.panel1.TabIndex = 24;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 197F));
            this.tableLayoutPanel1.Controls.Add(this.checkNum, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboStilo, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboTipoPorcen, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.check3D, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkPorcen, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(853, 28);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // checkNum
            // 
            this.checkNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkNum.AutoSize = true;
            this.checkNum.Location = new System.Drawing.Point(654, 5);
            this.checkNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.checkNum.Name = "checkNum";
            this.checkNum.Size = new System.Drawing.Size(193, 17);
            this.checkNum.TabIndex = 25;
            this.checkNum.Text = "Números en la grafica";
            this.checkNum.CheckedChanged += new System.EventHandler(this.checkNum_CheckedChanged);
            // 
            // comboTipoPorcen
            // 
            this.comboTipoPorcen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.comboTipoPorcen, 2);
            this.comboTipoPorcen.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipoPorcen.DropDownHeight = 200;
            this.comboTipoPorcen.DropDownWidth = 290;
            this.comboTipoPorcen.DroppedDown = false;
            this.comboTipoPorcen.FormattingEnabled = true;
            this.comboTipoPorcen.Items.AddRange(new object[] {
            "Sin porcentajes",
            "Porcentajes calculados sumando las lineas",
            "Procentajes calculados sumando toda la columna"});
            this.comboTipoPorcen.Label = null;
            this.comboTipoPorcen.Location = new System.Drawing.Point(7, 3);
            this.comboTipoPorcen.MaxDropDownItems = 8;
            this.comboTipoPorcen.MinimumSize = new System.Drawing.Size(7, 5);
            this.comboTipoPorcen.Name = "comboTipoPorcen";
            this.comboTipoPorcen.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.comboTipoPorcen.Requerido = false;
            this.comboTipoPorcen.SelectedIndex = -1;
            this.comboTipoPorcen.SelectedItem = null;
            this.comboTipoPorcen.Size = new System.Drawing.Size(290, 20);
            this.comboTipoPorcen.Sorted = false;
            this.comboTipoPorcen.TabIndex = 21;
            this.comboTipoPorcen.SelectedIndexChanged += new System.EventHandler(this.comboTipoPorcen_SelectedIndexChanged);
            // 
            // check3D
            // 
            this.check3D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check3D.AutoSize = true;
            this.check3D.Location = new System.Drawing.Point(458, 5);
            this.check3D.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.check3D.Name = "check3D";
            this.check3D.Size = new System.Drawing.Size(40, 17);
            this.check3D.TabIndex = 25;
            this.check3D.Text = "3D";
            this.check3D.CheckedChanged += new System.EventHandler(this.checkNum_CheckedChanged);
            // 
            // checkPorcen
            // 
            this.checkPorcen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPorcen.AutoSize = true;
            this.checkPorcen.Location = new System.Drawing.Point(304, 5);
            this.checkPorcen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.checkPorcen.Name = "checkPorcen";
            this.checkPorcen.Size = new System.Drawing.Size(144, 17);
            this.checkPorcen.TabIndex = 25;
            this.checkPorcen.Text = "Grafica por porcentajes";
            this.checkPorcen.CheckedChanged += new System.EventHandler(this.checkNum_CheckedChanged);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.RenametoolStripButton,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 24;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // RenametoolStripButton
            // 
            this.RenametoolStripButton.AccId = 0;
            this.RenametoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.RenametoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.RenametoolStripButton.Name = "RenametoolStripButton";
            this.RenametoolStripButton.Size = new System.Drawing.Size(316, 52);
            this.RenametoolStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", ObdeTro.Properties.Resources.Listado);
            this.RenametoolStripButton.Text = "Seleccionar series a visualizar";
            this.RenametoolStripButton.Click += new System.EventHandler(this.RenametoolStripButton_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // Graficas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 473);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(860, 503);
            this.Name = "Graficas";
            this.Text = "Gráficas";
            this.Load += new System.EventHandler(this.Graficas_Load);
            this.Shown += new System.EventHandler(this.Graficas_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gnStatusStrip1.ResumeLayout(false);
            this.gnStatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
