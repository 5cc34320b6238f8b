// Stand-in for the program's remote server: the add-ons' seed rows. The custom exam reports of 001 (ReportesProvincias):
// a province's report names and the template file (ConfigPath\Frx\) each one fills; Alacant's are Excel workbooks.
using System.Linq;

namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraAddons(Almacen a)
        {
            if (!Almacen.PorClave(a.Tabla("Provincias"), "3").Any()) a.Agrega("Provincias", "ProId", 3, "ProNombre", "Alacant", "ProActivo", true);
            a.Agrega("ReportesProvincias", "RprId", 1, "RprProId", 3, "RprNombre", "Listado teórico", "RprFichero", "ListadoTeoricoAlicante.xlsm");
            a.Agrega("ReportesProvincias", "RprId", 2, "RprProId", 3, "RprNombre", "Listado práctico", "RprFichero", "ListadoPracticoAlicante.xlsm");
            a.Agrega("ReportesProvincias", "RprId", 3, "RprProId", 28, "RprNombre", "Relación circulación", "RprFichero", "RELACIÓN CIRCULACIÓN.ots");
            a.Agrega("ReportesProvincias", "RprId", 4, "RprProId", 28, "RprNombre", "Relación destreza", "RprFichero", "RELACIÓN DESTREZA.ods");
        }
    }
}
