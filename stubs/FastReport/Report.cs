// Stand-in for FastReport .NET (the report engine): loads a .frx template (XML), takes registered data
// and parameters, prepares pages of positioned texts and pictures, previews, prints and exports them. Only what
// the callers use, kept small.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; } = "";
    }

    public class ReportInfo
    {
        public string Name { get; set; } = "";
        public string Version { get; set; } = "";
    }

    /// <summary>One text or picture placed on a prepared page (pixels at 96 dpi, from the paper's top left corner).</summary>
    public class PreparedObject
    {
        public RectangleF Bounds;
        public string Text;
        public float FontSize = 10f;
        public bool Bold;
        public Image Imagen;
    }

    public class PreparedPage
    {
        public float Width;
        public float Height;
        public List<PreparedObject> Objects = new List<PreparedObject>();
    }

    public class Report : Component
    {
        const float PxPorMm = 96f / 25.4f;

        XDocument plantilla;
        readonly Dictionary<string, DataTable> datos = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, object> parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public string FileName { get; set; } = "";
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public ReportInfo ReportInfo { get; private set; } = new ReportInfo();
        public PreviewControl Preview { get; set; }
        public List<PreparedPage> PreparedPages { get; } = new List<PreparedPage>();

        public void Load(string fileName)
        {
            using (var fichero = File.OpenRead(fileName))
                plantilla = XDocument.Load(fichero);
            FileName = fileName;
            var raiz = plantilla.Root;
            ReportInfo = new ReportInfo
            {
                Name = (string)raiz.Attribute("ReportInfo.Name") ?? "",
                Version = (string)raiz.Attribute("ReportInfo.Version") ?? ""
            };
            foreach (var p in raiz.Descendants("Parameter"))
            {
                string nombre = (string)p.Attribute("Name");
                if (nombre != null && !parametros.ContainsKey(nombre))
                    parametros[nombre] = (string)p.Attribute("Expression") ?? (string)p.Attribute("Value");
            }
        }

        public void Clear()
        {
            plantilla = null;
            FileName = "";
            ReportInfo = new ReportInfo();
            datos.Clear();
            parametros.Clear();
            PreparedPages.Clear();
        }

        public void RegisterData(DataTable data, string name)
        {
            datos[name] = data;
        }

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable t in data.Tables)
                datos[t.TableName] = t;
        }

        /// <summary>Registers a list of objects as a table whose columns are the items' public properties.</summary>
        public void RegisterData(IEnumerable data, string name)
        {
            // FastReport registers a list as a business-object source with nested properties. Here
            // the list is flattened into a DataTable whose columns come from the first non-null
            // item's properties. Later items fill only the columns with the same names, and a
            // nested object stays one whole value.
            DataTable tabla = new DataTable(name);
            foreach (object item in data)
            {
                if (item == null) continue;
                var props = item.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
                if (tabla.Columns.Count == 0)
                    foreach (var p in props) tabla.Columns.Add(p.Name, typeof(object));
                DataRow fila = tabla.NewRow();
                foreach (var p in props)
                    if (tabla.Columns.Contains(p.Name)) fila[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                tabla.Rows.Add(fila);
            }
            datos[name] = tabla;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parametros[complexName] = value;
        }

        #region Prepare

        class Contexto
        {
            public PreparedPage Pagina;
            public float Y;
            public float Izquierda;
            public float Fondo;
            public XElement Cabecera;
            public XElement Pie;
            public XElement PaginaFrx;
            public Dictionary<string, DataRow> Filas = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Builds the pages from the template and the registered data. Returns false when no template is loaded.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            if (plantilla == null) return false;
            foreach (var paginaFrx in plantilla.Root.Elements("ReportPage"))
            {
                var ctx = new Contexto
                {
                    PaginaFrx = paginaFrx,
                    Cabecera = paginaFrx.Element("PageHeaderBand"),
                    Pie = paginaFrx.Element("PageFooterBand"),
                };
                NuevaPagina(ctx);
                foreach (var banda in paginaFrx.Elements())
                {
                    if (banda.Name == "PageHeaderBand" || banda.Name == "PageFooterBand") continue;
                    ProcesaBanda(banda, ctx);
                }
                CierraPagina(ctx);
            }
            foreach (var pag in PreparedPages)
                foreach (var o in pag.Objects)
                    o.Text = o.Text.Replace("[TotalPages#]", PreparedPages.Count.ToString());
            return true;
        }

        static float Num(XElement e, string atributo, float defecto)
        {
            float v;
            string s = (string)e.Attribute(atributo);
            return s != null && float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defecto;
        }

        void NuevaPagina(Contexto ctx)
        {
            var p = ctx.PaginaFrx;
            ctx.Pagina = new PreparedPage { Width = Num(p, "PaperWidth", 210) * PxPorMm, Height = Num(p, "PaperHeight", 297) * PxPorMm };
            PreparedPages.Add(ctx.Pagina);
            ctx.Izquierda = Num(p, "LeftMargin", 10) * PxPorMm;
            ctx.Y = Num(p, "TopMargin", 10) * PxPorMm;
            ctx.Fondo = ctx.Pagina.Height - Num(p, "BottomMargin", 10) * PxPorMm - (ctx.Pie != null ? Num(ctx.Pie, "Height", 0) : 0);
            if (ctx.Cabecera != null) Emite(ctx.Cabecera, ctx);
        }

        void CierraPagina(Contexto ctx)
        {
            if (ctx.Pie == null) return;
            ctx.Y = ctx.Fondo;
            Emite(ctx.Pie, ctx);
        }

        void ProcesaBanda(XElement banda, Contexto ctx)
        {
            if (!banda.Name.LocalName.EndsWith("Band")) return;
            // GroupHeaderBand and other non-data bands print once here, and their children are
            // processed in order with no grouping. FastReport splits the rows into groups by the
            // group condition.
            if (banda.Name == "DataBand")
            {
                DataTable tabla = BuscaTabla((string)banda.Attribute("DataSource"));
                if (tabla == null) return;
                // A DataHeaderBand / DataFooterBand inside the data band prints once, before / after its rows.
                foreach (var cabecera in banda.Elements("DataHeaderBand")) Emite(cabecera, ctx);
                foreach (DataRow fila in tabla.Rows)
                {
                    if (fila.RowState == DataRowState.Deleted) continue;
                    ctx.Filas[tabla.TableName] = fila;
                    Emite(banda, ctx);
                    foreach (var hija in banda.Elements().Where(h => h.Name != "DataHeaderBand" && h.Name != "DataFooterBand")) ProcesaBanda(hija, ctx);
                }
                ctx.Filas.Remove(tabla.TableName);
                foreach (var pie in banda.Elements("DataFooterBand")) Emite(pie, ctx);
                return;
            }
            Emite(banda, ctx);
            foreach (var hija in banda.Elements()) ProcesaBanda(hija, ctx);
        }

        /// <summary>Finds the registered table a DataSource name points at, through the template's dictionary.</summary>
        DataTable BuscaTabla(string fuente)
        {
            if (string.IsNullOrEmpty(fuente)) return null;
            DataTable t;
            if (datos.TryGetValue(fuente, out t)) return t;
            var def = plantilla.Root.Descendants().FirstOrDefault(d => (string)d.Attribute("Name") == fuente && d.Name.LocalName.EndsWith("DataSource"));
            if (def != null)
            {
                foreach (string alias in new[] { (string)def.Attribute("ReferenceName"), (string)def.Attribute("Alias"), (string)def.Attribute("TableName") })
                {
                    if (alias == null) continue;
                    string corto = alias.Contains(".") ? alias.Substring(alias.LastIndexOf('.') + 1) : alias;
                    if (datos.TryGetValue(corto, out t)) return t;
                }
            }
            return null;
        }

        void Emite(XElement banda, Contexto ctx)
        {
            float alto = Num(banda, "Height", 0);
            if (ctx.Y + alto > ctx.Fondo && ctx.Pagina.Objects.Count > 0 && banda != ctx.Pie)
            {
                CierraPagina(ctx);
                NuevaPagina(ctx);
            }
            foreach (var obj in banda.Elements().Where(e => e.Attribute("Text") != null))
            {
                string fuente = (string)obj.Attribute("Font") ?? "";
                float tam;
                var m = Regex.Match(fuente, @"([\d.]+)pt");
                tam = m.Success ? float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 10f;
                ctx.Pagina.Objects.Add(new PreparedObject
                {
                    Bounds = new RectangleF(ctx.Izquierda + Num(obj, "Left", 0), ctx.Y + Num(obj, "Top", 0), Num(obj, "Width", 100), Num(obj, "Height", 18)),
                    Text = Evalua((string)obj.Attribute("Text"), ctx, (string)obj.Attribute("Format") == "Number" ? "N" + ((string)obj.Attribute("Format.DecimalDigits") ?? "2") : null),
                    FontSize = tam,
                    Bold = fuente.Contains("Bold")
                });
            }
            // A PictureObject shows the picture (byte[] or Image) of its DataColumn, e.g. "Campos.Grafica".
            foreach (var obj in banda.Elements("PictureObject"))
            {
                // A picture embedded in the template or named by a file location gives nothing
                // here, while FastReport shows it. A byte array that Image.FromStream rejects is
                // skipped as well.
                object v = Valor((string)obj.Attribute("DataColumn") ?? "", ctx);
                Image imagen = v as Image;
                if (v is byte[] b && b.Length > 0)
                    try { imagen = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { }
                if (imagen == null) continue;
                ctx.Pagina.Objects.Add(new PreparedObject
                {
                    Bounds = new RectangleF(ctx.Izquierda + Num(obj, "Left", 0), ctx.Y + Num(obj, "Top", 0), Num(obj, "Width", 100), Num(obj, "Height", 100)),
                    Text = "",
                    Imagen = imagen
                });
            }
            ctx.Y += alto;
        }

        /// <summary>The text with its [expressions]; numbers in the text object's Format ("Number": "N" and its decimal digits).</summary>
        string Evalua(string texto, Contexto ctx, string formato = null)
        {
            // An expression holding columns, e.g. "[[Detalle.DoLUnidades] * [Detalle.DoLImporte]]": its arithmetic is computed.
            texto = Regex.Replace(texto, @"\[((?:[^\[\]]*\[[^\[\]]+\])+[^\[\]]*)\]", m =>
            {
                string expr = Regex.Replace(m.Groups[1].Value, @"\[([^\[\]]+)\]", c => Convert.ToString(Valor(c.Groups[1].Value.Trim(), ctx), CultureInfo.InvariantCulture));
                // An expression that Compute cannot evaluate gives an empty text, where FastReport
                // stops with an error. Only column arithmetic that DataTable.Compute understands
                // works here, not FastReport's C# expressions.
                try { return Formatea(new DataTable().Compute(expr, ""), formato); } catch (Exception) { return ""; }
            });
            return Regex.Replace(texto, @"\[([^\[\]]+)\]", m =>
            {
                string expr = m.Groups[1].Value.Trim();
                if (expr == "Page#") return PreparedPages.Count.ToString();
                if (expr == "TotalPages#") return m.Value;
                if (expr == "Date") return DateTime.Now.ToString(CultureInfo.CurrentCulture);
                return Formatea(Valor(expr, ctx), formato);
            });
        }

        /// <summary>The value of a parameter or of a column "Table.Column" (the current row of that table, else its first).</summary>
        object Valor(string expr, Contexto ctx)
        {
            object v;
            if (parametros.TryGetValue(expr, out v)) return v;
            int punto = expr.LastIndexOf('.');
            if (punto > 0)
            {
                string tabla = expr.Substring(0, punto);
                string columna = expr.Substring(punto + 1);
                DataRow fila;
                if (!ctx.Filas.TryGetValue(tabla, out fila))
                {
                    DataTable t = BuscaTabla(tabla);
                    if (t != null && ctx.Filas.TryGetValue(t.TableName, out fila)) { }
                    else if (t != null && t.Rows.Count > 0) fila = t.Rows[0];
                }
                if (fila != null && fila.Table.Columns.Contains(columna)) return fila[columna];
            }
            return null;
        }

        static string Formatea(object v, string formato = null)
        {
            if (v == null || v == DBNull.Value) return "";
            if (formato != null && (v is decimal || v is double || v is float || v is int || v is long)) return ((IFormattable)v).ToString(formato, CultureInfo.CurrentCulture);
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            if (v is byte[]) return "";
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        #endregion

        public void Export(ExportBase export, string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create))
                Export(export, fs);
        }

        public void Export(ExportBase export, Stream stream)
        {
            if (PreparedPages.Count == 0) Prepare();
            export.Exporta(this, stream);
        }

        public void ShowPrepared()
        {
            if (Preview != null)
                Preview.Muestra(this);
            else
                Show(true);
        }

        public void Show(bool modal)
        {
            Prepare();
            var visor = new PreviewControl { Dock = DockStyle.Fill };
            var ventana = new Form { Text = ReportInfo.Name != "" ? ReportInfo.Name : Path.GetFileName(FileName), Width = 900, Height = 700 };
            ventana.Controls.Add(visor);
            visor.Muestra(this);
            if (modal) ventana.ShowDialog(); else ventana.Show();
        }

        public void Print()
        {
            Prepare();
            Imprime(this, PrintSettings.ShowDialog, PrintSettings.Printer);
        }

        internal static void Imprime(Report report, bool dialogo, string impresora)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                // A machine with no printer (as under Mono with no CUPS queue): the printer is a PDF file in the
                // folder IMPRESORA_PDF names, else the temporary folder.
                string carpeta = Environment.GetEnvironmentVariable("IMPRESORA_PDF") ?? Path.GetTempPath();
                Directory.CreateDirectory(carpeta);
                report.Export(new FastReport.Export.Pdf.PDFExport(), Path.Combine(carpeta, "Impresion_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".pdf"));
                return;
            }
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(impresora)) doc.PrinterSettings.PrinterName = impresora;
                if (dialogo)
                {
                    using (var dlg = new PrintDialog { Document = doc })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                }
                int n = 0;
                doc.PrintPage += (s, e) =>
                {
                    // In points: Mono's printer surface (libgdiplus) places text in points whatever the page unit.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    Dibuja(e.Graphics, report.PreparedPages[n], 72f / 96f, PointF.Empty);
                    n++;
                    e.HasMorePages = n < report.PreparedPages.Count;
                };
                if (report.PreparedPages.Count > 0) doc.Print();
            }
        }

        internal static void Dibuja(Graphics g, PreparedPage pagina, float escala, PointF origen)
        {
            foreach (var o in pagina.Objects)
            {
                if (o.Imagen != null)
                {
                    g.DrawImage(o.Imagen, Encaja(o.Imagen, new RectangleF(origen.X + o.Bounds.X * escala, origen.Y + o.Bounds.Y * escala, o.Bounds.Width * escala, o.Bounds.Height * escala)));
                    continue;
                }
                // Every text is drawn in black Arial whatever font name, colour or alignment the
                // template gives; only the size and the bold style are kept. FastReport draws each
                // text object with its own font and colours.
                using (var f = new Font("Arial", o.FontSize, o.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
                {
                    var r = new RectangleF(origen.X + o.Bounds.X * escala, origen.Y + o.Bounds.Y * escala, o.Bounds.Width * escala, o.Bounds.Height * escala);
                    g.DrawString(o.Text, f, Brushes.Black, r);
                }
            }
        }

        /// <summary>The picture's place inside its box, keeping its proportions (FastReport's SizeMode Zoom), centred.</summary>
        internal static RectangleF Encaja(Image imagen, RectangleF caja)
        {
            float k = Math.Min(caja.Width / imagen.Width, caja.Height / imagen.Height);
            float w = imagen.Width * k, h = imagen.Height * k;
            return new RectangleF(caja.X + (caja.Width - w) / 2, caja.Y + (caja.Height - h) / 2, w, h);
        }

        /// <summary>Opens the template's XML for editing and saves it back to FileName.</summary>
        public void Design(bool modal)
        {
            var ventana = new Form { Text = Path.GetFileName(FileName), Width = 900, Height = 700 };
            var editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false, Text = plantilla?.ToString() ?? "" };
            var guardar = new Button { Text = "Guardar", Dock = DockStyle.Bottom };
            guardar.Click += (s, e) =>
            {
                plantilla = XDocument.Parse(editor.Text);
                if (!string.IsNullOrEmpty(FileName)) plantilla.Save(FileName);
            };
            ventana.Controls.Add(editor);
            ventana.Controls.Add(guardar);
            if (modal) ventana.ShowDialog(); else ventana.Show();
        }
    }
}
