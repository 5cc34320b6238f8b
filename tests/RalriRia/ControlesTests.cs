/*
 * Exercises the RalriRia controls, and one chat list from ObdeTro, on real forms. Each test builds
 * controls, shows them and pumps messages with Application.DoEvents. It then drives them as a user
 * would: setting inner text boxes, simulating keys and clicks, or drawing to a bitmap and reading
 * pixels. FormularioPrueba and CalendarioPrueba reach protected handlers, Controls indexes reach
 * inner controls, and Find with item names reaches dialog buttons. The thread culture and the
 * static theme change only inside try blocks and are put back in finally, since every test shares
 * them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Pabo.Calendar;
using RalriRia.Calendario;
using RalriRia.Clases;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.Formularios;
using RalriRia.Grid;
using RalriRia.Labels;
using RalriRia.ShowControl;
using RalriRia.Temas;
using RalriRia.TextBoxes;
using RalriRia.ToolStripControls;
using Xunit;

namespace Tests.RalriRiaControles
{
    // Namespace distinto de Tests.RalriRia: ese nombre taparía "RalriRia." en los demás tests.
    // Una sola clase: los controles comparten el tema estático y la conexión con el servidor X.
    public class ControlesTests
    {
        /// <summary>
        /// Exposes the protected OnKeyDown so a key reaches GnFormBase's handling without a real
        /// keyboard event.
        /// </summary>
        private class FormularioPrueba : GnFormBase
        {
            public void Tecla(Keys tecla) => OnKeyDown(new KeyEventArgs(tecla));
        }

        /// <summary>
        /// Exposes the protected OnMouseDown as a single left click at the given point of the
        /// calendar.
        /// </summary>
        private class CalendarioPrueba : GnMonthCalendar
        {
            public void Pulsa(Point punto) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, punto.X, punto.Y, 0));
        }

        [Fact]
        public void Formulario_MuestraLosControlesYTomaValores()
        {
            // El programa trabaja con la cultura española: el selector escribe y lee dd/MM/yyyy.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // The previous culture is kept and put back in finally, even when an assert fails, so
            // later tests on the same thread do not run as es-ES.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                MuestraYTomaValores();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        private static void MuestraYTomaValores()
        {
            using (var form = new FormularioPrueba { ClientSize = new Size(400, 300) })
            {
                var texto = new GnTextBox { Label = "Nombre", Requerido = true, Dock = DockStyle.Top };
                var combo = new GnComboBox { Dock = DockStyle.Top };
                var fecha = new GnDateTimePicker { Dock = DockStyle.Top };
                var barra = new GnToolStrip();
                var boton = new GnToolStripButton { Text = "Aceptar" };
                barra.Items.Add(boton);
                form.Controls.AddRange(new Control[] { fecha, combo, texto, barra });
                // Tab indexes are set explicitly, so Enter is expected to move from the text box
                // at index 0 to the combo at index 1, whatever order the docked controls were
                // added in.
                texto.TabIndex = 0;
                combo.TabIndex = 1;
                fecha.TabIndex = 2;
                form.Show();
                Application.DoEvents();

                Assert.True(texto.Visible && combo.Visible && fecha.Visible && barra.Visible);
                // A required box with no text is not valid, and any text makes it valid.
                Assert.False(texto.EsValido);
                texto.Text = "Begoña";
                Assert.True(texto.EsValido);
                Assert.Equal("Begoña", texto.Text);

                combo.Items.AddRange(new object[] { "Turismo", "Moto" });
                combo.SelectedIndex = 1;
                Assert.Equal("Moto", combo.Text);

                fecha.Value = new DateTime(2024, 3, 5);
                Assert.Equal(new DateTime(2024, 3, 5), fecha.Value);

                bool pulsado = false;
                boton.Click += (s, e) => pulsado = true;
                boton.PerformClick();
                Assert.True(pulsado);

                // Intro pasa al control siguiente; Escape cierra el formulario.
                form.ActiveControl = texto;
                // The asserts check the exact targets: the combo with tab index 1 after Enter, and
                // both a Cancel result and a hidden form after Escape.
                form.Tecla(Keys.Enter);
                Assert.Same(combo, form.ActiveControl);
                form.Tecla(Keys.Escape);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void Formulario_ElNumeroEscritoEnUnNumericUpDownEsSuValor()
        {
            // As DatosCurso's Plazas: Maximum set after construction, and the text written as the user's typing does.
            using (var form = new FormularioPrueba())
            {
                var numero = new NumericUpDown { Maximum = 1000 };
                form.Controls.Add(numero);
                form.Show();
                Application.DoEvents();
                // The cast takes the edit box to be the second child of the NumericUpDown, and
                // writing its Text is how the test types.
                TextBox texto = (TextBox)numero.Controls[1];
                texto.Text = "3";
                // Value must follow the text at once, without leaving the control, and a two-digit
                // entry must replace the earlier value.
                Assert.Equal(3, numero.Value);
                texto.Text = "12";
                Assert.Equal(12, numero.Value);
            }
        }

        [Fact]
        public void CambioDeTema_AvisaYRecoloreaLosControles()
        {
            var label = new GnLabel();
            Tema recibido = null;
            EventHandler<Tema> manejador = (s, t) => recibido = t;
            // ThemeChanged is static, so the handler is removed in finally; otherwise it would
            // outlive this test.
            Theme.ThemeChanged += manejador;
            try
            {
                // Assigning Theme.Tema raises ThemeChanged with the new theme and recolours a
                // label created before the change: its back colour becomes the BeginColor of
                // PrimaryBackgroundColor.
                Theme.Tema = new TemaOscuro();
                Assert.IsType<TemaOscuro>(recibido);
                Assert.Equal(recibido.PrimaryBackgroundColor.BeginColor, label.BackColor);
                Assert.Equal(recibido.GnLabelForeColor, label.ForeColor);

                Theme.FontSize = TamanosLetra.Enorme;
                // Enorme gives an 11 point window font, and a heading size adds the integer value
                // of its TamanoLetra member to that.
                Assert.Equal(11f, Theme.GetWindowFont().SizeInPoints);
                Assert.Equal(11f + (int)TamanoLetra.H2, Theme.GetFuente(TamanoLetra.H2).SizeInPoints);
            }
            finally
            {
                Theme.ThemeChanged -= manejador;
                // Grande and TemaNuevo are put back so the other tests in this class, which share
                // the static theme, see them.
                Theme.FontSize = TamanosLetra.Grande;
                Theme.Tema = new TemaNuevo();
                label.Dispose();
            }
        }

        [Fact]
        public void SvgFile_DibujaLaImagenDelTamanoPedido()
        {
            byte[] rojo = Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"10\" height=\"10\"><rect width=\"10\" height=\"10\" fill=\"#ff0000\"/></svg>");
            var svg = SvgFile.GetFrom("rojo", rojo);
            // The 10 by 10 red square is drawn at the requested 32 by 24 size, so the centre pixel
            // at 16 and 12 must be pure red.
            using (var imagen = (Bitmap)SvgTools.GetImagen(svg, new Size(32, 24)))
            {
                Assert.Equal(new Size(32, 24), imagen.Size);
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), imagen.GetPixel(16, 12).ToArgb());
            }
            // A second call with the same name and a copy of the bytes, not the same array, must
            // give an object equal to the first.
            Assert.Equal(svg, SvgFile.GetFrom("rojo", (byte[])rojo.Clone()));

            // Los iconos de la librería salen de su fichero de recursos.
            var error = SvgFile.GetFrom("error", global::RalriRia.Properties.Resources.error);
            // An icon from the resources must render at the size asked for.
            Assert.Equal(new Size(16, 16), error.GetImagen(new Size(16, 16)).Size);
        }

        [Fact]
        public void MonthCalendar_SeleccionaUnDiaYAvisa()
        {
            using (var form = new Form { ClientSize = new Size(260, 220) })
            {
                var calendario = new CalendarioPrueba { Size = new Size(230, 180) };
                form.Controls.Add(calendario);
                form.Show();
                calendario.SetDate(new DateTime(2024, 3, 1));
                DayClickEventArgs clic = null;
                DaySelectedEventArgs seleccion = null;
                calendario.DayClick += (s, e) => clic = e;
                calendario.DaySelected += (s, e) => seleccion = e;

                // SetDate shows the month of the given day. The click lands in the day area,
                // centred and two thirds down, and the exact day it hits depends on layout, so
                // only its month and year are checked.
                calendario.Pulsa(new Point(calendario.Width / 2, calendario.Height * 2 / 3));

                Assert.NotNull(clic);
                // Date is text, so it is parsed with the calendar's own culture, and SelectedDates
                // must then hold exactly that day.
                DateTime dia = DateTime.Parse(clic.Date, calendario.Culture);
                Assert.Equal(new DateTime(2024, 3, 1), new DateTime(dia.Year, dia.Month, 1));
                Assert.Equal(new[] { dia }, calendario.SelectedDates);
                Assert.NotNull(seleccion);
            }
        }

        private static DialogResult AbreYPulsa(Form form, string barra, string boton)
        {
            // BeginInvoke posts the click so it runs once ShowDialog's modal loop is pumping
            // messages. The button is looked up by name at that moment, and the form is disposed
            // once ShowDialog returns.
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                ((ToolStrip)form.Controls.Find(barra, true)[0]).Items[boton].PerformClick()));
            using (form)
            {
                return form.ShowDialog();
            }
        }

        [Fact]
        public void Dialogos_SeAbrenYSeCierranConSuBoton()
        {
            // Each dialog closes with the result of its own button: Cancel on a confirming
            // warning, OK on a plain one, Abort on the info box's button and OK on the error
            // dialog.
            Assert.Equal(DialogResult.Cancel, AbreYPulsa(new ShowWarning("¿Seguro?", true), "gnToolStrip1", "gnToolStripButtonCancelar"));
            Assert.Equal(DialogResult.OK, AbreYPulsa(new ShowWarning("Guardado"), "gnToolStrip1", "gnToolStripButtonAceptar"));
            Assert.Equal(DialogResult.Abort, AbreYPulsa(new ShowInfo("Aviso"), "gnToolStrip1", "gnToolStripButton1"));
            var info = new ShowErrorInfo { NumError = 7, MyMessage = "Error general ---> Falta el alumno", MyStackTrace = "" };
            Assert.Equal(DialogResult.OK, AbreYPulsa(new ShowError(info), "gnToolStrip1", "gnToolStripButtonAceptar1"));
        }

        [Fact]
        public void GnToolStrip_DibujaLosBotonesTrasUnSeparador()
        {
            using (var form = new Form { ClientSize = new Size(600, 80) })
            using (var bmp = new Bitmap(600, 80))
            {
                var barra = new GnToolStrip();
                var imprimir = new GnToolStripButton { Text = "Imprimir" };
                barra.Items.AddRange(new ToolStripItem[] { new GnToolStripButton { Text = "Aceptar" }, new ToolStripSeparator(), imprimir });
                form.Controls.Add(barra);
                form.Show();
                Application.DoEvents();
                // DrawToBitmap renders the strip as it would be painted. The area of the button
                // after the separator must hold more than one colour, so something beyond a flat
                // background was drawn there.
                barra.DrawToBitmap(bmp, new Rectangle(0, 0, 600, 80));

                Rectangle sitio = imprimir.Bounds;
                var colores = new System.Collections.Generic.HashSet<int>();
                for (int x = sitio.Left; x < sitio.Right; x++)
                    for (int y = sitio.Top; y < sitio.Bottom; y++)
                        colores.Add(bmp.GetPixel(x, y).ToArgb());
                Assert.True(colores.Count > 1);
            }
        }

        [Fact]
        public void GnToolStrip_UnBotonQueNoCabeQuedaEnElMenuDeDesbordamiento()
        {
            // Una ventana más estrecha que su barra; la barra pequeña, la de alumnos de un curso (013).
            foreach (var (barra, ancho) in new (ToolStrip, int)[] { (new GnToolStrip(), 350), (new GnToolStripPequeno(), 300) })
            using (var form = new Form { ClientSize = new Size(ancho, 200) })
            {
                // Each pair gives a strip type and the client width it gets. The three buttons,
                // one with a long text, do not fit in that width.
                var copiar = new GnToolStripButton { Text = "Copiar destinatarios al portapapeles" };
                barra.Items.AddRange(new ToolStripItem[] { new GnToolStripButton { Text = "Aceptar" }, new GnToolStripButton { Text = "Cancelar" }, copiar });
                form.Controls.Add(barra);
                form.Show();
                Application.DoEvents();
                // Se queda en el menú de desbordamiento en cada reordenación, sin volver a la barra.
                for (int i = 0; i < 2; i++)
                {
                    // Layout runs twice so that a button coming back onto the strip on the second
                    // pass fails the check.
                    barra.PerformLayout();
                    Assert.Equal(ToolStripItemPlacement.Overflow, copiar.Placement);
                }
                // With an item in overflow, the overflow button must be shown so the item can
                // still be reached.
                Assert.True(barra.OverflowButton.Visible);
            }
        }

        [Fact]
        public void GnToolStripSplitButton_SeAnadeAUnaBarraQueNoEsDeLaAplicacion()
        {
            // Una barra corriente no da margen ni ancho de flecha: el botón se queda con los suyos.
            using (var barra = new ToolStrip())
            {
                var boton = new GnToolStripSplitButton { Text = "Estado" };
                // Adding the button must succeed and set its Owner to the plain strip.
                barra.Items.Add(boton);
                Assert.Same(barra, boton.Owner);
            }
        }

        [Fact]
        public void GNGrid_MuestraLasFilasDeUnaTabla()
        {
            var tabla = new DataTable();
            tabla.Columns.Add("Nombre");
            tabla.Rows.Add("Ana");
            tabla.Rows.Add("Luis");
            using (var form = new Form())
            {
                var grid = new GNGrid { Dock = DockStyle.Fill };
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Nombre", DataPropertyName = "Nombre" });
                form.Controls.Add(grid);
                form.Show();
                // The column is bound by DataPropertyName, and DataSource is set after the form is
                // shown. A Rows.Count of 2 means one grid row per table row and no extra row.
                grid.DataSource = tabla;
                Application.DoEvents();

                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Luis", grid.Rows[1].Cells["Nombre"].Value);
            }
        }

        [Fact]
        public void GnTextBoxNumerico_UnNumeroQueNoCabeOUnaCajaVaciaNoRompenElValor()
        {
            // Diez cifras pegadas (o tecleadas) no caben en un Int32; vaciar la caja vale cero, no int.MinValue.
            using (var numero = new GnTextBoxNumerico())
            {
                TextBox caja = (TextBox)numero.Controls[0];
                // Ten nines exceed Int32.MaxValue, 2147483647, so Value must stay 0 rather than
                // overflow, and an empty box must also give 0.
                caja.Text = "9999999999";
                Assert.Equal(0, numero.Value);
                caja.Text = "";
                Assert.Equal(0, numero.Value);
            }
        }

        /// <summary>
        /// Dni starts as an empty string, so the bound value begins as the empty text the later
        /// assert compares with.
        /// </summary>
        private class DatoFiltro { public string Dni { get; set; } = ""; }

        [Fact]
        public void GnMaskedTextBox_ElTextoDeAyudaNoEsElValorYUnRequeridoVacioSeMarca()
        {
            // Se sale vacía de una caja requerida con texto de ayuda, enlazada como el D.N.I. del filtro de alumnos.
            var dato = new DatoFiltro();
            using (var form = new Form { ClientSize = new Size(300, 100) })
            using (var bmp = new Bitmap(200, 40))
            {
                var caja = new GnMaskedTextBox { PlaceHolderText = "D.N.I.", Requerido = true, Width = 200 };
                var otra = new TextBox { Top = 60 };
                caja.DataBindings.Add(new Binding("Text", dato, "Dni", true, DataSourceUpdateMode.OnPropertyChanged));
                form.Controls.AddRange(new Control[] { caja, otra });
                form.Show();
                // Focusing the inner box and then another control makes the box lose focus while
                // empty, which is the case the placeholder and the required mark apply to.
                caja.Controls[0].Focus();
                otra.Focus();
                Application.DoEvents();

                // The placeholder is shown as the inner box's text, while Text and the bound Dni
                // stay empty.
                Assert.Equal("D.N.I.", caja.Controls[0].Text);
                Assert.Equal("", caja.Text);
                Assert.Equal("", dato.Dni);
                caja.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 40));
                // The pixel in the middle of the bottom row must be the theme's colour for a
                // required line.
                Assert.Equal(Theme.Tema.GnTextBoxRequiredLineColor.ToArgb(), bmp.GetPixel(100, caja.Height - 1).ToArgb());
            }
        }

        [Fact]
        public void GnDateTimePicker_LaFechaEscritaSeLeeDiaMesAnoEnCualquierCultura()
        {
            // En una cultura que pone el mes delante, 31/12/2024 no se leía y 05/03/2024 pasaba a ser el 3 de mayo.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // Both the plain and the nullable picker are checked: the nullable one's Value
                // directly, and the plain one's through its Date part.
                using (var fecha = new GnDateTimePicker())
                using (var opcional = new GnDateTimePickerNullable())
                {
                    var caja = (MaskedTextBox)fecha.Controls[0];
                    caja.Text = "31/12/2024";
                    Assert.Equal(new DateTime(2024, 12, 31), fecha.Value.Date);
                    // The first two digits must be read as the day here too, not as the month.
                    caja.Text = "05/03/2024";
                    Assert.Equal(new DateTime(2024, 3, 5), fecha.Value.Date);
                    ((MaskedTextBox)opcional.Controls[0]).Text = "31/12/2024";
                    Assert.Equal(new DateTime(2024, 12, 31), opcional.Value);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void ListaDeUsuariosDelChat_AlQuitarUnUsuarioDesapareceSuFila()
        {
            // Un usuario inactivo no tiene fila y las filas van por fecha del último mensaje, no en el orden de la lista.
            var ana = new RalriRia.Chat.Modelos.Usuario { Id = 1, Nombre = "Ana", Activo = true, FechaUltimoMensaje = new DateTime(2024, 1, 1) };
            var baja = new RalriRia.Chat.Modelos.Usuario { Id = 2, Nombre = "Baja", Activo = false };
            var luis = new RalriRia.Chat.Modelos.Usuario { Id = 3, Nombre = "Luis", Activo = true, FechaUltimoMensaje = new DateTime(2024, 2, 1) };
            using (var lista = new global::ObdeTro.Controles.Chat.CtlListaUsuarios())
            {
                // Setting Usuarios builds rows from the list, and each row is named ctlUsuario
                // followed by the user's Id, as the remaining ctlUsuario3 shows.
                lista.Usuarios = new System.ComponentModel.BindingList<RalriRia.Chat.Modelos.Usuario> { ana, baja, luis };
                // Removing Ana leaves only Luis's row. Removing the inactive user, who had no row,
                // leaves it unchanged, and removing Luis leaves no controls.
                lista.Usuarios.Remove(ana);
                Assert.Equal(new[] { "ctlUsuario3" }, lista.Controls.Cast<Control>().Select(c => c.Name));
                lista.Usuarios.Remove(baja);
                Assert.Equal(new[] { "ctlUsuario3" }, lista.Controls.Cast<Control>().Select(c => c.Name));
                lista.Usuarios.Remove(luis);
                Assert.Empty(lista.Controls);
            }
        }

        [Fact]
        public void ListaDeUsuariosDelChat_AlVaciarLaListaDesaparecenSusFilas()
        {
            var ana = new RalriRia.Chat.Modelos.Usuario { Id = 1, Nombre = "Ana", Activo = true };
            using (var lista = new global::ObdeTro.Controles.Chat.CtlListaUsuarios())
            {
                lista.Usuarios = new System.ComponentModel.BindingList<RalriRia.Chat.Modelos.Usuario> { ana };
                // Clear empties the list in one change rather than item by item, and every row
                // must still go.
                lista.Usuarios.Clear();
                Assert.Empty(lista.Controls);
            }
        }

        [Fact]
        public void GnToolStripComboBox_LaEtiquetaElAnchoYElIconoPuestosDespuesColocanElCombo()
        {
            // Como en el Diario: Label, AnchoCombo y Svg se ponen tras crear el elemento.
            byte[] icono = Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"10\" height=\"10\"><rect width=\"10\" height=\"10\"/></svg>");
            using (var combo = new GnToolStripComboBox())
            {
                // The inner combo's Left and the element's Width are read before and after each
                // property is set after construction.
                var interior = combo.Control.Controls[0];
                int ancho = combo.Width;
                combo.Label = "Vehículo";
                // A label pushes the combo to the right of it and widens the element.
                Assert.True(interior.Left > 3 && combo.Width > ancho);
                int izquierda = interior.Left;
                ancho = combo.Width;
                combo.AnchoCombo = 200;
                // Setting AnchoCombo to 200 must add exactly 100 to the element's width.
                Assert.Equal(ancho + 100, combo.Width);
                combo.Svg = SvgFile.GetFrom("icono", icono);
                // An icon shifts the combo further right, and clearing it returns the combo to
                // where it stood with the label alone.
                Assert.True(interior.Left > izquierda);
                combo.Svg = null;
                Assert.Equal(izquierda, interior.Left);
            }
        }
    }
}
