/*
 * Tests the corrective-invoice windows: a corrective invoice by difference saved from a loaded
 * invoice, and the line editor with amounts typed partway or left unreadable. The first test seeds
 * an invoice and a corrective series, loads the invoice through DocDetalle and reads its private
 * model. It then edits that model inside DocRectificativa and saves. Last, it reads the in-memory
 * store to check the lines that were written and the flag left on the original.
 */
using System;
using System.Data;
using System.Linq;
using WSCliente;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;
using Modelo = global::DatosCompartidos.Modelos.Factura;

namespace Tests.ValdaRio
{
    /// <summary>A corrective invoice by difference (DocDetalle › Rectificar, behind the licence gate: opened as it opens it).</summary>
    public partial class PantallasTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LaRectificativaPorDiferenciaFacturaLoQueCambia(bool yaRectificadaEnParte)
        {
            Factura(1, 1, 1, "Ana", 2, 30m);
            // As SeriesFra saves it: with no section.
            _almacen.Agrega("DocSeries", "DoSId", 3, "DoSNombre", "Rectificativas", "DoSTipo", "1", "DoSTipoFactura", "RP", "DoSActivo", true);
            // The active section is built from the first row of section 1's table, so it must be
            // set before any window reads it.
            global::DatosCompartidos.Aplicacion.SeccionActiva = new global::DatosCompartidos.Modelos.Seccion(WS.Servicios.MyWSSecciones.getDataSetSecciones(1).Tables[0].Rows[0]);
            // Runs after the series row is added and the section is set, so the cached series
            // reflect both.
            global::DatosCompartidos.Caches.GetSeriesFactura(true);
            Modelo original;
            using (var detalle = new global::ValdaRio.Facturas.DocDetalle { Id = 1, DocTipo = Modelo.ModoFacturaEnum.Ingreso })
            {
                detalle.CargarDatos();
                // The model is read from the private field while the window is still open, then
                // kept after it is disposed.
                original = Campo<Modelo>(detalle, "_factura");
            }
            // As DocDetalle passes esRectificada's answer for an invoice already rectified in part.
            var anteriores = yaRectificadaEnParte ? new global::WSCliente.WSConta.DatosRectificacion { tipo = "RP", facturasRectificativas = new global::WSCliente.WSConta.FacturaRectificativa[0] } : null;
            using (var avisos = new Avisos())
            using (var f = new global::ValdaRio.Facturas.DocRectificativa(global::ValdaRio.Facturas.TipoFacturaRectificativa.Diferencia, original, anteriores))
            {
                Muestra(f);
                // Changes the units on the corrective window's own model, not on the original,
                // before saving.
                Campo<Modelo>(f, "_factura").Detalle[0].Unidades = 3;
                Assert.True(f.GrabarDatos());
            }
            Func<string, string[]> lineas = tipo => _almacen.Tabla("Docs").Rows.Cast<DataRow>().Where(d => d["DocTipoFac"].ToString() == tipo)
                .SelectMany(d => _almacen.Tabla("DocLineas").Rows.Cast<DataRow>().Where(l => l["DoLDocId"].ToString() == d["DocId"].ToString()))
                .Select(l => l["DoLUnidades"] + " x " + (Convert.ToDecimal(l["DoLImporte"]) / 1.0000m).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            // Only the change is invoiced: one line of 1 x 30, not the whole line with its new
            // units.
            Assert.Equal(new[] { "1 x 30" }, lineas("RP"));
            // Row 0 is the original invoice, seeded before the corrective one was saved.
            Assert.Equal("True", _almacen.Tabla("Docs").Rows[0]["DocRectificada"].ToString());
        }

        [Fact]
        public void ElImporteDeUnaLineaAMedioEscribirNoRompeLaVentana()
        {
            EnCastellano(() =>
            {
                // As DocRectificativa › Modificar línea opens it; the amount typed a piece at a time.
                using (var f = new global::ValdaRio.Facturas.EditLineaRect(0, new global::DatosCompartidos.Modelos.LineaFactura { Unidades = 2, Importe = 10m }))
                {
                    Muestra(f);
                    var total = Campo<global::RalriRia.TextBoxes.GnTextBox>(f, "numTotal");
                    f.numDoLImporte.Text = "12,5";
                    // Typed with a comma as the decimal separator: 2 units x 12,5 gives a total of
                    // 25,0.
                    Assert.Equal("25,0", total.Text);
                    foreach (string parcial in new[] { ",", "-", "a" })
                        f.numDoLImporte.Text = parcial;
                    // After the partial inputs, the amount box is left empty.
                    Assert.Equal("", f.numDoLImporte.Text);
                    // The total keeps its last valid value instead of failing on the partial
                    // input.
                    Assert.Equal("25,0", total.Text);
                }
            });
        }

        [Fact]
        public void AceptarUnaLineaSinUnImporteQueSeLeaAvisaYNoLaCambia()
        {
            EnCastellano(() =>
            {
                using (var avisos = new Avisos())
                {
                    // An empty box and a lone comma are both unreadable as amounts.
                    foreach (string importe in new[] { "", "," })
                    {
                        using (var f = new global::ValdaRio.Facturas.EditLineaRect(0, new global::DatosCompartidos.Modelos.LineaFactura { Descripcion = "Clase", Unidades = 2, Importe = 10m }))
                        {
                            Muestra(f);
                            f.numDoLImporte.Text = importe;
                            Llama(f, "gnToolStripButton1_Click_1");
                            Assert.Equal(System.Windows.Forms.DialogResult.None, f.DialogResult);
                            // The line keeps its earlier amount and the dialog stays open, with no
                            // result set.
                            Assert.Equal(10m, f.Linea.Importe);
                        }
                    }
                    // One warning per attempt, so two in all.
                    Assert.Equal(new[] { "Debe introducir un importe", "Debe introducir un importe" }, avisos.Textos);
                }
            });
        }
    }
}
