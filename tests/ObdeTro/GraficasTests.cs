/*
 * Builds the statistics chart form from small DataSets and reads its private chart1 field by
 * reflection. The tests check each series' legend, point values and axis label, once for a single
 * table and once for two tables joined row by row by month. Another test opens ListadoFechas as a
 * dialog and presses its cancel button from inside the dialog's own message loop.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ObdeTro.Estadistica;
using Xunit;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class GraficasTests
    {
        [Fact]
        public void LaGraficaDeUnaEstadisticaDibujaSusSeries()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("Table");
            t.Columns.Add("Mes");
            t.Columns.Add("Aprobados", typeof(int));
            t.Columns.Add("Suspensos", typeof(int));
            t.Rows.Add("Enero", 4, 1);
            t.Rows.Add("Febrero", 6, 2);
            using (var f = new Graficas())
            {
                f.CargaDatos(ds);
                // Showing the form and pumping pending messages lets the chart finish its layout
                // before it is read or rendered.
                f.Show();
                Application.DoEvents();
                // chart1 is a non-public instance field; if it is renamed, GetField returns null
                // and the call to GetValue fails.
                var chart = (Chart)typeof(Graficas).GetField("chart1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                using (var png = new MemoryStream())
                {
                    chart.SaveImage(png, ChartImageFormat.Png);
                    png.Position = 0;
                    // Every pixel is scanned for one that is strongly blue with little red, so a
                    // chart that drew nothing in such a colour fails.
                    using (var imagen = new Bitmap(png))
                        Assert.Contains(Enumerable.Range(0, imagen.Width).SelectMany(x => Enumerable.Range(0, imagen.Height).Select(y => imagen.GetPixel(x, y))),
                                        c => c.B > 200 && c.R < 100);
                }
                Assert.Equal(new[] { "Aprobados", "Suspensos" }, chart.Series.Select(s => s.LegendText.Trim()));
                // Points[1] is the table's second row, and its Aprobados and Suspensos values, 6
                // and 2, come one per series in column order.
                Assert.Equal(new[] { 6.0, 2.0 }, chart.Series.Select(s => s.Points[1].YValues[0]));
                // The point's axis label is the text of the row's first column.
                Assert.Equal("Febrero", chart.Series[0].Points[1].AxisLabel);
            }
        }

        [Fact]
        public void CancelarLasFechasDeUnaEstadisticaLaCancela()
        {
            // The click is posted with BeginInvoke so it runs once ShowDialog's loop is processing
            // messages. Find searches nested controls, and the button is reached by its item name.
            var f = new ListadoFechas();
            // As a caller reads it: ShowDialog's answer once the button is pressed.
            f.Shown += (s, e) => f.BeginInvoke((Action)(() => ((ToolStrip)f.Controls.Find("gnToolStrip1", true)[0]).Items["gnToolStripButtonCancelar1"].PerformClick()));
            using (f)
                Assert.Equal(DialogResult.Cancel, f.ShowDialog());
        }

        [Fact]
        public void LaGraficaDeFranquiciasPoneLasCifrasDeCadaAutoescuelaEnSusColumnas()
        {
            // Two schools' figures keyed by month: the second school's columns follow the first's in the same row.
            var ds = new DataSet();
            DataTable t0 = ds.Tables.Add("Table");
            t0.Columns.Add("Mes");
            t0.Columns.Add("Aprobados", typeof(int));
            t0.Columns.Add("Suspensos", typeof(int));
            t0.Rows.Add("Enero", 4, 1);
            t0.Rows.Add("Febrero", 6, 2);
            DataTable t1 = ds.Tables.Add("Table1");
            t1.Columns.Add("Mes");
            t1.Columns.Add("Aprobados2", typeof(int));
            t1.Columns.Add("Suspensos2", typeof(int));
            t1.Rows.Add("Enero", 9, 5);
            t1.Rows.Add("Febrero", 7, 3);
            using (var f = new Graficas())
            {
                // With the second argument true, the second table's value columns become series
                // after the first table's, and each point takes the rows with the same month. The
                // second row gives 6, 2, 7 and 3; the first gives 4, 1, 9 and 5.
                f.CargaDatos(ds, true);
                f.Show();
                Application.DoEvents();
                var chart = (Chart)typeof(Graficas).GetField("chart1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Assert.Equal(new[] { "Aprobados", "Suspensos", "Aprobados2", "Suspensos2" }, chart.Series.Select(s => s.LegendText.Trim()));
                Assert.Equal(new[] { 6.0, 2.0, 7.0, 3.0 }, chart.Series.Select(s => s.Points[1].YValues[0]));
                Assert.Equal(new[] { 4.0, 1.0, 9.0, 5.0 }, chart.Series.Select(s => s.Points[0].YValues[0]));
            }
        }
    }
}
