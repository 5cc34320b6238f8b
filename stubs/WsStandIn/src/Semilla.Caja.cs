// Stand-in for the program's remote server: the seed rows of the cash desk's, invoices' and rates' tables.
namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraCaja(Almacen a)
        {
            // The cash desk's, invoices' and rates' privileges (the ids the client asks for), all granted to the seeded administrator.
            object[] privilegios = { 61, "ArqueoOtraSeccion", 62, "ArqueoVerImportes", 63, "ArqueoVerDatos", 64, "ArqueoModificar", 109, "ArqueoRevisado",
                152, "TarifasPropagar", 201, "ArqueoDeCaja", 202, "ArqueoDeEntrada", 203, "ArqueoDeSalida", 204, "ArqueoCajasPermitidasCambiar",
                205, "ArqueoCajaVerDatosArqueo", 206, "ArqueosDiaOtraVez", 241, "RmIngMovFraAot", 242, "RmGasMovFraAot", 251, "Facturas_Venta",
                252, "Facturas_Compra", 253, "Facturas_ModificarNumVentas", 254, "Facturas_ModificarNumCompras", 255, "Facturas_FechaFuturaVentas",
                256, "Facturas_FechasAnterioresVentas" };
            for (int n = 0; n < privilegios.Length; n += 2)
            {
                a.Agrega("Accesos", "AccId", privilegios[n], "AccNombre", privilegios[n + 1], "AccActivo", true);
                a.Agrega("UsuariosAccesos", "UacId", privilegios[n], "UacUsuId", 1, "UacAccId", privilegios[n]);
            }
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
