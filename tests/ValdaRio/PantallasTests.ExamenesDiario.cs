/*
 * Covers exams, candidates, fees and the class diary by seeding rows into _almacen, opening the
 * screens and asserting on what they show or write back to the same tables. Some tests call the
 * WSCliente services directly to check a dataset's columns and filters without any screen. Button
 * handlers are run through Llama or by reflection with the button as sender, and prompts are
 * answered by an Avisos that returns a fixed DialogResult. Several tests chain two steps on one
 * _almacen, such as saving through one screen and reading it back through another.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Exams and the class diary against the server stand-in: exam dates made and searched, candidates
    /// reordered, the DGT summary of a filing day, fees imported and self-assessed; instructors, their timetable,
    /// vehicles, the diary's vehicles by licence, voucher numbers and pending vouchers.
    /// </summary>
    public partial class PantallasTests
    {
        [Fact]
        public void UnaFechaDeExamenSeGuardaConSusProfesoresYSeBuscaPorPruebaFechaYJefatura()
        {
            // Pedro is the only instructor, so he is the one the new exam's list starts with
            // checked.
            _almacen.Agrega("Profesores", "PrfId", 3, "PrfNombre", "Pedro", "PrfActivo", true);
            // Exam 1 matches the new exam's TMC and jefatura; exam 2 differs only in ExaJptId and
            // exam 3 only in ExaTMCId, so the search must drop both.
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 2, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(3), "ExaFPresentacion", DateTime.Today);
            _almacen.Agrega("Examenes", "ExaId", 2, "ExaTMCId", 2, "ExaJptId", 2, "ExaFecha", DateTime.Today.AddDays(4), "ExaFPresentacion", DateTime.Today);
            _almacen.Agrega("Examenes", "ExaId", 3, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(5), "ExaFPresentacion", DateTime.Today);
            global::Tests.addonADR.Pantalla.Concede(_almacen, 123);
            ConCulturaDelPrograma(() =>
            {
                // Id 0 makes it a new exam of TMC 2 for jefatura 1; CargarDatos(true) runs before
                // Muestra.
                using (var alta = new global::ObdeTro.Examenes.AltaExamenes { Id = 0, TMC = 2, Jefatura = 1 })
                {
                    alta.CargarDatos(true);
                    Muestra(alta);
                    Campo<global::RalriRia.DateTimePickers.GnDateTimePickerNullable>(alta, "fechaExamen").Value = DateTime.Today.AddDays(10);
                    // Expects exactly instructor 3 checked before saving.
                    Assert.Equal(new[] { "3" }, Campo<global::RalriRia.Listas.GnCheckedListBox>(alta, "checkedListProfesores").GetCheckedIds());
                    Llama(alta, "toolStripAceptar_Click");
                }
                // Saving must write the checked instructor into ExamenProfesores; Escalar turns
                // the cell into the "3" compared here.
                Assert.Equal("3", WsStandIn.Respuesta.Escalar(_almacen.Tabla("ExamenProfesores").Rows[0]["EPrPrfId"]));
                using (var f = new global::ValdaRio.Examenes.BusquedaExamenes(false))
                {
                    Muestra(f);
                    f.Tipo = global::ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra;
                    var grid = Campo<global::ValdaRio.Examenes.Paneles.PanelBusquedaExamenes>(f, "panelBusquedaExamenes1").dataGridView1;
                    // Expects exam 1 and the newly saved exam, which gets id 4 after the three
                    // seeded ones.
                    Assert.Equal(new[] { "1", "4" }, global::Tests.addonADR.Pantalla.Columna(grid, "ExaId"));
                }
            });
        }

        [Fact]
        public void UnaFechaDeCirculacionNuevaOfreceSoloLosTiposDeCirculacion()
        {
            using (var alta = new global::ObdeTro.Examenes.AltaExamenes { Id = 0, TMC = 3, Jefatura = 1 })
            {
                alta.CargarDatos(true);
                // Reads each type's Display text from the combo's DataRowView items.
                var tipos = Campo<global::RalriRia.Combos.GnComboBox>(alta, "comboTipo").Items.Cast<DataRowView>().Select(t => t["Display"]);
                // TMC 3 must offer a single type, Circulación.
                Assert.Equal(new object[] { "Circulación" }, tipos);
            }
        }

        [Fact]
        public void SinFechasDeExamenLaBusquedaSeAbreVacia()
        {
            using (var f = new global::ValdaRio.Examenes.BusquedaExamenes(false))
            {
                Muestra(f);
                // With no exams seeded nothing is selected, so ExaId stays 0 and the grid is
                // empty.
                Assert.Equal(0, f.ExaId);
                Assert.Equal(0, Campo<global::ValdaRio.Examenes.Paneles.PanelBusquedaExamenes>(f, "panelBusquedaExamenes1").dataGridView1.Rows.Count);
            }
        }

        [Fact]
        public void LaConvocatoriaDeUnAlumnoNuevoAbreSuPrimerExpediente()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(30), "ExaFPresentacion", DateTime.Today.AddDays(20));
            using (var f = new global::ValdaRio.Examenes.ConvocarAlumno { ExaId = 1, AluId = 1, Nuevo = true })
            {
                Muestra(f);
                Assert.Equal("Ana", Campo<RalriRia.TextBoxes.GnTextBox>(f, "textBoxAluNombre").Text);
                DataRow convocatoria = ((DataSet)f.bS.DataSource).Tables[0].Rows[0];
                // A new call-up of a student with no earlier file must start its file as type N,
                // number 1 and sequence 1.
                Assert.Equal("N 1 1", convocatoria["ExATExp"] + " " + convocatoria["ExANExp"] + " " + convocatoria["ExACExp"]);
            }
        }

        [Fact]
        public void LaSesionTeoricaDelDiaDiceSiSuSeccionEstaActiva()
        {
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today);
            // Examen's Imprimir refuses an inactive section's theory list by this column.
            DataRow sesion = global::WSCliente.WS.Servicios.MyWSExamenes.getDataSetExamenesConvocatoria(1, DateTime.Today, false, 0, 1, 1).Tables[0].Rows.Cast<DataRow>().Single();
            // Expects the single session's section 1, with SecActivo true.
            Assert.Equal(new object[] { 1, true }, new[] { sesion["SecId"], sesion["SecActivo"] });
        }

        [Fact]
        public void BajarUnConvocadoLeCambiaElOrdenConElSiguiente()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 2, "AluNombre", "Luis", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(3));
            // Ana is first and Luis second in exam 1; moving the first one down must swap their
            // ExAOrden values.
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAPrfId", 0, "ExASecId", 1, "ExAOrden", 1);
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 2, "ExAPrfId", 0, "ExASecId", 1, "ExAOrden", 2);
            using (var f = new Form())
            {
                var convocados = new global::ValdaRio.Examenes.Convocados();
                f.Controls.Add(convocados);
                Muestra(f);
                // CargarDatos runs after Muestra, as the control loads exam 1's candidates into
                // its grid, whose first row is the one moved.
                convocados.CargarDatos(1, 0, 1);
                Llama(convocados, "toolStripAbajo_Click");
            }
            // Keys each order by student; Convert is used because the stored type of ExAOrden may
            // differ from int.
            var orden = _almacen.Tabla("ExamenAlumnos").Rows.Cast<DataRow>().ToDictionary(r => (int)r["ExAAluId"], r => Convert.ToInt32(r["ExAOrden"]));
            Assert.Equal(2, orden[1]);
            Assert.Equal(1, orden[2]);
        }

        [Fact]
        public void LaFaltaSinJustificarDeLaBarraSeGuardaSinJustificar()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(3));
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAPrfId", 0, "ExASecId", 1, "ExAOrden", 1);
            // Every confirmation is answered OK, so the state change goes ahead without a dialog.
            using (var avisos = new global::Tests.addonAccesoManual.Avisos(t => DialogResult.OK))
            using (var f = new Form())
            {
                var convocados = new global::ValdaRio.Examenes.Convocados();
                f.Controls.Add(convocados);
                Muestra(f);
                convocados.CargarDatos(1, 0, 1);
                // The toolbar's "Falta sin justificar", as its Click runs it.
                var boton = Campo<global::RalriRia.ToolStripControls.GnToolStripMenuItem>(convocados, "toolStripButtonFaltaSinJusti");
                convocados.GetType().GetMethod("toolStripButton1_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(convocados, new object[] { boton, EventArgs.Empty });
            }
            // Expects ExAEstado "4" after the unjustified-absence button.
            Assert.Equal("4", _almacen.Tabla("ExamenAlumnos").Rows[0]["ExAEstado"].ToString());
        }

        [Fact]
        public void CancelarLasPartesDelTeoricoNoCambiaElEstado()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(3));
            // Both states start empty so any change by the cancelled dialog would show.
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAPrfId", 0, "ExASecId", 1, "ExAOrden", 1, "ExAEstado", "", "ExAEstado2", "");
            // A WinForms Timer ticks on this thread, so it still fires while the parts dialog runs
            // modally and sets DialogResult.Cancel on any visible PruebasExamen.
            using (var avisos = new global::Tests.addonAccesoManual.Avisos(t => DialogResult.OK))
            using (var partes = new Timer { Interval = 100 })
            using (var f = new Form())
            {
                // The user closes the common/specific parts dialog with Cancelar.
                partes.Tick += (s, e) => { foreach (Form p in Application.OpenForms.OfType<global::ValdaRio.Examenes.PruebasExamen>().Where(p => p.Visible).ToList()) p.DialogResult = DialogResult.Cancel; };
                partes.Start();
                var convocados = new global::ValdaRio.Examenes.Convocados();
                f.Controls.Add(convocados);
                Muestra(f);
                convocados.CargarDatos(1, 0, 1);
                // Set after loading so the No apto click takes the theory path that opens the
                // parts dialog.
                convocados.TMCId = global::ValdaRio.Examenes.Paneles.ExaTMCId.Teorico;
                var boton = Campo<global::RalriRia.ToolStripControls.GnToolStripMenuItem>(convocados, "toolStripButtonNoApto");
                convocados.GetType().GetMethod("toolStripButton1_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(convocados, new object[] { boton, EventArgs.Empty });
            }
            DataRow fila = _almacen.Tabla("ExamenAlumnos").Rows[0];
            // Cancelling must leave both states as they were, empty.
            Assert.Equal(new[] { "", "" }, new[] { fila["ExAEstado"].ToString(), fila["ExAEstado2"].ToString() });
        }

        [Fact]
        public void BorrarUnConvocadoLoQuitaDeLaListaDelExamen()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(3));
            // Called by the signed-in user, as ConvocarAlumno's Aceptar stores it.
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAPrfId", 0, "ExASecId", 1, "ExAOrden", 1, "ExAUsuId", global::WSCliente.AuthHeader.UserId);
            using (var avisos = new global::Tests.addonAccesoManual.Avisos(t => DialogResult.OK))
            using (var f = new Form())
            {
                var convocados = new global::ValdaRio.Examenes.Convocados();
                f.Controls.Add(convocados);
                Muestra(f);
                convocados.CargarDatos(1, 0, 1);
                // The one candidate is removed: the control must report zero and the row must be
                // gone from ExamenAlumnos.
                Llama(convocados, "toolStripBaja_Click");
                Assert.Equal(0, convocados.GetConvocados());
            }
            Assert.Empty(_almacen.Tabla("ExamenAlumnos").Rows);
        }

        [Fact]
        public void ElResumenDeCitacionCuentaLosConvocadosDelDiaDePresentacion()
        {
            DateTime dia = DateTime.Today.AddDays(7);
            _almacen.Agrega("Alumnos", "AluId", 1, "AluPermiso", "B", "AluActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 2, "AluPermiso", "A2", "AluActivo", true);
            // Exams 1 and 2 share the day; exam 3 is the next day, so its candidate must not be
            // counted.
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFPresentacion", dia);
            _almacen.Agrega("Examenes", "ExaId", 2, "ExaTMCId", 3, "ExaJptId", 1, "ExaFPresentacion", dia);
            _almacen.Agrega("Examenes", "ExaId", 3, "ExaTMCId", 3, "ExaJptId", 1, "ExaFPresentacion", dia.AddDays(1));
            // Exam 1 (TMC 1) holds student 1, which must give one common theory and no specific
            // one.
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAEstado", "5", "ExAEstado2", "0");
            // Exam 2 (TMC 3) holds student 1 with licence B as a reserve and student 2 with A2, so
            // one car and one motorbike are expected, and the reserve is counted.
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 2, "ExAAluId", 1, "ExAReserva", "true");
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 2, "ExAAluId", 2);
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 3, "ExAAluId", 1);
            var jefatura = new RalriRia.Combos.GnComboBox { BindingContext = new BindingContext() };
            global::ObdeTro.Comun.CargaCombo(jefatura, global::ObdeTro.WSCombo.getDataTabla(global::ObdeTro.WSComboTipo.Jefaturas), false);
            jefatura.SelectedValue = 1;
            using (var f = new global::ValdaRio.Examenes.ResumenCitacion(dia, jefatura))
            {
                Muestra(f);
                // Expected: TeoComun 1, TeoEspecifico 0, CirCoches 1, CirMotos 1, CirPesados 0.
                Assert.Equal(new[] { 1, 0, 1, 1, 0 }, new[] { "TeoComun", "TeoEspecifico", "CirCoches", "CirMotos", "CirPesados" }
                    .Select(c => Campo<global::RalriRia.TextBoxes.GnTextBoxNumerico>(f, c).Value));
                Assert.Equal(1, Campo<int>(f, "ReservasCount"));
            }
        }

        [Fact]
        public void LasTasasDeUnFicheroSeImportanYLaAutoliquidacionCuentaLasDelProximoDia()
        {
            string fichero = Path.Combine(_datos, "tasas.xml");
            Directory.CreateDirectory(_datos);
            // Two fees in the file with the same group and type; 1001 is already stored, so one is
            // left to import.
            File.WriteAllText(fichero, "<FICHERO_MULTITASA><FECHA>20270110</FECHA><AUTOLIQUIDACIONES><AUTOLIQUIDACION><TASAS>"
                + "<TASA><NUMERO_TASA>2345678901234</NUMERO_TASA><GRUPO1>2</GRUPO1><TIPO1>1</TIPO1><CUANTIA>94.05</CUANTIA></TASA>"
                + "<TASA><NUMERO_TASA>1001</NUMERO_TASA><GRUPO1>2</GRUPO1><TIPO1>1</TIPO1><CUANTIA>94.05</CUANTIA></TASA>"
                + "</TASAS></AUTOLIQUIDACION></AUTOLIQUIDACIONES></FICHERO_MULTITASA>");
            _almacen.Agrega("Tasas", "TasId", 1001, "TasVersion", "2.1", "TasImporte", 94.05m);
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Examenes.TasasImp { Fichero = fichero })
                {
                    Muestra(f);
                    // The screen must list one fee to import before Aceptar, which skips 1001.
                    Assert.Contains("Tasas a importar: 1", Campo<ListBox>(f, "listBox1").Items.Cast<string>());
                    Llama(f, "toolStripAceptar_Click");
                }
            });
            // The new number, 2345678901234, exceeds int's range, so TasId is read with
            // Convert.ToInt64.
            DataRow nueva = _almacen.Tabla("Tasas").Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["TasId"]) == 2345678901234);
            // The new fee must get version "2.1", as stored 1001 has, whose file entry carries the
            // same GRUPO1 and TIPO1, and section 1.
            Assert.Equal("2.1", nueva["TasVersion"]);
            Assert.Equal(1, Convert.ToInt32(nueva["TasSecId"]));

            // An exam two days ahead with two candidates of file type N and one of type R; the
            // stored fees include 1001 and the imported one.
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFPresentacion", DateTime.Today.AddDays(2));
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExATExp", "N");
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 2, "ExATExp", "N");
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 3, "ExATExp", "R");
            using (var f = new global::ValdaRio.Examenes.Liquidacion())
            {
                Muestra(f);
                DataTable totales = ((DataSet)Campo<DataGridView>(f, "dataGridTotal").DataSource).Tables[0];
                // Expected: a row of id 2 with 2 units and 188.10 (2 × 94.05), a row of id 4 with
                // nothing, and the total repeating 2 and 188.10; the R candidate adds nothing to
                // either figure.
                Assert.Equal(new[] { "2 2 188.10", "4 0 0", "TOTAL 2 188.10" },
                    totales.Rows.Cast<DataRow>().Select(r => r["TasId"] + " " + r["TasUnidades"] + " " + Convert.ToDecimal(r["TasImporte"]).ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
        }

        [Fact]
        public void LaBusquedaDeProfesoresYSuHorarioNuevoSeGuardan()
        {
            // Eva differs from Pedro in PrfActivo false, and the search must list only Pedro.
            _almacen.Agrega("Profesores", "PrfId", 1, "PrfNombre", "Pedro", "PrfApellido1", "Ruiz", "PrfActivo", true, "PrfSeccion", "1");
            _almacen.Agrega("Profesores", "PrfId", 2, "PrfNombre", "Eva", "PrfApellido1", "Gil", "PrfActivo", false, "PrfSeccion", "1");
            using (var f = new global::ObdeTro.Diario.BusquedaProfesores(false))
            {
                Muestra(f);
                Assert.Equal(new[] { "Pedro" }, global::Tests.addonADR.Pantalla.Columna(Campo<DataGridView>(f, "dataGridView1"), "PrfNombre"));
            }
            using (var f = new Form())
            {
                var horario = new global::ObdeTro.Diario.HorariosProfesor();
                f.Controls.Add(horario);
                Muestra(f);
                // As a new instructor's form after its first save: the timetable loads while shown, with no hours.
                horario.Id = 1;
                // Adds one empty timetable row and saves it: expected hour 00:00 for instructor 1.
                Llama(horario, "toolStripAlta_Click");
                horario.Guardar();
            }
            DataRow hora = _almacen.Tabla("Horarios").Rows.Cast<DataRow>().Single();
            Assert.Equal("00:00 1", hora["HorHora"] + " " + hora["HorPrfId"]);
        }

        [Fact]
        public void UnVehiculoNuevoSeGuarda()
        {
            global::Tests.addonADR.Pantalla.Concede(_almacen, 39);
            using (var f = new global::ValdaRio.Diario.Vehiculos())
            {
                // CargarDatos runs before Muestra so the form opens with a new, blank vehicle.
                f.CargarDatos();
                Muestra(f);
                Campo<RalriRia.TextBoxes.GnTextBox>(f, "textMarca").Text = "Seat";
                Campo<RalriRia.TextBoxes.GnTextBox>(f, "textModelo").Text = "Ibiza";
                Campo<RalriRia.TextBoxes.GnTextBox>(f, "textMatricula").Text = "1234ABC";
                // Aceptar must store exactly one vehicle, with the typed plate.
                Llama(f, "toolStripAceptar_Click");
            }
            Assert.Equal("1234ABC", _almacen.Tabla("Vehiculos").Rows.Cast<DataRow>().Single()["VehMatricula"]);
        }

        [Fact]
        public void ElDiarioOfreceLosVehiculosDelProfesorParaElPermisoDelAlumno()
        {
            _almacen.Agrega("Vehiculos", "VehId", 1, "VehMarca", "Seat", "VehMatricula", "1234ABC", "VehActivo", true);
            _almacen.Agrega("Vehiculos", "VehId", 2, "VehMarca", "Honda", "VehMatricula", "5678DEF", "VehActivo", true);
            // Instructor 7 has vehicle 1 for licence B and vehicle 2 for A2; asking for B must
            // return only vehicle 1.
            _almacen.Agrega("ProfesorVehiculos", "PrVId", 1, "PrVPrfId", 7, "PrVVehId", 1, "PrVPerId", "B");
            _almacen.Agrega("ProfesorVehiculos", "PrVId", 2, "PrVPrfId", 7, "PrVVehId", 2, "PrVPerId", "A2");
            // Each vehicle is named as brand, a space and plate.
            DataTable vehiculos = global::WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesorVehiculosPermisos(7, "B").Tables[0];
            Assert.Equal(new[] { "Seat 1234ABC" }, vehiculos.Rows.Cast<DataRow>().Select(r => r["Vehiculo"].ToString()));
            // The instructor's vehicles list names them the same way.
            Assert.Equal(new[] { "Seat 1234ABC", "Honda 5678DEF" }, global::ObdeTro.WSCombo.getDataTabla(global::ObdeTro.WSComboTipo.Vehiculos, true, false).Rows.Cast<DataRow>().Select(r => r["Display"].ToString()));
        }

        [Fact]
        public void ElNumeroDeValeDaElAlumnoYLosPendientesCuentanLasClases()
        {
            _almacen.Agrega("Alumnos", "AluId", 5, "AluNombre", "Ana", "AluNAlumno", "12", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Vales", "ValId", 1, "ValAluId", 5, "ValConId", 1);
            _almacen.Agrega("ValesLineas", "VLiId", 1, "VLiValId", 1, "VLiNumero", 40);
            _almacen.Agrega("ValesLineas", "VLiId", 2, "VLiValId", 1, "VLiNumero", 41);
            _almacen.Agrega("ValesLineas", "VLiId", 3, "VLiValId", 1, "VLiNumero", 42);
            _almacen.Agrega("Clases", "ClaId", 1, "ClaAluId", 5, "ClaConID", 1, "ClaEstado", "1", "ClaVLIId", 1, "ClaFecha", DateTime.Today, "ClaHora", "08:00");
            _almacen.Agrega("ValesImpresion", "VImId", 1, "VImValId", 1);
            // Looks up voucher number 41, the middle line.
            DataTable vale = global::WSCliente.WS.Servicios.MyWSDiario.getDataSetIntroVales(41, 1).Tables[0];
            // IntroVales reads how many times the voucher was printed and its charge.
            Assert.Equal("Ana 1/41 1", vale.Rows[0]["AluNombre"] + " " + vale.Rows[0]["NVale"] + " " + vale.Rows[0]["VImReImp"]);
            // The result must also carry a CajId column and an empty Resultado.
            Assert.True(vale.Columns.Contains("CajId"));
            Assert.Equal(DBNull.Value, vale.Rows[0]["Resultado"]);
            using (var f = new global::ValdaRio.Diario.ValesPendientes())
            {
                Muestra(f);
                // Selects the combo's second option before searching.
                Campo<RalriRia.Combos.GnComboBox>(f, "comboPendientes").SelectedIndex = 1;
                Llama(f, "toolStripBuscar_Click");
                DataRow fila = ((DataSet)Campo<BindingSource>(f, "bS").DataSource).Tables[0].Rows.Cast<DataRow>().Single();
                // Three lines bought, one class received, so 3 − 1 = 2 pending.
                Assert.Equal("3 1 2", fila["Adquiridas"] + " " + fila["Recibidas"] + " " + fila["Pendientes"]);
            }
        }

        [Fact]
        public void ElListadoDelExamenPracticoImprimeLosConvocadosDelProfesorNuevo()
        {
            // The instructor as its screen makes it, in the signed-in section: Practico casts that section to int.
            using (new global::Tests.addonAccesoManual.Avisos())
            using (var f = new global::ObdeTro.Diario.Profesores(0))
            {
                Muestra(f);
                // The three text boxes get the same name so Aceptar can save the instructor.
                foreach (string c in new[] { "textBox1", "textBox11", "textBox12" }) Campo<RalriRia.TextBoxes.GnTextBox>(f, c).Text = "Pedro";
                Llama(f, "toolStripAceptar_Click");
            }
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 3, "ExaJptId", 1, "ExaFecha", DateTime.Today);
            // The seeded rows point at PrfId 1, the id the instructor saved above is expected to
            // get.
            _almacen.Agrega("ExamenProfesores", "EPrId", 1, "EPrExaId", 1, "EPrPrfId", 1);
            _almacen.Agrega("ExamenAlumnos", "ExAExaId", 1, "ExAAluId", 1, "ExAPrfId", 1, "ExASecId", 1, "ExAOrden", 1);
            // Prints LPaGeneral.frx through Practico under es-ES; the output must name Ana in
            // brackets.
            ConCulturaDelPrograma(() => Assert.Contains("(Ana)", Imprime("LPaGeneral.frx", r => r.Practico(1, 1, 3, 1))));
        }

        [Fact]
        public void ElReconocimientoMedicoDeUnaConvocatoriaSaleEnLaSiguiente()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(30), "ExaFPresentacion", DateTime.Today.AddDays(20));
            // Any prompt during Aceptar is answered Cancel, and the medical number must still be
            // saved.
            using (new global::Tests.addonAccesoManual.Avisos(t => DialogResult.Cancel))
            using (var f = new global::ValdaRio.Examenes.ConvocarAlumno { ExaId = 1, AluId = 1, Nuevo = true })
            {
                Muestra(f);
                // Typed on the first, new call-up; opening the same exam and student again without
                // Nuevo must show it.
                Campo<RalriRia.TextBoxes.GnTextBox>(f, "textBox12").Text = "RM-4711";
                Llama(f, "toolStripAceptar_Click");
            }
            using (var f = new global::ValdaRio.Examenes.ConvocarAlumno { ExaId = 1, AluId = 1 })
            {
                Muestra(f);
                Assert.Equal("RM-4711", Campo<RalriRia.TextBoxes.GnTextBox>(f, "textBox12").Text);
            }
        }

        [Fact]
        public void IntroducirValesNombraAlAlumnoDeCadaClasePorRevisar()
        {
            _almacen.Agrega("Alumnos", "AluId", 5, "AluNombre", "Ana", "AluApellido1", "Garcia", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Horarios", "HorId", 1, "HorPrfId", 7, "HorHora", "08:00", "HorActivo", true);
            // A class for student 5 with instructor 7 today, at the hour of that instructor's
            // timetable.
            _almacen.Agrega("Clases", "ClaId", 1, "ClaAluId", 5, "ClaPrfId", 7, "ClaConID", 1, "ClaEstado", "4", "ClaFecha", DateTime.Today, "ClaHora", "08:00");
            using (var f = new global::ValdaRio.Diario.IntroVales())
            {
                // Instructor and date go in the Tags before Muestra, since the grid is checked as
                // soon as the form shows.
                f.textPrf.Tag = 7;
                f.textFecha.Tag = DateTime.Today;
                Muestra(f);
                // AluNombre must hold first name and first surname, joined by a space.
                Assert.Equal("Ana Garcia", f.dataGridClases.Rows[0].Cells["AluNombre"].Value);
            }
        }
    }
}
