using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;

namespace Tests.ValdaRio
{
    /// <summary>Mass invoicing: the charges of the period that the series' rules take become one invoice per student.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void LaFacturacionMasivaFacturaLosCargosQueTomanLasReglasDeLaSerie()
        {
            _almacen.Agrega("Alumnos", "AluId", 1, "AluNombre", "Ana", "AluTarId", 1, "AluSecID", 1, "AluActivo", true);
            _almacen.Agrega("Alumnos", "AluId", 2, "AluNombre", "Luis", "AluTarId", 2, "AluSecID", 1, "AluActivo", true);
            foreach (int alumno in new[] { 1, 2 })
                _almacen.Agrega("Caja", "CajId", alumno, "CajAluId", alumno, "CajSecId", 1, "CajConId", 1, "CajCargo", "30", "CajNumero", "2", "CajNombre", "Clase", "CajFAlta", DateTime.Today);
            // Two units of 30 reach the rule's minimum of 60.
            _almacen.Agrega("FraExperto", "FExId", 1, "FExDoSId", 1, "FExMetodo", "Unidades", "FExTarId", "'1'", "FExConId", "", "FExTipId", "", "FExPerId", "", "FExGruId", "", "FExImporteMin", 60m);
            // The worker reports back through the UI thread's context, as in the program (a test thread may have none yet).
            var contexto = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var avisos = new Avisos())
            using (var f = new global::ValdaRio.Facturas.ProcessFacMasiva())
            {
                Muestra(f);
                f.Request = new global::DatosCompartidos.Modelos.Facturacion.FacturacionMasivaRequest { DoSId = 1, Desde = DateTime.Today.AddDays(-7), Hasta = DateTime.Today, SecId = 1 };
                Llama(f, "toolStripAceptar_Click");
                // The worker asks the server for the process's state until it ends.
                // It ends telling so: the test waits for that too, or the telling would come in a later test.
                for (int i = 0; i < 400 && !avisos.Textos.Any(t => t.Contains("finalizada")); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
            }
            System.Threading.SynchronizationContext.SetSynchronizationContext(contexto);
            DataRow factura = _almacen.Tabla("Docs").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { "1", "1", "1", "N" }, new[] { factura["DocAluId"], factura["DocDosId"], factura["DocNum"], factura["DocTipoFac"] }.Select(v => v.ToString()));
            Assert.Equal(new[] { factura["DocId"], DBNull.Value }, _almacen.Tabla("Caja").Rows.Cast<DataRow>().Select(c => c["CajDocId"]));
        }
    }
}
