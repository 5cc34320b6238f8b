using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalriRia.Botones;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;

namespace Tests.ValdaRio
{
    /// <summary>Windows that failed only under Mono: a new row's empty values bound, a list rebound shorter, a totals row, a bound combo
    /// with no item chosen, a grid's combo editor opened before its list, a currency cell typed in, a grid's edited row, boxes
    /// bound to a row changed in code, a window that closes itself as it loads, a grid clicked after a modal dialog, a grid's
    /// row cleared as it loads unfocused, a tool bar not docked that kept its default width, windows narrower than their bars.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void LasVentanasMuestranTodosLosBotonesDeSuBarra()
        {
            // Each window that the added code sizes opens as wide as its bars, with no button in their overflow menus.
            foreach (var crea in new Func<Form>[] { () => new global::ValdaRio.Maestras.Autoescuelas.BusquedaConceptos(), () => new global::ValdaRio.Diario.BusquedaVehiculos(),
                () => new global::ValdaRio.Examenes.Tasas(), () => new global::ValdaRio.Agenda.BusquedaAgenda(global::ValdaRio.Agenda.BusquedaAgenda.BusquedaAgendaTipo.Busqueda),
                () => new global::ValdaRio.Usuarios.BusquedaUsuarios() })
                using (var f = crea())
                {
                    Muestra(f);
                    Assert.All(MaestrasTests.Todos<ToolStrip>(f).SelectMany(b => b.Items.Cast<ToolStripItem>()).Where(i => i.Available),
                        i => Assert.Equal(f.Text + " " + i.Text + " " + ToolStripItemPlacement.Main, f.Text + " " + i.Text + " " + i.Placement));
                }
        }

        [Fact]
        public void UnaFormaDePagoNuevaSeAbreConSusValoresVacios()
        {
            using (var f = new global::ValdaRio.Maestras.Autoescuelas.Pagos())
            {
                f.CargarDatos();
                Muestra(f);
                Assert.False(Campo<GnToggleButtonLabel>(f, "checkTPV").Checked);
                Assert.True(Campo<GnToggleButtonLabel>(f, "checkActivo").Checked);
            }
        }

        [Fact]
        public void LosValesCambianElModoDeSuBotonEnUnaBarraEstrecha()
        {
            using (var f = new Form { Width = 500, Height = 800 })
            {
                var vales = new global::ValdaRio.Alumnos.Vales.PanelVales { Dock = DockStyle.Fill };
                f.Controls.Add(vales);
                Muestra(f);
                vales.adquirirToolStripMenuItem_Click(null, null);
                Assert.Equal(Campo<ToolStripMenuItem>(vales, "adquirirToolStripMenuItem").Text, Campo<ToolStripSplitButton>(vales, "buttonImp").Text);
            }
        }

        [Fact]
        public void LaBarraDeClasesAAdquirirMuestraSusBotones()
        {
            using (var f = new Form { Width = 1600, Height = 800 })
            {
                var vales = new global::ValdaRio.Alumnos.Vales.PanelVales { Dock = DockStyle.Fill };
                f.Controls.Add(vales);
                Muestra(f);
                Assert.Equal(ToolStripItemPlacement.Main, Campo<ToolStripItem>(vales, "toolStripConfigImp").Placement);
            }
        }

