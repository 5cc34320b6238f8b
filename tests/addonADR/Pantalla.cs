using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Tests.addonADR
{
    /// <summary>
    /// Manejo de las pantallas de los addons de cursos en las pruebas: mostrarlas como diálogo y actuar sobre ellas,
    /// pulsar sus botones y leer sus controles, y dar al usuario de la sesión un privilegio del servidor de prueba.
    /// </summary>
    internal static class Pantalla
    {
        /// <summary>Muestra el formulario como diálogo, hace lo pedido con él visible y lo cierra si sigue abierto.</summary>
        public static void Abre(Form form, Action<Form> accion)
        {
            Exception fallo = null;
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                try { accion(form); }
                catch (Exception ex) { fallo = ex; }
                form.BeginInvoke((Action)(() => { if (form.Visible) form.Close(); }));
            }));
            using (Vigilante vigilante = new Vigilante())
            {
                form.ShowDialog();
                if (vigilante.Abiertos != null) throw new TimeoutException("Formularios abiertos sin respuesta: " + vigilante.Abiertos);
            }
            if (fallo != null) throw new Exception("Fallo dentro de " + form.Name, fallo);
        }

        /// <summary>Contesta el diálogo de carpeta (el de Mono) con la carpeta dada mientras dure el temporizador devuelto.</summary>
        public static Timer ContestaCarpeta(string destino)
        {
            Timer carpeta = new Timer { Interval = 50 };
            carpeta.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Browse For Folder");
                if (dialogo == null) return;
                var fbd = (FolderBrowserDialog)dialogo.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialogo);
                fbd.SelectedPath = destino;
                dialogo.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            carpeta.Start();
            return carpeta;
        }

        /// <summary>Lanza lo que abre un formulario de tipo T como diálogo; devuelve ese formulario, ya cerrado (o null).</summary>
        public static T AlAbrirse<T>(Action lanzar) where T : Form
        {
            T visto = null;
            using (Vigilante vigilante = new Vigilante())
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (f == null) return;
                    timer.Stop();
                    visto = f;
                    f.Close();
                };
                timer.Start();
                lanzar();
                if (vigilante.Abiertos != null) throw new TimeoutException("Formularios abiertos sin respuesta: " + vigilante.Abiertos);
            }
            return visto;
        }

        /// <summary>
        /// Mientras vive, la cultura es es-ES, la del programa: bajo Mono cerrar un diálogo valida sus controles, y un
        /// GnDateTimePicker lee su texto dd/MM/yyyy con la cultura actual (con la invariante, un día > 12 no valida y el
        /// cierre se cancela). Si la prueba sigue pasados 20 s (un diálogo que nadie contesta), cierra todos los
        /// formularios abiertos (y libera el que no se deja cerrar).
        /// </summary>
        private sealed class Vigilante : IDisposable
        {
            public string Abiertos;
            private readonly Timer _timer = new Timer { Interval = 20000 };
            private readonly System.Globalization.CultureInfo _cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

            public Vigilante()
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                _timer.Tick += (s, e) =>
                {
                    _timer.Stop();
                    Form[] abiertos = Application.OpenForms.Cast<Form>().ToArray();
                    Abiertos = string.Join(", ", abiertos.Select(f => f.GetType().Name + " '" + f.Text + "'"));
                    foreach (Form f in Enumerable.Reverse(abiertos)) { f.Close(); if (f.Visible) f.Dispose(); }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultura;
            }
        }

        public static void Pulsa(Form form, string boton)
        {
            ToolStripItem item = Todos(form).OfType<ToolStrip>().SelectMany(t => t.Items.Find(boton, true)).First();
            item.PerformClick();
        }

        /// <summary>Llama a un manejador de eventos del formulario (p. ej. el clic de un botón propio del formulario).</summary>
        public static void Llama(Form form, string metodo)
        {
            form.GetType().GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Control<T>(Form form, string nombre) where T : Control
        {
            return (T)form.Controls.Find(nombre, true)[0];
        }

        /// <summary>Los valores de una columna de los datos que muestra una rejilla.</summary>
        public static string[] Columna(DataGridView grid, string columna)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.DataBoundItem != null)
                .Select(r => ((DataRowView)r.DataBoundItem)[columna].ToString()).ToArray();
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in Todos(h)) yield return n;
            }
        }

        /// <summary>Da al usuario de la semilla (UsuId 1) el privilegio AccId y recarga la caché de privilegios.</summary>
        public static void Concede(WsStandIn.Almacen almacen, int accId)
        {
            DataTable t = almacen.Tabla("UsuariosAccesos");
            if (!t.Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["UacUsuId"]) == 1 && Convert.ToInt32(r["UacAccId"]) == accId))
            {
                almacen.Agrega("UsuariosAccesos", "UacId", WsStandIn.Almacen.SiguienteId(t, "UacId"), "UacUsuId", 1, "UacAccId", accId);
            }
            global::DatosCompartidos.Caches.getPrivilegiosUsuario(true);
        }
    }
}
