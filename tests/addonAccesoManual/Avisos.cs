using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalriRia.ShowControl;

namespace Tests.addonAccesoManual
{
    /// <summary>
    /// Contesta los avisos modales (ShowWarning) que abre el código mientras dure: guarda su texto y
    /// los cierra con la respuesta que se le da (Aceptar por defecto).
    /// </summary>
    internal sealed class Avisos : IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        private readonly Timer _timer = new Timer { Interval = 50 };

        public Avisos(Func<string, DialogResult> respuesta = null)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (ShowWarning aviso in Application.OpenForms.OfType<ShowWarning>().Where(f => f.Visible && f.Tag == null).ToList())
                {
                    string texto = aviso.Controls.Find("labelWarning", true)[0].Text;
                    aviso.Tag = texto;
                    Textos.Add(texto);
                    aviso.DialogResult = respuesta == null ? DialogResult.OK : respuesta(texto);
                }
                // Una excepción sin tratar abre su diálogo modal: se anota (la prueba falla) y se cierra.
                foreach (ThreadExceptionDialog error in Application.OpenForms.OfType<ThreadExceptionDialog>().Where(f => f.Visible && f.Tag == null).ToList())
                {
                    error.Tag = "";
                    Textos.Add("Excepción: " + error.Text);
                    error.DialogResult = DialogResult.Ignore;
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
