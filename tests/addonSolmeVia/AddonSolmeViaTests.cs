/*
 * Tests of the solmeVia addon: the menu entry, copying into exam registration, creating a course
 * and finding it, adding a class hour, and manual attendance. Prepara seeds course 1201 with one
 * student and a 9:00 class today, but only when the course is missing. On every call it removes
 * that class's access rows, so each test using it starts without attendance whatever ran before.
 * The screens are driven through Pantalla, and Avisos answers warnings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using solmeVia;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonSolmeVia
{
    [Collection("WsStandIn")]
    public class AddonSolmeViaTests
    {
        /// <summary>
        /// All three fixture ids are 1201; the CursosAlumnos row uses CurId as its CuaId.
        /// </summary>
        private const int CurId = 1201, AluId = 1201, CucId = 1201;

        /// <summary>Un curso CAP (tipo 1) con un alumno y una clase hoy a las 9:00.</summary>
        private static WsStandIn.Almacen Prepara()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // PorClave looks the course up by its key as a string. Seeding only when nothing is
            // found keeps a second call from adding duplicate rows.
            if (!WsStandIn.Almacen.PorClave(almacen.Tabla("Cursos"), CurId.ToString()).Any())
            {
                almacen.Agrega("Cursos", "CurId", CurId, "CurNombre", "CAP mercancías", "CurTicId", 1, "CurActivo", true, "CurEstado", "Iniciado", "CurFechaInicio", DateTime.Today);
                almacen.Agrega("Alumnos", "AluId", AluId, "AluNombre", "Luis", "AluApellido1", "Mora", "AluApellido2", "Paz", "AluActivo", true);
                almacen.Agrega("CursosAlumnos", "CuaId", CurId, "CuaCurId", CurId, "CuaAluId", AluId);
                // Today plus 9 hours is the class that later shows in lstHoras as "09:00".
                almacen.Agrega("CursosClases", "CucId", CucId, "CucCurId", CurId, "CucDia", DateTime.Today, "CucHora", DateTime.Today.AddHours(9));
            }
            DataTable accesos = almacen.Tabla("AccesosCursos");
            // Select returns an array, so rows can be removed while looping. Rows.Remove takes
            // them out of the table at once, rather than leaving them marked as deleted.
            foreach (DataRow r in accesos.Select("AcuCucId = " + CucId)) accesos.Rows.Remove(r);
            return almacen;
        }

        [Fact]
        public void ElMenuDeHomologacionAbreLaBusquedaDeCursos()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // Every access row for AccId 172 is marked deleted. Concede then adds user 1's grant
            // for CursosHomologacion, if it is not there, and reloads the privilege cache.
            foreach (DataRow r in almacen.Tabla("UsuariosAccesos").Select("UacAccId = 172")) r.Delete();
            Pantalla.Concede(almacen, (int)global::ObdeTro.Privilegios.PrivilegiosCursosAreaPrivada.CursosHomologacion);
            ToolStripItem item = (ToolStripItem)new Addon().GetMainMenuItems()[MainMenuItem.AreaPrivada];

            Assert.Equal("Homologación", item.Text);
            // AlAbrirse clicks the item, polls every 50 ms for a BusquedaCursos, closes it and
            // returns it. A null result means the click opened no such window.
            Assert.NotNull(Pantalla.AlAbrirse<BusquedaCursos>(item.PerformClick));
        }

        [Fact]
        public void CopiarAbreElAltaDeExamenEnLaJefaturaDeLaSeccion()
        {
            Tests.ObdeTro.Sesion.Inicia();
            // The active section is built from the first row of the sections data set for 1.
            // MecanicaCursos reads it when it is opened below.
            Aplicacion.SeccionActiva = new global::DatosCompartidos.Modelos.Seccion(global::WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(1).Tables[0].Rows[0]);
            global::ObdeTro.Examenes.AltaExamenes alta = null;
            using (new Avisos())
                Pantalla.Abre(new MecanicaCursos(), f => alta = Pantalla.AlAbrirse<global::ObdeTro.Examenes.AltaExamenes>(() => Pantalla.Llama(f, "toolStripCopiar_Click")));
            Assert.NotNull(alta);
            Assert.Equal(1, alta.Jefatura);  // the seed section's DGT office
        }

        [Fact]
        public void UnCursoDadoDeAltaSaleEnLaBusqueda()
        {
            Tests.ObdeTro.Sesion.Inicia();
            using (new Avisos())
            {
                Pantalla.Abre(new ComunicacionInicialNuevo(0, 0), f =>
                {
                    // SelectedValue 2 picks the course type by value, not by position.
                    Pantalla.Control<ComboBox>(f, "cmbTipo").SelectedValue = 2;
                    Pantalla.Control<TextBox>(f, "txtNombre").Text = "CAP viajeros";
                    Pantalla.Control<Button>(f, "btnAceptar").PerformClick();
                });
                string[] cursos = null;
                // Columna reads only data-bound rows, through their DataRowView, so the empty
                // new-row line is skipped.
                Pantalla.Abre(new BusquedaCursos(), f => cursos = Pantalla.Columna(((BusquedaCursos)f).dgvCursos, "CurNombre"));
                Assert.Contains("CAP viajeros", cursos);
            }
        }

        [Fact]
        public void LaHoraAnadidaEnElCalendarioSeMuestra()
        {
            Prepara();
            using (var avisos = new Avisos())
            {
                string[] horas = null;
                // A range from a week before to a week after today includes today's 9:00 class
                // from Prepara.
                Pantalla.Abre(new CalendarioClases(CurId) { FechaIni = DateTime.Today.AddDays(-7), FechaFin = DateTime.Today.AddDays(7) }, f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnMaskedTextBox>(f, "txtDesde").Text = "12:15";
                    Pantalla.Llama(f, "btnAddClase_Click");
                    horas = Pantalla.Control<ListBox>(f, "lstHoras").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                });
                // The confirmation warning is recorded by Avisos, which answered it with OK.
                Assert.Contains("Clases creadas correctamente", avisos.Textos);
                // The seeded hour and the new one are expected in this order.
                Assert.Equal(new[] { "09:00", "12:15" }, horas);
            }
        }

        [Fact]
        public void LaEntradaManualSeVeEnLaAsistencia()
        {
            Prepara();
            using (new Avisos())
            {
                Pantalla.Abre(new global::addonAccesoManual.AccesoManual(CucId, true, "H"), f =>
                {
                    Pantalla.Control<ListView>(f, "listViewAlumnos").Items[0].Selected = true;
                    // Pulsa looks through every ToolStrip nested in the form for an item with this
                    // name and clicks the first one found.
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
                Color color = Color.Empty;
                Pantalla.Abre(new AsistenciaClases(CurId), f =>
                {
                    // Single holds because Prepara seeds exactly one student.
                    color = Pantalla.Control<ListView>(f, "listView1").Items.Cast<ListViewItem>().Single().ForeColor;
                });
                Assert.Equal(Color.LimeGreen, color);
            }
        }
    }
}
