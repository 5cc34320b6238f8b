/*
 * Opens the exam-summoning and manual-charge windows over the in-memory store `_almacen` and
 * checks the rows that saving leaves in the `Caja` table. Each test seeds its own rows, shows the
 * window with `Muestra`, fills its text boxes and then runs the accept handler through `Llama` by
 * name. Table cells are compared as text through `Respuesta.Escalar`. The last two tests run
 * inside `EnCastellano`, so a comma is the decimal separator in what is typed and shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>Exam charges: a new student summoned to an exam is charged the lines of his rate for that test and for a first exam.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void ConvocarAUnAlumnoNuevoLeCargaElExamenYElPrimerExamenDeSuTarifa()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluPermiso", "B", "AluSecID", 1, "AluActivo", true, "AluTarId", 1, "AluNRecMedi", "123");
            // Rate 1 has three lines, and the student is on rate 1; only the first two should
            // become charges, so the 25 "Clase" line checks that other lines of the rate are left
            // out.
            _almacen.Agrega("TarifasLineas", "TaLId", 1, "TaLTarId", 1, "TaLConId", 1, "TaLCarId", "Ex1", "TaLNombre", "Examen teórico", "TaLImporte", 30m);
            _almacen.Agrega("TarifasLineas", "TaLId", 2, "TaLTarId", 1, "TaLConId", 2, "TaLCarId", "PEx", "TaLNombre", "Primer examen", "TaLImporte", 20m);
            _almacen.Agrega("TarifasLineas", "TaLId", 3, "TaLTarId", 1, "TaLConId", 3, "TaLCarId", "ACl", "TaLNombre", "Clase", "TaLImporte", 25m);
            _almacen.Agrega("Examenes", "ExaId", 1, "ExaTMCId", 1, "ExaJptId", 1, "ExaFecha", DateTime.Today.AddDays(30), "ExaFPresentacion", DateTime.Today.AddDays(20));
            // Both `Accesos` entries are registered in the store before the window opens, because
            // saving a new summons goes through them.
            global::Tests.addonADR.Pantalla.Concede(_almacen, global::ValdaRio.Accesos.Examenes_ConvocarGrabar_Nuevo);
            global::Tests.addonADR.Pantalla.Concede(_almacen, global::ValdaRio.Accesos.Alumnos_OtraSeccion);
            // The questions after the save (print the application? open the account?) are answered no.
            var avisos = new Timer { Interval = 200 };
            // A Windows Forms timer ticks on the UI thread, and modal dialogs keep pumping
            // messages, so it can close each warning while the save waits on it; `ToList` copies
            // `OpenForms` first, because closing a form changes that collection during the loop.
            avisos.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is RalriRia.ShowControl.ShowWarning).ToList()) f.Close(); };
            avisos.Start();
            using (var f = new global::ValdaRio.Examenes.ConvocarAlumno { ExaId = 1, AluId = 1, Nuevo = true })
            {
                Muestra(f);
                Llama(f, "toolStripAceptar_Click");
            }
            // The timer is stopped after the window is disposed, so it cannot close warnings
            // raised by later tests.
            avisos.Stop();
            // Only rows tied to exam 1 are kept, so rows for other exams cannot enter the
            // comparison.
            var cargos = _almacen.Tabla("Caja").Rows.Cast<DataRow>().Where(c => WsStandIn.Respuesta.Escalar(c["CajExaId"]) == "1").ToList();
            // Sorting makes the check independent of the order the rows were written in; the
            // expected array is already in that order.
            Assert.Equal(new[] { "Examen teórico 30", "Primer examen 20" }, cargos.Select(c => c["CajNombre"] + " " + WsStandIn.Respuesta.Escalar(c["CajCargo"])).OrderBy(c => c));
        }

        [Fact]
        public void UnCargoManualConLaFechaDeHoySeApuntaHoyALaHoraActual()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            // The signed-in user holds 103, "Cargos: fecha del cargo": the chosen day is kept with the current time of day.
            global::DatosCompartidos.Caches.getPrivilegiosUsuario(true);
            using (var f = new global::ValdaRio.Alumnos.CargoManual { AluId = 1 })
            {
                f.Cargo_o_Pago(global::ValdaRio.Alumnos.CargoManual.eTipoMovimiento.Cargo);
                Muestra(f);
                // The date box left on the day it opened with, whose value keeps the time it opened at.
                f.textUnitario.Text = "20";
                f.textUnidades.Text = "1";
                Llama(f, "toolStripAceptar_Click");
            }
            DateTime apunte = (DateTime)_almacen.Tabla("Caja").Rows.Cast<DataRow>().Single(c => WsStandIn.Respuesta.Escalar(c["CajAluId"]) == "1")["CajFAlta"];
            Assert.Equal(DateTime.Today, apunte.Date);
            // The stored time of day must fall between one minute after the current time and five
            // minutes before it. For example, a window opened at 10:00:00 and checked at 10:00:03
            // gives 0.05 minutes.
            Assert.InRange((DateTime.Now.TimeOfDay - apunte.TimeOfDay).TotalMinutes, -1, 5);
        }

        [Fact]
        public void UnPrecioAMedioEscribirEnUnCargoManualNoRompeLaVentana()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            EnCastellano(() =>
            {
                using (var f = new global::ValdaRio.Alumnos.CargoManual { AluId = 1 })
                {
                    f.Cargo_o_Pago(global::ValdaRio.Alumnos.CargoManual.eTipoMovimiento.Cargo);
                    Muestra(f);
                    f.textUnidades.Text = "2";
                    f.textUnitario.Text = "12,5";
                    // Two units at 12,5 each give 25,0, read with a comma as the decimal
                    // separator.
                    Assert.Equal("25,0", f.textImporte.Text);
                    // The unit price cut back to its comma, then a letter typed.
                    f.textUnitario.Text = ",";
                    f.textUnitario.Text = "a";
                    // Text that does not read as a price is emptied, and the total keeps its last
                    // worked value instead of failing.
                    Assert.Equal("", f.textUnitario.Text);
                    Assert.Equal("25,0", f.textImporte.Text);
                }
            });
        }

        [Fact]
        public void UnPagoOUnCargoSinUnImporteQueSeLeaAvisaYNoSeApunta()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluSecID", 1, "AluActivo", true);
            EnCastellano(() =>
            {
                // `Avisos` gathers the text of each warning shown while it is open, in the order
                // the warnings appear.
                using (var avisos = new global::Tests.addonAccesoManual.Avisos())
                {
                    using (var f = new global::ValdaRio.Alumnos.CargoManual { AluId = 1 })
                    {
                        f.Cargo_o_Pago(global::ValdaRio.Alumnos.CargoManual.eTipoMovimiento.Pago);
                        Muestra(f);
                        f.textImporte.Text = ",";
                        Llama(f, "toolStripAceptar_Click");
                    }
                    using (var f = new global::ValdaRio.Alumnos.CargoManual { AluId = 1 })
                    {
                        f.Cargo_o_Pago(global::ValdaRio.Alumnos.CargoManual.eTipoMovimiento.Cargo);
                        Muestra(f);
                        f.textUnidades.Text = "1";
                        f.textUnitario.Text = "20";
                        // The unit price cleared again; the total keeps the 20 worked out before.
                        f.textUnitario.Text = "";
                        Llama(f, "toolStripAceptar_Click");
                    }
                    // A supplier's charge takes negative units: a lone sign is no number of units.
                    using (var f = new global::ValdaRio.Alumnos.CargoManual { AluId = 1, AgeId = 1 })
                    {
                        f.Cargo_o_Pago(global::ValdaRio.Alumnos.CargoManual.eTipoMovimiento.Cargo);
                        Muestra(f);
                        f.textUnitario.Text = "20";
                        f.textUnidades.Text = "-";
                        Llama(f, "toolStripAceptar_Click");
                    }
                    // There is one warning for each attempt, in the order the attempts were made:
                    // an empty payment, a cleared unit price, and a lone minus sign as the units.
                    Assert.Equal(new[] { "Debe introducir un importe en el campo Pago", "Debe introducir un importe en el campo Importe unitario", "El campo unidades no puede estar vacío" }, avisos.Textos);
                }
            });
            // None of the three rejected saves may leave a row for student 1 in `Caja`.
            Assert.Empty(_almacen.Tabla("Caja").Rows.Cast<DataRow>().Where(c => WsStandIn.Respuesta.Escalar(c["CajAluId"]) == "1"));
        }
    }
}
