/*
 * Exercises the rates screens: the rate list's reorder, default, propagate and deactivate buttons;
 * a new rate line for licence B followed by a block percentage raise; and the ElneRen SOAP service
 * storing and fetching a line's price. Screens are driven through their private handlers via
 * Llama. Results are checked in the store's Tarifas and TarifasLineas tables after the forms
 * close.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using WSCliente;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;

namespace Tests.ValdaRio
{
    /// <summary>Rates: the list's order, default, propagation and deactivation; a line of licence B; the bulk price change; ElneRen's prices.</summary>
    public partial class PantallasTests
    {
        /// <summary>
        /// Returns the store's only Tarifas row with that TarId; Single throws if none or several
        /// match.
        /// </summary>
        private DataRow Tarifa(int id)
        {
            return _almacen.Tabla("Tarifas").Rows.Cast<DataRow>().Single(t => Convert.ToInt32(t["TarId"]) == id);
        }

        [Fact]
        public void LaListaDeTarifasOrdenaPoneDefectoPropagaYDaDeBaja()
        {
            // Rate 2 starts non-default, not propagated and active; the assert further down shows
            // a rate named General listed alongside it.
            _almacen.Agrega("Tarifas", "TarId", 2, "TarNombre", "Especial", "TarActivo", true, "TarDefecto", false, "TarPropagar", false);
            using (var avisos = new Avisos())
            using (var f = new global::ValdaRio.Tarifas.BusquedaTarifas())
            {
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridView1");
                // Selects the grid row bound to the given TarId and moves the BindingSource to the
                // same index, so a handler reading either the selection or the current item gets
                // that rate.
                Func<int, int> elige = id => { var fila = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["TarId"]) == id); grid.ClearSelection(); fila.Selected = true; Campo<BindingSource>(f, "bS").Position = fila.Index; return fila.Index; };
                elige(2);
                // Moving rate 2 up puts it above General, which the next assert checks by reading
                // the grid's names in order.
                Llama(f, "toolStripArriba_Click");
                Assert.Equal(new[] { "Especial", "General" }, global::Tests.addonADR.Pantalla.Columna(grid, "TarNombre"));
                elige(2);
                Llama(f, "gnToolStripButtonPorDefecto_Click");
                elige(2);
                Llama(f, "toolStripPropagar_Click");
                // After rate 2 was made default and rate 1 is deactivated here, the final asserts
                // expect rate 1 to be neither default nor active.
                elige(1);
                Llama(f, "toolStripBaja_Click");
            }
            Assert.Equal(new object[] { true, true, true }, new[] { Tarifa(2)["TarDefecto"], Tarifa(2)["TarPropagar"], Tarifa(2)["TarActivo"] });
            Assert.Equal(new object[] { false, false }, new[] { Tarifa(1)["TarDefecto"], Tarifa(1)["TarActivo"] });
        }

        [Fact]
        public void UnaLineaDeTarifaDelPermisoBSeGuardaConSuCargoYElBloqueSubeSuPrecio()
        {
            using (var f = new global::ValdaRio.Tarifas.ModiTarifas(0, 1, "B", 0))
            {
                // The charge combo's blank entry is dropped; the eight remaining displays must
                // come in this order.
                Assert.Equal(new[] { "Alta de clase", "Clase impartida", "Examen teórico", "Examen maniobra", "Examen circulación", "Convocatoria pendiente", "Primer examen", "Tasa de examen" }, ((DataTable)f.comboCargo.DataSource).Rows.Cast<DataRow>().Select(r => r["Display"].ToString()).Where(t => t != ""));
                // As a user fills it: under Mono the combo's choice reaches the row only when the edit ends through the bound controls.
                Muestra(f);
                f.comboCargo.SelectedValue = "ACl";
                ((RalriRia.Combos.GnComboBox)f.Controls.Find("comboConcepto", true)[0]).SelectedValue = 1;
                f.Controls.Find("textDescripcion", true)[0].Text = "Clase práctica";
                f.Controls.Find("textImporte", true)[0].Text = "30";
                Llama(f, "toolStripAceptar_Click");
            }
            DataRow guardada = _almacen.Tabla("TarifasLineas").Rows.Cast<DataRow>().Single();
            // The saved line keeps licence B from the constructor, the charge code picked and the
            // typed amount as a decimal.
            Assert.Equal(new object[] { "B", "ACl", 30m }, new[] { guardada["TaLPerId"], guardada["TaLCarId"], guardada["TaLImporte"] });
            using (var bloque = new global::ValdaRio.Tarifas.ModiBloque { Id = 1 })
            {
                bloque.CargarDatos();
                // A 10 percent block raise on the 30 stored above gives 30 × 1.10 = 33, checked on
                // the same row.
                Campo<Control>(bloque, "textPorcentaje").Text = "10";
                Llama(bloque, "toolStripAceptar_Click");
            }
            Assert.Equal(33m, Convert.ToDecimal(_almacen.Tabla("TarifasLineas").Rows[0]["TaLImporte"]));
        }

        [Fact]
        public void ElneRenGuardaYDevuelveElPrecioDeLaLineaCentral()
        {
            // As ModiTarifas.toolStripAceptar_Click behind BaseDatosCentral, at the stand-in's ElneRen.asmx.
            var w = new global::ValdaRio.ElneRen.ElneRenSoapClient(new BasicHttpBinding(), new EndpointAddress(WsStandIn.Servidor.BaseUrl.Replace("/pro", "") + "/ElneRen.asmx"));
            Assert.Null(w.getTarifaPrecio(global::ValdaRio.Sollelin.Auth.getAuth(), WS.Servicios.BBDD, 7));
            int id = w.setTarifaPrecio(global::ValdaRio.Sollelin.Auth.getAuth(), WS.Servicios.BBDD, new global::ValdaRio.ElneRen.TarifaPrecio { TPrAutBBDD = WS.Servicios.BBDD, TPrPrecio = 45m, TPrTLiId = 7 });
            var precio = w.getTarifaPrecio(global::ValdaRio.Sollelin.Auth.getAuth(), WS.Servicios.BBDD, 7);
            // The fetch after saving returns the id that setTarifaPrecio gave and the 45 that was
            // sent.
            Assert.Equal(new object[] { id, 45m }, new object[] { precio.TPrID, precio.TPrPrecio });
            w.Close();
        }
    }
}
