/*
 * Checks the contacts search and the postal code control against the store. The search is shown,
 * loaded through its private CargarDatos, and its BindingSource's data is read. The postal code
 * control is placed on a bare shown form, given a code as text and asked to load its
 * municipalities; that list is then compared.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    public partial class UtilidadesTests
    {
        [Fact]
        public void LaAgendaListaSeccionYTelefonoDeSusContactosYElCodigoPostalTraeSusPoblaciones()
        {
            _almacen.Agrega("Agenda", "AgeId", 1, "AgeNombre", "Taller Ruiz", "AgeActivo", true, "AgeTipoAgenda", "Agenda", "AgeSecId", Semilla.SecId, "AgeTelefono1", "910000002");
            // This second contact, of type Representante, must not be listed: Single below expects
            // the first contact alone.
            _almacen.Agrega("Agenda", "AgeId", 2, "AgeNombre", "Pedro Gil", "AgeActivo", true, "AgeTipoAgenda", "Representante", "AgeSecId", Semilla.SecId);
            using (var busqueda = new global::ValdaRio.Agenda.BusquedaAgenda(global::ValdaRio.Agenda.BusquedaAgenda.BusquedaAgendaTipo.Busqueda))
            {
                busqueda.Show();
                Llama(busqueda, "CargarDatos");
                DataRow fila = ((DataSet)Campo<BindingSource>(busqueda, "bS").DataSource).Tables[0].Rows.Cast<DataRow>().Single();
                // Seccion is the name of the Semilla.SecId section, and AgeTelefono carries the
                // value stored as AgeTelefono1.
                Assert.Equal(new object[] { "Taller Ruiz", "Sede central", "910000002" }, new[] { fila["AgeNombre"], fila["Seccion"], fila["AgeTelefono"] });
            }
            using (var ventana = new Form())
            {
                var codigo = new global::ObdeTro.Controles.GnCodigoPostal();
                ventana.Controls.Add(codigo);
                ventana.Show();
                codigo.Text = "28100";
                codigo.CargaMunicipiosPoblaciones();
                // Code 28100 matches exactly one municipality, from rows this test does not add,
                // with two localities.
                var municipio = codigo.MunicipiosPoblaciones.Single();
                Assert.Equal(new object[] { "Alcobendas", 28 }, new object[] { municipio.Municipio, municipio.CodProvincia });
                Assert.Equal(new[] { "Alcobendas", "La Moraleja" }, municipio.Poblaciones);
            }
        }

        [Fact]
        public void UnCodigoPostalDeDosProvinciasConElMismoCodigoDeMunicipioTraeAmbosMunicipios()
        {
            // Both rows share municipality code 6 and postal code 28990 but differ in province (28
            // and 45), so grouping by municipality code alone would merge them.
            _almacen.Agrega("Poblaciones", "PobId", 101, "UPCPRO", 28, "UPCMUM", 6, "UPDMUN50", "Villa de Madrid", "UPNENTSI50", "Villa", "RTCPOS", 28990);
            _almacen.Agrega("Poblaciones", "PobId", 102, "UPCPRO", 45, "UPCMUM", 6, "UPDMUN50", "Villa de Toledo", "UPNENTSI50", "Aldea", "RTCPOS", 28990);
            using (var ventana = new Form())
            {
                var codigo = new global::ObdeTro.Controles.GnCodigoPostal();
                ventana.Controls.Add(codigo);
                ventana.Show();
                codigo.Text = "28990";
                codigo.CargaMunicipiosPoblaciones();
                // Expects one entry per province, in this order, each with its own single
                // locality.
                Assert.Equal(new[] { "28 Villa de Madrid Villa", "45 Villa de Toledo Aldea" },
                    codigo.MunicipiosPoblaciones.Select(m => m.CodProvincia + " " + m.Municipio + " " + string.Join(",", m.Poblaciones)));
            }
        }
    }
}
