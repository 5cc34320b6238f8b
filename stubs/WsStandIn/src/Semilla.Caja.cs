// Stand-in for the program's remote server: the seed rows of the cash desk's, invoices' and rates' tables.
namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraCaja(Almacen a)
        {
            // A rate is propagated to the sections or not (BusquedaTarifas reads it as a bool).
            foreach (System.Data.DataRow tarifa in a.Tabla("Tarifas").Rows)
                if (tarifa["TarPropagar"] == System.DBNull.Value) tarifa["TarPropagar"] = "False";
            // The kinds of charge a rate line makes (TaLCarId), and the series that takes cancelling invoices (AN).
            a.Agrega("Cargos", "CarId", "ACl", "CarNombre", "Alta de clase", "CarOrden", 1);
            a.Agrega("Cargos", "CarId", "Imp", "CarNombre", "Clase impartida", "CarOrden", 2);
            a.Agrega("DocSeries", "DoSId", Almacen.SiguienteId(a.Tabla("DocSeries"), "DoSId"), "DoSNombre", "Anulaciones", "DoSTipo", "1", "DoSTipoFactura", "AN", "DoSActivo", true,
                "DoSNombreFiscal", Autoescuela, "DoSCifFiscal", "B00000000");
        }
    }
}