        [Fact]
        public void ElFiltroDeAlumnosTomaUnFiltroConCamposVacios()
        {
            // An empty licence (null) goes back to the filter's string as null, not DBNull.
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var filtro = new global::ValdaRio.Alumnos.Filtro { Dock = DockStyle.Fill };
                f.Controls.Add(filtro);
                Muestra(f);
                filtro.FiltroAlumnos = new global::ValdaRio.Alumnos.FiltrosAlumnos();
                Assert.Null(filtro.FiltroAlumnos.ComboPermiso);
            }
        }

        [Fact]
        public void LaBusquedaDeTarifasSeRehaceMasCortaQueLaFilaActual()
        {
            _almacen.Agrega("Tarifas", "TarId", 2, "TarNombre", "Verano", "TarActivo", true);
            _almacen.Agrega("Tarifas", "TarId", 3, "TarNombre", "Invierno", "TarActivo", true);
            using (var f = new global::ValdaRio.Tarifas.BusquedaTarifas())
            {
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridView1");
                grid.CurrentCell = grid.Rows[2].Cells[grid.CurrentCell.ColumnIndex];
                Campo<Control>(f, "gnTextBoxNombre").Text = "Verano";
                Llama(f, "toolStripBuscar_Click");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void LosDatosDeUnProveedorMuestranSuFilaDeTotales()
        {
            using (var f = new global::ValdaRio.Facturas.DatosFacturacion.DatosFacturacion(global::ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionCompra))
            {
                Muestra(f);
                f.GetType().GetMethod("CargarTotal", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                var total = Campo<DataGridView>(f, "dataGridTotal");
                Assert.Equal("Total", total.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void LaAutoliquidacionSeAbreEnLaPrimeraSeccion()
        {
            using (var f = new global::ValdaRio.Examenes.Liquidacion())
            {
                Muestra(f);
                Assert.Equal(1, Campo<global::RalriRia.Combos.GnComboBox>(f, "comboSeccion").SelectedValue);
            }
        }

        [Fact]
        public void LosVehiculosDeUnProfesorGuardanElPermisoDeLaPrimeraFila()
        {
            _almacen.Agrega("Vehiculos", "VehId", 1, "VehMarca", "Seat", "VehMatricula", "1234ABC", "VehActivo", true);
            _almacen.Agrega("Vehiculos", "VehId", 2, "VehMarca", "Renault", "VehMatricula", "5678DEF", "VehActivo", true);
            _almacen.Agrega("ProfesorVehiculos", "PrVId", 1, "PrVPrfId", 7, "PrVVehId", 1, "PrVPerId", "A");
            _almacen.Agrega("ProfesorVehiculos", "PrVId", 2, "PrVPrfId", 7, "PrVVehId", 2, "PrVPerId", "B");
            using (var f = new Form())
            {
                // As the instructor's form: the vehicles load before it is shown, then the second row is clicked.
                var vehiculos = new global::ObdeTro.Diario.ProfesorVehiculos { Dock = DockStyle.Fill, Id = 7 };
                f.Controls.Add(vehiculos);
                Muestra(f);
                var grid = Campo<DataGridView>(vehiculos, "dataGridProfeVehi");
                grid.CurrentCell = grid.Rows[1].Cells[1];
                vehiculos.Guardar();
            }
            Assert.Equal("A", _almacen.Tabla("ProfesorVehiculos").Rows.Cast<DataRow>().Single(r => r["PrVId"].ToString() == "1")["PrVPerId"]);
        }

        [Fact]
        public void ElArqueoGuardaLoEscritoEnElCajonConSuMoneda()
        {
            _almacen.Agrega("Caja", "CajId", 1, "CajSecId", 1, "CajPagId", 1, "CajPago", "30", "CajNombre", "Pago clase", "CajFAlta", DateTime.Now.AddHours(-1));
            using (var avisos = new Avisos(t => DialogResult.Cancel))
            using (var busqueda = new global::ValdaRio.Caja.BusquedaArqueo())
            {
                Muestra(busqueda);
                using (var inicio = new global::ValdaRio.Caja.InicioArqueo { Id = 0 })
                using (var arqueo = new global::ValdaRio.Caja.Arqueo { Id = 0 })
                {
                    arqueo.CargarDatos(NuevoArqueoZ(busqueda, inicio, arqueo));
                    Muestra(arqueo);
                    // Typed into the drawer's cell as the grid shows it: "30,00 €".
                    var grid = Campo<DataGridView>(arqueo, "dataGridArqueo");
                    grid.CurrentCell = grid.Rows[0].Cells["EnElCajon"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = 30m.ToString("C2");
                    Llama(arqueo, "toolStripAceptar_Click");
                }
                Assert.DoesNotContain(avisos.Textos, t => t.StartsWith("Columna"));
            }
            Assert.Equal(30m, _almacen.Tabla("ArqueoLineas").Rows.Cast<DataRow>().Where(l => l["ArLPagId"].ToString() == "1").Select(l => Convert.ToDecimal(l["ArLDeclarado"], System.Globalization.CultureInfo.InvariantCulture)).Single());
        }

        [Fact]
        public void LaNumeracionEscritaEnSuGridSeGuarda()
        {
            using (var f = new global::ValdaRio.Maestras.Alumnos.Numeraciones { Id = int.MaxValue })
            {
                f.CargarDatos();
                Muestra(f);
                Campo<Control>(f, "textNombre").Text = "Permiso D";
                var grid = Campo<DataGridView>(f, "dataGridNumeracion");
                grid.CurrentCell = grid.Rows[0].Cells["NSeNumeracion"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2000";
                Llama(f, "toolStripAceptar_Click");
            }
            DataRow nueva = _almacen.Tabla("Numeraciones").Select("NumNombre = 'Permiso D'").Single();
            Assert.Equal("2000", _almacen.Tabla("NumSecciones").Select("NSeNumId = " + nueva["NumId"]).Single()["NSeNumeracion"]);
        }

        [Fact]
        public void LaSerieCopiaLosDatosDeSuSeccionYGuardaLoQueMuestra()
        {
            using (var f = new global::ValdaRio.Maestras.Autoescuelas.SeriesFra(false) { Id = 0, Tipo = 1 })
            {
                f.CargarDatos();
                Muestra(f);
                Campo<Control>(f, "textBox1").Text = "Serie C";
                Llama(f, "gnButton1_Click");
                Assert.Equal("Sede central", Campo<Control>(f, "textNombreF").Text);
                // As Aceptar ends the edit before it saves the row (its save reloads the shared series cache, which other tests read).
                Campo<GBindingSource>(f, "bS").EndEdit();
                DataRow serie = ((DataSet)Campo<GBindingSource>(f, "bS").DataSource).Tables[0].Rows[0];
                Assert.Equal(new object[] { "Serie C", "Sede central", "Calle Mayor 1" }, new[] { serie["DoSNombre"], serie["DoSNombreFiscal"], serie["DoSDomicilioFiscal"] });
            }
        }

        [Fact]
        public void ElDiarioSinProfesoresSeCierraAlAbrirlo()
        {
            // As Horario clases opens it on a store with no instructor: its Load warns and closes it.
            global::DatosCompartidos.Caches.getProfesores(true);
            using (var avisos = new Avisos())
            using (var main = new Form())
            {
                Muestra(main);
                var diario = new global::ValdaRio.Diario.Diario { WindowState = FormWindowState.Maximized };
                diario.Show(main);
                for (int i = 0; i < 20 && !diario.IsDisposed; i++)
                    Application.DoEvents();
                Assert.True(diario.IsDisposed);
                Assert.Contains(avisos.Textos, t => t.StartsWith("No hay profesores creados"));
            }
        }

        [Fact]
        public void UnCargoDobleClicadoTrasUnDialogoPasaSoloSuImporteAlPago()
        {
            using (var f = new Form { Width = 1400, Height = 900 })
            {
                var ficha = FichaConDosCargos(f);
                // As after Historial's Cargo dialog: the focus was in a modal window now closed.
                using (var dialogo = new Form())
                {
                    var caja = new TextBox();
                    dialogo.Controls.Add(caja);
                    dialogo.Shown += (s, e) => { caja.Focus(); dialogo.Close(); };
                    dialogo.ShowDialog(f);
                }
                // The user's double click on the second charge.
                DobleClic(ficha.dataGridNoSalda, 1);
                Assert.Equal("45", ficha.registro1.textImporte.Text);
            }
        }

        [Fact]
        public void UnCargoDobleClicadoEnLaListaOrdenadaPasaElImporteDeSuFila()
        {
            using (var f = new Form { Width = 1400, Height = 900 })
            {
                var ficha = FichaConDosCargos(f);
                // The pending charges sorted newest first, as a click on a column header leaves them: the 45 charge is shown first.
                ((DataTable)ficha.dataGridNoSalda.DataSource).DefaultView.Sort = "CajFAlta DESC";
                // The user's double click on the first row shown.
                DobleClic(ficha.dataGridNoSalda, 0);
                Assert.Equal("45", ficha.registro1.textImporte.Text);
            }
        }

        /// <summary>Ana with two pending charges, 30 an hour ago and 45 now, her FichaEconomica shown in f.</summary>
        private global::ValdaRio.Alumnos.FichaEconomica FichaConDosCargos(Form f)
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Caja", "CajId", 1, "CajAluId", 1, "CajConId", 1, "CajCargo", "30", "CajNumero", "1", "CajNombre", "Clase", "CajFAlta", DateTime.Now.AddHours(-1));
            _almacen.Agrega("Caja", "CajId", 2, "CajAluId", 1, "CajConId", 2, "CajCargo", "45", "CajNumero", "1", "CajNombre", "Matrícula", "CajFAlta", DateTime.Now);
            var ficha = new global::ValdaRio.Alumnos.FichaEconomica { Dock = DockStyle.Fill };
            f.Controls.Add(ficha);
            Muestra(f);
            ficha.Alumno = new global::DatosCompartidos.Modelos.Alumno { Id = 1 };
            return ficha;
        }

        /// <summary>A double click on a grid's row as the window system hands it to the grid: button down, up, double click, up.</summary>
        private static void DobleClic(DataGridView grid, int fila)
        {
            var celda = grid.GetRowDisplayRectangle(fila, true);
            var punto = (IntPtr)((celda.Y + celda.Height / 2) << 16 | (celda.X + celda.Width / 2));
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int mensaje in new[] { 0x201, 0x202, 0x203, 0x202 })
                wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, mensaje, (IntPtr)(mensaje == 0x202 ? 0 : 1), punto) });
        }

        /// <summary>
        /// The pool's free threads: the student's Exámenes tab loads in the background and each load waits for its handle,
        /// so a tab closed before its loads end leaves them waiting for ever, and the pool that the server stand-in answers on runs short.
        /// </summary>
        private static int HilosLibres()
        {
            System.Threading.ThreadPool.GetAvailableThreads(out int libres, out _);
            return libres;
        }

        /// <summary>
        /// Waits until the screen's loads end: those still queued on the pool have begun once a mark queued after them has run.
        /// </summary>
        private static void EsperaCargas(int libres)
        {
            var marca = System.Threading.Tasks.Task.Run(() => { });
            Espera(() => marca.IsCompleted && HilosLibres() >= libres);
        }

        [Fact]
        public void UnaSesionCargadaSinElFocoNoDejaConvocarSinFila()
        {
            var ana = Alta("Ana", "Garcia", "12345678Z");
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaFecha", DateTime.Today.AddDays(7), "ExaJptId", 1, "ExaETiId", 1, "ExaEGrId", 1);
            // Program sets the folder it scans for add-ons before anything asks for one; here a folder with none.
            if (global::DatosCompartidos.Aplicacion.RunningPath == "") global::DatosCompartidos.Aplicacion.RunningPath = _datos;
            int libres = HilosLibres();
            using (var f = new Form { Width = 1400, Height = 900 })
            {
                var examenes = new global::ValdaRio.Alumnos.Examenes { Dock = DockStyle.Fill };
                f.Controls.Add(examenes);
                Muestra(f);
                examenes.Alumno = ana;
                var sesiones = Campo<DataGridView>(examenes, "dataGridConvocatorias");
                Espera(() => sesiones.Rows.Count > 0);
                // The grid, unfocused, clears the row it selects as it loads, and Convocar (that summons SelectedRows[0]) goes off.
                Assert.False(sesiones.Focused);
                Assert.False(Campo<ToolStripItem>(examenes, "toolStripConvocarExamen").Enabled);
                EsperaCargas(libres);
            }
        }

        [Fact]
        public void LasSesionesDeUnAlumnoSinExamenesEmpiezanHoyTrasOtroConExamen()
        {
            var ana = Alta("Ana", "Garcia", "12345678Z");
            var luis = Alta("Luis", "Perez", "87654321X");
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaFecha", DateTime.Today.AddDays(7), "ExaJptId", 1, "ExaETiId", 1, "ExaEGrId", 1);
            _almacen.Agrega("Examenes", "ExaId", 2, "ExaTMCId", 1, "ExaFecha", DateTime.Today.AddDays(20), "ExaJptId", 1, "ExaETiId", 1, "ExaEGrId", 1);
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 2, "ExAAluId", ana.Id, "ExAEstado", "", "ExANCExa", "1");
            if (global::DatosCompartidos.Aplicacion.RunningPath == "") global::DatosCompartidos.Aplicacion.RunningPath = _datos;
            int libres = HilosLibres();
            using (var f = new Form { Width = 1400, Height = 900 })
            {
                var examenes = new global::ValdaRio.Alumnos.Examenes { Dock = DockStyle.Fill };
                f.Controls.Add(examenes);
                Muestra(f);
                examenes.Alumno = ana;
                EsperaCargas(libres);
                // Luis has no exam: his sessions start today, not after Ana's exam, so the one in a week is offered.
                examenes.Alumno = luis;
                var sesiones = Campo<DataGridView>(examenes, "dataGridConvocatorias");
                Espera(() => sesiones.Rows.Count > 0);
                EsperaCargas(libres);
                Assert.Contains(sesiones.Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["ExaFecha"].Equals(DateTime.Today.AddDays(7)));
            }
        }

        [Fact]
        public void BorrarUnExamenRealizadoPorElMismoUsuarioLoQuitaTrasConfirmar()
        {
            var ana = Alta("Ana", "Garcia", "12345678Z");
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 3, "ExaFecha", DateTime.Today.AddDays(-7), "ExaJptId", 1, "ExaETiId", 3, "ExaEGrId", 1);
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", ana.Id, "ExAPrfId", 0, "ExASecId", 1, "ExAOrden", 1, "ExAUsuId", global::WSCliente.AuthHeader.UserId);
            if (global::DatosCompartidos.Aplicacion.RunningPath == "") global::DatosCompartidos.Aplicacion.RunningPath = _datos;
            int libres = HilosLibres();
            using (var avisos = new global::Tests.addonAccesoManual.Avisos(t => DialogResult.OK))
            using (var f = new Form { Width = 1400, Height = 900 })
            {
                var examenes = new global::ValdaRio.Alumnos.Examenes { Dock = DockStyle.Fill };
                f.Controls.Add(examenes);
                Muestra(f);
                examenes.Alumno = ana;
                Llama(examenes, "toolStripBaja_Click");
                Assert.Single(avisos.Textos, t => t.StartsWith("¿Está seguro de borrar"));
                EsperaCargas(libres);
            }
            Assert.Empty(_almacen.Tabla("ExamenAlumnos").Rows);
        }
    }
}
