// Stand-in for FastReport .NET's exports: PDF, text (for dot-matrix printers), Excel XML and RTF,
// written from the prepared pages of a report.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>The options dialog: this stand-in has no options to ask for, so it always goes on.</summary>
        public bool ShowDialog() => true;

        internal abstract void Exporta(Report report, Stream salida);

        /// <summary>The texts of a page in reading order, grouped by line (same top).</summary>
        internal static List<List<PreparedObject>> Lineas(PreparedPage pagina)
        {
            return pagina.Objects.GroupBy(o => (int)Math.Round(o.Bounds.Y))
                .OrderBy(g => g.Key)
                .Select(g => g.OrderBy(o => o.Bounds.X).ToList()).ToList();
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        static string Escapa(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        /// <summary>A picture as a PDF image object: its JPEG (DCTDecode) on white, the bytes kept one to one as Latin-1 chars.</summary>
        static string Jpeg(System.Drawing.Image imagen, Encoding enc)
        {
            var ms = new MemoryStream();
            using (var bmp = new System.Drawing.Bitmap(imagen.Width, imagen.Height))
            {
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                {
                    g.Clear(System.Drawing.Color.White);
                    g.DrawImage(imagen, 0, 0, imagen.Width, imagen.Height);
                }
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            string datos = enc.GetString(ms.ToArray());
            return string.Format(CultureInfo.InvariantCulture, "<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n",
                imagen.Width, imagen.Height, ms.Length) + datos + "\nendstream";
        }

        internal override void Exporta(Report report, Stream salida)
        {
            var enc = Encoding.GetEncoding(28591);
            var objetos = new List<string>();
            // 1 catalog, 2 pages, 3 and 4 fonts, then a page and its content per prepared page.
            var paginas = report.PreparedPages.Count > 0 ? report.PreparedPages : new List<PreparedPage> { new PreparedPage { Width = 794, Height = 1123 } };
            objetos.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objetos.Add("<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (5 + i * 2) + " 0 R")) + "] /Count " + paginas.Count + " >>");
            // Text is drawn with the two standard Helvetica faces, which are not embedded, and
            // every string is turned into bytes through Latin-1, so a character outside it comes
            // out as '?'. FastReport's PDF export embeds the report's own TrueType fonts by
            // default.
            objetos.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            objetos.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            // The pictures go after the pages, as JPEG image objects, numbered from there in page order.
            var imagenes = new List<string>();
            int primeraImagen = 5 + paginas.Count * 2;
            foreach (var p in paginas)
            {
                float ancho = p.Width * 0.75f, alto = p.Height * 0.75f;
                var c = new StringBuilder();
                var recursos = new StringBuilder();
                foreach (var o in p.Objects.Where(o => o.Imagen != null))
                {
                    var r = Report.Encaja(o.Imagen, o.Bounds);
                    string nombre = "Im" + (imagenes.Count + 1);
                    recursos.Append("/" + nombre + " " + (primeraImagen + imagenes.Count) + " 0 R ");
                    c.AppendFormat(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} {2:0.##} {3:0.##} cm /{4} Do Q\n", r.Width * 0.75f, r.Height * 0.75f, r.X * 0.75f, alto - r.Bottom * 0.75f, nombre);
                    imagenes.Add(Jpeg(o.Imagen, enc));
                }
                foreach (var o in p.Objects.Where(o => o.Imagen == null))
                {
                    float y = alto - o.Bounds.Y * 0.75f - o.FontSize;
                    foreach (string linea in o.Text.Replace("\r", "").Split('\n'))
                    {
                        c.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n",
                            o.Bold ? "F2" : "F1", o.FontSize, o.Bounds.X * 0.75f, y, Escapa(linea));
                        y -= o.FontSize * 1.2f;
                    }
                }
                int n = objetos.Count + 2;
                objetos.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> /XObject << {3}>> >> /Contents {2} 0 R >>", ancho, alto, n, recursos));
                string contenido = c.ToString();
                objetos.Add("<< /Length " + enc.GetByteCount(contenido) + " >>\nstream\n" + contenido + "endstream");
            }
            objetos.AddRange(imagenes);
            var ms = new MemoryStream();
            void Escribe(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
            Escribe("%PDF-1.4\n");
            var posiciones = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(ms.Position);
                Escribe((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            Escribe("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long pos in posiciones) Escribe(pos.ToString("0000000000") + " 00000 n \n");
            Escribe("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            ms.WriteTo(salida);
        }
    }
}

namespace FastReport.Export.Text
{
    public class TextExport : FastReport.Export.ExportBase
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public bool EmptyLines { get; set; }

        const float AnchoCaracter = 7.5f;
        const float AltoLinea = 16f;

        internal override void Exporta(Report report, Stream salida)
        {
            var sb = new StringBuilder();
            for (int n = 0; n < report.PreparedPages.Count; n++)
            {
                var filas = new SortedDictionary<int, StringBuilder>();
                foreach (var o in report.PreparedPages[n].Objects)
                {
                    int fila = (int)(o.Bounds.Y / AltoLinea);
                    foreach (string parte in o.Text.Replace("\r", "").Split('\n'))
                    {
                        if (!filas.ContainsKey(fila)) filas[fila] = new StringBuilder();
                        var linea = filas[fila];
                        int col = (int)(o.Bounds.X / AnchoCaracter);
                        if (linea.Length < col) linea.Append(' ', col - linea.Length);
                        linea.Append(parte);
                        fila++;
                    }
                }
                int ultima = filas.Count > 0 ? filas.Keys.Max() : -1;
                int primera = filas.Count > 0 ? filas.Keys.Min() : 0;
                for (int f = EmptyLines ? 0 : primera; f <= ultima; f++)
                {
                    StringBuilder linea;
                    if (filas.TryGetValue(f, out linea)) sb.Append(linea.ToString().TrimEnd()).Append("\r\n");
                    else if (EmptyLines) sb.Append("\r\n");
                }
                if (n < report.PreparedPages.Count - 1) sb.Append('\f');
            }
            var b = Encoding.GetBytes(sb.ToString());
            salida.Write(b, 0, b.Length);
        }
    }

    /// <summary>Sends raw bytes to a printer (the Windows spooler, or lp elsewhere).</summary>
    public static class TextExportPrint
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DOCINFO { public string pDocName; public string pOutputFile; public string pDataType; }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)] static extern bool OpenPrinter(string n, out IntPtr h, IntPtr d);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool ClosePrinter(IntPtr h);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)] static extern int StartDocPrinter(IntPtr h, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool EndDocPrinter(IntPtr h);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool StartPagePrinter(IntPtr h);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool EndPagePrinter(IntPtr h);
        [DllImport("winspool.drv", SetLastError = true)] static extern bool WritePrinter(IntPtr h, byte[] b, int n, out int escritos);

        public static void PrintStream(string printerName, string docName, int copies, Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            byte[] datos = ms.ToArray();
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                string tmp = Path.GetTempFileName();
                File.WriteAllBytes(tmp, datos);
                using (var p = Process.Start(new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw -n " + copies + " \"" + tmp + "\"") { UseShellExecute = false }))
                    p.WaitForExit();
                File.Delete(tmp);
                return;
            }
            IntPtr h;
            if (!OpenPrinter(printerName, out h, IntPtr.Zero)) throw new IOException("No se puede abrir la impresora " + printerName);
            try
            {
                for (int c = 0; c < copies; c++)
                {
                    StartDocPrinter(h, 1, new DOCINFO { pDocName = docName, pDataType = "RAW" });
                    StartPagePrinter(h);
                    int escritos;
                    WritePrinter(h, datos, datos.Length, out escritos);
                    EndPagePrinter(h);
                    EndDocPrinter(h);
                }
            }
            finally { ClosePrinter(h); }
        }
    }
}

