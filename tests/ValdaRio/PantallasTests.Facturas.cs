/*
 * Tests on the shared PantallasTests class that drive the invoice screens against the in-memory
 * store `_almacen`. Each one seeds rows, opens a form, sets controls fetched by name with Campo,
 * fires their handlers with Llama, and then checks both the grid and the store's tables. Avisos
 * collects the texts of the messages shown, so a test can assert that a warning appeared or that
 * none did. The numbering test skips the screens and calls the server's guardaFactura directly
 * through JSON.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WSCliente;
using WsStandIn;
using Xunit;
using Pantalla = Tests.addonADR.Pantalla;

namespace Tests.ValdaRio
{
    /// <summary>The invoice screens: the mass deletion of the invoice list, a new customer's manual movements.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void LaFacturaSinNumeroTomaLaNumeracionDeSuSerie()
        {
            // As SeriesFra saves the series numbered from 1000; DocDetalle saves an [AUTO] invoice with no number.
            _almacen.Tabla("DocSeries").Rows[0]["DoSNumeracion"] = "1000";
            // Each call serialises an invoice that carries only IdSerie 1 and no number, saves it,
            // and reads Numero back from the returned JSON.
            Func<int?> nueva = () => Newtonsoft.Json.JsonConvert.DeserializeObject<global::DatosCompartidos.Modelos.Factura>(
                WS.Servicios.MyWSConta.guardaFactura(Newtonsoft.Json.JsonConvert.SerializeObject(new global::DatosCompartidos.Modelos.Factura { IdSerie = 1 }))).Numero;
            // Array elements are evaluated left to right, so the first save takes 1000 itself and
            // the second takes 1001. The series value is therefore the first number handed out,
            // and each later invoice adds one to it.
            Assert.Equal(new int?[] { 1000, 1001 }, new[] { nueva(), nueva() });
        }

        [Fact]
        public void ElBorradoMasivoBorraSoloLasFacturasMarcadas()
        {
            // Three sales invoices numbered 1 to 3 in series 1, each with one line.
            for (int n = 1; n <= 3; n++)
            {
                _almacen.Agrega("Docs", "DocId", n, "DocTipo", "1", "DocDosId", 1, "DocNum", n.ToString(), "DocFecha", DateTime.Today, "DocUsuId", 1);
                // Each line points to its invoice through DoLDocId, so the final checks can prove
                // that deleting an invoice also removes its lines.
                _almacen.Agrega("DocLineas", "DoLId", n, "DoLDocId", n, "DoLConId", 1, "DoLNombre", "Clase", "DoLUnidades", "1", "DoLImporte", 30m, "DoLIva", "1", "DoLPrecio", 30m);
            }
            using (var avisos = new global::Tests.addonAccesoManual.Avisos())
            using (var listado = new global::ValdaRio.Facturas.DocListado())
            {
                // As Main.BorradoMasivoVentatoolStripMenuItem_Click opens it.
                listado.DocTipo = global::ValdaRio.Facturas.DocListado.TipoListado.Venta;
                // The list is switched into deletion mode before Pantalla.Abre shows it, as the
                // menu entry does.
                listado.BorradoMasivo();
                Pantalla.Abre(listado, f =>
                {
                    var grid = Campo<DataGridView>(f, "dataGridDocs");
                    // Rows 0 and 2 are marked for deletion. The check below shows that this takes
                    // invoices 1 and 3 and leaves number 2.
                    grid.Rows[0].Cells["Borrar"].Value = true;
                    grid.Rows[2].Cells["Borrar"].Value = true;
                    Llama(f, "toolStripBorrar_Click");
                    Assert.Equal(new[] { "2" }, Pantalla.Columna(grid, "DocNum"));
                });
                // The last message reports how many invoices were deleted: two of the three.
                Assert.StartsWith("Facturas borradas: 2", avisos.Textos.Last());
            }
            // Only invoice 2 is left in the store, together with its own line.
            Assert.Equal(new[] { 2 }, _almacen.Tabla("Docs").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DocId"])));
            Assert.Equal(new[] { 2 }, _almacen.Tabla("DocLineas").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DoLDocId"])));
        }

        [Fact]
        public void UnClienteNuevoSeGuardaUnaVezYSusCargosYFacturasLlevanSuId()
        {
            // As Movimientos manuales › Nuevo: a new customer typed on Datos, Ficha económica opened (saves it), then Aceptar.
            using (var avisos = new global::Tests.addonAccesoManual.Avisos())
            using (var f = new global::ValdaRio.Facturas.DatosFacturacion.DatosFacturacion(global::ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionVenta))
            {
                // ValidateChildren pushes the typed name and tax id into their bindings before
                // Ficha económica is opened, and opening that page saves the customer.
                Muestra(f);
                var panel = Campo<global::ValdaRio.Agenda.PanelControlAgenda>(f, "controlAgenda1");
                Campo<Control>(panel, "textNombre").Text = "Talleres Norte";
                Campo<Control>(panel, "textDNI").Text = "B12345674";
                f.ValidateChildren();
                Llama(f, "gnColumnaOpcion1_Click");
                // Single throws if the customer was saved twice or not at all.
                int ageId = Convert.ToInt32(_almacen.Tabla("Agenda").Rows.Cast<DataRow>().Single()["AgeId"]);
                // Both the history panel and the invoice panel must take the new customer's id.
                Assert.Equal(new[] { ageId, ageId }, new[] { Campo<global::ValdaRio.Alumnos.Historial>(f, "historial1").AgeId, Campo<global::ValdaRio.Alumnos.FraCli>(f, "fraCli1").AgeId });
                // Aceptar must not warn, and must not insert the customer a second time; the final
                // check still finds one row.
                Llama(f, "toolStripAceptar_Click");
                Assert.Empty(avisos.Textos);
            }
            Assert.Equal(new object[] { "Talleres Norte" }, _almacen.Tabla("Agenda").Rows.Cast<DataRow>().Select(r => r["AgeNombre"]));
        }

        [Fact]
        public void VolverAPulsarDatosGuardaLoEscritoSinRecargarlo()
        {
            _almacen.Agrega("Agenda", "AgeId", 1, "AgeNombre", "Talleres Este", "AgeDni", "12345678Z", "AgeTipoAgenda", "DatosFacturacionCompra", "AgeActivo", true, "AgeSecId", 1);
            // As Movimientos manuales (compras) › Modificar: the supplier opens on Datos, a new name is typed there, then Datos is clicked again.
            using (var f = new global::ValdaRio.Facturas.DatosFacturacion.DatosFacturacion(global::ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionCompra))
            {
                // Loads supplier 1 before the form is shown, as Modificar does.
                f.SetAgenda(1, "Talleres Este");
                Muestra(f);
                var nombre = Campo<Control>(Campo<global::ValdaRio.Agenda.PanelControlAgenda>(f, "controlAgenda1"), "textNombre");
                nombre.Text = "Talleres Oeste";
                f.ValidateChildren();
                // Clicking Datos again must keep the typed name on screen rather than reload the
                // stored one, and must save it, as the last check shows.
                Llama(f, "gnColumnaOpcion2_Click");
                Assert.Equal("Talleres Oeste", nombre.Text);
            }
            Assert.Equal(new object[] { "Talleres Oeste" }, _almacen.Tabla("Agenda").Rows.Cast<DataRow>().Select(r => r["AgeNombre"]));
        }

        [Fact]
        public void ElCargoDeUnClienteNuevoSaleEnSusFacturasAlVerlasPorPrimeraVez()
        {
            // As Movimientos manuales › Nuevo: the customer saved on leaving Datos, a charge made on Ficha económica, then Facturas.
            using (var f = new global::ValdaRio.Facturas.DatosFacturacion.DatosFacturacion(global::ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionVenta))
            {
                Muestra(f);
                var panel = Campo<global::ValdaRio.Agenda.PanelControlAgenda>(f, "controlAgenda1");
                Campo<Control>(panel, "textNombre").Text = "Talleres Sur";
                f.ValidateChildren();
                Llama(f, "gnColumnaOpcion1_Click");
                // The charge is added straight to the store after the customer is saved, using the
                // AgeId that the save gave it.
                _almacen.Agrega("Caja", "CajId", 1, "CajAgeId", _almacen.Tabla("Agenda").Rows[0]["AgeId"], "CajSecId", 1, "CajCargo", "60", "CajFAlta", DateTime.Now);
                var fraCli = Campo<global::ValdaRio.Alumnos.FraCli>(f, "fraCli1");
                var pendientes = Campo<BindingSource>(fraCli, "bS");
                var filas = new System.Collections.Generic.List<int>();
                // Each time the invoice panel's binding source gets a new data source, this
                // records how many rows its first table holds.
                pendientes.DataSourceChanged += (s, e) => filas.Add(((DataSet)pendientes.DataSource).Tables[0].Rows.Count);
                Llama(f, "gnColumnaOpcion3_Click");
                // Every load started so far binds, those started on leaving Datos and the one of this page: each with the charge.
                for (DateTime fin = DateTime.Now.AddSeconds(10); filas.Count < 3 && DateTime.Now < fin; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
                // A single distinct count of 1 means every load bound exactly the one charge. If
                // no load arrives within ten seconds, the list is empty and the check fails.
                Assert.Equal(new[] { 1 }, filas.Distinct());
            }
        }
    }
}
