/*
 * Drives the exam screens and one exam control end to end: each test seeds rows into _almacen,
 * opens a form with Muestra, sets controls through Campo or reflection and asserts on grids,
 * combos or text. The screens fetch their rows through the WSCliente and ObdeTro service calls, so
 * what each test seeds is what its grid shows. Date-bound screens run inside ConCulturaDelPrograma
 * so dd/MM/yyyy text parses. The citation test points the AUES URL at a local HttpListener and
 * reads back the request it receives.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Exam screens: free fees of a type, the expiry check, the list of exam applications
    /// and the course schedules of an exam's candidates.
    /// </summary>
    public partial class PantallasTests
    {
        /// <summary>Runs it under es-ES, the program's culture: the date pickers read their dd/MM/yyyy text with the current one.</summary>
        private static void ConCulturaDelPrograma(Action accion)
        {
            // Kept so the finally can restore it even when an assertion inside accion throws,
            // leaving later tests on their own culture.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            try { accion(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }

        [Fact]
        public void LasTasasLibresSonLasDelTipoElegido()
        {
            // Two fees that differ only in version and amount; the search must return just the one
            // whose version matches the chosen type.
            _almacen.Agrega("Tasas", "TasId", 1001, "TasVersion", "2.1", "TasImporte", 94.05m, "TasFecha", DateTime.Today);
            _almacen.Agrega("Tasas", "TasId", 1002, "TasVersion", "4.1", "TasImporte", 8.67m, "TasFecha", DateTime.Today);
            using (var f = new global::ValdaRio.Examenes.Tasas())
            {
                Muestra(f);
                var tipo = Campo<global::ObdeTro.Controles.Combos.CboTasas>(f, "comboTipo");
                // Pumps messages at most 200 times, 25 ms apart (about 5 seconds), until the
                // combo's background load has added at least two types.
                for (int i = 0; i < 200 && tipo.Items.Count < 2; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                // Mono's WinForms context posts the worker's completion to the thread that first made that context,
                // which in a full run is another test's: the types read by the worker are then listed here.
                if (tipo.Items.Count < 2) tipo.GetType().GetMethod("Bw_RunWorkerCompleted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tipo, new object[] { null, null });
                // Picks the type whose Value is "4.1"; if none matched, FindIndex gives -1 and the
                // search below would not find 1002.
                tipo.SelectedIndex = tipo.Items.Cast<global::ObdeTro.ItemComboStr>().ToList().FindIndex(t => t.Value == "4.1");
                Llama(f, "toolStripBuscar_Click");
                var grid = Campo<DataGridView>(f, "dataGridTasas");
                // Fee 1001 has version "2.1", so exactly one row is expected, and its bound Tasa
                // must be 1002.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(1002L, ((global::WSCliente.WSExamenes.Tasa)grid.Rows[0].DataBoundItem).TasId);
            }
        }

        [Fact]
        public void LaCaducidadMuestraLoQueCaducaEntreLasFechas()
        {
            // One student with two expiries: one in 10 days and one in 3 months; only the first is
            // expected inside the screen's starting date range.
            _almacen.Agrega("Alumnos", "AluId", 1, "AluSecID", 1, "AluNombre", "Ana", "AluActivo", true);
            _almacen.Agrega("Caducidades", "CadId", 1, "CadAluId", 1, "CadFecha", DateTime.Today.AddDays(10), "CadNombre", "Examen teórico");
            _almacen.Agrega("Caducidades", "CadId", 2, "CadAluId", 1, "CadFecha", DateTime.Today.AddMonths(3), "CadNombre", "Reconocimiento médico");
            // Program sets the folder it scans for add-ons before anything asks for one; here a folder with none.
            if (global::DatosCompartidos.Aplicacion.RunningPath == "") global::DatosCompartidos.Aplicacion.RunningPath = _datos;
            // The screen parses its date pickers as it loads, so it is shown under es-ES.
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Examenes.Caducidad())
                {
                    Muestra(f);
                    var grid = Campo<DataGridView>(f, "dataGridCaducidades");
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("Ana", grid.Rows[0].Cells["AlumnoNombre"].Value);
                    Assert.Equal("Examen teórico", grid.Rows[0].Cells["CaducidadNombre"].Value);
                }
            });
        }

        [Fact]
        public void ElListadoDeSolicitudesEsElDeLaFechaYLaJefatura()
        {
            DateTime presentacion = DateTime.Today.AddDays(7);
            _almacen.Agrega("Alumnos", "AluId", 1, "AluSecID", 1, "AluNombre", "Ana", "AluActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 2, "AluSecID", 1, "AluNombre", "Luis", "AluActivo", true);
            // Both exams belong to jefatura 1 and differ only in presentation date: Ana is in exam
            // 1, on the chosen date, and Luis in exam 2, a day later, so only Ana is expected.
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaJptId", 1, "ExaFPresentacion", presentacion);
            _almacen.Agrega("Examenes", "ExaId", 2, "ExaJptId", 1, "ExaFPresentacion", presentacion.AddDays(1));
            _almacen.Agrega("ExamenAlumnos", "ExAAluId", 1, "ExAExaId", 1, "ExASecId", 1);
            _almacen.Agrega("ExamenAlumnos", "ExAAluId", 2, "ExAExaId", 2, "ExASecId", 1);
            // A ComboBox needs a BindingContext for its data source to bind, and only then can
            // SelectedValue be set without placing it on a form.
            var jefatura = new RalriRia.Combos.GnComboBox { BindingContext = new BindingContext() };
            global::ObdeTro.Comun.CargaCombo(jefatura, global::ObdeTro.WSCombo.getDataTabla(global::ObdeTro.WSComboTipo.Jefaturas), false);
            jefatura.SelectedValue = 1;
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Examenes.ListadoSolicitudes(presentacion, jefatura))
                {
                    Muestra(f);
                    var grid = Campo<DataGridView>(f, "dataGridSolicitudes");
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("Ana", ((DataRowView)grid.Rows[0].DataBoundItem)["AluNombre"]);
                }
            });
        }

        [Fact]
        public void LosCursosProgramadosSonLosDeLosConvocadosDelExamen()
        {
            DateTime examen = DateTime.Today.AddDays(20);
            // Student 2 is in exam 2, which is not in bS, so course 2 must not show.
            _almacen.Agrega("ExamenAlumnos", "ExAAluId", 1, "ExAExaId", 1);
            _almacen.Agrega("ExamenAlumnos", "ExAAluId", 2, "ExAExaId", 2);
            _almacen.Agrega("ProgramacionCursos", "PrCId", 1, "PrCAluId", 1, "PrCCurso", "B", "PrCFTeorica", examen.AddDays(-5));
            _almacen.Agrega("ProgramacionCursos", "PrCId", 2, "PrCAluId", 2, "PrCCurso", "B", "PrCFTeorica", examen.AddDays(-5));
            // Same student as course 1 but three months before the exam; with course 2 left out,
            // only PrCId 1 is expected, so the screen filters by date as well as by candidate.
            _almacen.Agrega("ProgramacionCursos", "PrCId", 3, "PrCAluId", 1, "PrCCurso", "B", "PrCFTeorica", examen.AddMonths(-3));
            // Builds the exams table the screen reads from bS: one row for exam 1 with its date.
            var examenes = new DataSet();
            examenes.Tables.Add("Table");
            examenes.Tables[0].Columns.Add("ExaId", typeof(int));
            examenes.Tables[0].Columns.Add("PrfId", typeof(int));
            examenes.Tables[0].Columns.Add("ExaFecha", typeof(DateTime));
            examenes.Tables[0].Rows.Add(1, 0, examen);
            var bS = new GBindingSource { DataSource = examenes, DataMember = "Table" };
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Alumnos.InformesCursosProgramados(bS, 1, new DataSet()))
                {
                    Muestra(f);
                    var grid = Campo<DataGridView>(f, "dataGridCursos");
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal(1, ((DataRowView)grid.Rows[0].DataBoundItem)["PrCId"]);
                }
            });
        }

        [Fact]
        public void UnTipoDePruebaSinSesionesDejaVaciasLasFechasDelExamen()
        {
            using (var f = new Form())
            {
                // A fresh panel with no test type chosen, so it has no sessions to take dates
                // from.
                var panel = new global::ValdaRio.Examenes.Paneles.PanelConvocatoria();
                f.Controls.Add(panel);
                Muestra(f);
                // Presentation date, exam date and remarks must all stay empty.
                Assert.Equal(new[] { "", "", "" }, new[] { panel.textFPresentacion.Text, Campo<Control>(panel, "textFExamen").Text, Campo<Control>(panel, "textObs").Text });
            }
        }

        [Fact]
        public void ElExamenAbiertoDesdeLaFichaDelAlumnoQuedaEnSuTipoDePrueba()
        {
            using (var avisos = new global::Tests.addonAccesoManual.Avisos())
            using (var f = new global::ValdaRio.Examenes.Examen())
            {
                // As Alumnos › Exámenes › Ver examen opens a maniobra exam.
                f.SetExamen(DateTime.Today, global::ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra, 1, 7, 1);
                // SetExamen is called before Muestra so the load sees the type; the panel must
                // still report Maniobra after loading.
                Muestra(f);
                Assert.Equal(global::ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra,
                    Campo<global::ValdaRio.Examenes.Paneles.PanelConvocatoria>(f, "panelConvocatoria").TMCId);
            }
        }

        [Fact]
        public void GenerarLaCitacionDeLaFilaElegidaLaPideConSuDniYPermiso()
        {
            // _urlAues is private and static, so reflection points it at a local port where the
            // test listens.
            int puerto = PuertoLibre();
            var urlAues = typeof(global::ObdeTro.Memoria).GetField("_urlAues", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            urlAues.SetValue(null, "http://127.0.0.1:" + puerto);
            // The citation request takes its caller's Dni from this certificate, so one is set for
            // the test's duration.
            global::ObdeTro.Comun.certificado = new global::ObdeTro.Clases.Certificados { Dni = "00000000T" };
            try
            {
                using (var servidorAues = new System.Net.HttpListener())
                using (var f = new Form())
                {
                    // Listens on the same base URL set in _urlAues; Contesta replies with a SOAP
                    // response with zero errors and gives back a task whose Result is the body it
                    // received.
                    servidorAues.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
                    servidorAues.Start();
                    var recibida = global::Tests.ObdeTro.AuesTests.Contesta(servidorAues, "text/xml; charset=utf-8",
                        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                        "<GeneraCitacionResponse xmlns=\"http://tempuri.org/\"><GeneraCitacionResult><numErrores>0</numErrores></GeneraCitacionResult></GeneraCitacionResponse>" +
                        "</soap:Body></soap:Envelope>");
                    var consulta = new global::ValdaRio.Examenes.AUESfolder.ConsultaCitasCtrl();
                    f.Controls.Add(consulta);
                    Muestra(f);
                    // A DGT appointment as the consultation lists it.
                    consulta.GetType().GetField("fechas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(consulta, new[]
                    {
                        new global::ConsultaAUESService.citaNuevaConsultaWS { dni = "12345678Z", permiso = "B", fechaPeticionCita = new DateTime(2026, 3, 2), estado = "Pendiente Cita Jefatura" }
                    });
                    consulta.GetType().GetMethod("MuestraDatos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(consulta, null);
                    var grid = Campo<DataGridView>(consulta, "dgvAlumnosConv");
                    // The menu action works on the selected row, so the only row is selected
                    // before the click.
                    grid.Rows[0].Selected = true;
                    Llama(consulta, "generarConvocatoriaToolStripMenuItem_Click");
                    // Gives the request up to 20 seconds to reach the listener before the body is
                    // checked.
                    Assert.True(recibida.Wait(20000));
                    // The request must carry the row's fechaPeticionCita as an xs:dateTime with
                    // its DNI and licence, the last two in the empty namespace.
                    Assert.Contains("<fecha>2026-03-02T00:00:00</fecha><citacion><doiAlumno xmlns=\"\">12345678Z</doiAlumno><tipoPermiso xmlns=\"\">B</tipoPermiso></citacion>", recibida.Result);
                }
            }
            finally
            {
                // Both statics are reset so later tests don't call the closed port or sign with
                // this certificate.
                urlAues.SetValue(null, null);
                global::ObdeTro.Comun.certificado = null;
            }
        }
    }
}
