/*
 * Tests the course-B addon: its menu, a course created through the initial communication form,
 * adding a class hour in the calendar, the attendance colour after a manual entry, and clicking a
 * day in the course list. Prepara seeds, once per store, a type 3 course with one student and a
 * class today at 9:00. It also clears that class's accesses, so every test starts without entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using addonCursosB;
using ComunicacionInicialNuevo = solmeVia.ComunicacionInicialNuevo;
using DatosCompartidos;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonCursosB
{
    [Collection("WsStandIn")]
    public class AddonCursosBTests
    {
        /// <summary>
        /// One number serves as the course, student and class id.
        /// </summary>
        private const int CurId = 1601, AluId = 1601, CucId = 1601;

        /// <summary>Un curso B (tipo 3) con una alumna y una clase hoy a las 9:00.</summary>
        private static WsStandIn.Almacen Prepara()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // The seed rows are added only once, because the store may already hold them from an
            // earlier test.
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("Cursos"), CurId.ToString()).Any())
            {
                almacen.Agrega("Cursos", "CurId", CurId, "CurNombre", "B mañanas", "CurTicId", 3, "CurActivo", true, "CurEstado", "Iniciado", "CurFechaInicio", DateTime.Today);
                almacen.Agrega("Alumnos", "AluId", AluId, "AluNombre", "Eva", "AluApellido1", "Sanz", "AluApellido2", "Gil", "AluActivo", true);
                almacen.Agrega("CursosAlumnos", "CuaId", CurId, "CuaCurId", CurId, "CuaAluId", AluId);
                almacen.Agrega("CursosClases", "CucId", CucId, "CucCurId", CurId, "CucDia", DateTime.Today, "CucHora", DateTime.Today.AddHours(9));
            }
            DataTable accesos = almacen.Tabla("AccesosCursos");
            // Accesses are removed on every call, so an entry left by the manual-entry test does
            // not carry over.
            foreach (DataRow r in accesos.Select("AcuCucId = " + CucId)) accesos.Rows.Remove(r);
            return almacen;
        }

        [Fact]
        public void ElMenuDelAddonAbreLaListaDeCursos()
        {
            Pantalla.Concede(Tests.ObdeTro.Sesion.Inicia(), 166);
            ToolStripItem item = (ToolStripItem)new Addon().GetMainMenuItems().Values.Single();

            Assert.NotNull(Pantalla.AlAbrirse<MecanicaCursos>(item.PerformClick));
        }

        [Fact]
        public void UnCursoDadoDeAltaSaleEnLaLista()
        {
            Tests.ObdeTro.Sesion.Inicia();
            using (new Avisos())
            {
                Pantalla.Abre(new ComunicacionInicialNuevo(0, 0), f =>
                {
                    // Type 3 is the same value Prepara stores in CurTicId.
                    Pantalla.Control<ComboBox>(f, "cmbTipo").SelectedValue = 3;
                    Pantalla.Control<TextBox>(f, "txtNombre").Text = "B tardes";
                    Pantalla.Control<Button>(f, "btnAceptar").PerformClick();
                });
                string[] cursos = null;
                Pantalla.Abre(new MecanicaCursos(), f =>
                {
                    Pantalla.Pulsa(f, "gnToolStripButtonBuscar1");
                    cursos = Pantalla.Columna(Pantalla.Control<DataGridView>(f, "dgvCursos"), "CurNombre");
                });
                Assert.Contains("B tardes", cursos);
            }
        }

        [Fact]
        public void LaHoraAnadidaEnElCalendarioSeMuestra()
        {
            Prepara();
            using (var avisos = new Avisos())
            {
                string[] horas = null;
                // The window runs from a week before today to a week after, so today's 9:00 class
                // is included.
                Pantalla.Abre(new CalendarioClases(CurId) { FechaIni = DateTime.Today.AddDays(-7), FechaFin = DateTime.Today.AddDays(7) }, f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnMaskedTextBox>(f, "txtDesde").Text = "11:30";
                    Pantalla.Llama(f, "btnAddClase_Click");
                    horas = Pantalla.Control<ListBox>(f, "lstHoras").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                });
                Assert.Contains("Clases creadas correctamente", avisos.Textos);
                // The array compare also checks order: the seeded 09:00 must come before the new
                // 11:30.
                Assert.Equal(new[] { "09:00", "11:30" }, horas);
            }
        }

        [Fact]
        public void LaEntradaManualSeVeEnLaAsistencia()
        {
            Prepara();
            using (new Avisos())
            {
                // The entry is made with the manual access form on the seeded class, which holds
                // the course's only student.
                Pantalla.Abre(new global::addonAccesoManual.AccesoManual(CucId, true, "H"), f =>
                {
                    Pantalla.Control<ListView>(f, "listViewAlumnos").Items[0].Selected = true;
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
                Color color = Color.Empty;
                Pantalla.Abre(new AsistenciaClases(CurId), f =>
                {
                    // Single requires exactly one attendance row, the course's one student. Its
                    // colour must be LimeGreen once the entry exists.
                    color = Pantalla.Control<ListView>(f, "listView1").Items.Cast<ListViewItem>().Single().ForeColor;
                });
                Assert.Equal(Color.LimeGreen, color);
            }
        }

        [Fact]
        public void PulsarElDiaDelUltimoCursoElegidoLoDejaElegido()
        {
            WsStandIn.Almacen almacen = Prepara();
            // The new course starts 200 days from today, and that is the day clicked below.
            DateTime dia = DateTime.Today.AddDays(200);
            almacen.Agrega("Cursos", "CurId", 1651, "CurNombre", "B otoño", "CurTicId", 3, "CurActivo", true, "CurEstado", "Iniciado", "CurFechaInicio", dia);
            string elegido = null;
            using (new Avisos())
                Pantalla.Abre(new MecanicaCursos(), f =>
                {
                    DataGridView grid = Pantalla.Control<DataGridView>(f, "dgvCursos");
                    // The last row is selected; the assert expects it to be the course added here.
                    grid.Rows[grid.Rows.Count - 1].Selected = true;
                    // The handler is private, so it is called by reflection with a null sender.
                    // Its event-args type is read from the second parameter and built from the
                    // day's short date string and the left button.
                    var dayClick = f.GetType().GetMethod("monthCalendar1_DayClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    dayClick.Invoke(f, new[] { null, Activator.CreateInstance(dayClick.GetParameters()[1].ParameterType, dia.ToShortDateString(), MouseButtons.Left) });
                    // The selection is read after the handler has run, so it shows whether the
                    // click kept the course selected.
                    elegido = ((DataRowView)grid.SelectedRows[0].DataBoundItem)["CurNombre"].ToString();
                });
            Assert.Equal("B otoño", elegido);
        }
    }
}
