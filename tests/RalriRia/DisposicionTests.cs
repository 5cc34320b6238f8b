using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RalriRia.Botones;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.TextBoxes;
using Xunit;

namespace Tests.RalriRiaControles
{
    // Con el bucle de mensajes en marcha, como en el programa: un control de una celda de tabla
    // más baja que él deja de cambiar de tamaño (bajo Mono peleaba con la tabla sin fin).
    public class DisposicionTests
    {
        /// <summary>Muestra el control en una fila de 20 px anclado a los cuatro lados, bombea mensajes
        /// y devuelve los cambios de tamaño del último medio segundo (-1 si no ha vuelto en 20 s).</summary>
        internal static int CambiosAlFinal(Func<Control> crea)
        {
            int cambios = -1;
            // Mono's WinForms posts every synchronization context's work to the thread that made the first one: make it
            // here, on the tests' thread, not on the window's thread below, which ends.
            new WindowsFormsSynchronizationContext().Dispose();
            Thread hilo = new Thread(() =>
            {
                using (Form form = new Form { ClientSize = new Size(800, 200) })
                {
                    TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
                    tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                    tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                    tabla.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                    tabla.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    for (int columna = 0; columna < 2; columna++)
                    {
                        Control c = crea();
                        c.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                        tabla.Controls.Add(c, columna, 0);
                    }
                    form.Controls.Add(tabla);
                    form.Show();
                    int n = 0;
                    foreach (Control c in tabla.Controls) c.SizeChanged += (s, e) => n++;
                    Bombea(1500);
                    int antes = n;
                    Bombea(500);
                    cambios = n - antes;
                }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            hilo.Join(20000);
            return cambios;
        }

        internal static void Bombea(int ms)
        {
            Stopwatch reloj = Stopwatch.StartNew();
            while (reloj.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        [Fact]
        public void ControlesEnUnaFilaBaja_SeAsientan()
        {
            Assert.Equal(0, CambiosAlFinal(() => new GnMaskedTextBox { Label = "D.N.I." }));
            Assert.Equal(0, CambiosAlFinal(() => new GnTextBox { Label = "Nombre" }));
            Assert.Equal(0, CambiosAlFinal(() => new GnComboBox { Label = "Permiso" }));
            Assert.Equal(0, CambiosAlFinal(() => new GnDateTimePicker { Label = "Fecha" }));
            Assert.Equal(0, CambiosAlFinal(() => new GnDateTimePickerNullable { Label = "Fecha" }));
            Assert.Equal(0, CambiosAlFinal(() => new GnTextBoxNumerico { Label = "Precio" }));
        }

        [Fact]
        public void UnInterruptorEscaladoConSuPanel_QuedaDentroDeSuCaja()
        {
            // Un panel diseñado con una letra menor que la suya escala sus controles al mostrarse
            // (Configuración Nova › Configurar tests): bajo Mono el interruptor quedaba fuera de su caja.
            using (Form form = new Form { ClientSize = new Size(800, 200) })
            {
                UserControl panel = new UserControl { Dock = DockStyle.Fill };
                GnToggleButtonLabel interruptor = new GnToggleButtonLabel { Label = "Desordenar respuestas", Size = new Size(300, 40) };
                panel.SuspendLayout();
                panel.Controls.Add(interruptor);
                panel.AutoScaleDimensions = new SizeF(4F, 9F);
                panel.AutoScaleMode = AutoScaleMode.Font;
                panel.ResumeLayout(false);
                form.Controls.Add(panel);
                form.Show();
                Bombea(300);
                Control boton = interruptor.Controls[0].Controls[0];
                Assert.True(interruptor.Width > 300);
                Assert.InRange(boton.Right, interruptor.Width / 2, interruptor.Width);
            }
        }
    }
}
