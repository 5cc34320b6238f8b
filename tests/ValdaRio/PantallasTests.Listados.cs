using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Pantalla = Tests.addonADR.Pantalla;

namespace Tests.ValdaRio
{
    /// <summary>The invoice listing's filters and columns, and the VAT book against the invoices' totals.</summary>
    public partial class PantallasTests
    {
        /// <summary>An invoice of the series with one line: units x a price that includes VAT 21 % (IvaId 1).</summary>
        private void Factura(int id, int serie, int numero, string cliente, int unidades, decimal precio)
        {
            _almacen.Agrega("Docs", "DocId", id, "DocTipo", "1", "DocDosId", serie, "DocNum", numero.ToString(), "DocFecha", DateTime.Today, "DocCliNombre", cliente,
                "DocCliDni", "", "DocCliDomicilio", "", "DocCliDomicilio2", "", "DocCliContacto", "");
            _almacen.Agrega("DocLineas", "DoLId", id, "DoLDocId", id, "DoLConId", 1, "DoLNombre", "Clase", "DoLUnidades", unidades.ToString(), "DoLImporte", precio, "DoLIva", "1");
        }

        [Fact]
        public void ElListadoDeVentasFiltraPorSerieNumerosYClienteYMuestraSusColumnas()
        {
            Factura(1, 1, 1, "Ana", 1, 121m);
            Factura(2, 1, 2, "Luis", 1, 60.5m);
            Factura(3, 1, 3, "Ana", 2, 30m);
            Factura(4, 2, 1, "Ana", 1, 10m);
            // As Acceso leaves the session's section: its sales series is Serie A (1).
            global::DatosCompartidos.Aplicacion.SeccionActiva = new global::DatosCompartidos.Modelos.Seccion(global::WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(1).Tables[0].Rows[0]);
            using (var f = new global::ValdaRio.Facturas.DocListado())
            {
                f.DocTipo = global::ValdaRio.Facturas.DocListado.TipoListado.Venta;
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridDocs");
                var combo = Campo<global::ObdeTro.Controles.Combos.CboSeriesFactura>(f, "comboSerie");
                Espera(() => combo.Text == "Serie A");
                Assert.Equal(3, grid.Rows.Count);  // the series its combo shows, once the combo has chosen it
                combo.Value = 1;
                Campo<Control>(f, "textNDesde").Text = "2";
                Llama(f, "toolStripBuscar_Click");
                Assert.Equal(new[] { "2", "3" }, Pantalla.Columna(grid, "DocNum"));
                Campo<Control>(f, "textSuNum").Text = "ana";
                Llama(f, "toolStripBuscar_Click");
                Assert.Equal(new[] { "3" }, Pantalla.Columna(grid, "DocNum"));
                Assert.Equal(new[] { "Serie", "Número", "Fecha", "Cliente", "NIF", "Base", "IVA", "Total" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                Assert.Equal(new[] { "60" }, Pantalla.Columna(grid, "TotalPagar"));
            }
        }

        [Fact]
        public void ElListadoDeFacturasRepartePorSusColumnasVisiblesElAnchoDelGrid()
        {
            // Under Mono the grid's width was shared out among all the columns of the data, before most were hidden.
            using (var f = new global::ValdaRio.Facturas.DocListado())
            {
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridDocs");
                Assert.True(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) > grid.ClientSize.Width * 3 / 4);
            }
        }

        [Fact]
        public void ElLibroDeIvaSumaLoQueSumanLasFacturas()
        {
            Factura(1, 1, 1, "Ana", 2, 121m);
            Factura(2, 1, 2, "Luis", 2, 33m);
            _almacen.Agrega("DocLineas", "DoLId", 3, "DoLDocId", 2, "DoLConId", 1, "DoLNombre", "Matrícula", "DoLUnidades", "1", "DoLImporte", 110m, "DoLIva", "1");
            EnCastellano(() =>
            {
                using (var f = new global::ValdaRio.Facturas.DocListadoIVA { DocTipo = 3 })
                {
                    Muestra(f);
                    f.CargarDatos();
                    var iva = f.dataGridIva;
                    // The invoices: 242 + (66 + 110) with VAT included at 21 %; the second's base is rounded on its lines' sum
                    // (145.45, as its screen shows), not line by line (54.55 + 90.91): base 345.45, VAT 72.55.
                    Assert.Equal(new object[] { "Total", 345.45m, 72.55m }, new[] { iva.Rows[0].Cells[0].Value, iva.Rows[0].Cells[1].Value, iva.Rows[0].Cells[2].Value });
                    Assert.Equal("-72,55", Campo<Control>(f, "txtDeclarar").Text);
                }
            });
        }

        [Fact]
        public void ElLibroDeIvaSigueOrdenadoPorTipoTrasOtraBusqueda()
        {
            Factura(1, 1, 1, "Ana", 1, 121m);
            Factura(2, 1, 2, "Luis", 1, 50m);
            Factura(3, 1, 3, "Eva", 1, 60.5m);
            _almacen.Tabla("DocLineas").Rows[1]["DoLIva"] = "2";
            EnCastellano(() =>
            {
                using (var f = new global::ValdaRio.Facturas.DocListadoIVA { DocTipo = 3 })
                {
                    // As Main opens it, then Buscar once the list has been painted.
                    f.CargarDatos();
                    Muestra(f);
                    f.Refresh();
                    Llama(f, "toolStripBuscar_Click");
                    f.Refresh();
                    Assert.Equal(new[] { "21", "21", "0" }, f.dataGridDetalles.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                }
            });
        }

        /// <summary>In the program's culture: some forms write their dates day first and read them back.</summary>
        private static void EnCastellano(Action accion)
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try { accion(); }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
        }
    }
}
