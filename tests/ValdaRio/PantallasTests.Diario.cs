/*
 * Checks two read-only screens against rows put in _almacen: the diary history of one instructor
 * between two dates, where each lesson's state comes back as a name, and the quote screen, which
 * must list only the lines of the chosen rate. Each test sets the search fields, runs the form's
 * Buscar handler and reads the data the form bound.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// Diary history and quotes against the server stand-in: an instructor's lessons between two dates with
    /// their state names, and a quote that shows its rate's lines. (Online bookings,
    /// Diario/ResOnline, is the portal page and has no own logic before that call.)
    /// </summary>
    public partial class PantallasTests
    {
        [Fact]
        public void ElHistorialDelHorarioDaLasClasesDelProfesorEntreLasFechas()
        {
            // Instructor 7 has two active hours, 08:00 and 09:00, which match the hours of the
            // lessons below.
            _almacen.Agrega("Horarios", "HorId", 1, "HorPrfId", 7, "HorHora", "08:00", "HorOrden", 1, "HorActivo", true);
            _almacen.Agrega("Horarios", "HorId", 2, "HorPrfId", 7, "HorHora", "09:00", "HorOrden", 2, "HorActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 5, "AluNombre", "Ana", "AluActivo", true);
            // Lessons fall on 10, 11 and 12 March. With Desde 10 and Hasta 11, the lesson on the
            // 12th must be left out, so two rows are expected.
            _almacen.Agrega("Clases", "ClaId", 1, "ClaPrfId", 7, "ClaFecha", new DateTime(2026, 3, 10), "ClaHora", "08:00", "ClaAluId", 5, "ClaEstado", "1");
            _almacen.Agrega("Clases", "ClaId", 2, "ClaPrfId", 7, "ClaFecha", new DateTime(2026, 3, 11), "ClaHora", "09:00", "ClaAluId", 5, "ClaEstado", "2");
            _almacen.Agrega("Clases", "ClaId", 3, "ClaPrfId", 7, "ClaFecha", new DateTime(2026, 3, 12), "ClaHora", "08:00", "ClaAluId", 5, "ClaEstado", "1");
            ConCulturaDelPrograma(() =>
            {
                using (var f = new global::ValdaRio.Diario.HisDiario())
                {
                    // The instructor and the two dates are set directly on the form's controls
                    // before Buscar, without showing the form.
                    Campo<global::ObdeTro.Controles.Combos.CboProfesores>(f, "comboProfesor").IdProfesor = 7;
                    Campo<global::RalriRia.DateTimePickers.GnDateTimePicker>(f, "dateTimeDesde").Value = new DateTime(2026, 3, 10);
                    Campo<global::RalriRia.DateTimePickers.GnDateTimePicker>(f, "dateTimeHasta").Value = new DateTime(2026, 3, 11);
                    Llama(f, "toolStripBuscar_Click");
                    // The results are read from the Diario table of the data set behind bS, not
                    // from a grid.
                    DataTable clases = ((DataSet)Campo<BindingSource>(f, "bS").DataSource).Tables["Diario"];
                    // States 1 and 2 are expected back as Recibida and No asistida. Formatting the
                    // date as dd/MM makes the check ignore the year and the time of day.
                    Assert.Equal(new[] { "10/03 08:00 Recibida", "11/03 09:00 No asistida" },
                        clases.Rows.Cast<DataRow>().Select(r => ((DateTime)r["Fecha"]).ToString("dd/MM") + " " + r["ClaHora"] + " " + r["Estado"]));
                    // The summary table is expected to hold two rows for these two lessons.
                    Assert.Equal(2, Campo<DataTable>(f, "dtResumen").Rows.Count);
                }
            });
        }

        [Fact]
        public void ElPresupuestoMuestraLasLineasDeSuTarifa()
        {
            // The second line belongs to rate 2, so with IdTarifa = 1 only Matrícula may appear in
            // the lines grid.
            _almacen.Agrega("TarifasLineas", "TaLId", 1, "TaLTarId", 1, "TaLNombre", "Matrícula", "TaLImporte", 100m);
            _almacen.Agrega("TarifasLineas", "TaLId", 2, "TaLTarId", 2, "TaLNombre", "Otra tarifa", "TaLImporte", 5m);
            using (var f = new global::ValdaRio.Alumnos.Presupuestos())
            {
                Muestra(f);
                Campo<global::ObdeTro.Controles.Combos.CboTarifas>(f, "comboTarifa").IdTarifa = 1;
                Llama(f, "toolStripBuscar_Click");
                // The grid is read by its TaLNombre column, so only the line names are compared.
                Assert.Equal(new[] { "Matrícula" }, global::Tests.addonADR.Pantalla.Columna(Campo<DataGridView>(f, "dataGridLineas"), "TaLNombre"));
            }
        }
    }
}
