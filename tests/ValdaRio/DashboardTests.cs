using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RalriRia.Widgets;
using Tests.RalriRiaControles;
using ValdaRio.Dashboard;
using ValdaRio.Dashboard.Widgets;
using Xunit;

namespace Tests.ValdaRio
{
    public class DashboardTests
    {
        /// <summary>The form shown with a dashboard panel filling it.</summary>
        private static DashboardPanel Muestra(Form form)
        {
            DashboardPanel panel = new DashboardPanel { Dock = DockStyle.Fill };
            form.Controls.Add(panel);
            form.Show();
            return panel;
        }

        [Fact]
        public void Cuadricula_TieneColumnasYFilasDeSuTamano()
        {
            // 25 columnas y 25 filas al 4 %: en 1000 x 600 cada celda mide unos 40 x 24 px.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                DisposicionTests.Bombea(500);
                Assert.InRange(panel.gridWidgets.GetColumnWidths()[0], 35, 45);
                Assert.InRange(panel.gridWidgets.GetRowHeights()[0], 20, 28);
            }
        }

        [Fact]
        public void Cuadricula_EnLaVentanaMaximizada_RepartePantalla()
        {
            // La ventana principal se abre maximizada: bajo Mono sin gestor de ventanas (Xvfb) guardaba su tamaño de
            // diseño, y las celdas quedaban tan estrechas que la tarjeta de usuario no cabía y el chat no tenía sitio.
            using (Form form = new RalriRia.Formularios.GnFormBase { ClientSize = new Size(1000, 600), WindowState = FormWindowState.Maximized })
            {
                DashboardPanel panel = Muestra(form);
                DisposicionTests.Bombea(500);
                Assert.InRange(panel.gridWidgets.GetColumnWidths()[0], Screen.FromControl(form).WorkingArea.Width / 25 - 5, Screen.FromControl(form).WorkingArea.Width / 25);
            }
        }

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr nombre);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr pantalla);
        [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr pantalla, uint boton, bool pulsado, IntPtr retraso);
        [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr pantalla, int numero, int x, int y, IntPtr retraso);

        [Fact]
        public void MoverWidget_EmpiezaElArrastre()
        {
            // Bajo Mono el asa de mover arrastraba con ToolStripItem.DoDragDrop, que allí vuelve sin hacer nada: el widget no
            // se movía. Un arrastre de verdad corre su bucle hasta que se suelta el ratón (aquí con XTest, desde un Timer).
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                GnWidget widget = new ADAltaAlumno();
                panel.gridWidgets.Controls.Add(widget, 0, 0);
                DisposicionTests.Bombea(500);
                bool vuelto = false, arrastrando = false;
                using (Timer reloj = new Timer { Interval = 300 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        // Suelta el ratón en cada latido mientras el arrastre no haya vuelto.
                        if (vuelto) return;
                        arrastrando = true;
                        IntPtr pantalla = XOpenDisplay(IntPtr.Zero);
                        XTestFakeButtonEvent(pantalla, 1, true, IntPtr.Zero);
                        XTestFakeButtonEvent(pantalla, 1, false, IntPtr.Zero);
                        XCloseDisplay(pantalla);
                    };
                    reloj.Start();
                    MethodInfo mover = typeof(DashboardPanel).GetMethod("Mover_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Desde DoEvents, como un clic: el Timer solo late en el bucle del arrastre si corre dentro de un bombeo.
                    form.BeginInvoke(new Action(() =>
                    {
                        mover.Invoke(panel, new object[] { widget.movePictureBox, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        vuelto = true;
                    }));
                    DisposicionTests.Bombea(2000);
                }
                Assert.True(vuelto);
                Assert.True(arrastrando);
            }
        }

        [Fact]
        public void MoverWidget_SoltadoFueraDeLaCuadricula_VuelveASuSitio()
        {
            // DragOver quita de la cuadrícula el widget que se mueve y solo una suelta válida lo volvía a poner: soltado
            // fuera, desaparecía y no se guardaba. Aquí el ratón pasa por la cuadrícula, sale de la ventana y suelta.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                GnWidget widget = new ADAltaAlumno();
                panel.gridWidgets.Controls.Add(widget, 2, 3);
                DisposicionTests.Bombea(500);
                Point dentro = panel.gridWidgets.PointToScreen(new Point(500, 300)), fuera = Screen.PrimaryScreen.Bounds.Location + Screen.PrimaryScreen.Bounds.Size - new Size(5, 5);
                int latido = 0;
                using (Timer reloj = new Timer { Interval = 300 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        IntPtr pantalla = XOpenDisplay(IntPtr.Zero);
                        // Entrar en la cuadrícula da DragEnter; el siguiente movimiento, DragOver.
                        if (latido < 2) XTestFakeMotionEvent(pantalla, -1, dentro.X + latido, dentro.Y, IntPtr.Zero);
                        else if (latido == 2) XTestFakeMotionEvent(pantalla, -1, fuera.X, fuera.Y, IntPtr.Zero);
                        else if (latido == 3) { XTestFakeButtonEvent(pantalla, 1, true, IntPtr.Zero); XTestFakeButtonEvent(pantalla, 1, false, IntPtr.Zero); }
                        XCloseDisplay(pantalla);
                        latido++;
                    };
                    reloj.Start();
                    MethodInfo mover = typeof(DashboardPanel).GetMethod("Mover_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    form.BeginInvoke(new Action(() => mover.Invoke(panel, new object[] { widget.movePictureBox, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) })));
                    DisposicionTests.Bombea(2500);
                }
                Assert.Same(panel.gridWidgets, widget.Parent);
                Assert.Equal(new TableLayoutPanelCellPosition(2, 3), panel.gridWidgets.GetCellPosition(widget));
                Assert.DoesNotContain(panel.gridWidgets.Controls.Cast<Control>(), c => c is PictureBox);
            }
        }

        [Fact]
        public void MoverWidget_AbreSuConfiguracionUnaVez()
        {
            // La suelta que acaba de mover un widget ya colocado le volvía a poner sus manejadores: tras moverlo, su
            // icono de configuración abría el diálogo dos veces.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                GnWidget widget = new ADAltaAlumno();
                typeof(DashboardPanel).GetField("_widget", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(panel, widget);
                MethodInfo soltar = typeof(DashboardPanel).GetMethod("gridWidgets_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
                // Se coloca desde la lista y luego se mueve: dos sueltas del mismo widget.
                for (int i = 0; i < 2; i++)
                    soltar.Invoke(panel, new object[] { panel.gridWidgets, new DragEventArgs(new DataObject(widget), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                int dialogos = 0;
                using (Timer reloj = new Timer { Interval = 100 })
                {
                    reloj.Tick += (s, e) => { foreach (ConfigWidget f in Application.OpenForms.OfType<ConfigWidget>().Where(f => f.Visible).ToList()) { dialogos++; f.DialogResult = DialogResult.Cancel; } };
                    reloj.Start();
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(widget.configPictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                }
                Assert.Equal(1, dialogos);
            }
        }

        [Fact]
        public void WidgetNuevo_SeColocaConSuTamanoYNoConElDelAnterior()
        {
            // La vista previa, los límites y los solapes usaban el tamaño del widget anterior: tras uno de 6 x 2, uno nuevo de
            // la lista llevado a la penúltima columna se soltaba cuatro columnas más a la izquierda.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                DisposicionTests.Bombea(500);
                // Sobre la cuadrícula vacía.
                panel.gridWidgets.Controls.Clear();
                MethodInfo entrar = typeof(DashboardPanel).GetMethod("gridWidgets_DragEnter", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo pasar = typeof(DashboardPanel).GetMethod("gridWidgets_DragOver", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo soltar = typeof(DashboardPanel).GetMethod("gridWidgets_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
                Action<GnWidget, int, int> arrastra = (widget, columna, fila) =>
                {
                    // Tras una suelta se abre la lista y la cuadrícula estrecha: las celdas se miden en cada arrastre.
                    DisposicionTests.Bombea(300);
                    int[] anchos = panel.gridWidgets.GetColumnWidths(), altos = panel.gridWidgets.GetRowHeights();
                    Point sitio = panel.gridWidgets.PointToScreen(new Point(anchos.Take(columna).Sum() + anchos[columna] / 2, altos.Take(fila).Sum() + altos[fila] / 2));
                    foreach (MethodInfo paso in new[] { entrar, pasar, soltar })
                        paso.Invoke(panel, new object[] { panel.gridWidgets, new DragEventArgs(new DataObject(widget), 0, sitio.X, sitio.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
                };
                // Se coloca uno de 6 x 2 y se quita con su icono de borrar.
                GnWidget titulo = new ADTitulo { Columnas = 6, Filas = 2 };
                arrastra(titulo, 0, 0);
                panel.gridWidgets.Controls.Remove(titulo);
                GnWidget nuevo = new ADAltaAlumno();
                arrastra(nuevo, 23, 5);
                Assert.Equal(new TableLayoutPanelCellPosition(23, 5), panel.gridWidgets.GetCellPosition(nuevo));
            }
        }

        [Fact]
        public void WidgetNuevoDeLaLista_SeVeConElTamanoDeSuEntrada()
        {
            // El widget que se arrastraba desde la lista se creaba sin el tamaño de su entrada (Calendario, 4 x 4): la vista
            // previa lo mostraba, y la suelta lo ponía, en una sola celda.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                DisposicionTests.Bombea(500);
                panel.AlternarVista();
                panel.gridWidgets.Controls.Clear();
                DisposicionTests.Bombea(300);
                ListBox lista = (ListBox)typeof(DashboardPanel).GetField("listWidgets", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                lista.SelectedIndex = lista.FindStringExact("Calendario");
                Point dentro = panel.gridWidgets.PointToScreen(new Point(100, 100));
                FieldInfo previa = typeof(DashboardPanel).GetField("_previewWidget", BindingFlags.Instance | BindingFlags.NonPublic);
                int latido = 0, columnas = 0, filas = 0;
                using (Timer reloj = new Timer { Interval = 300 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        IntPtr pantalla = XOpenDisplay(IntPtr.Zero);
                        // Entrar en la cuadrícula da DragEnter; el siguiente movimiento, DragOver y su vista previa.
                        if (latido < 2) XTestFakeMotionEvent(pantalla, -1, dentro.X + latido, dentro.Y, IntPtr.Zero);
                        else if (latido == 2)
                        {
                            Control vista = (Control)previa.GetValue(panel);
                            if (vista != null) { columnas = panel.gridWidgets.GetColumnSpan(vista); filas = panel.gridWidgets.GetRowSpan(vista); }
                            XTestFakeButtonEvent(pantalla, 1, true, IntPtr.Zero); XTestFakeButtonEvent(pantalla, 1, false, IntPtr.Zero);
                        }
                        XCloseDisplay(pantalla);
                        latido++;
                    };
                    reloj.Start();
                    MethodInfo coger = typeof(DashboardPanel).GetMethod("listWidgets_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    form.BeginInvoke(new Action(() => coger.Invoke(panel, new object[] { lista, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) })));
                    DisposicionTests.Bombea(2500);
                }
                Assert.Equal(4, columnas);
                Assert.Equal(4, filas);
            }
        }

        [Fact]
        public void WidgetNuevoDeLaLista_SoltadoFueraDeLaCuadricula_GuardaLaVista()
        {
            // Llevado desde la lista sobre la cuadrícula y soltado fuera, su vista previa quedaba en la cuadrícula: al
            // dejar la vista de diseño ("Guardar cambios") AlternarVista la tomaba por un GnWidget y fallaba.
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            {
                DashboardPanel panel = Muestra(form);
                DisposicionTests.Bombea(500);
                panel.AlternarVista();
                panel.gridWidgets.Controls.Clear();
                DisposicionTests.Bombea(300);
                ListBox lista = (ListBox)typeof(DashboardPanel).GetField("listWidgets", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                lista.SelectedIndex = lista.FindStringExact("Calendario");
                // Suelta sobre la lista, fuera de la cuadrícula.
                Point dentro = panel.gridWidgets.PointToScreen(new Point(100, 100)), fuera = lista.PointToScreen(new Point(10, lista.Height - 10));
                int latido = 0;
                using (Timer reloj = new Timer { Interval = 300 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        IntPtr pantalla = XOpenDisplay(IntPtr.Zero);
                        // Entrar en la cuadrícula da DragEnter; el siguiente movimiento, DragOver y su vista previa.
                        if (latido < 2) XTestFakeMotionEvent(pantalla, -1, dentro.X + latido, dentro.Y, IntPtr.Zero);
                        else if (latido < 4) XTestFakeMotionEvent(pantalla, -1, fuera.X + latido, fuera.Y, IntPtr.Zero);
                        else if (latido == 4) { XTestFakeButtonEvent(pantalla, 1, true, IntPtr.Zero); XTestFakeButtonEvent(pantalla, 1, false, IntPtr.Zero); }
                        XCloseDisplay(pantalla);
                        latido++;
                    };
                    reloj.Start();
                    MethodInfo coger = typeof(DashboardPanel).GetMethod("listWidgets_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    form.BeginInvoke(new Action(() => coger.Invoke(panel, new object[] { lista, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) })));
                    DisposicionTests.Bombea(3000);
                }
                Assert.DoesNotContain(panel.gridWidgets.Controls.Cast<Control>(), c => c is PictureBox);
                panel.AlternarVista();
                Assert.False(panel.IsDesignMode());
            }
        }

        [Fact]
        public void RestaurarPorDefecto_EnVistaDeDiseno_MuestraLosWidgets()
        {
            // En la vista de diseño LoadWidgets volvía sin cargar (su guarda de diseñador es también la vista de diseño):
            // restablecer dejaba la cuadrícula vacía y "Guardar cambios" guardaba [].
            using (Form form = new Form { ClientSize = new Size(1000, 600) })
            using (new Tests.addonAccesoManual.Avisos())
            {
                DashboardPanel panel = Muestra(form);
                DisposicionTests.Bombea(500);
                panel.AlternarVista();
                panel.RestaurarPorDefecto();
                Assert.NotEmpty(panel.gridWidgets.Controls);
                // Los widgets cargados quedan en el estado de la vista de diseño: se pueden mover y configurar.
                FieldInfo diseno = typeof(GnWidget).GetField("_designMode", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.All(panel.gridWidgets.Controls.OfType<GnWidget>(), w => Assert.True((bool)diseno.GetValue(w)));
            }
        }
    }
}
