// Stand-in for System.Windows.Forms.DataVisualization (MS Chart): Mono's own assembly is a stub that throws at
// Chart.BeginInit. The chart binds its series to DataSource (XValueMember / YValueMembers) when first drawn after a
// change, raises Customize, and draws plainly: axes, a horizontal grid, the series as columns (side by side or stacked),
// lines or points, value labels where asked, and a legend. SaveImage, Printing and Serializer work on that drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Paleta =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146),
            Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221),
            Color.FromArgb(202, 107, 75), Color.FromArgb(0, 92, 219), Color.FromArgb(243, 210, 136), Color.FromArgb(80, 99, 129)
        };

        private object _dataSource;
        private bool _porEnlazar;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Series.Cambia += (s, e) => { _porEnlazar = true; Invalidate(); };
            Printing = new PrintingManager(this);
            Serializer = new ChartSerializer(this);
        }

        public event EventHandler Customize;

        /// <summary>A chart made in code and not docked is 300 x 300, as the real one.</summary>
        protected override Size DefaultSize => new Size(300, 300);

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BackImageTransparentColor { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public PrintingManager Printing { get; }
        public ChartSerializer Serializer { get; }

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; _porEnlazar = true; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Fills the points of the series that name their members from DataSource's rows.</summary>
        public void DataBind()
        {
            _porEnlazar = false;
            if (_dataSource == null) return;
            object origen = _dataSource is DataSet ds ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : _dataSource;
            IEnumerable filas = origen is IListSource ls ? ls.GetList() : origen as IEnumerable;
            if (filas == null) return;
            foreach (Series serie in Series.Where(s => !string.IsNullOrEmpty(s.YValueMembers)))
            {
                serie.Points.Clear();
                string[] miembros = serie.YValueMembers.Split(',').Select(m => m.Trim()).ToArray();
                int n = 0;
                foreach (object fila in filas)
                {
                    n++;
                    object x = string.IsNullOrEmpty(serie.XValueMember) ? (object)n : Valor(fila, serie.XValueMember);
                    serie.Points.AddXY(x, miembros.Select(m => Valor(fila, m)).ToArray());
                }
            }
        }

        private static object Valor(object fila, string miembro)
        {
            if (fila is DataRowView drv)
                return drv.Row.Table.Columns.Contains(miembro) ? drv[miembro] : null;
            return TypeDescriptor.GetProperties(fila)[miembro]?.GetValue(fila);
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    Dibuja(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                // Any other format, Emf among them, is written as PNG in this stub, whereas the
                // real chart writes EMF for its Emf formats.
                ImageFormat formato = format == ChartImageFormat.Jpeg ? ImageFormat.Jpeg : format == ChartImageFormat.Bmp ? ImageFormat.Bmp :
                                      format == ChartImageFormat.Gif ? ImageFormat.Gif : format == ChartImageFormat.Tiff ? ImageFormat.Tiff : ImageFormat.Png;
                bmp.Save(imageStream, formato);
            }
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var f = File.Create(imageFileName)) SaveImage(f, format);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Dibuja(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        internal void Dibuja(Graphics g, Rectangle r)
        {
            if (_porEnlazar) DataBind();
            Customize?.Invoke(this, EventArgs.Empty);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (BackColor.A > 0)
                using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            if (r.Width < 40 || r.Height < 40) return;

            List<Series> visibles = Series.ToList();
            Font fuente = Font;

            // Legend on its side (right by default, or bottom/top/left as its Docking says).
            Legend leyenda = Legends.FirstOrDefault();
            // Only the first legend in Legends is drawn in this stub; the real chart draws every
            // legend in the collection.
            List<Series> enLeyenda = leyenda == null ? new List<Series>() : visibles.Where(s => s.IsVisibleInLegend).ToList();
            Rectangle zona = r;
            if (enLeyenda.Count > 0)
            {
                Font fl = leyenda.Font ?? fuente;
                int alto = (int)Math.Ceiling(fl.GetHeight(g)) + 4;
                List<string> textos = enLeyenda.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToList();
                int ancho = (int)textos.Max(t => g.MeasureString(t, fl).Width) + alto + 12;
                bool horizontal = leyenda.Docking == Docking.Bottom || leyenda.Docking == Docking.Top;
                Rectangle rl;
                if (horizontal)
                {
                    rl = new Rectangle(r.X, leyenda.Docking == Docking.Bottom ? r.Bottom - alto - 4 : r.Y, r.Width, alto + 4);
                    zona = new Rectangle(r.X, leyenda.Docking == Docking.Top ? rl.Bottom : r.Y, r.Width, r.Height - rl.Height);
                }
                else
                {
                    ancho = Math.Min(ancho, r.Width / 3);
                    rl = new Rectangle(leyenda.Docking == Docking.Left ? r.X : r.Right - ancho, r.Y + 4, ancho, r.Height - 8);
                    zona = new Rectangle(leyenda.Docking == Docking.Left ? rl.Right : r.X, r.Y, r.Width - ancho, r.Height);
                }
                float lx = rl.X + 4, ly = rl.Y + 2;
                for (int i = 0; i < enLeyenda.Count; i++)
                {
                    using (var b = new SolidBrush(ColorDe(enLeyenda[i])))
                        g.FillRectangle(b, lx, ly + 2, alto - 6, alto - 6);
                    g.DrawString(textos[i], fl, Brushes.Black, lx + alto, ly);
                    if (horizontal) lx += g.MeasureString(textos[i], fl).Width + alto + 12;
                    else ly += alto;
                }
            }

            // Only the first chart area is drawn, over all the space the legend leaves. The real
            // chart lays out every area in ChartAreas, each showing the series assigned to it.
            ChartArea area = ChartAreas.FirstOrDefault() ?? new ChartArea();
            Font fx = area.AxisX.LabelStyle.Font ?? fuente;
            Font fy = area.AxisY.LabelStyle.Font ?? fuente;
            int n = visibles.Count == 0 ? 0 : visibles.Max(s => s.Points.Count);
            List<string> etiquetas = Enumerable.Range(0, n).Select(i => EtiquetaX(visibles, i)).ToList();

            // Y scale: from 0 (or the lowest value) to the highest value or stacked total; AxisY.Maximum when set.
            double maximo = 0, minimo = 0;
            for (int i = 0; i < n; i++)
            {
                double apilado = 0;
                foreach (Series s in visibles)
                {
                    double y = Y(s, i);
                    if (EsApilada(s)) apilado += y;
                    else maximo = Math.Max(maximo, y);
                    minimo = Math.Min(minimo, y);
                }
                maximo = Math.Max(maximo, apilado);
            }
            bool cien = visibles.Any(s => s.ChartType == SeriesChartType.StackedColumn100);
            if (cien) maximo = 100;
            // AxisY.Maximum is the only axis limit this stub reads; the real chart also applies an
            // axis's Minimum and Interval when they are set.
            if (!double.IsNaN(area.AxisY.Maximum)) maximo = area.AxisY.Maximum;
            if (maximo <= minimo) maximo = minimo + 1;
            // Five or so grid steps of 1, 2 or 5 times a power of ten; the top rounded up to a step unless fixed.
            double bruto = (maximo - minimo) / 5, magnitud = Math.Pow(10, Math.Floor(Math.Log10(bruto))), norma = bruto / magnitud;
            double intervalo = (norma <= 1 ? 1 : norma <= 2 ? 2 : norma <= 5 ? 5 : 10) * magnitud;
            if (double.IsNaN(area.AxisY.Maximum) && !cien) maximo = Math.Ceiling(maximo / intervalo) * intervalo;

            int altoX = etiquetas.Count == 0 ? 10 : (int)(etiquetas.Max(t => g.MeasureString(t, fx).Width) * (area.AxisX.LabelStyle.Angle != 0 ? 0.75 : 0) + fx.GetHeight(g)) + 8;
            string formato = intervalo >= 1 ? "N0" : "N2";
            int anchoY = (int)Math.Max(g.MeasureString(maximo.ToString(formato), fy).Width, g.MeasureString(minimo.ToString(formato), fy).Width) + 8;
            Rectangle p = new Rectangle(zona.X + anchoY + 4, zona.Y + 8, Math.Max(10, zona.Width - anchoY - 16), Math.Max(10, zona.Height - altoX - 16));
            if (area.BackColor.A > 0)
                using (var b = new SolidBrush(area.BackColor)) g.FillRectangle(b, p);

            Func<double, float> aY = v => (float)(p.Bottom - (v - minimo) / (maximo - minimo) * p.Height);
            using (var rejilla = new Pen(Color.LightGray) { DashStyle = DashStyle.Dot })
                for (double v = minimo; v <= maximo + intervalo / 1000; v += intervalo)
                {
                    float y = aY(v);
                    g.DrawLine(rejilla, p.Left, y, p.Right, y);
                    string t = v.ToString(formato);
                    g.DrawString(t, fy, Brushes.Black, p.Left - g.MeasureString(t, fy).Width - 2, y - fy.GetHeight(g) / 2);
                }
            g.DrawLine(Pens.Black, p.Left, p.Top, p.Left, p.Bottom);
            g.DrawLine(Pens.Black, p.Left, aY(Math.Max(0, minimo)), p.Right, aY(Math.Max(0, minimo)));
            if (n == 0) return;

            float paso = (float)p.Width / n;
            for (int i = 0; i < n; i++)
            {
                float cx = p.Left + paso * (i + 0.5f);
                var estado = g.Save();
                g.TranslateTransform(cx, p.Bottom + 4);
                if (area.AxisX.LabelStyle.Angle != 0) g.RotateTransform(area.AxisX.LabelStyle.Angle);
                g.DrawString(etiquetas[i], fx, Brushes.Black, area.AxisX.LabelStyle.Angle != 0 ? 0 : -g.MeasureString(etiquetas[i], fx).Width / 2, 0);
                g.Restore(estado);
            }
            if (!double.IsNaN(area.CursorX.Position) && area.CursorX.Position >= 1 && area.CursorX.Position <= n)
                using (var c = new Pen(Color.Red, area.CursorX.LineWidth))
                    g.DrawLine(c, p.Left + paso * (float)(area.CursorX.Position - 0.5), p.Top, p.Left + paso * (float)(area.CursorX.Position - 0.5), p.Bottom);

            // Bar series are drawn here as vertical columns, the same as Column; the real chart
            // draws Bar series as horizontal bars.
            List<Series> columnas = visibles.Where(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar).ToList();
            bool hayApiladas = visibles.Any(EsApilada);
            int grupos = columnas.Count + (hayApiladas ? 1 : 0);
            float anchoBarra = grupos == 0 ? 0 : paso * 0.8f / grupos;
            double[] base0 = new double[n];
            foreach (Series s in visibles)
            {
                Color color = ColorDe(s);
                if (EsApilada(s) || columnas.Contains(s))
                {
                    int grupo = EsApilada(s) ? columnas.Count : columnas.IndexOf(s);
                    using (var b = new SolidBrush(color))
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            double y = Y(s, i), desde = EsApilada(s) ? base0[i] : 0;
                            if (EsApilada(s)) base0[i] += y;
                            float x = p.Left + paso * i + paso * 0.1f + anchoBarra * grupo;
                            float y1 = aY(desde + y), y0 = aY(desde);
                            g.FillRectangle(b, x, Math.Min(y0, y1), Math.Max(1, anchoBarra - 1), Math.Abs(y0 - y1));
                            if (s.Points[i].IsValueShownAsLabel)
                                g.DrawString(Valor(s, i), fuente, Brushes.Black, x, Math.Min(y0, y1) - fuente.GetHeight(g));
                        }
                }
                else
                {
                    // Any type not handled above is drawn as a line through its points here,
                    // including types such as Pie or Area that the real chart draws in their own
                    // form.
                    PointF[] puntos = Enumerable.Range(0, s.Points.Count).Select(i => new PointF(p.Left + paso * (i + 0.5f), aY(Y(s, i)))).ToArray();
                    using (var lapiz = new Pen(color, Math.Max(1, s.BorderWidth)))
                    using (var b = new SolidBrush(color))
                    {
                        if (puntos.Length > 1 && s.ChartType == SeriesChartType.Spline) g.DrawCurve(lapiz, puntos, 0.3f);
                        else if (puntos.Length > 1 && s.ChartType != SeriesChartType.Point) g.DrawLines(lapiz, puntos);
                        for (int i = 0; i < puntos.Length; i++)
                        {
                            if (s.ChartType == SeriesChartType.Point) g.FillEllipse(b, puntos[i].X - 3, puntos[i].Y - 3, 6, 6);
                            if (s.Points[i].IsValueShownAsLabel)
                                g.DrawString(Valor(s, i), fuente, Brushes.Black, puntos[i].X, puntos[i].Y - fuente.GetHeight(g));
                        }
                    }
                }
            }
        }

        private static bool EsApilada(Series s) => s.ChartType == SeriesChartType.StackedColumn || s.ChartType == SeriesChartType.StackedColumn100;

        private double Y(Series s, int i)
        {
            if (i >= s.Points.Count || s.Points[i].YValues.Length == 0) return 0;
            double y = s.Points[i].YValues[0];
            if (s.ChartType != SeriesChartType.StackedColumn100) return y;
            double total = Series.Where(o => o.ChartType == SeriesChartType.StackedColumn100 && i < o.Points.Count && o.Points[i].YValues.Length > 0)
                                 .Sum(o => o.Points[i].YValues[0]);
            return total == 0 ? 0 : y * 100 / total;
        }

        private static string Valor(Series s, int i) => s.Points[i].YValues.Length == 0 ? "" : s.Points[i].YValues[0].ToString(CultureInfo.CurrentCulture);

        private static string EtiquetaX(List<Series> series, int i)
        {
            foreach (Series s in series)
                if (i < s.Points.Count && !string.IsNullOrEmpty(s.Points[i].AxisLabel)) return s.Points[i].AxisLabel;
            Series primera = series.FirstOrDefault(s => i < s.Points.Count);
            if (primera == null) return "";
            double x = primera.Points[i].XValue;
            return primera.XValueType == ChartValueType.DateTime || primera.XValueType == ChartValueType.Date
                ? DateTime.FromOADate(x).ToShortDateString() : x.ToString(CultureInfo.CurrentCulture);
        }

        private Color ColorDe(Series s)
        {
            if (!s.Color.IsEmpty) return s.Color;
            return Paleta[Math.Max(0, Series.IndexOf(s)) % Paleta.Length];
        }
    }

    /// <summary>Prints the chart: Print runs PrintDocument (with its dialog if asked); PrintPaint draws the chart in a rectangle.</summary>
    public class PrintingManager
    {
        private readonly Chart _chart;
        private PrintDocument _documento;
        internal PrintingManager(Chart chart) { _chart = chart; }

        public PrintDocument PrintDocument
        {
            get
            {
                if (_documento == null)
                {
                    _documento = new PrintDocument();
                    _documento.PrintPage += (s, e) => PrintPaint(e.Graphics, new Rectangle(e.MarginBounds.X, e.MarginBounds.Y, _chart.Width, _chart.Height));
                }
                return _documento;
            }
            set => _documento = value;
        }

        public void Print(bool showPrintDialog)
        {
            if (showPrintDialog)
                using (var dialogo = new PrintDialog { Document = PrintDocument })
                {
                    if (dialogo.ShowDialog() != DialogResult.OK) return;
                }
            PrintDocument.Print();
        }

        /// <summary>Drawn as a picture at the screen's resolution: Mono's printer surface (libgdiplus) places text in points
        /// whatever the page unit.</summary>
        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            float porPixel = graphics.PageUnit == GraphicsUnit.Pixel ? graphics.DpiX / 96f : 1f;
            using (var imagen = new Bitmap(Math.Max(1, (int)(position.Width / porPixel)), Math.Max(1, (int)(position.Height / porPixel))))
            {
                using (var g = Graphics.FromImage(imagen)) _chart.Dibuja(g, new Rectangle(Point.Empty, imagen.Size));
                graphics.DrawImage(imagen, position);
            }
        }
    }

    /// <summary>Keeps and restores what the windows change while printing: the series' line widths.</summary>
    public class ChartSerializer
    {
        private readonly Chart _chart;
        internal ChartSerializer(Chart chart) { _chart = chart; }

        /// <summary>
        /// Writes only a "name;width" line for each series; the real ChartSerializer saves the
        /// chart's properties as XML, so neither can read what the other writes.
        /// </summary>
        public void Save(Stream stream)
        {
            var w = new StreamWriter(stream);
            foreach (Series s in _chart.Series) w.WriteLine(s.Name + ";" + s.BorderWidth);
            w.Flush();
        }

        public void Load(Stream stream)
        {
            if (stream.CanSeek) stream.Seek(0, SeekOrigin.Begin);
            var r = new StreamReader(stream);
            string linea;
            while ((linea = r.ReadLine()) != null)
            {
                int i = linea.LastIndexOf(';');
                Series s = _chart.Series.FirstOrDefault(x => x.Name == linea.Substring(0, i));
                if (s != null) s.BorderWidth = int.Parse(linea.Substring(i + 1));
            }
        }
    }
}
