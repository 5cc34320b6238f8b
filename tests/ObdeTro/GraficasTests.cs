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
                f.Show();
                Application.DoEvents();
                var chart = (Chart)typeof(Graficas).GetField("chart1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                using (var png = new MemoryStream())
                {
                    chart.SaveImage(png, ChartImageFormat.Png);
                    png.Position = 0;
                    using (var imagen = new Bitmap(png))
                        Assert.Contains(Enumerable.Range(0, imagen.Width).SelectMany(x => Enumerable.Range(0, imagen.Height).Select(y => imagen.GetPixel(x, y))),
                                        c => c.B > 200 && c.R < 100);
                }
                Assert.Equal(new[] { "Aprobados", "Suspensos" }, chart.Series.Select(s => s.LegendText.Trim()));
                Assert.Equal(new[] { 6.0, 2.0 }, chart.Series.Select(s => s.Points[1].YValues[0]));
                Assert.Equal("Febrero", chart.Series[0].Points[1].AxisLabel);
            }
        }
    }
}
