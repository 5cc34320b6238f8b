// Stand-in for the program's remote server: the seed rows of the cash desk's, invoices' and rates' tables.
namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraCaja(Almacen a)
        {
            // A rate is propagated to the sections or not (BusquedaTarifas reads it as a bool).
            foreach (System.Data.DataRow tarifa in a.Tabla("Tarifas").Rows)
                if (tarifa["TarPropagar"] == System.DBNull.Value) tarifa["TarPropagar"] = false;
            // ContaPlus's ASCII import files (XDiario, XSubCta, XDatAsi): name, type (C text, N number, F date, L logical), width, decimals.
            a.Agrega("VersionesContaplus", "VCoId", 1, "VCoNombre", "ContaPlus (ASCII)", "VCoActivo", true);
            string[] ficheros =
            {
                "Diario:Asien N 6 0,Fecha F 8 0,SubCta C 12 0,Contra C 12 0,PtaDebe N 16 2,Concepto C 25 0,PtaHaber N 16 2,Factura N 8 0,Baseimpo N 16 2,IVA N 5 2,"
                    + "Documento L 1 0,AjustaMe L 1 0,MonedaUso C 1 0,EuroDebe N 16 2,EuroHaber N 16 2,BaseEuro N 16 2,NoConv L 1 0,L340 L 1 0,ConcepNew C 50 0",
                "SubCta:Cod C 12 0,Titulo C 40 0,Nif C 15 0,Domicilio C 35 0,Poblacion C 25 0,Provincia C 20 0,CodPostal C 5 0,Divisa L 1 0",
                "DatAsi:Asien N 6 0,cComent C 250 0",
            };
            foreach (string fichero in ficheros)
            {
                string[] campos = fichero.Split(':')[1].Split(',');
                for (int n = 0; n < campos.Length; n++)
                {
                    string[] c = campos[n].Split(' ');
                    a.Agrega("CamposContaplus", "CoCId", Almacen.SiguienteId(a.Tabla("CamposContaplus"), "CoCId"), "CoCVCoId", 1, "CoCTabla", fichero.Split(':')[0],
                        "CoCOrden", n + 1, "CoCNombre", c[0], "CoCTipo", c[1], "CoCLongitud", int.Parse(c[2]), "CoCDecimales", int.Parse(c[3]));
                }
            }
            // The kinds of charge a rate line makes (TaLCarId), and the series that takes cancelling invoices (AN).
            a.Agrega("Cargos", "CarId", "ACl", "CarNombre", "Alta de clase", "CarOrden", 1);
            a.Agrega("Cargos", "CarId", "Imp", "CarNombre", "Clase impartida", "CarOrden", 2);
            a.Agrega("DocSeries", "DoSId", Almacen.SiguienteId(a.Tabla("DocSeries"), "DoSId"), "DoSNombre", "Anulaciones", "DoSTipo", "1", "DoSTipoFactura", "AN", "DoSActivo", true,
                "DoSNombreFiscal", Autoescuela, "DoSCifFiscal", "B00000000");
        }
    }
}
