// Stand-in for Microsoft.Toolkit.Uwp.Notifications (Windows toast notices): the texts added are shown
// in a small window at the bottom right of the screen that closes itself after a few seconds.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastContentBuilder
    {
        private List<string> Textos { get; } = new List<string>();
        private int Segundos { get; } = 6;

        public ToastContentBuilder AddText(string text)
        {
            Textos.Add(text);
            return this;
        }

        /// <summary>
        /// Unlike the real toolkit, which hands the notice to the Windows notification system, this
        /// opens a Form: the first text is its caption and the rest its body. It closes after
        /// Segundos seconds or on a click.
        /// </summary>
        public void Show()
        {
            var aviso = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 40 + 24 * Textos.Count),
                Text = Textos.Count > 0 ? Textos[0] : "",
            };
            var etiqueta = new Label { Dock = DockStyle.Fill, Padding = new Padding(8), Text = string.Join("\n", Textos.GetRange(1, System.Math.Max(0, Textos.Count - 1))) };
            aviso.Controls.Add(etiqueta);
            var area = Screen.PrimaryScreen.WorkingArea;
            aviso.Location = new Point(area.Right - aviso.Width - 10, area.Bottom - aviso.Height - 10);
            var reloj = new Timer { Interval = Segundos * 1000 };
            reloj.Tick += (s, e) => { reloj.Dispose(); aviso.Close(); };
            aviso.Click += (s, e) => aviso.Close();
            etiqueta.Click += (s, e) => aviso.Close();
            aviso.Show();
            reloj.Start();
        }
    }
}
