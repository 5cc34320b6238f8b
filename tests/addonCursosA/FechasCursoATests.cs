/*
 * Checks that course-A dates pass through the form unchanged. A start date picked on a new course
 * is stored as picked. Accepting an existing course without edits keeps its stored start and end
 * dates. Both tests compare the store's row with the exact DateTime values.
 */
using System;
using System.Linq;
using addonCursosA;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonCursosA
{
    [Collection("WsStandIn")]
    public class FechasCursoATests
    {
        [Fact]
        public void LasFechasDelCursoSeGuardanConElDiaPrimero()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            using (new Avisos())
            {
                Pantalla.Abre(new Main(0), f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnTextBox>(f, "txtCerradoUbicacion").Text = "Circuito febrero";
                    // The day is the first of the month, and swapping day and month gives another
                    // valid date. A save that read them the other way round would therefore store
                    // a different value.
                    Pantalla.Control<global::RalriRia.DateTimePickers.GnDateTimePicker>(f, "dtpCursoFechaInicio").Value = new DateTime(2027, 2, 1);
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
            }

            Assert.Equal(new DateTime(2027, 2, 1), almacen.Tabla("Cursos").Select("CurCerradoUbicacion = 'Circuito febrero'").Single()["CurFechaInicio"]);
        }

        [Fact]
        public void AceptarUnCursoGuardadoConservaSusFechas()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // The course is put directly in the store, then opened by its id and accepted without
            // edits.
            almacen.Agrega("Cursos", "CurId", 1541, "CurTipo", "A", "CurActivo", true, "CurCerradoUbicacion", "Circuito marzo",
                "CurFechaInicio", new DateTime(2027, 3, 1), "CurFechaFin", new DateTime(2027, 3, 5));
            using (new Avisos())
                Pantalla.Abre(new Main(1541), f => Pantalla.Pulsa(f, "gnToolStripButtonAceptar1"));

            // PorClave looks the row up by its key as a string.
            var curso = WsStandIn.Almacen.PorClave(almacen.Tabla("Cursos"), "1541").Single();
            Assert.Equal(new DateTime(2027, 3, 1), curso["CurFechaInicio"]);
            Assert.Equal(new DateTime(2027, 3, 5), curso["CurFechaFin"]);
        }
    }
}
