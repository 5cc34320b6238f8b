using System.Reflection;
using System.Windows.Forms;
using RalriRia.Botones;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>Windows that failed only under Mono: a new row's empty values bound, a list rebound shorter, a totals row.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void UnaFormaDePagoNuevaSeAbreConSusValoresVacios()
        {
            using (var f = new global::ValdaRio.Maestras.Autoescuelas.Pagos())
            {
                f.CargarDatos();
                Muestra(f);
                Assert.False(Campo<GnToggleButtonLabel>(f, "checkTPV").Checked);
                Assert.True(Campo<GnToggleButtonLabel>(f, "checkActivo").Checked);
            }
        }

        [Fact]
        public void LosValesCambianElModoDeSuBotonEnUnaBarraEstrecha()
        {
            using (var f = new Form { Width = 500, Height = 800 })
            {
                var vales = new global::ValdaRio.Alumnos.Vales.PanelVales { Dock = DockStyle.Fill };
                f.Controls.Add(vales);
                Muestra(f);
                vales.adquirirToolStripMenuItem_Click(null, null);
                Assert.Equal(Campo<ToolStripMenuItem>(vales, "adquirirToolStripMenuItem").Text, Campo<ToolStripSplitButton>(vales, "buttonImp").Text);
            }
        }

        [Fact]
        public void ElFiltroDeAlumnosTomaUnFiltroConCamposVacios()
        {
            // An empty licence (null) goes back to the filter's string as null, not DBNull.
            using (var f = new RalriRia.Formularios.GnFormBase())
            {
                var filtro = new global::ValdaRio.Alumnos.Filtro { Dock = DockStyle.Fill };
                f.Controls.Add(filtro);
                Muestra(f);
                filtro.FiltroAlumnos = new global::ValdaRio.Alumnos.FiltrosAlumnos();
                Assert.Null(filtro.FiltroAlumnos.ComboPermiso);
            }
        }

        [Fact]
        public void LaBusquedaDeTarifasSeRehaceMasCortaQueLaFilaActual()
        {
            _almacen.Agrega("Tarifas", "TarId", 2, "TarNombre", "Verano", "TarActivo", true);
            _almacen.Agrega("Tarifas", "TarId", 3, "TarNombre", "Invierno", "TarActivo", true);
            using (var f = new global::ValdaRio.Tarifas.BusquedaTarifas())
            {
                Muestra(f);
                var grid = Campo<DataGridView>(f, "dataGridView1");
                grid.CurrentCell = grid.Rows[2].Cells[grid.CurrentCell.ColumnIndex];
                Campo<Control>(f, "gnTextBoxNombre").Text = "Verano";
                Llama(f, "toolStripBuscar_Click");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void LosDatosDeUnProveedorMuestranSuFilaDeTotales()
        {
            using (var f = new global::ValdaRio.Facturas.DatosFacturacion.DatosFacturacion(global::ValdaRio.Facturas.DatosFacturacion.TipoDatosFacturacion.DatosFacturacionCompra))
            {
                Muestra(f);
                f.GetType().GetMethod("CargarTotal", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                var total = Campo<DataGridView>(f, "dataGridTotal");
                Assert.Equal("Total", total.Rows[0].Cells[0].Value);
            }
        }
    }
}
