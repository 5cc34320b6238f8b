/*
 * Checks, end to end, a student's pending charges being invoiced from FraCli, and the invoice then
 * being cancelled and the cancellation deleted. It also checks that DocDetalle's Imprimir button
 * writes exactly one PDF. The workflow test builds shared state step by step: it sets the active
 * section and the student, lets FraCli load asynchronously, creates the invoice with DocDetalle,
 * and reopens DocDetalle by id for each later action. `Espera` is the polling helper that these
 * tests and the other partial files use to wait for background loads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WSCliente;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;
using Pantalla = Tests.addonADR.Pantalla;

namespace Tests.ValdaRio
{
    /// <summary>Invoices: a student's pending charges invoiced from FraCli, then cancelled and deleted.</summary>
    public partial class PantallasTests
    {
        /// <summary>
        /// Polls `hecho` up to 200 times with 25 ms sleeps, about 5 s, pumping messages so
        /// asynchronous loads can bind. On timeout it returns silently, so the assertion that
        /// follows reports the failure.
        /// </summary>
        private static void Espera(Func<bool> hecho)
        {
            for (int i = 0; i < 200 && !hecho(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
        }

        [Fact]
        public void LosCargosPendientesSeFacturanDesdeFraCliYLaFacturaSeAnulaYSeBorra()
        {
            // Student 1 has two pending charges: 30 with CajNumero "2" and 100 with CajNumero "1".
            // CajNumero is later checked as the invoice line's units.
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluDNI", "12345678Z", "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Caja", "CajId", 1, "CajAluId", 1, "CajSecId", 1, "CajConId", 1, "CajCargo", "30", "CajNumero", "2", "CajNombre", "Clase práctica", "CajFAlta", DateTime.Today);
            _almacen.Agrega("Caja", "CajId", 2, "CajAluId", 1, "CajSecId", 1, "CajConId", 2, "CajCargo", "100", "CajNumero", "1", "CajNombre", "Matrícula", "CajFAlta", DateTime.Today);
            // As Acceso leaves the session's section (its invoice series).
            global::DatosCompartidos.Aplicacion.SeccionActiva = new global::DatosCompartidos.Modelos.Seccion(WS.Servicios.MyWSSecciones.getDataSetSecciones(1).Tables[0].Rows[0]);
            // The Alumno model is built from the stored row for id 1, the same student the charges
            // point to.
            var alumno = new global::DatosCompartidos.Modelos.Alumno(WS.Servicios.MyWSAlumnos.getDataSetAlumnos(1).Tables[0].Rows[0]);
            EnCastellano(() =>  // closing the invoice validates its date as the program writes it
            {
            // Dialogs are answered automatically: Cancel to the print question, so closing the
            // invoice prints nothing, and OK to everything else.
            using (var avisos = new Avisos(t => t.StartsWith("¿Deseas imprimir") ? DialogResult.Cancel : DialogResult.OK))
            using (var ventana = new Form())
            using (var fraCli = new global::ValdaRio.Alumnos.FraCli())
            {
                // FraCli is hosted in a shown form so that its controls have handles before its
                // asynchronous load binds.
                ventana.Controls.Add(fraCli);
                Muestra(ventana);
                // Assigning Alumno starts loading the student's pending charges, and Espera waits
                // for them to bind.
                fraCli.Alumno = alumno;
                var pendientes = Campo<BindingSource>(fraCli, "bS");
                Espera(() => pendientes.DataSource != null);
                var ds = (DataSet)pendientes.DataSource;
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                Assert.Equal(160m, Campo<DataGridView>(fraCli, "dataGridTotalPendiente").Rows[0].Cells[1].Value);  // 2 x 30 + 100
                // Every pending row is marked Seleccionado, so the new invoice takes both charges.
                foreach (DataRow r in ds.Tables[0].Rows) r["Seleccionado"] = true;
                // As toolStripAlta_Click opens the new invoice, accepted.
                using (var nueva = new global::ValdaRio.Facturas.DocDetalle { Nueva = true, Editable = true, Id = 0, DocTipo = global::DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ingreso })
                {
                    // NuevoDoc builds the invoice lines from the selected rows of `ds` for this
                    // student as a charge (Cargo).
                    nueva.NuevoDoc(ds, alumno.Id, 0, global::DatosCompartidos.Modelos.Factura.CargoPagoEnum.Cargo);
                    Muestra(nueva);
                    Llama(nueva, "toolStripAceptar_Click");
                    Assert.False(nueva.Visible);  // saved and closed
                }
                DataRow factura = _almacen.Tabla("Docs").Rows.Cast<DataRow>().Single();
                Assert.IsType<DateTime>(factura["DocFecha"]);  // the listings and the VAT book take it by date
                // Units come from each charge's CajNumero and price from its CajCargo, in charge
                // order: 2 × 30 and 1 × 100.
                Assert.Equal(new[] { "2", "1" }, _almacen.Tabla("DocLineas").Rows.Cast<DataRow>().Select(l => l["DoLUnidades"].ToString()));
                Assert.Equal(new[] { 30m, 100m }, _almacen.Tabla("DocLineas").Rows.Cast<DataRow>().Select(l => Convert.ToDecimal(l["DoLPrecio"])));  // the print's Precio
                // Both charges must now carry the invoice's DocId; this is what moves them from
                // pending to invoiced.
                Assert.Equal(new[] { factura["DocId"], factura["DocId"] }, _almacen.Tabla("Caja").Rows.Cast<DataRow>().Select(c => c["CajDocId"]));
                // The reload runs again explicitly, so the invoiced and pending grids reflect the
                // saved invoice.
                fraCli.CargaDatosAlumno();
                Espera(() => Campo<BindingSource>(fraCli, "bSFacturado").Count == 2);
                // Each invoiced charge row shows its invoice's number, and both belong to the same
                // invoice numbered 1.
                Assert.Equal(new[] { "1", "1" }, Pantalla.Columna(Campo<DataGridView>(fraCli, "dataGridFacturado"), "DocNum"));
                Assert.Empty(((DataSet)pendientes.DataSource).Tables[0].Rows.Cast<DataRow>());

                using (var detalle = new global::ValdaRio.Facturas.DocDetalle { Id = Convert.ToInt32(factura["DocId"]), DocTipo = global::DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ingreso })
                {
                    detalle.CargarDatos();
                    Muestra(detalle);
                    // Cancelling adds a second document of type AN, found below by DocTipoFac, and
                    // flags the original as cancelled.
                    Llama(detalle, "gnToolStripSplitButtonAnular_ButtonClick");
                }
                DataRow anulacion = _almacen.Tabla("Docs").Rows.Cast<DataRow>().Single(d => d["DocTipoFac"].ToString() == "AN");
                Assert.Equal("True", factura["DocAnulada"].ToString());
                // The cancellation's total is the original 160 negated.
                Assert.Equal(-160m, WS.Servicios.MyWSConta.getDataSetDoc(Convert.ToInt32(anulacion["DocId"])).Tables["Doc"].Rows[0]["TotalPagar"]);

                using (var detalle = new global::ValdaRio.Facturas.DocDetalle { Id = Convert.ToInt32(anulacion["DocId"]), DocTipo = global::DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ingreso })
                {
                    detalle.CargarDatos();
                    Muestra(detalle);
                    // Deleting the cancellation must leave the original invoice as the only
                    // document.
                    Llama(detalle, "gnToolStripSplitBorrar_Click");
                }
                Assert.Equal(new[] { factura["DocId"] }, _almacen.Tabla("Docs").Rows.Cast<DataRow>().Select(d => d["DocId"]));
                Assert.DoesNotContain(avisos.Textos, t => t.StartsWith("Excepción"));
            }
            });
        }

        [Fact]
        public void UnaFacturaSeImprimeDesdeSuVentana()
        {
            // Stores invoice 1 through the shared `Factura` helper, with a line of 2 units at 33,
            // for the window to load.
            Factura(1, 1, 1, "Ana", 2, 33m);
            string carpeta = System.IO.Path.Combine(_datos, "impresora");
            System.IO.Directory.CreateDirectory(carpeta);
            // IMPRESORA_PDF points printing at this folder, where the assertion below expects
            // exactly one PDF.
            Environment.SetEnvironmentVariable("IMPRESORA_PDF", carpeta);
            // The invoice template must already be under FilesPath\Frx when Imprimir runs.
            Plantilla("Do1General.frx");
            try
            {
                using (new Avisos())
                using (var detalle = new global::ValdaRio.Facturas.DocDetalle { Id = 1, DocTipo = global::DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ingreso })
                {
                    detalle.CargarDatos();
                    Muestra(detalle);
                    // As its Imprimir button: Facturacion.ImprimeFactura takes the series' logo from the invoice's data.
                    detalle.GetType().GetMethod("toolStripImprimir_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(detalle, new object[] { Campo<ToolStripItem>(detalle, "gnToolStripButtonImprimir1"), EventArgs.Empty });
                }
                // The `finally` clears IMPRESORA_PDF even when this fails, so later tests are not
                // printing to this folder.
                Assert.Single(System.IO.Directory.GetFiles(carpeta, "*.pdf"));
            }
            finally { Environment.SetEnvironmentVariable("IMPRESORA_PDF", null); }
        }
    }
}
