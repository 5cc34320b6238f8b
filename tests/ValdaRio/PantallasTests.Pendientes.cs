/*
 * Checks two loads against rows put in the server's store: a contact's manual movements history,
 * limited by the two date strings the screen receives, and the lookups behind the contact data and
 * the series combos. Each test adds rows through _almacen first, then opens a screen or queries a
 * service, then asserts on what came back.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using static WSCliente.WS.Servicios;

namespace Tests.ValdaRio
{
    /// <summary>Leftovers of the cash desk and invoices: manual movements between dates, the contact's province, series by sales/purchases.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void LosMovimientosManualesSeFiltranPorLasFechasDelCliente()
        {
            // Timed mid-morning on the first day of the range, so it stays only if the lower bound
            // covers the whole day; the second row, from an earlier month, must fall out, leaving
            // the single row asserted below.
            _almacen.Agrega("Caja", "CajId", 1, "CajAgeId", 5, "CajSecId", 1, "CajCargo", "30", "CajNombre", "Gasto", "CajFAlta", new DateTime(2026, 12, 13, 10, 0, 0));
            _almacen.Agrega("Caja", "CajId", 2, "CajAgeId", 5, "CajSecId", 1, "CajCargo", "20", "CajNombre", "Antiguo", "CajFAlta", new DateTime(2026, 11, 2));
            using (var h = new global::ValdaRio.Alumnos.Historial { TipoHistorial = global::ValdaRio.Alumnos.Historial.TipoHistorialEnum.MovimientosManuales, AgeId = 5 })
            {
                // As DatosFacturacionCompra sends its date pickers' values (ToShortDateString, day first).
                h.CargarDatos("13/12/2026", "14/12/2026", false, 0);
                Assert.Single(((DataTable)h.bS.DataSource).Rows);
            }
        }

        [Fact]
        public void LaAgendaDaElNombreDeSuProvinciaYLasSeriesSuTipo()
        {
            _almacen.Agrega("Provincias", "ProId", 28, "ProNombre", "Madrid", "ProActivo", true);
            _almacen.Agrega("Agenda", "AgeId", 7, "AgeNombre", "Talleres", "AgeProId", 28, "AgeActivo", true);
            // AgeProId 28 is resolved through Provincias, so the contact's row carries ProNombre.
            Assert.Equal("Madrid", MyWSUtilidades.getDataSetAgenda(7, 0).Tables[0].Rows[0]["ProNombre"]);
            _almacen.Agrega("DocSeries", "DoSId", 9, "DoSNombre", "Compras", "DoSTipo", "2", "DoSActivo", true);
            // DoSTipo "2" puts the series in the purchase series list and, as the next assert
            // shows, keeps it out of the general one.
            Assert.Equal(new[] { "Compras" }, global::ObdeTro.WSCombo.getDataTabla(global::ObdeTro.WSComboTipo.DocSeriesCompra, false, true).Rows.Cast<DataRow>().Select(r => r["Display"].ToString()));
            Assert.DoesNotContain("Compras", global::ObdeTro.WSCombo.getDataTabla(global::ObdeTro.WSComboTipo.DocSeries, false, true).Rows.Cast<DataRow>().Select(r => r["Display"].ToString()));
        }
    }
}
