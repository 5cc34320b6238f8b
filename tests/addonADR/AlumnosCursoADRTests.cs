/*
 * Checks that a new ADR course keeps the two students added to it, each stored once. Elegidos
 * replaces the program's student and vehicle search delegates: searches return preset students in
 * order and a fixed plate. Dispose restores the original delegates, even if the test fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using addonADR;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using Tests.addonAccesoManual;
using Xunit;

namespace Tests.addonADR
{
    [Collection("WsStandIn")]
    public class AlumnosCursoADRTests
    {
        /// <summary>
        /// Mientras vive, la búsqueda de alumnos del programa devuelve estos alumnos, uno por búsqueda, y la de
        /// vehículos uno cualquiera.
        /// </summary>
        internal sealed class Elegidos : IDisposable
        {
            /// <summary>
            /// These fields capture the original delegates when the object is created, before the
            /// constructor replaces them.
            /// </summary>
            private readonly Func<System.Windows.Forms.IWin32Window, Alumno> _alumnos = Aplicacion.BusquedaAlumnos;
            private readonly Func<System.Windows.Forms.IWin32Window, Vehiculo> _vehiculos = Aplicacion.BusquedaVehiculos;

            public Elegidos(params int[] aluIds)
            {
                // Each student search dequeues the next id. With two ids, a third search makes
                // Queue.Dequeue throw InvalidOperationException.
                Queue<int> cola = new Queue<int>(aluIds);
                Aplicacion.BusquedaAlumnos = w => new Alumno { Id = cola.Dequeue() };
                Aplicacion.BusquedaVehiculos = w => new Vehiculo { Matricula = "1234BCD" };
            }

            public void Dispose()
            {
                Aplicacion.BusquedaAlumnos = _alumnos;
                Aplicacion.BusquedaVehiculos = _vehiculos;
            }
        }

        [Fact]
        public void UnCursoNuevoGuardaSusDosAlumnosYAceptarNoLoDuplica()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            // These ids match the ones given to Elegidos, so each search returns an existing
            // student.
            almacen.Agrega("Alumnos", "AluId", 2101, "AluNombre", "Ana", "AluApellido1", "Ruiz", "AluActivo", true);
            almacen.Agrega("Alumnos", "AluId", 2102, "AluNombre", "Luis", "AluApellido1", "Gil", "AluActivo", true);
            using (new Avisos())
            using (new Elegidos(2101, 2102))
            {
                Pantalla.Abre(new Main(0), f =>
                {
                    Pantalla.Control<global::RalriRia.TextBoxes.GnTextBox>(f, "txtNombre").Text = "ADR dos alumnos";
                    Pantalla.Llama(f, "btnAddAlumnos_Click");
                    // Two clicks mean two searches, which return 2101 and then 2102.
                    Pantalla.Llama(f, "btnAddAlumnos_Click");
                    Pantalla.Pulsa(f, "gnToolStripButtonAceptar1");
                });
            }

            DataRow curso = almacen.Tabla("Cursos").Select("CurNombre = 'ADR dos alumnos'").Single();
            // The course must be found exactly once. The sequence compare checks both count and
            // order, so a second save by Aceptar would show up as extra rows.
            Assert.Equal(new[] { 2101, 2102 }, almacen.Tabla("CursosAlumnos").Select("CuaCurId = " + curso["CurId"]).Select(r => (int)r["CuaAluId"]));
        }
    }
}
