// Stand-in for the program's remote server: the add-ons' seed rows. The custom exam reports of 001 (ReportesProvincias):
// the seeded province's report names and the LibreOffice template (ConfigPath\Frx\) each one fills.
namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraAddons(Almacen a)
        {
            a.Agrega("ReportesProvincias", "RprId", 1, "RprProId", 28, "RprNombre", "Relación circulación", "RprFichero", "RELACIÓN CIRCULACIÓN.ots");
            a.Agrega("ReportesProvincias", "RprId", 2, "RprProId", 28, "RprNombre", "Relación destreza", "RprFichero", "RELACIÓN DESTREZA.ods");
        }
    }
}
