using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalriRia.Botones;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>Windows that failed only under Mono: a new row's empty values bound, a list rebound shorter, a totals row, a bound combo
    /// with no item chosen, a grid's combo editor opened before its list.</summary>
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

        [Fact]
        public void LaAutoliquidacionSeAbreEnLaPrimeraSeccion()
        {
            using (var f = new global::ValdaRio.Examenes.Liquidacion())
            {
                Muestra(f);
                Assert.Equal(1, Campo<global::RalriRia.Combos.GnComboBox>(f, "comboSeccion").SelectedValue);
            }
        }

        [Fact]
        public void LosVehiculosDeUnProfesorGuardanElPermisoDeLaPrimeraFila()
        {
            _almacen.Agrega("Vehiculos", "VehId", 1, "VehMarca", "Seat", "VehMatricula", "1234ABC", "VehActivo", true);
            _almacen.Agrega("Vehiculos", "VehId", 2, "VehMarca", "Renault", "VehMatricula", "5678DEF", "VehActivo", true);
            _almacen.Agrega("ProfesorVehiculos", "PrVId", 1, "PrVPrfId", 7, "PrVVehId", 1, "PrVPerId", "A");
            _almacen.Agrega("ProfesorVehiculos", "PrVId", 2, "PrVPrfId", 7, "PrVVehId", 2, "PrVPerId", "B");
            using (var f = new Form())
            {
                // As the instructor's form: the vehicles load before it is shown, then the second row is clicked.
                var vehiculos = new global::ObdeTro.Diario.ProfesorVehiculos { Dock = DockStyle.Fill, Id = 7 };
                f.Controls.Add(vehiculos);
                Muestra(f);
                var grid = Campo<DataGridView>(vehiculos, "dataGridProfeVehi");
                grid.CurrentCell = grid.Rows[1].Cells[1];
                vehiculos.Guardar();
            }
            Assert.Equal("A", _almacen.Tabla("ProfesorVehiculos").Rows.Cast<DataRow>().Single(r => r["PrVId"].ToString() == "1")["PrVPerId"]);
        }
    }
}
