/*
 * Prints screen data through ClsReportes using the shipped FastReport templates, and checks the
 * text in the PDF that results. `Imprime` copies the template, lets each test fill the report with
 * its own call, exports it to an in-memory PDF, and returns the raw bytes as text. Assertions can
 * then look for literal strings, which in the PDF appear inside parentheses. Most tests first fill
 * the store or a screen, then take the DataSet the screen holds and pass it to the report builder.
 * Some wrap the work in the program's culture, so that amounts print with a decimal comma.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Prints of the screens' data through ClsReportes with the templates shipped in Frx (put under FilesPath\Frx, as
    /// arranca.sh does): each template reads the tables and columns its report registers.
    /// </summary>
    public partial class PantallasTests
    {
        /// <summary>The report the builder fills, with its shipped template, as the PDF export writes it (Latin-1 text).</summary>
        private static string Imprime(string plantilla, Action<global::ObdeTro.ClsReportes> informe)
        {
            // The template is copied on every call, so each test sees the shipped version.
            Plantilla(plantilla);
            // AccionReporte None keeps the builder from showing or printing, and leaves the report
            // for the export below.
            var reporte = new global::ObdeTro.ClsReportes(null) { AccionReporte = global::ObdeTro.ClsReportes.AccionesReporte.None };
            informe(reporte);
            var pdf = new MemoryStream();
            reporte.MyFrxMaster.report.Export(new FastReport.Export.Pdf.PDFExport(), pdf);
            // With a one-byte-per-char decoding, every byte maps to one char, so uncompressed PDF
            // string literals such as "(77,00)" can be searched as plain text.
            return System.Text.Encoding.GetEncoding(28591).GetString(pdf.ToArray());
        }

        /// <summary>The shipped template put under FilesPath\Frx.</summary>
        private static void Plantilla(string plantilla)
        {
            // FilesPath is stored with backslashes; replacing them with the platform separator
            // lets the folder be created off Windows too.
            string carpeta = Path.Combine(global::DatosCompartidos.Aplicacion.FilesPath.Replace('\\', Path.DirectorySeparatorChar), "Frx");
            Directory.CreateDirectory(carpeta);
            // Overwrite is true so the copy succeeds when a previous test already placed the same
            // template.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Frx", plantilla), Path.Combine(carpeta, plantilla), true);
        }

        [Fact]
        public void ElListadoDeFacturasImprimeSuTotalYElNombreDeLaSerie()
        {
            // One invoice with 2 units at 38.5, whose total of 77 is printed as "(77,00)" in the
            // program's culture.
            Factura(1, 1, 1, "Ana", 2, 38.5m);
            ConCulturaDelPrograma(() =>
            {
                // The listing filters on today's date range and passes the series name "Serie A".
                string pdf = Imprime("DS1General.frx", r => r.Docs(1, 1, DateTime.Today, DateTime.Today, 0, 0, 0, "", "Serie A", ""));
                Assert.Contains("(77,00)", pdf);
                Assert.Contains("(Autoescuela Prueba)", pdf);
            });
        }

        [Fact]
        public void ElLibroDeIvaImprimeElPrecioYElImporteDeCadaLinea()
        {
            Factura(1, 1, 1, "Ana", 2, 38.5m);
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Facturas.DocListadoIVA { DocTipo = 3 })
                {
                    Muestra(f);
                    f.CargarDatos();
                    // The VAT book is printed from the DataSet the DocListadoIVA screen filled
                    // with CargarDatos, not from a DataSet built by the test.
                    string pdf = Imprime("LivGeneral.frx", r => r.Ivas(Campo<DataSet>(f, "dsReportes"), 0, 3, DateTime.Today, DateTime.Today, 0, 0, 0, "", "", "", "", ""));
                    Assert.Contains("(38,50)", pdf);
                    // The first check is the line's unit price and this one its amount.
                    Assert.Contains("(77,00)", pdf);  // 2 x 38,50
                }
            });
        }

        [Fact]
        public void UnClicEnImprimirDelLibroDeIvaDaUnSoloImpreso()
        {
            Factura(1, 1, 1, "Ana", 2, 38.5m);
            string impresora = Path.Combine(_datos, "impresora");
            Plantilla("LivGeneral.frx");
            // IMPRESORA_PDF redirects the printout into this folder, and it is cleared in
            // `finally` for later tests.
            Environment.SetEnvironmentVariable("IMPRESORA_PDF", impresora);
            try
            {
                ConCulturaDelPrograma(() =>
                {
                    using (var f = new global::ValdaRio.Facturas.DocListadoIVA { DocTipo = 3 })
                    {
                        Muestra(f);
                        f.CargarDatos();
                        // PerformButtonClick fires the button's own click handler, as a user's
                        // single click would; one PDF shows that the handler prints only once.
                        Campo<ToolStripSplitButton>(f, "gnToolStripButtonImprimir1").PerformButtonClick();
                    }
                });
                Assert.Single(Directory.GetFiles(impresora, "*.pdf"));
            }
            finally { Environment.SetEnvironmentVariable("IMPRESORA_PDF", null); }
        }

        [Fact]
        public void LosValesPendientesImpresosNombranASuAlumno()
        {
            // Student 5 has AluNAlumno "12"; the printed voucher must show that number followed by
            // the name.
            _almacen.Agrega("Alumnos", "AluId", 5, "AluNombre", "Ana", "AluNAlumno", "12", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true);
            // One class in state "0" dated today is what toolStripBuscar picks up as a pending
            // voucher.
            _almacen.Agrega("Clases", "ClaId", 1, "ClaAluId", 5, "ClaConID", 1, "ClaEstado", "0", "ClaFecha", DateTime.Today, "ClaHora", "08:00");
            using (var f = new global::ValdaRio.Diario.ValesPendientes())
            {
                Muestra(f);
                Llama(f, "toolStripBuscar_Click");
                // The report takes both the searched DataSet behind bS and the totals table behind
                // the summary grid.
                string pdf = Imprime("VPeGeneral.frx", r => r.ValesPendientes((DataSet)Campo<BindingSource>(f, "bS").DataSource, (DataTable)Campo<DataGridView>(f, "dataGridResumenTotal").DataSource, ""));
                Assert.Contains("(12 Ana)", pdf);
            }
        }

        [Fact]
        public void LasEstadisticasImprimenSusColumnasYLaGrafica()
        {
            // As Graficas sends them: Campos, one row with the titles, the chart (PNG), title and filter; Datos, the figures.
            var ds = new DataSet();
            DataTable campos = ds.Tables.Add("Campos");
            DataTable datos = ds.Tables.Add("Datos");
            // Campos and Datos each get Campo1 to Campo12; Campos also gets Grafica (bytes),
            // Titulo and Filtro, which makes 15 columns.
            for (int n = 1; n <= 12; n++) { campos.Columns.Add("Campo" + n); datos.Columns.Add("Campo" + n); }
            campos.Columns.Add("Grafica", typeof(byte[]));
            campos.Columns.Add("Titulo");
            campos.Columns.Add("Filtro");
            var png = new MemoryStream();
            using (var grafica = new System.Drawing.Bitmap(30, 20)) grafica.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // The Campos row gives 12 column titles, only the first two of them set, then the PNG,
            // the title and the filter, in column order.
            campos.Rows.Add("Mes", "B", null, null, null, null, null, null, null, null, null, null, png.ToArray(), "Altas de alumnos por permiso", "Del 01/01 al 31/01");
            // Datos fills only the first two columns; the rest stay null.
            datos.Rows.Add("2026-01", "3");
            string pdf = Imprime("EstGeneral.frx", r => r.Estadisticas(ds));
            Assert.Contains("(Altas de alumnos por permiso)", pdf);
            Assert.Contains("(2026-01)", pdf);
            // An image object of 30 by 20 shows the chart's bitmap was embedded at its own size.
            Assert.Contains("/Subtype /Image /Width 30 /Height 20", pdf);
        }

        [Fact]
        public void ElRankingImprimeLasAutoescuelasDelListado()
        {
            using (var f = new global::ObdeTro.Estadistica.DGTRanking())
            {
                // Show is used directly here, and the query's start date is moved two months back
                // before the chart button loads the ranking into `ds`.
                f.Show();
                Campo<global::RalriRia.DateTimePickers.GnDateTimePicker>(f, "dtpDesde").Value = DateTime.Today.AddMonths(-2);
                Llama(f, "GraficatoolStripButton_Click");
                string pdf = Imprime("RnkGeneral.frx", r => r.RankingDGT(Campo<DataSet>(f, "ds")));
                Assert.Contains("(Autoescuela Sur)", pdf);
                Assert.Contains("(28003)", pdf);
            }
        }

        [Fact]
        public void ElHistorialAgrupadoMuestraEImprimeElResumen()
        {
            _almacen.Agrega("Horarios", "HorId", 1, "HorPrfId", 7, "HorHora", "08:00", "HorOrden", 1, "HorActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 5, "AluNombre", "Ana", "AluActivo", true);
            // A class for teacher 7 in state "2", which the summary reports below as "No
            // asistida".
            _almacen.Agrega("Clases", "ClaId", 1, "ClaPrfId", 7, "ClaFecha", DateTime.Today, "ClaHora", "08:00", "ClaAluId", 5, "ClaEstado", "2");
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Diario.HisDiario())
                {
                    Muestra(f);
                    // Setting IdProfesor to 7 makes the search match the schedule and class added
                    // above.
                    Campo<global::ObdeTro.Controles.Combos.CboProfesores>(f, "comboProfesor").IdProfesor = 7;
                    Llama(f, "toolStripBuscar_Click");
                    DataGridView resumen = Campo<DataGridView>(f, "dataGridResumen");
                    Assert.Equal(new[] { "Concepto", "Estado", "Clases" }, resumen.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                    // The summary row reads its state and its count of classes, 1.
                    Assert.Equal("No asistida 1", resumen.Rows[0].Cells[1].FormattedValue + " " + resumen.Rows[0].Cells[2].FormattedValue);
                    // The report uses the search result behind bS and the summary table dtResumen,
                    // which is the data the grid shows.
                    string pdf = Imprime("HDAGeneral.frx", r => r.HisDiarioAgrupado((DataSet)Campo<BindingSource>(f, "bS").DataSource, Campo<DataTable>(f, "dtResumen"), "", ""));
                    Assert.Contains("(Resumen)", pdf);
                    Assert.Contains("(1)", pdf);
                }
            });
        }
    }
}
