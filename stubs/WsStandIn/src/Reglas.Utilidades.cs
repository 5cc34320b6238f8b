// Stand-in for the program's remote server: the utilities', histories' and dashboard widgets' web methods, answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Utilidades(Peticion p)
        {
            DataRow yo = Usuario(p);
            int usuId = yo == null ? 0 : Convert.ToInt32(yo["UsuId"]);
            DataTable cpr = Almacen.Tabla("ConcesionesPrivilegios"), chats = Almacen.Tabla("Chats");
            switch (p.Metodo)
            {
                // ---- Privileges asked for on the spot (Privilegios' timer) and granted by another user (ConcederPrivilegio) ----
                case "setConcesionPrivilegio":
                {
                    // (AccId, Descripcion[]): the caller's request stays pending; {another user's request pending, granted}.
                    DataRow propia = UPendientes(cpr).FirstOrDefault(r => Respuesta.Escalar(r["CprUsuId"]) == usuId.ToString() && Respuesta.Escalar(r["CprAccId"]) == p.Texto(0));
                    if (propia == null)
                    {
                        if (UPendientes(cpr).Any(r => !(bool)r["CprConcedida"])) return new object[] { true, false };
                        Almacen.Agrega("ConcesionesPrivilegios", "CprId", Almacen.SiguienteId(cpr, "CprId"), "CprAccId", p.Entero(0), "CprUsuId", usuId,
                            "CprDescripcion", string.Join("\n", p.Parametros[1].Elements().Select(e => e.Value)), "CprFecha", DateTime.Now, "CprConcedida", false, "CprPendiente", true);
                        Almacen.Guarda();
                        return new object[] { false, false };
                    }
                    return new object[] { false, (bool)propia["CprConcedida"] };
                }
                case "delConcesionPrivilegio":
                    foreach (DataRow r in UPendientes(cpr).Where(r => Respuesta.Escalar(r["CprUsuId"]) == usuId.ToString() && Respuesta.Escalar(r["CprAccId"]) == p.Texto(0)).ToList())
                        r["CprPendiente"] = false;
                    Almacen.Guarda();
                    return null;
                case "getConcesionPrivilegio":
                {
                    // The oldest request still waiting, of another user.
                    DataRow pedida = UPendientes(cpr).FirstOrDefault(r => !(bool)r["CprConcedida"] && Respuesta.Escalar(r["CprUsuId"]) != usuId.ToString());
                    if (pedida == null) return null;
                    return new XElement("r", UCampo("AccId", pedida["CprAccId"]), UCampo("UserID", pedida["CprUsuId"]),
                        new XElement(XName.Get("Descripcion", "http://tempuri.org/"), pedida["CprDescripcion"].ToString().Split('\n').Select(d => UCampo("string", d))));
                }
                case "setAutorizaConcesionPrivilegio":
                {
                    DataRow pedida = UPendientes(cpr).FirstOrDefault(r => !(bool)r["CprConcedida"] && Respuesta.Escalar(r["CprAccId"]) == p.Texto(0) && Respuesta.Escalar(r["CprUsuId"]) == p.Texto(1));
                    if (pedida == null) return false;
                    pedida["CprConcedida"] = true;
                    pedida["CprUsuIdConcede"] = usuId;
                    pedida["CprFechaConcede"] = DateTime.Now;
                    Almacen.Guarda();
                    return true;
                }
                case "GetDataSetCesiones":
                    return UHistorial(cpr.Rows.Cast<DataRow>().Where(r => (bool)r["CprConcedida"] && UEnFechas(r["CprFecha"], p, 0, 1)),
                        ("CprFecha:date", r => r["CprFecha"]), ("Usuario", r => UNombreUsuario(r["CprUsuId"])), ("Acceso", r => UNombre("Accesos", "AccNombre", r["CprAccId"])),
                        ("Descripcion", r => r["CprDescripcion"]), ("Concede", r => UNombreUsuario(r["CprUsuIdConcede"])), ("CprFechaConcede:date", r => r["CprFechaConcede"]));
                case "getDataSetUsuariosAccesosDatos":
                    return UHistorial(Almacen.Filas(Almacen.Tabla("UsuariosAccesos"), "UacUsuId", p.Texto(0)),
                        ("AccId:int", r => r["UacAccId"]), ("AccNombre", r => UNombre("Accesos", "AccNombre", r["UacAccId"])));
                case "getDataSetUsuariosSeccionesDescripcion":
                    return UHistorial(Almacen.Filas(Almacen.Tabla("UsuariosSecciones"), "USeUsuId", p.Texto(0)),
                        ("SecId:int", r => r["USeSecId"]), ("SecNombre", r => UNombre("Secciones", "SecNombre", r["USeSecId"])));
                case "getNombreUsuario":
                    return UNombreUsuario(p.Texto(0));

                // ---- Internal chat: the general group (SetChat, no addressee) and messages between two users (AddMensajeria) ----
                case "SetChat":
                case "AddMensajeria":
                    Almacen.Agrega("Chats", "ChaId", Almacen.SiguienteId(chats, "ChaId"), "ChaFecha", DateTime.Now, "ChaUsuId", usuId, "ChaTexto", p.Texto(0),
                        "ChaUsuIdDestino", p.Metodo == "SetChat" ? (object)null : p.Entero(1), "ChaLeido", false, "ChaSecId", Convert.ToInt32("0" + p.Cab("Seccion")));
                    Almacen.Guarda();
                    return null;
                case "GetDataSetMensajesPendientes":
                {
                    // A row per conversation of the caller (IdUsuario null: the general group): unread, total and last message.
                    DataTable t = UTabla("IdUsuario:int", "Nuevos:int", "totalMensajes:int", "UltMensaje", "UltFecha:date", "UltId:int");
                    foreach (var conversacion in chats.Rows.Cast<DataRow>().Where(r => UConversacion(r, usuId) != null).GroupBy(r => (int)UConversacion(r, usuId)))
                    {
                        DataRow ultima = conversacion.OrderBy(r => Convert.ToInt32(r["ChaId"])).Last();
                        t.Rows.Add(conversacion.Key < 0 ? (object)DBNull.Value : conversacion.Key, conversacion.Count(r => UNoLeido(r, usuId)), conversacion.Count(),
                            ultima["ChaTexto"], ultima["ChaFecha"], ultima["ChaId"]);
                    }
                    return Almacen.Empaqueta(t);
                }
                case "GetDataSetMensajes":
                case "getMasMensajes":
                {
                    // (other user or -1, only unread) / (other user, older than this id): ID, Usuario, Destinatario, Mensaje/Texto, Notificado, Fecha.
                    DataTable t = UTabla("ID:int", "Usuario:int", "Destinatario:int", "Mensaje", "Texto", "Notificado:bool", "Fecha:date");
                    foreach (DataRow r in chats.Rows.Cast<DataRow>().Where(r => UConversacion(r, usuId) == p.Entero(0)
                        && (p.Metodo == "getMasMensajes" ? Convert.ToInt32(r["ChaId"]) < p.Entero(1) : !p.Logico(1) || UNoLeido(r, usuId))).OrderBy(r => Convert.ToInt32(r["ChaId"])))
                        t.Rows.Add(r["ChaId"], r["ChaUsuId"], r["ChaUsuIdDestino"], r["ChaTexto"], r["ChaTexto"], !UNoLeido(r, usuId), r["ChaFecha"]);
                    return Almacen.Empaqueta(t);
                }
                case "setLeido":
                    // (other user or -1, last id read): the messages to the caller up to that id are read.
                    if (p.Entero(0) < 0)
                    {
                        DataRow leido = Almacen.Filas(Almacen.Tabla("ChatsLeidos"), "ChLUsuId", usuId.ToString()).FirstOrDefault()
                            ?? Almacen.Agrega("ChatsLeidos", "ChLId", Almacen.SiguienteId(Almacen.Tabla("ChatsLeidos"), "ChLId"), "ChLUsuId", usuId, "ChLUltId", 0);
                        leido["ChLUltId"] = Math.Max(Convert.ToInt32(leido["ChLUltId"]), p.Entero(1));
                    }
                    else
                    {
                        foreach (DataRow r in chats.Rows.Cast<DataRow>().Where(r => UConversacion(r, usuId) == p.Entero(0) && Respuesta.Escalar(r["ChaUsuIdDestino"]) == usuId.ToString()
                            && Convert.ToInt32(r["ChaId"]) <= p.Entero(1))) r["ChaLeido"] = true;
                    }
                    Almacen.Guarda();
                    return null;
                case "GetDataSetChats":
                case "GetDataSetMensajeria":
                    // (desde, hasta, SecId / UsuIdDe, UsuId / UsuIdA), 0 = any: the chat's messages (Mensajeria: only those between two users).
                    return UHistorial(chats.Rows.Cast<DataRow>().Where(r => UEnFechas(r["ChaFecha"], p, 0, 1)
                            && (p.Metodo == "GetDataSetChats" ? (p.Entero(2) == 0 || Respuesta.Escalar(r["ChaSecId"]) == p.Texto(2)) && (p.Entero(3) == 0 || Respuesta.Escalar(r["ChaUsuId"]) == p.Texto(3))
                                : r["ChaUsuIdDestino"] != DBNull.Value && (p.Entero(2) == 0 || Respuesta.Escalar(r["ChaUsuId"]) == p.Texto(2)) && (p.Entero(3) == 0 || Respuesta.Escalar(r["ChaUsuIdDestino"]) == p.Texto(3)))),
                        ("ChaFecha:date", r => r["ChaFecha"]), ("De", r => UNombreUsuario(r["ChaUsuId"])),
                        ("Para", r => r["ChaUsuIdDestino"] == DBNull.Value ? "Grupo general" : UNombreUsuario(r["ChaUsuIdDestino"])), ("ChaTexto", r => r["ChaTexto"]));

                // ---- Sign-ins (LoginUsuario / LogoutUsuario) and their history ----
                case "LoginUsuario":
                    Almacen.Agrega("Conexiones", "CnxId", Almacen.SiguienteId(Almacen.Tabla("Conexiones"), "CnxId"), "CnxUsuId", usuId,
                        "CnxSecId", Convert.ToInt32("0" + p.Cab("Seccion")), "CnxEntrada", DateTime.Now);
                    Almacen.Guarda();
                    return null;
                case "LogoutUsuario":
                    DataRow abierta = Almacen.Filas(Almacen.Tabla("Conexiones"), "CnxUsuId", usuId.ToString()).LastOrDefault(r => r["CnxSalida"] == DBNull.Value);
                    if (abierta != null) abierta["CnxSalida"] = DateTime.Now;
                    Almacen.Guarda();
                    return null;
                case "GetDataSetConexionesV2":
                    // (desde, hasta, UsuId 0 = all, SecId "" or "0" = all).
                    return UHistorial(Almacen.Tabla("Conexiones").Rows.Cast<DataRow>().Where(r => UEnFechas(r["CnxEntrada"], p, 0, 1)
                            && (p.Entero(2) == 0 || Respuesta.Escalar(r["CnxUsuId"]) == p.Texto(2)) && (p.Entero(3) == 0 || Respuesta.Escalar(r["CnxSecId"]) == p.Texto(3))),
                        ("Usuario", r => UNombreUsuario(r["CnxUsuId"])), ("Seccion", r => UNombre("Secciones", "SecNombre", r["CnxSecId"])),
                        ("Entrada:date", r => r["CnxEntrada"]), ("Salida:date", r => r["CnxSalida"]));

                // ---- Quotes and voucher prints ----
                case "getDataSetPresupuestos":
                    // (desde, hasta, SecId, TarId, UsuId, PerId), 0 / "" = any.
                    return UHistorial(Almacen.Tabla("Presupuestos").Rows.Cast<DataRow>().Where(r => UEnFechas(r["PreFecha"], p, 0, 1) && (p.Entero(2) == 0 || Respuesta.Escalar(r["PreSecId"]) == p.Texto(2))
                            && (p.Entero(3) == 0 || Respuesta.Escalar(r["PreTarId"]) == p.Texto(3)) && (p.Entero(4) == 0 || Respuesta.Escalar(r["PreUsuId"]) == p.Texto(4))
                            && (p.Texto(5) == "" || p.Texto(5) == "0" || Respuesta.Escalar(r["PrePerId"]) == p.Texto(5))),
                        ("PreFecha:date", r => r["PreFecha"]), ("PreNombre", r => r["PreNombre"]), ("PreTelefono", r => r["PreTelefono"]), ("PreEmail", r => r["PreEmail"]),
                        ("PrePerId", r => r["PrePerId"]), ("TarNombre", r => UNombre("Tarifas", "TarNombre", r["PreTarId"])), ("UsuNombre", r => UNombreUsuario(r["PreUsuId"])), ("PreObs", r => r["PreObs"]));
                case "setValesImpresion":
                {
                    DataTable imp = Almacen.Tabla("ValesImpresion");
                    bool reimpresion = Almacen.Filas(imp, "VImValId", p.Texto(0)).Any();
                    Almacen.Agrega("ValesImpresion", "VImId", Almacen.SiguienteId(imp, "VImId"), "VImValId", p.Entero(0), "VImFecha", DateTime.Now, "VImUsuId", usuId,
                        "VImSecId", Convert.ToInt32("0" + p.Cab("Seccion")), "VImReImp", reimpresion);
                    // The voucher counts its printings (ValReImp) as well.
                    foreach (DataRow vale in Almacen.PorClave(Almacen.Tabla("Vales"), p.Texto(0))) vale["ValReImp"] = Almacen.Filas(imp, "VImValId", p.Texto(0)).Count().ToString();
                    Almacen.Guarda();
                    return null;
                }
                case "getDataSetValesImpresionV2":
                    // (ValId, VLiId, AluId, number, section of the number, desde, hasta, UsuId, SecId, printed 0 all 1 first print 2 reprint, ...), 0 = any.
                    return UHistorial(Almacen.Tabla("ValesImpresion").Rows.Cast<DataRow>().Where(r => UEnFechas(r["VImFecha"], p, 5, 6)
                            && (p.Entero(0) == 0 || Respuesta.Escalar(r["VImValId"]) == p.Texto(0)) && (p.Entero(2) == 0 || UVale(r, "ValAluId") == p.Texto(2))
                            && (p.Entero(7) == 0 || Respuesta.Escalar(r["VImUsuId"]) == p.Texto(7)) && (p.Entero(8) == 0 || Respuesta.Escalar(r["VImSecId"]) == p.Texto(8))
                            && (p.Entero(9) == 0 || (bool)r["VImReImp"] == (p.Entero(9) == 2))),
                        ("VImId:int", r => r["VImId"]), ("ValId:int", r => r["VImValId"]), ("VImReImp:bool", r => r["VImReImp"]), ("Seccion", r => UNombre("Secciones", "SecNombre", r["VImSecId"])),
                        ("VLiNSerie", r => string.Join(", ", Almacen.Filas(Almacen.Tabla("ValesLineas"), "VLiValId", Respuesta.Escalar(r["VImValId"])).Select(l => Respuesta.Escalar(l["VLiNumero"])))),
                        ("AluNombre", r => UNombre("Alumnos", "AluNombre", UVale(r, "ValAluId"))), ("ConNombre", r => UNombre("Conceptos", "ConNombre", UVale(r, "ValConId"))),
                        ("CajNombre", r => UVale(r, "ValNombre")), ("TarNombre", r => UNombre("Tarifas", "TarNombre", UVale(r, "ValTarId"))),
                        ("CajFAlta:date", r => UDato("Caja", "CajFAlta", UVale(r, "ValCajId"))), ("UsuNombre", r => UNombreUsuario(UNombre("Caja", "CajUsuId", UVale(r, "ValCajId")))),
                        ("VImFecha:date", r => r["VImFecha"]), ("VImUsuNombre", r => UNombreUsuario(r["VImUsuId"])), ("Impartida", r => string.Join(", ",
                            // the classes given with the voucher's numbers: their date and hour
                            Almacen.Filas(Almacen.Tabla("ValesLineas"), "VLiValId", Respuesta.Escalar(r["VImValId"])).SelectMany(l => Almacen.Filas(Almacen.Tabla("Clases"), "ClaVLIId", Respuesta.Escalar(l["VLiId"])))
                                .Select(c => (c["ClaFecha"] is DateTime ? ((DateTime)c["ClaFecha"]).ToString("dd/MM/yyyy") + " " : "") + c["ClaHora"]))),
                        ("CajActivo:bool", r => UNombre("Caja", "CajACtivo", UVale(r, "ValCajId")) != "False" && UNombre("Caja", "CajACtivo", UVale(r, "ValCajId")) != "0"));

                // ---- Follow-ups: a row of Seguimientos names its owner in the column Seg<Origen>Id of its origin ----
                case "getDataSetSeguimiento":
                case "getDataSetSeguimientoVista":
                {
                    DataSet ds = p.Entero(0) == 0 ? Almacen.Plantilla(Almacen.Tabla("Seguimientos")) : Almacen.Resultado(Almacen.Tabla("Seguimientos"), Almacen.PorClave(Almacen.Tabla("Seguimientos"), p.Texto(0)));
                    DataTable t = ds.Tables[0];
                    t.Columns.Add("Prefijo", typeof(string));
                    t.Columns.Add("Propietario", typeof(string));
                    foreach (DataRow r in t.Rows)
                    {
                        r["Prefijo"] = UOrigenSeguimiento(r);
                        r["Propietario"] = UNombreUsuario(r["SegPropietarioId"]);
                        // The printed follow-up (SeguimientosDetalle) also names what it is about, and its total.
                        if (p.Metodo != "getDataSetSeguimientoVista") continue;
                        r["SegNombre"] = UNombreOrigen(r["Prefijo"].ToString(), r);
                        r["SegTotal"] = (r["SegImporte"] == DBNull.Value ? 0m : (decimal)r["SegImporte"]) * UEntero(r["SegUnidades"]);
                    }
                    t.AcceptChanges();
                    return ds;
                }
                case "getDataSetSeguimientos":
                {
                    // (desde, hasta, origin "" = all, concept, owner, name id; "" or "0" = any; grouped columns, group by).
                    string[] grupo = p.Texto(7).Split(',').Select(c => c.Trim()).Where(c => c != "").ToArray();
                    var filas = Almacen.Tabla("Seguimientos").Rows.Cast<DataRow>().Where(r => UEnFechas(r["SegFecha"], p, 0, 1) && (p.Texto(2) == "" || UOrigenSeguimiento(r) == p.Texto(2))
                        && (p.Entero(3) == 0 || r["SegConcepto"].ToString() == UConceptosSeguimiento(p.Texto(2)).ElementAtOrDefault(p.Entero(3) - 1)) && (p.Entero(4) == 0 || Respuesta.Escalar(r["SegPropietarioId"]) == p.Texto(4))
                        && (p.Entero(5) == 0 || p.Texto(2) == "" || Respuesta.Escalar(r["Seg" + p.Texto(2) + "Id"]) == p.Texto(5))).OrderBy(r => r["SegFecha"]).ToList();
                    DataTable t = UTabla("SegId:int", "SegFecha:date", "SegPrefijo", "SegNombre", "SegConcepto", "SegPropietario", "SegObs", "SegImporte:dec", "SegUnidades:int",
                        "SegTotal:dec", "SegMes:int", "SegMesNombre", "SegPrfId:int", "SegVehId:int", "SegSecId:int", "SegUsuId:int");
                    foreach (DataRow r in filas)
                    {
                        string origen = UOrigenSeguimiento(r);
                        int unidades = UEntero(r["SegUnidades"]);
                        decimal importe = r["SegImporte"] == DBNull.Value ? 0m : Convert.ToDecimal(r["SegImporte"]);
                        DateTime fecha = r["SegFecha"] == DBNull.Value ? DateTime.MinValue : (DateTime)r["SegFecha"];
                        t.Rows.Add(r["SegId"], r["SegFecha"], origen, UNombreOrigen(origen, r), r["SegConcepto"], UNombreUsuario(r["SegPropietarioId"]), r["SegObs"], importe, unidades,
                            importe * unidades, fecha.Month, fecha.ToString("MMMM", new CultureInfo("es-ES")), UValor(r, "SegPrfId"), UValor(r, "SegVehId"), UValor(r, "SegSecId"), UValor(r, "SegUsuId"));
                    }
                    if (grupo.Length == 0) return Almacen.Empaqueta(t);
                    DataTable g = t.Clone();
                    foreach (var juntos in t.Rows.Cast<DataRow>().GroupBy(r => string.Join("\t", grupo.Select(c => t.Columns.Contains(c) ? r[c].ToString() : ""))))
                    {
                        DataRow nueva = g.Rows.Add();
                        foreach (string c in grupo.Concat(new[] { "SegMesNombre" }).Where(c => t.Columns.Contains(c))) nueva[c] = juntos.First()[c];
                        nueva["SegImporte"] = juntos.Sum(r => (decimal)r["SegImporte"]);
                        nueva["SegUnidades"] = juntos.Sum(r => (int)r["SegUnidades"]);
                        nueva["SegTotal"] = juntos.Sum(r => (decimal)r["SegTotal"]);
                    }
                    return Almacen.Empaqueta(g);
                }

                // ---- Calendar alerts (Calendario) with the students' expiries ----
                case "NuevaAlerta":
                    Almacen.Agrega("Calendario", "CalId", Almacen.SiguienteId(Almacen.Tabla("Calendario"), "CalId"), "CalUsuId", p.Entero(0), "CalDesde", UFecha(p, 1), "CalHasta", UFecha(p, 2),
                        "CalDescripcion", p.Texto(3), "CalSecId", Convert.ToInt32("0" + p.Cab("Seccion")), "CalActivo", true);
                    Almacen.Guarda();
                    return true;
                case "ModificarAlerta":
                {
                    DataRow alerta = Almacen.PorClave(Almacen.Tabla("Calendario"), p.Texto(4)).FirstOrDefault();
                    if (alerta == null) return false;
                    alerta["CalUsuId"] = p.Entero(0);
                    alerta["CalDesde"] = UFecha(p, 1);
                    alerta["CalHasta"] = UFecha(p, 2);
                    alerta["CalDescripcion"] = p.Texto(3);
                    Almacen.Guarda();
                    return true;
                }
                case "DesactivarAlerta":
                    return Cambia(Almacen.Tabla("Calendario"), Almacen.PorClave(Almacen.Tabla("Calendario"), p.Texto(0)), "CalActivo", false);
                case "GetAlertasYCaducidades":
                case "GetAlertasYCaducidadesFiltrado":
                {
                    // (desde, hasta, SecId[, type]): the active alerts that overlap the days, then the students' expiries in them.
                    DateTime desde = UFecha(p, 0), hasta = UFecha(p, 1);
                    string tipo = p.Metodo == "GetAlertasYCaducidades" ? "Todos" : p.Texto(3);
                    DataTable t = UTabla("CalId:int", "Desde:date", "Hasta:date", "Descripcion", "TipoAlerta", "GCfId", "ExaFecha:date", "Fecha:date", "AluId:int", "AluNombre", "UsuNombre");
                    if (tipo == "Todos" || tipo == "Personalizado")
                        foreach (DataRow r in Almacen.Tabla("Calendario").Rows.Cast<DataRow>().Where(r => (bool)r["CalActivo"] && (DateTime)r["CalDesde"] <= hasta && (DateTime)r["CalHasta"] >= desde
                            && (p.Entero(2) == 0 || Respuesta.Escalar(r["CalSecId"]) == p.Texto(2))).OrderBy(r => r["CalDesde"]))
                            t.Rows.Add(r["CalId"], r["CalDesde"], r["CalHasta"], r["CalDescripcion"], "Personalizado", null, null, r["CalDesde"], null, null, UNombreUsuario(r["CalUsuId"]));
                    if (tipo != "Personalizado")
                        foreach (DataRow c in Almacen.Tabla("Caducidades").Rows.Cast<DataRow>().Where(c => c["CadFecha"] != DBNull.Value && (DateTime)c["CadFecha"] >= desde.Date && (DateTime)c["CadFecha"] <= hasta))
                            t.Rows.Add(null, c["CadFecha"], c["CadFecha"], c["CadNombre"], "Caducidad", c["CadNombre"], null, c["CadFecha"], c["CadAluId"], UNombre("Alumnos", "AluNombre", c["CadAluId"]), null);
                    return Almacen.Empaqueta(t);
                }

                // ---- Instructors' tablets: the last sync of each active instructor (none until a tablet syncs) ----
                case "getDataSetZenvomexUltSincronizacion":
                {
                    DataTable t = UTabla("PrfId:int", "PrfNombre", "UltSincronizacion:date");
                    foreach (DataRow prf in Almacen.Tabla("Profesores").Rows.Cast<DataRow>().Where(r => !(r["PrfActivo"] is bool) || (bool)r["PrfActivo"]))
                    {
                        DateTime? ultima = Almacen.Filas(Almacen.Tabla("ZenvomexSincronizaciones"), "ZSiPrfId", Respuesta.Escalar(prf["PrfId"])).Select(r => (DateTime?)r["ZSiFecha"]).Max();
                        t.Rows.Add(prf["PrfId"], (prf["PrfNombre"] + " " + prf["PrfApellido1"]).Trim(), ultima.HasValue ? (object)ultima.Value : DBNull.Value);
                    }
                    return Almacen.Empaqueta(t);
                }

                // ---- The students' expert filter of the letters and lists, one per user ----
                case "GrabaFiltroExperto":
                {
                    DataTable filtros = Almacen.Tabla("FiltrosExpertos");
                    DataRow propio = Almacen.Filas(filtros, "FExUsuId", usuId.ToString()).FirstOrDefault()
                        ?? Almacen.Agrega("FiltrosExpertos", "FExId", Almacen.SiguienteId(filtros, "FExId"), "FExUsuId", usuId);
                    propio["FExFiltro"] = p.Texto(0);
                    Almacen.Guarda();
                    return null;
                }
                case "CargaFiltroExperto":
                    return Almacen.Filas(Almacen.Tabla("FiltrosExpertos"), "FExUsuId", usuId.ToString()).Select(r => r["FExFiltro"].ToString()).FirstOrDefault() ?? "";

                // ---- Towns of a postal code (the postal code boxes), and the concepts as objects (the concepts' cache) ----
                case "getDataSetPoblaciones":
                {
                    int cp;
                    int.TryParse(p.Texto(0), out cp);
                    return Almacen.Resultado(Almacen.Tabla("Poblaciones"), Almacen.Filas(Almacen.Tabla("Poblaciones"), "RTCPOS", cp.ToString()));
                }
                case "getComboConceptosV2":
                    return AluObjetos("Concepto", Almacen.Tabla("Conceptos").Rows.Cast<DataRow>().Select(c => c.Table.Columns.Cast<DataColumn>().ToDictionary(k => k.ColumnName, k => c[k])));

                // ---- Address book: its search (name, 0 all 1 active 2 inactive, type, DNI, SecId 0 = all) with the section's name and the phones as one ----
                case "getDataSetBusquedaAgenda":
                {
                    string[] tipos = { "Agenda", "Representante", "DatosFacturacionVenta", "DatosFacturacionCompra" };
                    string tipo = tipos.ElementAtOrDefault(p.Entero(2)) ?? p.Texto(2);
                    DataSet ds = Almacen.Resultado(Almacen.Tabla("Agenda"), Busca(p, Almacen.Tabla("Agenda"), new[] { "busqueda", "Agenda", "activo=1", "like=0" })
                        .Where(r => (r["AgeTipoAgenda"].ToString() == tipo || r["AgeTipoAgenda"].ToString() == p.Texto(2)) && r["AgeDni"].ToString().IndexOf(p.Texto(3), StringComparison.OrdinalIgnoreCase) >= 0
                            && (p.Entero(4) <= 0 || Respuesta.Escalar(r["AgeSecId"]) == p.Texto(4))));
                    DataTable t = ds.Tables[0];
                    t.Columns.Add("Seccion", typeof(string));
                    foreach (DataRow r in t.Rows)
                    {
                        r["Seccion"] = UNombre("Secciones", "SecNombre", r["AgeSecId"]);
                        if (r["AgeTelefono"] == DBNull.Value) r["AgeTelefono"] = string.Join(" / ", new[] { r["AgeTelefono1"].ToString(), r["AgeTelefono2"].ToString() }.Where(s => s != ""));
                    }
                    t.AcceptChanges();
                    return ds;
                }

                // ---- Address book entries linked to a student as representative or billing data ----
                case "getNumAlumnosAsignadosAgenda":
                    return Almacen.Filas(Almacen.Tabla("Alumnos"), p.Logico(1) ? "AluRepresentante" : "AluDatosFactura", p.Texto(0)).Count();
                default: return null;
            }
        }

        private static IEnumerable<DataRow> UPendientes(DataTable cpr)
        {
            return cpr.Rows.Cast<DataRow>().Where(r => (bool)r["CprPendiente"]).OrderBy(r => Convert.ToInt32(r["CprId"]));
        }

        private static XElement UCampo(string nombre, object valor)
        {
            return new XElement(XName.Get(nombre, "http://tempuri.org/"), Respuesta.Escalar(valor));
        }

        /// <summary>The other side of a chat message for this user: the other user, -1 the general group, null not the user's.</summary>
        private static int? UConversacion(DataRow r, int usuId)
        {
            if (r["ChaUsuIdDestino"] == DBNull.Value) return -1;
            int de = Convert.ToInt32(r["ChaUsuId"]), para = Convert.ToInt32(r["ChaUsuIdDestino"]);
            if (de == usuId) return para;
            if (para == usuId) return de;
            return null;
        }

        private bool UNoLeido(DataRow r, int usuId)
        {
            if (Convert.ToInt32(r["ChaUsuId"]) == usuId) return false;
            if (r["ChaUsuIdDestino"] != DBNull.Value) return !(bool)r["ChaLeido"];
            DataRow leido = Almacen.Filas(Almacen.Tabla("ChatsLeidos"), "ChLUsuId", usuId.ToString()).FirstOrDefault();
            return leido == null || Convert.ToInt32(r["ChaId"]) > Convert.ToInt32(leido["ChLUltId"]);
        }

        /// <summary>A client's DateTime parameter as the wall-clock time it wrote.</summary>
        private static DateTime UFecha(Peticion p, int n)
        {
            string texto = p.Texto(n);
            return DateTime.Parse(texto.Length > 19 ? texto.Substring(0, 19) : texto, CultureInfo.InvariantCulture);
        }

        /// <summary>Between the day of parameter desde and the end of the day of parameter hasta.</summary>
        private static bool UEnFechas(object valor, Peticion p, int desde, int hasta)
        {
            return valor is DateTime && (DateTime)valor >= UFecha(p, desde).Date && (DateTime)valor < UFecha(p, hasta).Date.AddDays(1);
        }

        /// <summary>A result table of these columns ("Name" text, "Name:int|dec|date|bool").</summary>
        private static DataTable UTabla(params string[] columnas)
        {
            DataTable t = new DataTable("Table");
            foreach (string c in columnas)
            {
                string[] nt = c.Split(':');
                t.Columns.Add(nt[0], nt.Length == 1 ? typeof(string) : nt[1] == "int" ? typeof(int) : nt[1] == "dec" ? typeof(decimal) : nt[1] == "date" ? typeof(DateTime) : typeof(bool));
            }
            return t;
        }

        /// <summary>A history: for each row, the columns given as name, value pairs.</summary>
        private static DataSet UHistorial(IEnumerable<DataRow> filas, params (string Columna, Func<DataRow, object> Valor)[] columnas)
        {
            DataTable t = UTabla(columnas.Select(c => c.Columna).ToArray());
            var valores = columnas.Select(c => c.Valor).ToArray();
            foreach (DataRow r in filas)
            {
                DataRow nueva = t.NewRow();
                for (int k = 0; k < valores.Length; k++)
                {
                    object v = valores[k](r);
                    object convertido;
                    if (v != null && v != DBNull.Value && Almacen.Convierte(v, t.Columns[k].DataType, out convertido)) nueva[k] = convertido;
                }
                t.Rows.Add(nueva);
            }
            return Almacen.Empaqueta(t);
        }

        private string UNombre(string tabla, string columna, object id)
        {
            DataRow r = Almacen.PorClave(Almacen.Tabla(tabla), Respuesta.Escalar(id)).FirstOrDefault();
            return r == null || !r.Table.Columns.Contains(columna) ? "" : r[columna].ToString();
        }

        private object UDato(string tabla, string columna, object id)
        {
            DataRow r = Almacen.PorClave(Almacen.Tabla(tabla), Respuesta.Escalar(id)).FirstOrDefault();
            return r == null || !r.Table.Columns.Contains(columna) ? null : r[columna];
        }

        private string UNombreUsuario(object id)
        {
            string completo = UNombre("Usuarios", "UsuNombreCompleto", id);
            return completo != "" ? completo : UNombre("Usuarios", "UsuNombre", id);
        }

        /// <summary>A column of the voucher (Vales) a print refers to, as text ("" when the voucher or column is missing).</summary>
        private string UVale(DataRow impresion, string columna)
        {
            return UNombre("Vales", columna, impresion["VImValId"]);
        }

        /// <summary>The distinct concepts of the follow-ups of an origin ("" = all), in order: the concept combo numbers them from 1.</summary>
        private List<string> UConceptosSeguimiento(string origen)
        {
            return Almacen.Tabla("Seguimientos").Rows.Cast<DataRow>().Where(r => (origen == "" || UOrigenSeguimiento(r) == origen) && r["SegConcepto"].ToString() != "")
                .Select(r => r["SegConcepto"].ToString()).Distinct().OrderBy(c => c).ToList();
        }

        private static string UOrigenSeguimiento(DataRow r)
        {
            return new[] { "Prf", "Veh", "Sec", "Usu" }.FirstOrDefault(o => r.Table.Columns.Contains("Seg" + o + "Id") && r["Seg" + o + "Id"] != DBNull.Value) ?? "";
        }

        private string UNombreOrigen(string origen, DataRow r)
        {
            switch (origen)
            {
                case "Prf": return (UNombre("Profesores", "PrfNombre", r["SegPrfId"]) + " " + UNombre("Profesores", "PrfApellido1", r["SegPrfId"])).Trim();
                case "Veh": return (UNombre("Vehiculos", "VehMarca", r["SegVehId"]) + " " + UNombre("Vehiculos", "VehMatricula", r["SegVehId"])).Trim();
                case "Sec": return UNombre("Secciones", "SecNombre", r["SegSecId"]);
                case "Usu": return UNombreUsuario(r["SegUsuId"]);
                default: return "";
            }
        }

        private static object UValor(DataRow r, string columna)
        {
            return r.Table.Columns.Contains(columna) ? r[columna] : DBNull.Value;
        }

        private static int UEntero(object v)
        {
            int n;
            return int.TryParse(Respuesta.Escalar(v), out n) ? n : 0;
        }
    }
}
