// Stand-in for the program's remote server: the cash desk's, invoices' and rates' web methods, answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Caja(Peticion p)
        {
            DataTable arqueos = Almacen.Tabla("Arqueos");
            DataTable cajas = Almacen.Tabla("Caja");
            switch (p.Metodo)
            {
                case "getComboPagos":
                    // The payment methods' combo, with whether each is a card terminal (TPV) and a web one as flags.
                    DataTable pagos = Almacen.Tabla("Pagos");
                    DataTable combo = Combo(pagos, Busca(p, pagos, new[] { "", "", "activo=0" })).Tables[0];
                    combo.Columns.Add("TPV", typeof(bool));
                    combo.Columns.Remove("PagTPVWeb");
                    combo.Columns.Add("PagTPVWeb", typeof(bool));
                    foreach (DataRow r in combo.Rows)
                    {
                        DataRow pago = Almacen.PorClave(pagos, Respuesta.Escalar(r["Value"])).First();
                        r["TPV"] = pago["PagTPV"].ToString() == "True" || pago["PagTPV"].ToString() == "1";
                        r["PagTPVWeb"] = pago["PagTPVWeb"].ToString() == "True" || pago["PagTPVWeb"].ToString() == "1";
                    }
                    combo.AcceptChanges();
                    return combo.DataSet;
                case "getDataSetBusquedaArqueoV2":
                    return BuscaArqueos(p);
                case "getArqueoUltFecha":
                    // (section, type, date, assigned user 0 = any): the date of the last count of that type up to the date;
                    // none gives the earliest date, so "no count yet" compares as older than any day.
                    DateTime hasta = DateTime.Parse(p.Texto(2), CultureInfo.InvariantCulture);
                    return Arqueos(p.Texto(0), p.Entero(3)).Where(a => a["ArqTipo"].ToString() == p.Texto(1) && (DateTime)a["ArqFecha"] <= hasta)
                        .Select(a => (DateTime)a["ArqFecha"]).DefaultIfEmpty(DateTime.MinValue).Max();
                case "getDataSetArqueo":
                    return Arqueo(p.Entero(0), p.Texto(1), p.Entero(2));
                case "getDataSetArqueoLineas":
                    // (count, section, pending, ...): the cash movements a count closed, or with count 0 the section's
                    // movements no Z count has closed yet.
                    // Each with its payment method's name (ArqueoLineas shows it), the amounts as decimals (ArqueoLineas sums them).
                    DataTable lineasCaja = cajas.Clone();
                    lineasCaja.TableName = "Table";
                    lineasCaja.ExtendedProperties.Clear();
                    lineasCaja.Columns["CajCargo"].DataType = typeof(decimal);
                    lineasCaja.Columns["CajPago"].DataType = typeof(decimal);
                    lineasCaja.Columns.Add("PagNombre", typeof(string));
                    foreach (DataRow c in p.Entero(0) != 0 ? Almacen.Filas(cajas, "CajArqId", p.Texto(0)) : Almacen.Filas(cajas, "CajSecId", p.Texto(1)).Where(c => c["CajArqId"] == DBNull.Value))
                    {
                        DataRow m = lineasCaja.Rows.Add(c.ItemArray.Select((v, i) => cajas.Columns[i].ColumnName == "CajCargo" || cajas.Columns[i].ColumnName == "CajPago" ? DBNull.Value : v).ToArray());
                        m["PagNombre"] = Almacen.PorClave(Almacen.Tabla("Pagos"), Respuesta.Escalar(c["CajPagId"])).Select(g => g["PagNombre"]).FirstOrDefault() ?? DBNull.Value;
                        // A charge's total: its per-unit amount x its units.
                        if (Respuesta.Escalar(c["CajCargo"]) != "") m["CajCargo"] = Importe(c["CajCargo"]) * AluUnidades(c);
                        if (Respuesta.Escalar(c["CajPago"]) != "") m["CajPago"] = Importe(c["CajPago"]);
                    }
                    return Almacen.Empaqueta(lineasCaja);
                case "insertArqueoCajas":
                    // (type, count, section): a Z count closes the section's pending movements.
                    if (p.Texto(0) == "Z")
                    {
                        foreach (DataRow c in Almacen.Filas(cajas, "CajSecId", p.Texto(2)).Where(c => c["CajArqId"] == DBNull.Value)) c["CajArqId"] = p.Entero(1);
                        Almacen.Guarda();
                    }
                    return null;
                case "getDataSetUsuariosTarifasDatos":
                    // (user): the rates given to the user; no screen gives one, so a rate given to nobody (made later) is everyone's.
                    DataTable dados = Almacen.Tabla("UsuariosTarifas");
                    DataSet suyas = Almacen.Resultado(dados, Almacen.Filas(dados, "UTaUsuId", p.Texto(0)));
                    foreach (DataRow t in Almacen.Tabla("Tarifas").Rows)
                        if (!Almacen.Filas(dados, "UTaTarId", Respuesta.Escalar(t["TarId"])).Any())
                        {
                            DataRow r = suyas.Tables[0].Rows.Add();
                            r["UTaUsuId"] = p.Entero(0);
                            r["UTaTarId"] = t["TarId"];
                        }
                    return suyas;
                case "setArqueoRevisado":
                    return Cambia(arqueos, Almacen.PorClave(arqueos, p.Texto(0)), "ArqRevisado", p.Texto(1));
                default: return FacturasCaja(p);
            }
        }

        private static decimal Importe(object v)
        {
            return v == DBNull.Value || v.ToString() == "" ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        private IEnumerable<DataRow> Arqueos(string seccion, int usuario)
        {
            return Almacen.Filas(Almacen.Tabla("Arqueos"), "ArqSecId", seccion)
                .Where(a => a["ArqFecha"] != DBNull.Value && (usuario == 0 || Respuesta.Escalar(a["ArqAsigUsuId"]) == usuario.ToString()));
        }

        private static DataTable TablaTipada(string nombre, params string[] columnas)
        {
            DataTable r = new DataTable(nombre);
            foreach (string c in columnas)
            {
                string[] nt = c.Split(':');
                r.Columns.Add(nt[0], nt[1] == "int" ? typeof(int) : nt[1] == "date" ? typeof(DateTime) : nt[1] == "dec" ? typeof(decimal) : nt[1] == "bool" ? typeof(bool) : typeof(string));
            }
            return r;
        }

        private static readonly string[] ColumnasLinea = { "ArLArqId:int", "ArLPagId:int", "PagNombre:str", "ArLReal:dec", "ArLFondoAnterior:dec", "ArLIncrementoFondo:dec",
            "ArLSalidaAdelantada:dec", "ArLDeclarado:dec", "ArLFondo:dec", "Descuadre:dec", "Salida:dec" };

        /// <summary>
        /// (count, section, assigned user): "Table" one row per payment method, "Table1" their totals. A saved count gives its
        /// lines; a new one (0) what the drawer should hold since the last Z: the float it left, the section's pending takings,
        /// the increases (+) and early withdrawals (-) made since.
        /// </summary>
        private DataSet Arqueo(int id, string seccion, int usuario)
        {
            DataTable r = TablaTipada("Table", ColumnasLinea);
            DataTable lineas = Almacen.Tabla("ArqueoLineas");
            Func<DataRow, string> pago = l => Almacen.PorClave(Almacen.Tabla("Pagos"), Respuesta.Escalar(l["ArLPagId"])).Select(f => f["PagNombre"].ToString()).FirstOrDefault() ?? "";
            if (id != 0)
            {
                foreach (DataRow l in Almacen.Filas(lineas, "ArLArqId", id.ToString()))
                {
                    r.Rows.Add(id, l["ArLPagId"], pago(l), Importe(l["ArLReal"]), Importe(l["ArLFondoAnterior"]), Importe(l["ArLIncrementoFondo"]),
                        Importe(l["ArLSalidaAdelantada"]), Importe(l["ArLDeclarado"]), Importe(l["ArLFondo"]), 0m, 0m);
                }
            }
            else
            {
                DataRow ultimaZ = Arqueos(seccion, usuario).Where(a => a["ArqTipo"].ToString() == "Z").OrderBy(a => (DateTime)a["ArqFecha"]).LastOrDefault();
                DateTime desde = ultimaZ == null ? DateTime.MinValue : (DateTime)ultimaZ["ArqFecha"];
                List<DataRow> despues = Arqueos(seccion, usuario).Where(a => (DateTime)a["ArqFecha"] > desde).ToList();
                Func<string, string, decimal> fondos = (tipo, pag) => despues.Where(a => a["ArqTipo"].ToString() == tipo)
                    .SelectMany(a => Almacen.Filas(lineas, "ArLArqId", Respuesta.Escalar(a["ArqId"]))).Where(l => Respuesta.Escalar(l["ArLPagId"]) == pag).Sum(l => Importe(l["ArLFondo"]));
                List<DataRow> pendientes = Almacen.Filas(Almacen.Tabla("Caja"), "CajSecId", seccion).Where(c => c["CajArqId"] == DBNull.Value).ToList();
                foreach (DataRow pag in Almacen.Tabla("Pagos").Rows.Cast<DataRow>().Where(f => !(f["PagActivo"] is bool) || (bool)f["PagActivo"])
                    .Where(f => f["PagArqueable"].ToString() != "0" && f["PagArqueable"].ToString() != "False"))
                {
                    string pagId = Respuesta.Escalar(pag["PagId"]);
                    decimal anterior = ultimaZ == null ? 0m : Almacen.Filas(lineas, "ArLArqId", Respuesta.Escalar(ultimaZ["ArqId"])).Where(l => Respuesta.Escalar(l["ArLPagId"]) == pagId).Sum(l => Importe(l["ArLFondo"]));
                    r.Rows.Add(DBNull.Value, pag["PagId"], pag["PagNombre"], pendientes.Where(c => Respuesta.Escalar(c["CajPagId"]) == pagId).Sum(c => Importe(c["CajPago"])),
                        anterior, fondos("+", pagId), fondos("-", pagId), 0m, 0m, 0m, 0m);
                }
            }
            foreach (DataRow l in r.Rows)
            {
                l["Descuadre"] = (decimal)l["ArLDeclarado"] - (decimal)l["ArLFondoAnterior"] - (decimal)l["ArLReal"] - (decimal)l["ArLIncrementoFondo"] + (decimal)l["ArLSalidaAdelantada"];
                l["Salida"] = (decimal)l["ArLDeclarado"] - (decimal)l["ArLFondo"];
            }
            DataTable total = TablaTipada("Table1", ColumnasLinea.Skip(2).ToArray());
            total.Rows.Add(total.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "PagNombre" ? (object)"Total" : r.Rows.Cast<DataRow>().Sum(l => (decimal)l[c.ColumnName])).ToArray());
            DataSet ds = Almacen.Empaqueta(r);
            ds.Tables.Add(total);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// (sections "0" = all or "1,2", type "" = all or Z X + - "+-", from, to, reviewed 0 all 1 no 2 yes, user, payment 0 = all,
        /// -1 = grouped (one row per count), balance 0 all 1 balanced 2 not): one row per line of each count, with its names; the
        /// mismatch as the client's Arqueo.calculoDescuadre, the cash-out declared - float, a withdrawal's (-) its amount.
        /// </summary>
        private DataSet BuscaArqueos(Peticion p)
        {
            DataTable r = TablaTipada("Table", "ArqId:int", "ArqFecha:date", "ArqTipo:str", "ArqObs:str", "ArqRevisado:str", "ArqSecId:int", "ArqUsuId:int", "ArqAsigUsuId:int",
                "ArqPendiZ:str", "UltFecha:date", "UsuNombre:str", "SecNombre:str", "PagNombre:str", "ArLReal:dec", "ArLDeclarado:dec", "ArLFondo:dec", "ArLFondoAnterior:dec", "Descuadre:dec", "Salida:dec");
            Func<string, string, object, string> nombre = (tabla, columna, id) =>
                Almacen.PorClave(Almacen.Tabla(tabla), Respuesta.Escalar(id)).Select(f => f[columna].ToString()).FirstOrDefault() ?? "";
            string[] secciones = p.Texto(0).Split(',');
            DateTime desde = DateTime.Parse(p.Texto(2), CultureInfo.InvariantCulture).Date;
            DateTime hasta = DateTime.Parse(p.Texto(3), CultureInfo.InvariantCulture).Date;
            foreach (DataRow a in Almacen.Tabla("Arqueos").Rows.Cast<DataRow>().Where(a => a["ArqFecha"] != DBNull.Value).OrderBy(a => (DateTime)a["ArqFecha"]))
            {
                string tipo = a["ArqTipo"].ToString();
                DateTime fecha = ((DateTime)a["ArqFecha"]).Date;
                bool revisado = a["ArqRevisado"].ToString() == "True" || a["ArqRevisado"].ToString() == "1";
                if ((p.Texto(0) != "0" && !secciones.Contains(Respuesta.Escalar(a["ArqSecId"]))) || fecha < desde || fecha > hasta
                    || (p.Texto(1) != "" && (p.Texto(1) == "+-" ? tipo != "+" && tipo != "-" : tipo != p.Texto(1)))
                    || (p.Entero(4) == 1 && revisado) || (p.Entero(4) == 2 && !revisado)
                    || (p.Entero(5) != 0 && Respuesta.Escalar(a["ArqUsuId"]) != p.Texto(5))) continue;
                IEnumerable<DataRow> lineas = Arqueo(Convert.ToInt32(a["ArqId"]), "", 0).Tables[p.Entero(6) == -1 ? 1 : 0].Rows.Cast<DataRow>()
                    .Where(l => p.Entero(6) <= 0 || Respuesta.Escalar(l["ArLPagId"]) == p.Texto(6));
                foreach (DataRow l in lineas)
                {
                    decimal descuadre = (decimal)l["Descuadre"];
                    if ((p.Entero(7) == 1 && descuadre != 0) || (p.Entero(7) == 2 && descuadre == 0)) continue;
                    r.Rows.Add(a["ArqId"], a["ArqFecha"], tipo, a["ArqObs"], a["ArqRevisado"], a["ArqSecId"], a["ArqUsuId"], a["ArqAsigUsuId"], a["ArqPendiZ"], DBNull.Value,
                        nombre("Usuarios", "UsuNombre", a["ArqUsuId"]), nombre("Secciones", "SecNombre", a["ArqSecId"]), p.Entero(6) == -1 ? "" : l["PagNombre"],
                        l["ArLReal"], l["ArLDeclarado"], l["ArLFondo"], l["ArLFondoAnterior"], descuadre, tipo == "-" ? l["ArLFondo"] : l["Salida"]);
                }
            }
            return Almacen.Empaqueta(r);
        }

        // ---- Invoices: listings, the movements a customer has to invoice, printing, cancelling ----

        private object FacturasCaja(Peticion p)
        {
            DataTable docs = Almacen.Tabla("Docs");
            DataTable cajas = Almacen.Tabla("Caja");
            switch (p.Metodo)
            {
                case "getDataSetDocs":
                    return ListaDocs(p);
                case "FraMasivaV3Facturar":
                    return FacturacionMasiva(p);
                case "GetEstadoFraMasivaV3Facturar":
                    // (process): the state FraMasivaV3Facturar left; the process runs whole within that call.
                    KeyValuePair<string, object>[] estado;
                    return _procesos.TryGetValue(p.Texto(0), out estado) ? estado : new[] { new KeyValuePair<string, object>("Finalizado", true),
                        new KeyValuePair<string, object>("Error", true), new KeyValuePair<string, object>("Mensaje", "No existe el proceso " + p.Texto(0)) };
                case "getDataSetDocsAlumnos":
                    return MovimientosAFacturar(p.Entero(0), p.Entero(1), p.Logico(3));
                case "getDataSetDoc":
                    return Documento(p.Texto(0));
                case "ValidarNumeroFra":
                    // (series, number, invoice): 0 = [AUTO] gives the series' next number; a number another invoice of the
                    // series has gives 0 (taken); a free one comes back as it is.
                    if (p.Entero(1) == 0) return SiguienteFactura(docs, p.Texto(0));
                    return Almacen.Filas(docs, "DocDosId", p.Texto(0)).Any(d => NumeroFactura(d) == p.Entero(1) && Respuesta.Escalar(d["DocId"]) != p.Texto(2)) ? 0 : p.Entero(1);
                case "anulaFactura":
                    return AnulaFactura(docs, LeeJson(p.Texto(0)));
                case "SetDocCabImprimido":
                    // (invoice, printed): after printing it.
                    return Cambia(docs, Almacen.PorClave(docs, p.Texto(0)), "DocImprimido", p.Logico(1).ToString());
                case "getDataSetAgendaCompleto":
                    // (contact, ...): the contact with its province's name, for the invoice and letter reports.
                    DataTable agenda = Almacen.Tabla("Agenda");
                    DataSet completo = Almacen.Resultado(agenda, Almacen.PorClave(agenda, p.Texto(0)));
                    completo.Tables[0].Columns.Add("ProNombre", typeof(string));
                    foreach (DataRow r in completo.Tables[0].Rows)
                        r["ProNombre"] = Almacen.PorClave(Almacen.Tabla("Provincias"), Respuesta.Escalar(r["AgeProId"])).Select(f => f["ProNombre"]).FirstOrDefault() ?? DBNull.Value;
                    completo.AcceptChanges();
                    return completo;
                case "RectificaFactura":
                    return RectificaFactura(docs, p.Texto(0), LeeJson(p.Texto(1)));
                case "esRectificada":
                    // (invoice): the kind of its rectifying invoices and the total they rectified; none gives nothing.
                    List<DataRow> rectificativas = Almacen.Filas(docs, "DocDocIdRect", p.Texto(0)).ToList();
                    if (rectificativas.Count == 0) return null;
                    return new[] { new KeyValuePair<string, object>("tipo", rectificativas.Last()["DocTipoFac"].ToString()),
                        new KeyValuePair<string, object>("totalRectificado", rectificativas.Sum(d => Math.Abs(TotalesDoc(d)[2]))) };
                case "facturaValesConsumidos":
                    // (invoice): whether a class already took a voucher of the movements it invoiced.
                    HashSet<string> movimientos = new HashSet<string>(Almacen.Filas(cajas, "CajDocId", p.Texto(0)).Select(c => Respuesta.Escalar(c["CajId"])));
                    return Almacen.Tabla("Clases").Rows.Cast<DataRow>().Any(c => movimientos.Contains(Respuesta.Escalar(c["ClaCajId"])));
                case "getIntDatosFacturacion":
                    // (student): the contact the student's invoices go to (setDatosFacturacion), else 0.
                    return Almacen.PorClave(Almacen.Tabla("Alumnos"), p.Texto(0)).Select(a => (int)Importe(a["AluDatosFactura"])).FirstOrDefault();
                case "getComboDocSeriesTipoFactura":
                    // (active only, kind 1 sales 2 purchases, invoice type e.g. "AN"): those series.
                    DataTable series = Almacen.Tabla("DocSeries");
                    return Combo(series, Busca(p, series, new[] { "", "", "activo=0" }).Where(r => r["DoSTipo"].ToString() == p.Texto(1) && r["DoSTipoFactura"].ToString() == p.Texto(2)));
                case "setCajaCargoFechaModel":
                case "setCajaPagoFechaModel":
                    // (apunte): a new movement with the model's fields; answers its id.
                    DataRow apunte = cajas.NewRow();
                    foreach (System.Xml.Linq.XElement campo in p.Parametros[0].Elements().Where(c => c.Name.LocalName.StartsWith("Caj") && c.Name.LocalName != "CajId"))
                        Almacen.Asigna(apunte, campo.Name.LocalName, campo.Value, cajas.Columns.Contains(campo.Name.LocalName) ? cajas.Columns[campo.Name.LocalName].DataType : typeof(string));
                    apunte["CajId"] = Almacen.SiguienteId(cajas, "CajId");
                    cajas.Rows.Add(apunte);
                    Almacen.Guarda();
                    return apunte["CajId"];
                case "getCajaRel":
                    // (movement): its payment relation (CajCaRId, SetCajasRel), as the client's RelApunteCaja.
                    DataRow relacionado = Almacen.PorClave(cajas, p.Texto(0)).FirstOrDefault(c => c["CajCaRId"] != DBNull.Value);
                    return relacionado == null ? null : new[] { new KeyValuePair<string, object>("CaRCajId", relacionado["CajId"]),
                        new KeyValuePair<string, object>("CaRId", relacionado["CajCaRId"]), new KeyValuePair<string, object>("CaRAluId", relacionado["CajAluId"]) };
                case "getPagosRelacionados":
                    // (movement): the payments of its relation, as the client's ApunteCaja objects.
                    string grupo = Almacen.PorClave(cajas, p.Texto(0)).Select(c => Respuesta.Escalar(c["CajCaRId"])).FirstOrDefault() ?? "";
                    return new System.Xml.Linq.XElement("r", (grupo == "" ? new DataRow[0] : Almacen.Filas(cajas, "CajCaRId", grupo)).Where(c => c["CajPago"].ToString() != "" && Respuesta.Escalar(c["CajId"]) != p.Texto(0))
                        .Select(c => new System.Xml.Linq.XElement(Tempuri + "ApunteCaja", cajas.Columns.Cast<DataColumn>().Where(k => c[k] != DBNull.Value && k.ColumnName != "CajACtivo")
                            .Select(k => new System.Xml.Linq.XElement(Tempuri + k.ColumnName, Respuesta.Escalar(c[k]))))));
                default: return ContaPlus(p);
            }
        }

        /// <summary>
        /// (Sustitucion | Diferencia, the edited invoice with DocDocIdRect = the original): the original is marked rectified and
        /// Sustitucion makes an AR invoice cancelling it and a CR one with the edited lines (answers both); Diferencia makes one
        /// RP invoice with what changed per line: the units added, else the price added (answers it). Series: the first active
        /// one of that type and the original's kind.
        /// </summary>
        private string RectificaFactura(DataTable docs, string tipo, Dictionary<string, object> factura)
        {
            DataRow original = Almacen.PorClave(docs, Respuesta.Escalar(factura["DocDocIdRect"])).First();
            List<DataRow> lineasOriginal = Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", Respuesta.Escalar(original["DocId"])).ToList();
            Func<string, List<object>, string> nueva = (tipoFac, lineas) =>
            {
                DataRow serie = Almacen.Tabla("DocSeries").Rows.Cast<DataRow>().FirstOrDefault(s => s["DoSTipoFactura"].ToString() == tipoFac
                    && s["DoSTipo"].ToString() == original["DocTipo"].ToString() && !(s["DoSActivo"] is bool && !(bool)s["DoSActivo"]));
                if (serie == null) throw new Exception("No hay serie de tipo " + tipoFac);
                Dictionary<string, object> doc = new Dictionary<string, object>(factura);
                doc["DocId"] = 0;
                doc["DocNum"] = null;
                doc["DocDosId"] = serie["DoSId"];
                doc["DocFecha"] = Respuesta.Escalar(DateTime.Now);
                doc["DocTipoFac"] = tipoFac;
                doc["DocRectificada"] = false;
                doc["lineas"] = lineas;
                return FacturaJson(GuardaFactura(docs, Almacen.Tabla("DocLineas"), doc));
            };
            Func<DataRow, decimal, decimal, object> linea = (l, unidades, importe) =>
            {
                Dictionary<string, object> campos = CamposFila(l);
                campos.Remove("DoLId");
                campos["DoLUnidades"] = (int)unidades;
                campos["DoLImporte"] = importe;
                return campos;
            };
            Almacen.Asigna(original, "DocRectificada", true, typeof(bool));
            List<Dictionary<string, object>> editadas = ((factura["lineas"] as System.Collections.IEnumerable) ?? new object[0]).Cast<Dictionary<string, object>>().ToList();
            if (tipo == "Sustitucion")
            {
                return "[" + nueva("AR", lineasOriginal.Select(l => linea(l, Importe(l["DoLUnidades"]), -Importe(l["DoLImporte"]))).ToList()) + ","
                    + nueva("CR", editadas.Cast<object>().ToList()) + "]";
            }
            List<object> diferencias = new List<object>();
            foreach (Dictionary<string, object> e in editadas)
            {
                object id;
                e.TryGetValue("DoLId", out id);
                DataRow o = lineasOriginal.FirstOrDefault(l => Respuesta.Escalar(l["DoLId"]) == Respuesta.Escalar(id) && Respuesta.Escalar(id) != "0");
                decimal unidades = Importe(Respuesta.Escalar(e["DoLUnidades"])), importe = Importe(Respuesta.Escalar(e["DoLImporte"]));
                if (o == null) diferencias.Add(e);
                else if (unidades != Importe(o["DoLUnidades"])) diferencias.Add(linea(o, unidades - Importe(o["DoLUnidades"]), importe));
                else if (importe != Importe(o["DoLImporte"])) diferencias.Add(linea(o, unidades, importe - Importe(o["DoLImporte"])));
            }
            foreach (DataRow o in lineasOriginal.Where(o => !editadas.Any(e => e.ContainsKey("DoLId") && Respuesta.Escalar(e["DoLId"]) == Respuesta.Escalar(o["DoLId"]))))
                diferencias.Add(linea(o, -Importe(o["DoLUnidades"]), Importe(o["DoLImporte"])));
            return nueva("RP", diferencias);
        }

        private readonly Dictionary<string, KeyValuePair<string, object>[]> _procesos = new Dictionary<string, KeyValuePair<string, object>[]>();

        /// <summary>
        /// (invoice date, FacturacionMasivaRequest JSON): each student's charges of the period no invoice took (of the request's
        /// section when it gives one) that a rule of the series (FraExperto: lists of 'ids', empty = all) takes, become one invoice
        /// of the series per student, a line per charge, when they reach the rule's minimum. Answers the process name.
        /// </summary>
        private string FacturacionMasiva(Peticion p)
        {
            Dictionary<string, object> peticion = LeeJson(p.Texto(1));
            Func<string, DateTime> fecha = c => DateTime.Parse(Respuesta.Escalar(peticion[c]), CultureInfo.InvariantCulture).Date;
            string serie = Respuesta.Escalar(peticion["DoSId"]), seccion = Respuesta.Escalar(peticion["SecId"]);
            List<DataRow> reglas = Almacen.Filas(Almacen.Tabla("FraExperto"), "FExDoSId", serie)
                .Where(r => r["FExSecId"] == DBNull.Value || seccion == "0" || Respuesta.Escalar(r["FExSecId"]) == seccion).ToList();
            Func<DataRow, string, object, bool> en = (regla, lista, valor) => regla[lista].ToString() == "" || regla[lista].ToString().Split(',').Contains("'" + Respuesta.Escalar(valor) + "'");
            List<string> facturas = new List<string>();
            foreach (var cargos in Almacen.Tabla("Caja").Rows.Cast<DataRow>().Where(c => c["CajCargo"].ToString() != "" && c["CajDocId"] == DBNull.Value && c["CajAluId"] != DBNull.Value
                && c["CajFAlta"] != DBNull.Value && ((DateTime)c["CajFAlta"]).Date >= fecha("Desde") && ((DateTime)c["CajFAlta"]).Date <= fecha("Hasta")
                && (seccion == "0" || Respuesta.Escalar(c["CajSecId"]) == seccion)).GroupBy(c => Respuesta.Escalar(c["CajAluId"])))
            {
                DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), cargos.Key).FirstOrDefault();
                if (alumno == null) continue;
                DataRow regla = reglas.FirstOrDefault(r => en(r, "FExTarId", alumno["AluTarId"]) && en(r, "FExTipId", alumno["AluTipId"]) && en(r, "FExPerId", alumno["AluPermiso"]) && en(r, "FExGruId", alumno["AluGruId"]));
                List<DataRow> lista = regla == null ? new List<DataRow>() : cargos.Where(c => en(regla, "FExConId", c["CajConId"])).ToList();
                if (lista.Count == 0 || lista.Sum(c => Importe(c["CajCargo"]) * AluUnidades(c)) < Importe(regla["FExImporteMin"])) continue;
                Dictionary<string, object> factura = new Dictionary<string, object> { { "DocId", 0 }, { "DocNum", null }, { "DocDosId", int.Parse(serie) }, { "DocTipo", 1 }, { "DocTipoFac", "N" },
                    { "DocFecha", Respuesta.Escalar(DateTime.Parse(p.Texto(0), CultureInfo.InvariantCulture).Date) }, { "DocAluId", alumno["AluId"] }, { "DocAnulada", false },
                    { "DocCliNombre", string.Join(" ", new[] { "AluNombre", "AluApellido1", "AluApellido2" }.Select(c => alumno[c].ToString()).Where(t => t != "")) },
                    { "DocCliDni", alumno["AluDNI"].ToString() }, { "DocUsuId", Usuario(p) == null ? 0 : Usuario(p)["UsuId"] },
                    // The customer's address and contact as DocDetalle.CabeceraFra writes them from the student's data.
                    { "DocCliDomicilio", alumno["AluDomicilio"] + ", " + alumno["AluNDomicilio"] }, { "DocCliDomicilio2", alumno["AluCodPos"] + " " + alumno["AluLocalidad"] + ", " + alumno["AluPueblo"] },
                    { "DocCliContacto", alumno["AluTelefono1"] + " " + alumno["AluTelefono2"] + " " + alumno["AluEMail"] } };
                factura["lineas"] = lista.Select(c =>
                {
                    DataRow concepto = Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(c["CajConId"])).FirstOrDefault();
                    return (object)new Dictionary<string, object> { { "DoLConId", c["CajConId"] == DBNull.Value ? 0 : c["CajConId"] }, { "DoLNombre", c["CajNombre"].ToString() },
                        { "DoLUnidades", c["CajNumero"].ToString() == "" ? 1 : (int)Importe(c["CajNumero"]) }, { "DoLImporte", Importe(c["CajCargo"]) },
                        { "DoLIva", c["CajIvaId"] != DBNull.Value ? c["CajIvaId"] : concepto == null ? 0 : concepto["ConIvaId"] }, { "DoLCajId", c["CajId"] }, { "IdsCaja", new[] { c["CajId"] } } };
                }).ToList();
                facturas.Add(FacturaJson(GuardaFactura(Almacen.Tabla("Docs"), Almacen.Tabla("DocLineas"), factura)));
            }
            string proceso = "FraMasiva" + (_procesos.Count + 1);
            _procesos[proceso] = new[] { new KeyValuePair<string, object>("Porcentaje", 100), new KeyValuePair<string, object>("Mensaje", "Facturación finalizada"),
                new KeyValuePair<string, object>("FacturasGeneradas", facturas.Count), new KeyValuePair<string, object>("Finalizado", true), new KeyValuePair<string, object>("Error", false),
                new KeyValuePair<string, object>("Cancelar", false), new KeyValuePair<string, object>("JsonFacturas", "[" + string.Join(",", facturas) + "]") };
            return proceso;
        }

        private decimal PorcentajeIva(object ivaId)
        {
            DataRow iva = Almacen.PorClave(Almacen.Tabla("TipoIva"), Respuesta.Escalar(ivaId)).FirstOrDefault();
            return iva == null ? 0m : Importe(iva["IvaValor"]);
        }

        /// <summary>A line's {base, VAT, total}: prices include VAT, as the client's LineaFactura takes them.</summary>
        private decimal[] TotalesLinea(DataRow l)
        {
            return TotalesIva(new[] { l });
        }

        /// <summary>Lines of one VAT rate: their base is rounded once, on the sum, as the client's Factura.Bases adds them.</summary>
        private decimal[] TotalesIva(IEnumerable<DataRow> lineas)
        {
            decimal total = lineas.Sum(l => Importe(l["DoLUnidades"]) * Importe(l["DoLImporte"]));
            decimal baseImponible = Math.Round(lineas.Sum(l => Importe(l["DoLUnidades"]) * Importe(l["DoLImporte"]) / (1 + PorcentajeIva(l["DoLIva"]) / 100m)), 2);
            return new[] { baseImponible, total - baseImponible, total };
        }

        private decimal[] TotalesDoc(DataRow doc)
        {
            List<decimal[]> tipos = Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", Respuesta.Escalar(doc["DocId"])).GroupBy(l => PorcentajeIva(l["DoLIva"])).Select(TotalesIva).ToList();
            return new[] { tipos.Sum(t => t[0]), tipos.Sum(t => t[1]), tipos.Sum(t => t[2]) };
        }

        private static readonly string[] ColumnasDocs = { "DocId:int", "DocDosId:int", "DocAluId:int", "DocAgeId:int", "DocTipo:int", "DoSNombre:str", "DocNum:int", "DocSuNum:str", "DocFecha:date",
            "DocCliNombre:str", "DocCliDni:str", "DocTipoFac:str", "DocAnulada:str", "Base:dec", "Cuota:dec", "TotalPagar:dec", "SubCta:str", "AgeNombre:str", "AgeDni:str",
            "AgeDomicilio:str", "AgeNDomicilio:str", "AgeLocalidad:str", "AgeCodPos:str", "ProNombre:str" };

        /// <summary>
        /// (series 0 = all, kind 1 sales 2 purchases, from, to, number from, number to (0 = open), student type (0 all, -1 none),
        /// number or name, series name, type name, ...): the invoices, with their totals; "Total", "Iva" (per rate) and "Cabecera"
        /// (the filter) for the listing's report.
        /// </summary>
        private DataSet ListaDocs(Peticion p)
        {
            DateTime desde = DateTime.Parse(p.Texto(2), CultureInfo.InvariantCulture).Date;
            DateTime hasta = DateTime.Parse(p.Texto(3), CultureInfo.InvariantCulture).Date;
            string texto = p.Texto(7).Trim();
            DataTable r = TablaTipada("Table", ColumnasDocs);
            DataTable iva = TablaTipada("Iva", "IVA:str", "Base:dec", "Cuota:dec", "Total:dec");
            foreach (DataRow d in Almacen.Tabla("Docs").Rows.Cast<DataRow>().Where(d => d["DocFecha"] != DBNull.Value).OrderBy(d => (DateTime)d["DocFecha"]).ThenBy(NumeroFactura))
            {
                DateTime fecha = ((DateTime)d["DocFecha"]).Date;
                int numero = NumeroFactura(d);
                DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(d["DocAluId"])).FirstOrDefault();
                if ((p.Entero(0) != 0 && Respuesta.Escalar(d["DocDosId"]) != p.Texto(0)) || d["DocTipo"].ToString() != p.Texto(1) || fecha < desde || fecha > hasta
                    || (p.Entero(4) != 0 && numero < p.Entero(4)) || (p.Entero(5) != 0 && numero > p.Entero(5))
                    || (p.Entero(6) == -1 && alumno != null) || (p.Entero(6) > 0 && (alumno == null || Respuesta.Escalar(alumno["AluTipId"]) != p.Texto(6)))
                    || (texto != "" && numero.ToString() != texto && d["DocSuNum"].ToString() != texto && d["DocCliNombre"].ToString().IndexOf(texto, StringComparison.OrdinalIgnoreCase) < 0)) continue;
                DataRow agenda = Almacen.PorClave(Almacen.Tabla("Agenda"), Respuesta.Escalar(d["DocAgeId"])).FirstOrDefault();
                Func<string, object> age = c => agenda == null || !agenda.Table.Columns.Contains(c) ? (object)DBNull.Value : agenda[c];
                decimal[] t = TotalesDoc(d);
                r.Rows.Add(d["DocId"], d["DocDosId"], d["DocAluId"], d["DocAgeId"], Importe(d["DocTipo"]), Almacen.PorClave(Almacen.Tabla("DocSeries"), Respuesta.Escalar(d["DocDosId"])).Select(s => s["DoSNombre"]).FirstOrDefault() ?? DBNull.Value,
                    numero, d["DocSuNum"], d["DocFecha"], d["DocCliNombre"], d["DocCliDni"], d["DocTipoFac"], d["DocAnulada"], t[0], t[1], t[2], agenda == null ? (alumno == null ? DBNull.Value : alumno["AluConta"]) : age("AgeConta"), age("AgeNombre") == DBNull.Value ? d["DocCliNombre"] : age("AgeNombre"),
                    age("AgeDni") == DBNull.Value ? d["DocCliDni"] : age("AgeDni"), age("AgeDomicilio"), age("AgeNDomicilio"), age("AgeLocalidad"), age("AgeCodPos"),
                    Almacen.PorClave(Almacen.Tabla("Provincias"), Respuesta.Escalar(age("AgeProId"))).Select(f => f["ProNombre"]).FirstOrDefault() ?? DBNull.Value);
                foreach (var tipo in Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", Respuesta.Escalar(d["DocId"])).GroupBy(l => PorcentajeIva(l["DoLIva"])))
                {
                    decimal[] lt = TotalesIva(tipo);
                    DataRow fila = iva.Rows.Cast<DataRow>().FirstOrDefault(f => (string)f["IVA"] == tipo.Key.ToString(CultureInfo.InvariantCulture)) ?? iva.Rows.Add(tipo.Key.ToString(CultureInfo.InvariantCulture), 0m, 0m, 0m);
                    for (int k = 0; k < 3; k++) fila[k + 1] = (decimal)fila[k + 1] + lt[k];
                }
            }
            DataTable total = TablaTipada("Total", "Base:dec", "Cuota:dec", "Total:dec");
            total.Rows.Add(r.Rows.Cast<DataRow>().Sum(f => (decimal)f["Base"]), r.Rows.Cast<DataRow>().Sum(f => (decimal)f["Cuota"]), r.Rows.Cast<DataRow>().Sum(f => (decimal)f["TotalPagar"]));
            DataTable cabecera = TablaTipada("Cabecera", "Desde:date", "Hasta:date", "Serie:str", "Tipo:str");
            cabecera.Rows.Add(desde, hasta, p.Texto(8), p.Texto(9));
            DataSet ds = Almacen.Empaqueta(r);
            foreach (DataTable t in new[] { total, iva, cabecera }) ds.Tables.Add(t);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// (student, contact, kind, by payments): the student's (or contact's) charges (CajCargo per unit, Cargo its total), or
        /// payments, each with the invoice that took it (CajDocId, set when an invoice is saved with the movement among its lines' IdsCaja, or a line's DoLCajId).
        /// </summary>
        private DataSet MovimientosAFacturar(int alumno, int agenda, bool porPagos)
        {
            DataTable r = TablaTipada("Table", "CajId:int", "CajAluId:int", "CajAgeId:int", "CajSecId:int", "CajConId:int", "CajIvaId:int", "CajFAlta:date", "Seccion:str", "CajNumero:int",
                "ConNombre:str", "CajNombre:str", "CajCargo:dec", "CajImporte:dec", "CajDto:dec", "Cargo:dec", "PagNombre:str", "DocId:int", "DocNum:int", "DocFecha:date", "DoSNombre:str",
                "DocAnulada:bool", "DocErrores:str", "DocEstadoTBAI:int");
            r.Columns.Add("TieneIva", typeof(bool));
            DataTable cajas = Almacen.Tabla("Caja");
            IEnumerable<DataRow> filas = alumno > 0 ? Almacen.Filas(cajas, "CajAluId", alumno.ToString()) : Almacen.Filas(cajas, "CajAgeId", agenda.ToString());
            foreach (DataRow c in filas.Where(c => (porPagos ? c["CajPago"] : c["CajCargo"]).ToString() != "" && c["CajACtivo"].ToString() != "False" && c["CajACtivo"].ToString() != "0"))
            {
                DataRow concepto = Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(c["CajConId"])).FirstOrDefault();
                object ivaId = c["CajIvaId"] != DBNull.Value ? c["CajIvaId"] : concepto == null ? DBNull.Value : concepto["ConIvaId"];
                DataRow doc = Almacen.PorClave(Almacen.Tabla("Docs"), Respuesta.Escalar(c["CajDocId"])).FirstOrDefault()
                    ?? Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLCajId", Respuesta.Escalar(c["CajId"])).SelectMany(l => Almacen.PorClave(Almacen.Tabla("Docs"), Respuesta.Escalar(l["DoLDocId"]))).FirstOrDefault();
                decimal importe = Importe(porPagos ? c["CajPago"] : c["CajCargo"]);
                Func<string, object> campo = n => doc == null ? DBNull.Value : doc[n];
                r.Rows.Add(c["CajId"], c["CajAluId"], c.Table.Columns.Contains("CajAgeId") ? c["CajAgeId"] : DBNull.Value, c["CajSecId"], c["CajConId"] == DBNull.Value ? 0 : c["CajConId"], ivaId, c["CajFAlta"],
                    Almacen.PorClave(Almacen.Tabla("Secciones"), Respuesta.Escalar(c["CajSecId"])).Select(s => s["SecNombre"]).FirstOrDefault() ?? DBNull.Value,
                    c["CajNumero"].ToString() == "" ? 1 : (int)Importe(c["CajNumero"]), concepto == null ? DBNull.Value : concepto["ConNombre"], c["CajNombre"].ToString(), importe,
                    c["CajImporte"], c["CajDto"].ToString() == "" ? DBNull.Value : (object)Importe(c["CajDto"]), porPagos ? importe : importe * AluUnidades(c),
                    Almacen.PorClave(Almacen.Tabla("Pagos"), Respuesta.Escalar(c["CajPagId"])).Select(f => f["PagNombre"]).FirstOrDefault() ?? DBNull.Value,
                    doc == null ? DBNull.Value : doc["DocId"], doc == null ? DBNull.Value : (object)NumeroFactura(doc), campo("DocFecha"),
                    doc == null ? DBNull.Value : Almacen.PorClave(Almacen.Tabla("DocSeries"), Respuesta.Escalar(doc["DocDosId"])).Select(s => s["DoSNombre"]).FirstOrDefault() ?? DBNull.Value,
                    doc == null ? DBNull.Value : (object)(doc["DocAnulada"].ToString() == "True" || doc["DocAnulada"].ToString() == "true"), campo("DocErrores"),
                    campo("DocEstadoTBAI").ToString() == "" ? DBNull.Value : (object)(int)Importe(campo("DocEstadoTBAI")), ivaId != DBNull.Value && PorcentajeIva(ivaId) > 0);
            }
            return Almacen.Empaqueta(r);
        }

        /// <summary>(invoice): "Doc" its header with totals, "DoL" its lines with theirs, "Iva" per rate, "Age" the customer.</summary>
        private DataSet Documento(string id)
        {
            DataRow d = Almacen.PorClave(Almacen.Tabla("Docs"), id).FirstOrDefault();
            if (d == null) return null;
            DataSet ds = Almacen.Resultado(Almacen.Tabla("Docs"), new[] { d });
            DataTable doc = ds.Tables[0];
            doc.TableName = "Doc";
            doc.Columns.Remove("DocTipo");
            doc.Columns.Add("DocTipo", typeof(int));
            decimal[] t = TotalesDoc(d);
            foreach (string c in new[] { "Base", "Cuota", "Total", "TotalPagar" }) doc.Columns.Add(c, typeof(decimal));
            doc.Rows[0]["DocTipo"] = (int)Importe(d["DocTipo"]);
            doc.Columns.Add("DoSId", typeof(int));  // its series, for its logo (Facturacion.ImprimeFactura)
            doc.Rows[0]["DoSId"] = (int)Importe(d["DocDosId"]);
            doc.Rows[0]["Base"] = t[0];
            doc.Rows[0]["Cuota"] = t[1];
            doc.Rows[0]["Total"] = doc.Rows[0]["TotalPagar"] = t[2];
            DataTable lineas = Almacen.Resultado(Almacen.Tabla("DocLineas"), Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", id)).Tables[0].Copy();
            lineas.TableName = "DoL";
            foreach (string c in new[] { "Base", "Cuota", "Total", "IvaValor" }) lineas.Columns.Add(c, typeof(decimal));
            DataTable iva = TablaTipada("Iva", "IVA:dec", "Base:dec", "Cuota:dec", "Total:dec");
            foreach (DataRow l in lineas.Rows)
            {
                decimal[] lt = TotalesLinea(l);
                l["Base"] = lt[0];
                l["Cuota"] = lt[1];
                l["Total"] = lt[2];
                l["IvaValor"] = PorcentajeIva(l["DoLIva"]);
            }
            foreach (var tipo in Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", id).GroupBy(l => PorcentajeIva(l["DoLIva"])))
            {
                decimal[] it = TotalesIva(tipo);
                iva.Rows.Add(tipo.Key, it[0], it[1], it[2]);
            }
            DataTable age = Almacen.Resultado(Almacen.Tabla("Agenda"), Almacen.PorClave(Almacen.Tabla("Agenda"), Respuesta.Escalar(d["DocAgeId"]))).Tables[0].Copy();
            age.TableName = "Age";
            foreach (DataTable tabla in new[] { lineas, iva, age }) ds.Tables.Add(tabla);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// (factura): the invoice is marked cancelled and a cancelling one (type AN, negative amounts, rectifying it) is made in
        /// the first active AN series of its kind; answers that one's JSON.
        /// </summary>
        private string AnulaFactura(DataTable docs, Dictionary<string, object> factura)
        {
            DataRow original = Almacen.PorClave(docs, Respuesta.Escalar(factura["DocId"])).First();
            DataRow serie = Almacen.Tabla("DocSeries").Rows.Cast<DataRow>().FirstOrDefault(s => s["DoSTipoFactura"].ToString() == "AN" && s["DoSTipo"].ToString() == original["DocTipo"].ToString()
                && !(s["DoSActivo"] is bool && !(bool)s["DoSActivo"]));
            if (serie == null) throw new Exception("No hay serie de anulaciones");
            Almacen.Asigna(original, "DocAnulada", true, typeof(bool));
            Dictionary<string, object> anulacion = new Dictionary<string, object>(factura);
            anulacion["DocId"] = 0;
            anulacion["DocNum"] = null;
            anulacion["DocDosId"] = serie["DoSId"];
            anulacion["DocFecha"] = Respuesta.Escalar(DateTime.Now);
            anulacion["DocTipoFac"] = "AN";
            anulacion["DocDocIdRect"] = original["DocId"];
            anulacion["DocAnulada"] = false;
            anulacion["lineas"] = Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", Respuesta.Escalar(original["DocId"])).Select(l =>
            {
                Dictionary<string, object> campos = CamposFila(l);
                campos["DoLImporte"] = -Importe(l["DoLImporte"]);
                return (object)campos;
            }).ToList();
            return FacturaJson(GuardaFactura(docs, Almacen.Tabla("DocLineas"), anulacion));
        }

        // ---- ContaPlus: the file layouts, the VAT and lines of an invoice with their sub-accounts, the sub-accounts ----

        private static readonly Dictionary<string, string[]> CuentasContables = new Dictionary<string, string[]>
        {
            // prefix: table, column of the name, first digits of the sub-accounts (second column for Con and Iva).
            { "Alu", new[] { "Alumnos", "AluNombre", "430" } }, { "Age", new[] { "Agenda", "AgeNombre", "430" } }, { "Pro", new[] { "Agenda", "AgeNombre", "400" } },
            { "Con", new[] { "Conceptos", "ConNombre", "705", "600" } }, { "Iva", new[] { "TipoIva", "IvaNombre", "477", "472" } },
        };

        private object ContaPlus(Peticion p)
        {
            switch (p.Metodo)
            {
                case "getCamposTablaContaplus":
                    // (file, version): the fields of that ContaPlus file, in order.
                    DataTable campos = Almacen.Tabla("CamposContaplus");
                    return Almacen.Resultado(campos, Almacen.Filas(campos, "CoCTabla", p.Texto(0)).Where(c => Respuesta.Escalar(c["CoCVCoId"]) == p.Texto(1)).OrderBy(c => (int)c["CoCOrden"]));
                case "getDataSetIvaConta":
                    // (sales): the VAT rates with the sub-account of output (sales) or input (purchases) VAT as IvaConta.
                    DataTable ivas = TablaTipada("Table", "IvaId:int", "IvaNombre:str", "IvaValor:dec", "IvaConta:str");
                    foreach (DataRow iva in Almacen.Tabla("TipoIva").Rows) ivas.Rows.Add(iva["IvaId"], iva["IvaNombre"], iva["IvaValor"], iva[p.Logico(0) ? "IvaConta" : "IvaConta2"]);
                    return Almacen.Empaqueta(ivas);
                case "getDataSetDoLConta":
                    // (invoice, purchases): its base and VAT per rate and concept, with the concept's income (or expense) sub-account.
                    DataTable lineas = TablaTipada("Table", "DoLIva:int", "ConNombre:str", "ConConta:str", "Base:dec", "CuotaIva:dec");
                    // A rate's last concept takes what rounding leaves, so each rate adds up to the invoice's base and VAT.
                    foreach (var tipo in Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", p.Texto(0)).GroupBy(l => Respuesta.Escalar(l["DoLIva"])))
                    {
                        decimal[] resto = TotalesIva(tipo);
                        var grupos = tipo.GroupBy(l => Respuesta.Escalar(l["DoLConId"])).ToList();
                        foreach (var grupo in grupos)
                        {
                            decimal[] t = grupo == grupos.Last() ? resto : TotalesIva(grupo);
                            resto = new[] { resto[0] - t[0], resto[1] - t[1] };
                            DataRow concepto = Almacen.PorClave(Almacen.Tabla("Conceptos"), grupo.Key).FirstOrDefault();
                            lineas.Rows.Add((int)Importe(tipo.Key), concepto == null ? "" : concepto["ConNombre"], concepto == null ? "" : concepto[p.Logico(1) ? "ConConta2" : "ConConta"], t[0], t[1]);
                        }
                    }
                    return Almacen.Empaqueta(lineas);
                case "getDataSetSubCta":
                    // (Alu, Age, Pro, Con or Iva): the rows with their name and sub-accounts, keyed as their table.
                    string[] cuenta = CuentasContables[p.Texto(0)];
                    DataTable tabla = Almacen.Tabla(cuenta[0]);
                    string prefijo = Almacen.Prefijo(tabla);
                    DataTable subcuentas = TablaTipada("Table", tabla.Columns[0].ColumnName + ":int", "Nombre:str", prefijo + "Conta:str");
                    if (cuenta.Length > 3) subcuentas.Columns.Add(prefijo + "Conta2", typeof(string));
                    foreach (DataRow r in tabla.Rows)
                        subcuentas.Rows.Add(new[] { r[0], r[cuenta[1]], r[prefijo + "Conta"] }.Concat(cuenta.Length > 3 ? new[] { r[prefijo + "Conta2"] } : new object[0]).ToArray());
                    return Almacen.Empaqueta(subcuentas);
                case "SetSubCta":
                    // (prefix, all; "" = every kind): the sub-accounts made from their first digits and the row's id (8 digits),
                    // all of them or only the empty ones; answers how many were set.
                    int hechas = 0;
                    foreach (KeyValuePair<string, string[]> c in CuentasContables.Where(c => p.Texto(0) == "" ? c.Key != "Pro" : c.Key == p.Texto(0)))
                    {
                        DataTable t = Almacen.Tabla(c.Value[0]);
                        string pre = Almacen.Prefijo(t);
                        foreach (DataRow r in t.Rows)
                            for (int k = 2; k < c.Value.Length; k++)
                            {
                                string columna = pre + (k == 2 ? "Conta" : "Conta2");
                                if (!p.Logico(1) && r[columna].ToString() != "") continue;
                                Almacen.Asigna(r, columna, c.Value[k] + Respuesta.Escalar(r[0]).PadLeft(5, '0'), typeof(string));
                                hechas++;
                            }
                    }
                    Almacen.Guarda();
                    return hechas;
                default: return TarifasCaja(p);
            }
        }

        // ---- Rates: propagation to the sections, and the central ElneRen service's line prices ----

        private object TarifasCaja(Peticion p)
        {
            DataTable precios = Almacen.Tabla("TarifasPrecios");
            switch (p.Metodo)
            {
                case "UpdateTarifasPropagacion":
                    // (rate, propagated now): the rate's propagation to the sections switches.
                    DataTable tarifas = Almacen.Tabla("Tarifas");
                    return Cambia(tarifas, Almacen.PorClave(tarifas, p.Texto(0)), "TarPropagar", !p.Logico(1));
                case "getTarifaPrecio":
                    // ElneRen (BBDD, TaLId): that school's price of the central line, as the client's TarifaPrecio.
                    DataRow precio = Almacen.Filas(precios, "TPrAutBBDD", p.Texto(0)).FirstOrDefault(r => Respuesta.Escalar(r["TPrTLiId"]) == p.Texto(1));
                    return precio == null ? null : new System.Xml.Linq.XElement("r", precios.Columns.Cast<DataColumn>().Where(c => precio[c] != DBNull.Value)
                        .Select(c => new System.Xml.Linq.XElement(Tempuri + c.ColumnName, Respuesta.Escalar(precio[c]))));
                case "setTarifaPrecio":
                    // ElneRen (BBDD, tarPrecio): the price saved (TPrID 0 = new); answers its id.
                    Dictionary<string, string> campos = p.Parametros[1].Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                    DataRow fila = Almacen.PorClave(precios, campos.ContainsKey("TPrID") ? campos["TPrID"] : "").FirstOrDefault();
                    if (fila == null)
                    {
                        fila = precios.Rows.Add(Almacen.SiguienteId(precios, "TPrID"));
                    }
                    foreach (KeyValuePair<string, string> campo in campos.Where(c => c.Key != "TPrID" && precios.Columns.Contains(c.Key)))
                        Almacen.Asigna(fila, campo.Key, campo.Value, precios.Columns[campo.Key].DataType);
                    fila["TPrAutBBDD"] = p.Texto(0);
                    Almacen.Guarda();
                    return fila["TPrID"];
                default: return null;
            }
        }
    }
}