namespace FastReport.Export.Xml
{
    /// <summary>Excel XML spreadsheet: one row per line of text, one cell per text.</summary>
    public class XMLExport : FastReport.Export.ExportBase
    {
        /// <summary>
        /// Every cell is typed String, numbers included, with no styles or column widths, and a
        /// text's place comes only from its line and its order within that line. FastReport's Excel
        /// XML export keeps the layout of the page.
        /// </summary>
        internal override void Exporta(Report report, Stream salida)
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            for (int n = 0; n < report.PreparedPages.Count; n++)
            {
                sb.Append("<Worksheet ss:Name=\"Pag" + (n + 1) + "\"><Table>\n");
                foreach (var linea in Lineas(report.PreparedPages[n]))
                {
                    sb.Append("<Row>");
                    foreach (var o in linea)
                        sb.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(o.Text) + "</Data></Cell>");
                    sb.Append("</Row>\n");
                }
                sb.Append("</Table></Worksheet>\n");
            }
            sb.Append("</Workbook>\n");
            var b = Encoding.UTF8.GetBytes(sb.ToString());
            salida.Write(b, 0, b.Length);
        }
    }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : FastReport.Export.ExportBase
    {
        static string Escapa(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\line ");
                else if (c == '\r') { }
                else if (c > 127) sb.Append("\\u" + (int)c + "?");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each line of a page becomes one paragraph, with its objects joined by tabs and only bold
        /// kept, and pictures are never written. FastReport's RTF export includes pictures by
        /// default.
        /// </summary>
        internal override void Exporta(Report report, Stream salida)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs20\n");
            for (int n = 0; n < report.PreparedPages.Count; n++)
            {
                foreach (var linea in Lineas(report.PreparedPages[n]))
                    sb.Append(string.Join("\\tab ", linea.Select(o => (o.Bold ? "{\\b " : "{") + Escapa(o.Text) + "}"))).Append("\\par\n");
                if (n < report.PreparedPages.Count - 1) sb.Append("\\page\n");
            }
            sb.Append("}");
            var b = Encoding.ASCII.GetBytes(sb.ToString());
            salida.Write(b, 0, b.Length);
        }
    }
}
