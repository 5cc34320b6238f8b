// Stand-in for the program's remote server: the invoices of WSConta (guardaFactura, getJsonFacturaById,
// borraFactura), the invoice series and the last invoice of a series, answered from the store
// (Docs with their lines in DocLineas, DocSeries). An invoice travels as the JSON of the client's
// Factura: its Doc* fields and "lineas", a list of DoL* objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// (sale series, purchase series, from, to, ...): the VAT book of the invoices between the two dates. "Doc": one row
        /// per invoice and VAT rate (prices include VAT), sales as output VAT (Rep) and purchases as input VAT (Sop); "Resumen":
        /// the total row alone; "Iva": the total row, then the totals per rate; "Cabecera": the dates. The printed book
        /// (ClsReportes.Ivas) takes the rates as the third table and the heading as the fourth.
        /// </summary>
        private DataSet LibroIva(Peticion p, DataTable docs, DataTable lineas)
        {
            DateTime desde = DateTime.Parse(p.Texto(2), CultureInfo.InvariantCulture).Date;
            DateTime hasta = DateTime.Parse(p.Texto(3), CultureInfo.InvariantCulture).Date;
            DataSet ds = new DataSet();
            foreach (string nombre in new[] { "Doc", "Resumen", "Iva" })
            {
                DataTable t = ds.Tables.Add(nombre);
                if (nombre == "Doc") { t.Columns.Add("DocId", typeof(int)); t.Columns.Add("DocNum", typeof(string)); t.Columns.Add("DocFecha", typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified; t.Columns.Add("DocTipoFac", typeof(string)); }
                t.Columns.Add("IVA", typeof(string));
                foreach (string importe in new[] { "BaseRep", "CuotaRep", "BaseSop", "CuotaSop" }) t.Columns.Add(importe, typeof(decimal));
            }
            // The series checked of each kind; "0" (Todos) or none is all.
            Func<int, string, bool> enSeries = (n, serie) => { List<string> s = p.Parametros[n].Elements().Select(e => e.Value).ToList(); return s.Count == 0 || s.Contains("0") || s.Contains(serie); };
            foreach (DataRow doc in docs.Rows.Cast<DataRow>().Where(d => d["DocFecha"] is DateTime && ((DateTime)d["DocFecha"]).Date >= desde && ((DateTime)d["DocFecha"]).Date <= hasta
                && enSeries(d["DocTipo"].ToString() != "2" ? 0 : 1, Respuesta.Escalar(d["DocDosId"]))))
            {
                bool venta = doc["DocTipo"].ToString() != "2";
                foreach (var tipo in Almacen.Filas(lineas, "DoLDocId", Respuesta.Escalar(doc["DocId"])).GroupBy(l => l["DoLIva"].ToString()))
                {
                    DataRow iva = Almacen.PorClave(Almacen.Tabla("TipoIva"), tipo.Key).FirstOrDefault();
                    decimal porcentaje = iva == null || iva["IvaValor"] == DBNull.Value ? 0m : Convert.ToDecimal(iva["IvaValor"]);
                    decimal baseImponible = TotalesIva(tipo)[0];
                    decimal cuota = TotalesIva(tipo)[1];
                    ds.Tables["Doc"].Rows.Add(doc["DocId"], doc["DocNum"], doc["DocFecha"], doc["DocTipoFac"], porcentaje.ToString(CultureInfo.InvariantCulture),
                        venta ? baseImponible : 0m, venta ? cuota : 0m, venta ? 0m : baseImponible, venta ? 0m : cuota);
                }
            }
            Func<IEnumerable<DataRow>, string, object[]> suma = (filas, iva) => new object[] { iva,
                filas.Sum(r => (decimal)r["BaseRep"]), filas.Sum(r => (decimal)r["CuotaRep"]), filas.Sum(r => (decimal)r["BaseSop"]), filas.Sum(r => (decimal)r["CuotaSop"]) };
            ds.Tables["Iva"].Rows.Add(suma(ds.Tables["Doc"].Rows.Cast<DataRow>(), "Total"));
            foreach (var tipo in ds.Tables["Doc"].Rows.Cast<DataRow>().GroupBy(r => r["IVA"].ToString()).OrderBy(g => g.Key))
                ds.Tables["Iva"].Rows.Add(suma(tipo, tipo.Key));
            ds.Tables["Resumen"].Rows.Add(suma(ds.Tables["Doc"].Rows.Cast<DataRow>(), "Total"));
            DataTable cabecera = ds.Tables.Add("Cabecera");
            foreach (string fecha in new[] { "Desde", "Hasta" }) cabecera.Columns.Add(fecha, typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
            cabecera.Rows.Add(desde, hasta);
            return ds;
        }

        private object Facturas(Peticion p)
        {
            DataTable docs = Almacen.Tabla("Docs");
            DataTable lineas = Almacen.Tabla("DocLineas");
            switch (p.Metodo)
            {
                case "guardaFactura":
                    return FacturaJson(GuardaFactura(docs, lineas, LeeJson(p.Texto(0))));
                case "getDataSetDocsSeriesIVA":
                    return LibroIva(p, docs, lineas);
                case "getJsonFacturaById":
                    DataRow doc = Almacen.PorClave(docs, p.Texto(0)).FirstOrDefault();
                    return doc == null ? "" : FacturaJson(doc);
                case "borraFactura":
                    // (factura): the invoice and its lines go, so its number is free again.
                    string id = Respuesta.Escalar(LeeJson(p.Texto(0))["DocId"]);
                    foreach (DataRow fila in Almacen.PorClave(docs, id).Concat(Almacen.Filas(lineas, "DoLDocId", id)).ToList()) fila.Table.Rows.Remove(fila);
                    foreach (DataRow mov in Almacen.Filas(Almacen.Tabla("Caja"), "CajDocId", id)) mov["CajDocId"] = DBNull.Value;
                    Almacen.Guarda();
                    return null;
                case "getObjectsMaxDocCab":
                    // (DoSId): {date of the series' last invoice, or nil when it has none; its number; the next number}.
                    DataRow ultima = Almacen.Filas(docs, "DocDosId", p.Texto(0)).OrderByDescending(NumeroFactura).FirstOrDefault();
                    int numero = ultima == null ? 0 : NumeroFactura(ultima);
                    return new XElement("r",
                        ultima == null || ultima["DocFecha"] == DBNull.Value ? new XElement(Tempuri + "anyType", new XAttribute(Xsi + "nil", "true")) : Objeto("dateTime", ultima["DocFecha"]),
                        Objeto("int", numero), Objeto("int", SiguienteFactura(docs, p.Texto(0))));
                case "getSeriesFacturas":
                    // The series as the client's SerieFactura objects (DoSTipo 1 sales, 2 purchases); one saved with no section
                    // (SeriesFra sends none) is the asking session's.
                    DataTable series = Almacen.Tabla("DocSeries");
                    return new XElement("r", series.Rows.Cast<DataRow>().Select(r => new XElement(Tempuri + "SerieFactura",
                        series.Columns.Cast<DataColumn>().Where(c => r[c] != DBNull.Value).Select(c => new XElement(Tempuri + c.ColumnName, Respuesta.Escalar(r[c]))),
                        (series.Columns.Contains("DoSSeccion") && r["DoSSeccion"] != DBNull.Value) || string.IsNullOrEmpty(p.Cab("Seccion")) ? null : new XElement(Tempuri + "DoSSeccion", p.Cab("Seccion")))));
                default:
                    return null;
            }
        }

        /// <summary>
        /// The header's Doc* fields into Docs, its lines into DocLineas (replacing the invoice's old lines). A new
        /// invoice gets its id, and without a number ([AUTO]) the next one of its series. DocTotal = units x amount; a line
        /// with no DoLPrecio takes its amount.
        /// The movements its lines invoice (IdsCaja) get CajDocId.
        /// </summary>
        private DataRow GuardaFactura(DataTable docs, DataTable lineas, Dictionary<string, object> factura)
        {
            DataRow doc = Almacen.PorClave(docs, Respuesta.Escalar(factura["DocId"])).FirstOrDefault() ?? docs.NewRow();
            foreach (KeyValuePair<string, object> campo in factura.Where(c => c.Key.StartsWith("Doc") && c.Key != "DocId"))
            {
                // A date travels as text: it stays a date (an empty column would otherwise take the text's type).
                bool fecha = docs.Columns.Contains(campo.Key) && docs.Columns[campo.Key].DataType == typeof(DateTime) && campo.Value is string;
                Almacen.Asigna(doc, campo.Key, campo.Value, fecha ? typeof(DateTime) : campo.Value == null ? typeof(string) : campo.Value.GetType());
            }
            if (doc.RowState == DataRowState.Detached)
            {
                doc["DocId"] = Almacen.SiguienteId(docs, "DocId");
                docs.Rows.Add(doc);
            }
            if (Respuesta.Escalar(doc["DocNum"]) == "")
            {
                int siguiente = SiguienteFactura(docs, Respuesta.Escalar(doc["DocDosId"]));
                Almacen.Asigna(doc, "DocNum", siguiente, typeof(int));
                // The series' Numeración moves on past the number given (SeriesFra's CompruebaDocNum warns of a given one).
                foreach (DataRow serie in Almacen.PorClave(Almacen.Tabla("DocSeries"), Respuesta.Escalar(doc["DocDosId"]))) Almacen.Asigna(serie, "DoSNumeracion", siguiente + 1, typeof(int));
            }
            string docId = Respuesta.Escalar(doc["DocId"]);
            foreach (DataRow vieja in Almacen.Filas(lineas, "DoLDocId", docId).ToList()) lineas.Rows.Remove(vieja);
            decimal total = 0;
            object detalle;
            factura.TryGetValue("lineas", out detalle);
            foreach (Dictionary<string, object> campos in (detalle as IEnumerable ?? new object[0]).Cast<Dictionary<string, object>>())
            {
                DataRow linea = lineas.NewRow();
                foreach (KeyValuePair<string, object> campo in campos.Where(c => c.Key.StartsWith("DoL")))
                {
                    Almacen.Asigna(linea, campo.Key, campo.Value, campo.Value == null ? typeof(string) : campo.Value.GetType());
                }
                // A line sent with no price (one typed in, or a charge with no CajImporte) keeps the one the invoice shows (Importe).
                if (!lineas.Columns.Contains("DoLPrecio") || linea["DoLPrecio"] == DBNull.Value) Almacen.Asigna(linea, "DoLPrecio", linea["DoLImporte"], typeof(decimal));
                linea["DoLId"] = Almacen.SiguienteId(lineas, "DoLId");
                linea["DoLDocId"] = doc["DocId"];
                lineas.Rows.Add(linea);
                // The movements the line invoices (IdsCaja, else DoLCajId) are taken by the invoice.
                object movimientos;
                campos.TryGetValue("IdsCaja", out movimientos);
                foreach (object caja in (movimientos as IEnumerable ?? new object[0]).Cast<object>().DefaultIfEmpty(linea["DoLCajId"]))
                    foreach (DataRow mov in Almacen.PorClave(Almacen.Tabla("Caja"), Respuesta.Escalar(caja))) Almacen.Asigna(mov, "CajDocId", doc["DocId"], typeof(int));
                total += Convert.ToDecimal(linea["DoLUnidades"], CultureInfo.InvariantCulture) * Convert.ToDecimal(linea["DoLImporte"], CultureInfo.InvariantCulture);
            }
            Almacen.Asigna(doc, "DocTotal", total, typeof(decimal));
            Almacen.Guarda();
            return doc;
        }

        private string FacturaJson(DataRow doc)
        {
            Dictionary<string, object> factura = CamposFila(doc);
            factura["lineas"] = Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", Respuesta.Escalar(doc["DocId"])).Select(CamposFila).ToList();
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(factura);
        }

        private static Dictionary<string, object> CamposFila(DataRow fila)
        {
            return fila.Table.Columns.Cast<DataColumn>().Where(c => fila[c] != DBNull.Value)
                .ToDictionary(c => c.ColumnName, c => fila[c] is DateTime ? Respuesta.Escalar(fila[c]) : fila[c]);
        }

        private static Dictionary<string, object> LeeJson(string json)
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(json);
        }

        /// <summary>The series' next number: its Numeración (DoSNumeracion, the next to give: SeriesFra numbers a new series from 1), never below its highest + 1.</summary>
        private int SiguienteFactura(DataTable docs, string serie)
        {
            int numeracion;
            int.TryParse(Almacen.PorClave(Almacen.Tabla("DocSeries"), serie).Select(s => Respuesta.Escalar(s["DoSNumeracion"])).FirstOrDefault(), out numeracion);
            return Math.Max(numeracion, Almacen.Filas(docs, "DocDosId", serie).Select(NumeroFactura).DefaultIfEmpty(0).Max() + 1);
        }

        private static int NumeroFactura(DataRow doc)
        {
            int numero;
            return int.TryParse(Respuesta.Escalar(doc["DocNum"]), out numero) ? numero : 0;
        }

        /// <summary>An item of an object[] result: &lt;anyType xsi:type="xsd:tipo"&gt;.</summary>
        private static XElement Objeto(string tipo, object valor)
        {
            return new XElement(Tempuri + "anyType", new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
                new XAttribute(Xsi + "type", "xsd:" + tipo), Respuesta.Escalar(valor));
        }
    }
}
