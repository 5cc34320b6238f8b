// Stand-in for FastReport .NET's preview control, environment settings (designer, preview, e-mail,
// report settings as set by designer code), UIStyle, locale resources and version, and the gauge
// sub-scale a designer file declares.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64, PageSetup = 128,
        Edit = 256, Watermark = 512, Navigator = 1024, Close = 2048, All = 4095
    }

    public class PreviewSettings
    {
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
        public Icon Icon { get; set; }
        public string Text { get; set; } = "";
    }

    /// <summary>
    /// Empty in this stub; FastReport's ReportSettings carries report-wide options and progress
    /// events, and none of them exist here.
    /// </summary>
    public class ReportSettings
    {
    }

    /// <summary>
    /// Each setting here is a plain property that changes only this object. FastReport's
    /// EnvironmentSettings applies its settings to every report and designer in the application.
    /// </summary>
    public class EnvironmentSettings : Component
    {
        public Design.DesignerSettings DesignerSettings { get; set; } = new Design.DesignerSettings();
        public Export.Email.EmailSettings EmailSettings { get; set; } = new Export.Email.EmailSettings();
        public PreviewSettings PreviewSettings { get; set; } = new PreviewSettings();
        public ReportSettings ReportSettings { get; set; } = new ReportSettings();
        public Utils.UIStyle UIStyle { get; set; }
    }
}

namespace FastReport.Design
{
    public class DesignerRestrictions
    {
    }

    public class DesignerSettings
    {
        public object ApplicationConnection { get; set; }
        public Font DefaultFont { get; set; }
        public Icon Icon { get; set; }
        public DesignerRestrictions Restrictions { get; set; } = new DesignerRestrictions();
        public string Text { get; set; } = "";
    }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Address { get; set; } = "";
        public string Host { get; set; } = "";
        public string MessageTemplate { get; set; } = "";
        public string Name { get; set; } = "";
        public string Password { get; set; } = "";
        public string UserName { get; set; } = "";
    }
}

namespace FastReport.Gauge.Simple
{
    public class SimpleSubScale
    {
        public bool Enabled { get; set; }
        public bool ShowCaption { get; set; }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle
    {
        Office2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black,
        Office2013, Office2013White, VistaGlass, VisualStudio2005, VisualStudio2010, VisualStudio2012Light, VisualStudio2013Light
    }

    /// <summary>Localized texts: LoadLocale reads a locale file (XML) from LocaleFolder when it is there.</summary>
    public static class Res
    {
        public static string LocaleFolder { get; set; } = "";
        public static XDocument Locale { get; private set; }

        public static void LoadLocale(string fileName)
        {
            string ruta = Path.Combine(LocaleFolder ?? "", fileName);
            if (File.Exists(ruta)) Locale = XDocument.Load(ruta);
        }
    }

    public static class Config
    {
        public static string Version => typeof(Config).Assembly.GetName().Version.ToString();
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows the prepared pages of a report one under the other; prints them.</summary>
    public class PreviewControl : UserControl
    {
        Report report;

        /// <summary>
        /// Buttons and UIStyle are only stored, and no toolbar is built. FastReport's preview shows
        /// its toolbar buttons according to these flags and style.
        /// </summary>
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
        public Point PageOffset { get; set; } = new Point(10, 10);
        public Utils.UIStyle UIStyle { get; set; }

        public PreviewControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.AppWorkspace;
        }

        internal void Muestra(Report r)
        {
            report = r;
            int alto = PageOffset.Y, ancho = 0;
            foreach (var p in r.PreparedPages)
            {
                alto += (int)p.Height + PageOffset.Y;
                ancho = Math.Max(ancho, (int)p.Width + 2 * PageOffset.X);
            }
            AutoScrollMinSize = new Size(ancho, alto);
            Invalidate();
        }

        public void Clear()
        {
            report = null;
            AutoScrollMinSize = Size.Empty;
            Invalidate();
        }

        public void Print()
        {
            if (report != null && report.PreparedPages.Count > 0)
                Report.Imprime(report, true, report.PrintSettings.Printer);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (report == null) return;
            float y = PageOffset.Y + AutoScrollPosition.Y;
            foreach (var p in report.PreparedPages)
            {
                var origen = new PointF(PageOffset.X + AutoScrollPosition.X, y);
                e.Graphics.FillRectangle(Brushes.White, origen.X, origen.Y, p.Width, p.Height);
                Report.Dibuja(e.Graphics, p, 1f, origen);
                y += p.Height + PageOffset.Y;
            }
        }
    }
}
