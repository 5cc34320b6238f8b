/*
 * Drives the cash-desk screens and checks the results in _almacen. A Z count is started in
 * InicioArqueo, carried into Arqueo as header and lines, and accepted. It is then found in
 * BusquedaArqueo and marked reviewed, and the saved count, its lines and its closing of movements
 * are checked. Avisos answers every message box with a fixed result and records its text for the
 * checks. The last test reaches Main's private hayArqueoPendiente by reflection.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WSCliente;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;

namespace Tests.ValdaRio
{
    /// <summary>The cash desk: a Z count made as BusquedaArqueo's Nuevo makes it, and the forced close at start-up.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void ElArqueoZGuardaLoRecaudadoCierraLosMovimientosYSeMarcaRevisado()
        {
            // A payment of 30 by method 1 in section 1, made an hour ago and not yet tied to any
            // count.
            _almacen.Agrega("Caja", "CajId", 1, "CajSecId", 1, "CajPagId", 1, "CajPago", "30", "CajNombre", "Pago clase", "CajFAlta", DateTime.Now.AddHours(-1));
            // Every message answers Cancel, so the print prompt is declined.
            using (var avisos = new Avisos(t => DialogResult.Cancel))
            using (var busqueda = new global::ValdaRio.Caja.BusquedaArqueo())
            {
                Muestra(busqueda);
                // As gnToolStripButtonNuevo1_Click: InicioArqueo (Z), then Arqueo with what the drawer holds.
                var entrada = ((DataSet)Campo<BindingSource>(busqueda, "bS").DataSource).Clone();
                entrada.Tables[0].Rows.Add(new object[] { DBNull.Value });
                DataSet cabecera, lineas;
                using (var inicio = new global::ValdaRio.Caja.InicioArqueo { Id = 0 })
                {
                    inicio.bSCab.DataSource = entrada;
                    inicio.bSCab.DataMember = "Table";
                    inicio.CargarDatos();
                    // Aceptar must close InicioArqueo with OK, which leaves the header and the
                    // lines in its binding sources.
                    Llama(inicio, "toolStripAceptar_Click");
                    Assert.Equal(DialogResult.OK, inicio.DialogResult);
                    cabecera = (DataSet)inicio.bSCab.DataSource;
                    lineas = (DataSet)inicio.bS.DataSource;
                    lineas.Tables[0].Rows[0]["ArLDeclarado"] = 30m;  // in the drawer (Efectivo)
                }
                using (var arqueo = new global::ValdaRio.Caja.Arqueo { Id = 0 })
                {
                    arqueo.bSCab.DataSource = cabecera;
                    arqueo.bSCab.DataMember = "Table";
                    arqueo.CargarDatos(lineas);
                    // The first line's real amount is 30, the payment taken.
                    Assert.Equal(30m, ((DataSet)arqueo.bS.DataSource).Tables[0].Rows[0]["ArLReal"]);
                    Muestra(arqueo);
                    Llama(arqueo, "toolStripAceptar_Click");
                }
                Assert.Contains("¿Deseas imprimir?", avisos.Textos);
                Llama(busqueda, "gnToolStripButtonBuscar1_Click");
                var grid = Campo<DataGridView>(busqueda, "dataGridDetalles");
                // The search shows one Z count with no discrepancy: 30 declared against 30 taken.
                Assert.Equal(new[] { "Z" }, global::Tests.addonADR.Pantalla.Columna(grid, "ArqTipo"));
                Assert.Equal(new[] { "0" }, global::Tests.addonADR.Pantalla.Columna(grid, "Descuadre"));
                grid.Rows[0].Selected = true;
                Llama(busqueda, "gnToolStripButtonRevisado_Click");
            }
            DataRow z = _almacen.Tabla("Arqueos").Rows.Cast<DataRow>().Single();
            Assert.Equal("1", z["ArqRevisado"].ToString());
            Assert.Equal(new[] { "30" }, _almacen.Tabla("ArqueoLineas").Rows.Cast<DataRow>().Where(l => l["ArLPagId"].ToString() == "1").Select(l => l["ArLDeclarado"].ToString()));
            // The payment now carries the count's id, which is how the count closes it.
            Assert.Equal(z["ArqId"], _almacen.Tabla("Caja").Rows[0]["CajArqId"]);
        }

        [Fact]
        public void UnArqueoZQueNoCuadraSinMotivoNoSeCierraNiSeGuarda()
        {
            // Every message answers OK.
            using (var avisos = new Avisos(t => DialogResult.OK))
            using (var busqueda = new global::ValdaRio.Caja.BusquedaArqueo())
            {
                Muestra(busqueda);
                using (var inicio = new global::ValdaRio.Caja.InicioArqueo { Id = 0 })
                using (var arqueo = new global::ValdaRio.Caja.Arqueo { Id = 0 })
                {
                    DataSet lineas = NuevoArqueoZ(busqueda, inicio, arqueo);
                    lineas.Tables[0].Rows[0]["ArLDeclarado"] = 50m;  // 50 in the drawer, nothing taken
                    arqueo.CargarDatos(lineas);
                    // Shown as BusquedaArqueo's Nuevo shows it (modal): Aceptar with no reason, then Cancelar.
                    bool abierto = false;
                    // The clicks are queued with BeginInvoke once the form is shown, so they run
                    // inside the modal loop. ShowDialog returns only after Cancelar closes the
                    // form.
                    arqueo.Shown += (s, e) => arqueo.BeginInvoke(new Action(() =>
                    {
                        Llama(arqueo, "toolStripAceptar_Click");
                        abierto = arqueo.Visible;
                        Llama(arqueo, "toolStripCancelar_Click");
                    }));
                    arqueo.ShowDialog(busqueda);
                    // The form was still visible after Aceptar, so a count 50 off with no reason
                    // is not closed.
                    Assert.True(abierto);
                }
                Assert.Contains("El arqueo no cuadra, por lo tanto, es obligatorio explicar el motivo en observaciones", avisos.Textos);
            }
            // The count was cancelled, so none was saved.
            Assert.Empty(_almacen.Tabla("Arqueos").Rows);
        }

        [Fact]
        public void LoContadoEnLaRejillaOrdenadaCuadraSuFormaDePago()
        {
            using (var avisos = new Avisos(t => DialogResult.OK))
            using (var busqueda = new global::ValdaRio.Caja.BusquedaArqueo())
            {
                Muestra(busqueda);
                using (var inicio = new global::ValdaRio.Caja.InicioArqueo { Id = 0 })
                using (var arqueo = new global::ValdaRio.Caja.Arqueo { Id = 0 })
                {
                    DataSet lineas = NuevoArqueoZ(busqueda, inicio, arqueo);
                    lineas.Tables[0].Rows[1]["ArLSalidaAdelantada"] = 10m;  // an early withdrawal of the second payment method
                    arqueo.CargarDatos(lineas);
                    Muestra(arqueo);
                    var grid = Campo<DataGridView>(arqueo, "dataGridArqueo");
                    // Sorted by early withdrawal, as a click on its header does: the second method comes first.
                    grid.Sort(grid.Columns["SalidaAdelantada"], System.ComponentModel.ListSortDirection.Descending);
                    // The second data row must be the one the sorted grid shows first, so an edit
                    // made through the grid reaches the right payment method.
                    DataRow segunda = ((DataSet)arqueo.bS.DataSource).Tables[0].Rows[1];
                    Assert.Same(segunda, ((DataRowView)grid.Rows[0].DataBoundItem).Row);
                    // The count is typed into the sorted grid's first row. Its discrepancy lands
                    // on the second data row: 40 counted plus 10 withdrawn minus 0 expected gives
                    // 50.
                    grid.Rows[0].Cells["EnElCajon"].Value = 40m;  // 40 counted in the drawer
                    Assert.Equal(50m, segunda["Descuadre"]);  // 40 counted + 10 withdrawn, nothing expected
                }
            }
        }

        /// <summary>A new Z count as BusquedaArqueo's Nuevo makes it: InicioArqueo accepted, its header given to Arqueo; the drawer's lines.</summary>
        private DataSet NuevoArqueoZ(global::ValdaRio.Caja.BusquedaArqueo busqueda, global::ValdaRio.Caja.InicioArqueo inicio, global::ValdaRio.Caja.Arqueo arqueo)
        {
            // Arqueo gets the header set that InicioArqueo filled. The returned lines are not yet
            // loaded into Arqueo, so each caller can change them before calling CargarDatos.
            var entrada = ((DataSet)Campo<BindingSource>(busqueda, "bS").DataSource).Clone();
            entrada.Tables[0].Rows.Add(new object[] { DBNull.Value });
            inicio.bSCab.DataSource = entrada;
            inicio.bSCab.DataMember = "Table";
            inicio.CargarDatos();
            Llama(inicio, "toolStripAceptar_Click");
            arqueo.bSCab.DataSource = inicio.bSCab.DataSource;
            arqueo.bSCab.DataMember = "Table";
            return (DataSet)inicio.bS.DataSource;
        }

        [Fact]
        public void ElCierreForzadoSigueAlArqueoZDeLosMovimientosDeAyer()
        {
            // A payment of 30 made yesterday with no count, which is what leaves a count pending.
            _almacen.Agrega("Caja", "CajId", 1, "CajSecId", 1, "CajPagId", 1, "CajPago", "30", "CajFAlta", DateTime.Today.AddDays(-1).AddHours(10));
            global::ObdeTro.Memoria.ResultadoAuthUsuario = WS.Servicios.MyWSGeneral.AuthUsuarioV2();  // as Acceso leaves it
            using (var main = new global::ValdaRio.Main())
            {
                // hayArqueoPendiente is private, so it is invoked by reflection on every call and
                // reads the store afresh each time.
                Func<bool> pendiente = () => (bool)main.GetType().GetMethod("hayArqueoPendiente", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                Assert.True(pendiente());
                // Yesterday's Z count, saved and closing the movements as Arqueo's FormClosing does.
                _almacen.Agrega("Arqueos", "ArqId", 1, "ArqSecId", 1, "ArqTipo", "Z", "ArqFecha", DateTime.Today.AddDays(-1).AddHours(20));
                // insertArqueoCajas ties the open movements to the Z count, after which no count
                // is pending.
                WS.Servicios.MyWSConta.insertArqueoCajas("Z", 1, 1);
                Assert.False(pendiente());
            }
        }
    }
}
