// Stand-in for the program's remote server: the master tables' and report screens' web methods, answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Maestras(Peticion p)
        {
            switch (p.Metodo)
            {
                case "getDataSetConfigGrupos":
                    // (grupos, id): the configuration keys of those groups, in their order; with a student's id, the student's
                    // own values, where the student has none -1 (the school's) for a Nova key and the key's own for the others.
                    List<string> grupos = Ids(p, 0);
                    DataTable config = Almacen.Tabla("Configuracion");
                    DataSet leidas = Almacen.Resultado(config, config.Rows.Cast<DataRow>().Where(r => grupos.Contains(Convert.ToString(r["GCfGrupo"])))
                        .OrderBy(r => r["GCfOrden"] == DBNull.Value ? int.MaxValue : (int)r["GCfOrden"]).ToList());
                    if (p.Entero(1) <= 0) return leidas;
                    foreach (DataRow clave in leidas.Tables[0].Rows)
                    {
                        DataRow propio = ValorDelAlumno(p.Entero(1), clave["GCfId"]);
                        if (propio != null) clave["CnfValor"] = propio["CnfValor"];
                        else if (Convert.ToString(clave["GCfGrupo"]) == "Nova") clave["CnfValor"] = -1;
                    }
                    leidas.AcceptChanges();
                    return leidas;
                case "setDataSetConfig":
                case "setDataSetConfigLANRIZO":
                    // The rows sent (GCfId and its values) written over the stored keys; with a student's id (AluId), the
                    // student's own values.
                    DataTable claves = Almacen.Tabla("Configuracion");
                    foreach (DataRow fila in p.DataSet(0).Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                    {
                        if (p.Metodo == "setDataSetConfig" && p.Entero(1) > 0)
                        {
                            DataRow propio = ValorDelAlumno(p.Entero(1), fila["GCfId"]) ?? Almacen.Agrega("ConfigAlumnos", "CfAId", Almacen.SiguienteId(Almacen.Tabla("ConfigAlumnos"), "CfAId"),
                                "CfAGCfId", Convert.ToString(fila["GCfId"]), "CfAAluId", p.Entero(1));
                            Almacen.Asigna(propio, "CnfValor", fila["CnfValor"], fila.Table.Columns["CnfValor"].DataType);
                            continue;
                        }
                        foreach (DataRow destino in Almacen.PorClave(claves, Convert.ToString(fila["GCfId"])))
                        {
                            foreach (DataColumn c in fila.Table.Columns) Almacen.Asigna(destino, c.ColumnName, fila[c], c.DataType);
                        }
                    }
                    Almacen.Guarda();
                    return null;
                case "GetAulas":
                    DataTable aulas = Almacen.Tabla("Aulas");
                    return new XElement("r", aulas.Rows.Cast<DataRow>().Select(r => Objeto("Aula",
                        "Id", r["AulId"], "Nombre", r["AulNombre"], "Plazas", r["AulPlazas"], "Activo", r["AulActivo"], "SecId", r["AulSecId"])));
                case "SetAula":
                    // (Aula): Id 0 a new classroom, else that one changed.
                    DataTable tAulas = Almacen.Tabla("Aulas");
                    DataRow aula = Campo(p, 0, "Id") == "0" || Campo(p, 0, "Id") == ""
                        ? Almacen.Agrega("Aulas", "AulId", Almacen.SiguienteId(tAulas, "AulId"))
                        : Almacen.PorClave(tAulas, Campo(p, 0, "Id")).First();
                    aula["AulNombre"] = Campo(p, 0, "Nombre");
                    aula["AulPlazas"] = int.Parse("0" + Campo(p, 0, "Plazas"));
                    aula["AulActivo"] = Campo(p, 0, "Activo") == "true";
                    aula["AulSecId"] = int.Parse("0" + Campo(p, 0, "SecId"));
                    Almacen.Guarda();
                    return null;
                case "getDataSetPermiso":
                    // "|" asks for a new licence type.
                    DataTable permisos = Almacen.Tabla("Permisos");
                    if (p.Texto(0) == "|" || p.Texto(0) == "") return Almacen.Plantilla(permisos);
                    return Almacen.Resultado(permisos, Almacen.PorClave(permisos, p.Texto(0)));
                case "getDataSetDocSeries":
                    // (tipo, DoSId): with a type, its series; else the series DoSId, 0 a new one.
                    DataTable series = Almacen.Tabla("DocSeries");
                    if (p.Entero(0) > 0) return Almacen.Resultado(series, Almacen.Filas(series, "DoSTipo", p.Texto(0)));
                    if (p.Entero(1) == 0) return Almacen.Plantilla(series);
                    return Almacen.Resultado(series, Almacen.PorClave(series, p.Texto(1)));
                case "CompruebaDocNum":
                    // (DoSId, número): whether an invoice of that series already has that number.
                    return Almacen.Filas(Almacen.Tabla("Docs"), "DocDosId", p.Texto(0)).Any(r => Convert.ToString(r["DocNum"]) == p.Texto(1));
                case "getDataSetNumeraciones":
                    DataTable numeraciones = Almacen.Tabla("Numeraciones");
                    if (p.Entero(0) == 0 || p.Entero(0) == int.MaxValue) return Almacen.Plantilla(numeraciones);
                    return Almacen.Resultado(numeraciones, Almacen.PorClave(numeraciones, p.Texto(0)));
                case "getDataSetNumSecciones":
                    // (NumId): a row per section with its number in that numbering.
                    DataTable numSecciones = new DataTable("Table");
                    numSecciones.Columns.Add("NSeNumId", typeof(int));
                    numSecciones.Columns.Add("NSeSecId", typeof(int));
                    numSecciones.Columns.Add("NSeNumeracion", typeof(string));
                    numSecciones.Columns.Add("Seccion", typeof(string));
                    foreach (DataRow s in Almacen.Tabla("Secciones").Rows)
                    {
                        DataRow n = Almacen.Filas(Almacen.Tabla("NumSecciones"), "NSeNumId", p.Texto(0))
                            .FirstOrDefault(r => Respuesta.Escalar(r["NSeSecId"]) == Respuesta.Escalar(s["SecId"]));
                        numSecciones.Rows.Add(p.Entero(0), s["SecId"], n == null ? null : n["NSeNumeracion"], s["SecNombre"]);
                    }
                    return Almacen.Empaqueta(numSecciones);
                case "GetDataSetExamenRestri":
                    // (TMC): the waiting days and lessons for each summons number of that test.
                    DataTable restri = Almacen.Tabla("ExamenRestricciones");
                    return Almacen.Resultado(restri, Almacen.Filas(restri, "ExRTMCId", p.Texto(0)).OrderBy(r => r["ExRConvocatoria"] == DBNull.Value ? 0 : (int)r["ExRConvocatoria"]));
                case "SetDataSetExamenRestri":
                    // (TMC, ds): the rows sent replace those of that test.
                    DataTable tRestri = Almacen.Tabla("ExamenRestricciones");
                    foreach (DataRow r in Almacen.Filas(tRestri, "ExRTMCId", p.Texto(0))) tRestri.Rows.Remove(r);
                    foreach (DataRow r in p.DataSet(1).Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                    {
                        Almacen.Agrega("ExamenRestricciones", "ExRId", Almacen.SiguienteId(tRestri, "ExRId"), "ExRTMCId", p.Entero(0),
                            "ExRConvocatoria", r["ExRConvocatoria"], "ExRDias", r["ExRDias"], "ExRClases", r["ExRClases"]);
                    }
                    Almacen.Guarda();
                    return null;
                case "getDataSetNovaWebProhiColecciones":
                    DataTable prohibidas = Colecciones(Guid.Empty);
                    prohibidas.Columns.Add("Prohi", typeof(bool));
                    foreach (DataRow r in prohibidas.Rows)
                        r["Prohi"] = Almacen.PorClave(Almacen.Tabla("NovaColecciones"), r["idColeccion"].ToString()).Any(c => Respuesta.Escalar(c["NCoProhibida"]) == "true");
                    return Almacen.Empaqueta(prohibidas);
                case "setDataSetNovaWebProhiColecciones":
                    List<string> vetadas = Ids(p, 0);
                    foreach (DataRow c in Almacen.Tabla("NovaColecciones").Rows) c["NCoProhibida"] = vetadas.Contains(Convert.ToString(c["NCoId"]));
                    Almacen.Guarda();
                    return null;
                case "getDataSetNovaColecciones":
                    return Almacen.Empaqueta(Colecciones(new Guid(p.Texto(0))));
                case "setDataSetNovaColecciones":
                    // (alumno, colecciones, familias): the ones left unchecked for that student (Guid.Empty: the school's).
                    DataTable desactivadas = Almacen.Tabla("NovaDesactivadas");
                    foreach (DataRow r in Almacen.Filas(desactivadas, "NDeAluId", p.Texto(0))) desactivadas.Rows.Remove(r);
                    foreach (string id in Ids(p, 1)) Almacen.Agrega("NovaDesactivadas", "NDeId", Almacen.SiguienteId(desactivadas, "NDeId"), "NDeAluId", p.Texto(0), "NDeRefId", id);
                    foreach (string id in Ids(p, 2)) Almacen.Agrega("NovaDesactivadas", "NDeId", Almacen.SiguienteId(desactivadas, "NDeId"), "NDeAluId", p.Texto(0), "NDeRefId", id);
                    Almacen.Guarda();
                    return null;
                case "getGoogleDriveClientAuth":
                    // The Drive client of the school's configuration (the Drive stand-in takes any).
                    DataRow drive = Almacen.Tabla("GoogleDriveAuth").Rows.Cast<DataRow>().FirstOrDefault();
                    return drive == null ? null : new object[] { Convert.ToString(drive["GDaClientId"]), Convert.ToString(drive["GDaClientSecret"]) };
                case "GetSchemaTableStats":
                    // The store's tables that hold rows, each with its row count.
                    return new XElement("r", Almacen.Datos.Tables.Cast<DataTable>().Where(t => t.Rows.Count > 0).Select(t =>
                        Objeto("TablaBackup", "Esquema", "dbo", "NombreTabla", t.TableName, "NumeroRegistros", t.Rows.Count)));
                case "GetDataBackup":
                    // (tabla, offset): the next page of that table's rows.
                    DataTable copia = Almacen.Tabla(Campo(p, 0, "NombreTabla"));
                    return Almacen.Resultado(copia, copia.Rows.Cast<DataRow>().Skip(p.Entero(1)).Take(500));
                case "getDataSetBusquedaUsuarios":
                    // (SecId, activo): the users, without their password.
                    DataTable usuarios = Almacen.Tabla("Usuarios");
                    DataSet lista = Almacen.Resultado(usuarios, Busca(p, usuarios, new[] { "busqueda", "Usuarios", "activo=1" }));
                    lista.Tables[0].Columns.Remove("UsuPassword");
                    return lista;
                case "setDataSetUsuariosAccesos":
                    // (UsuId, AccIds): the user's privileges become those.
                    Vincula("UsuariosAccesos", "UacUsuId", p.Entero(0), "UacAccId", Ids(p, 1));
                    return null;
                case "getComboJefaturas":
                    // Combo of the offices with their Orden.
                    DataTable jefaturas = Almacen.Tabla("Jefaturas");
                    DataSet combo = Combo(jefaturas, Busca(p, jefaturas, new[] { "combo", "Jefaturas", "activo=0" }));
                    combo.Tables[0].Columns.Add("Orden", typeof(int));
                    foreach (DataRow r in combo.Tables[0].Rows) r["Orden"] = r["JptOrden"] == DBNull.Value ? 0 : r["JptOrden"];
                    return combo;
                case "UpdateTiposAlumnoPropagacion":
                    return Cambia(Almacen.Tabla("TipoAlumnos"), Almacen.PorClave(Almacen.Tabla("TipoAlumnos"), p.Texto(0)), "TipPropagar", p.Logico(1));
                case "getDataSetSecciones":
                    // The section with its province's name.
                    DataTable secciones = Almacen.Tabla("Secciones");
                    DataSet seccion = Almacen.Resultado(secciones, Almacen.PorClave(secciones, p.Texto(0)));
                    if (!seccion.Tables[0].Columns.Contains("ProNombre")) seccion.Tables[0].Columns.Add("ProNombre", typeof(string));
                    foreach (DataRow r in seccion.Tables[0].Rows)
                        r["ProNombre"] = Almacen.PorClave(Almacen.Tabla("Provincias"), Respuesta.Escalar(r["SecProId"])).Select(x => x["ProNombre"]).FirstOrDefault() ?? DBNull.Value;
                    seccion.AcceptChanges();
                    return seccion;
                case "CheckSeccionesMail":
                    // Whether the header's section has its e-mail and mail server set.
                    return Almacen.PorClave(Almacen.Tabla("Secciones"), p.Cab("Seccion"))
                        .Any(s => Convert.ToString(s["SecEmail"]) != "" && Convert.ToString(s["SecSMTP"]) != "");
                case "SetCertificado":
                    // (SubjectName, IssuerName, Fecha, FriendlyName, serie, DNI del titular): the header user's certificate; its id.
                    DataTable certificados = Almacen.Tabla("Certificados");
                    string usuId = Respuesta.Escalar(Usuario(p)?["UsuId"]);
                    DataRow cer = Almacen.Filas(certificados, "CerUsuId", usuId).FirstOrDefault()
                        ?? Almacen.Agrega("Certificados", "CerId", Almacen.SiguienteId(certificados, "CerId"), "CerUsuId", int.Parse(usuId));
                    cer["CerSubjectName"] = p.Texto(0);
                    cer["CerIssuerName"] = p.Texto(1);
                    cer["CerNotAfter"] = DateTime.Parse(p.Texto(2), CultureInfo.InvariantCulture);
                    cer["CerFriendlyName"] = p.Texto(3);
                    cer["CerSerialNumber"] = p.Texto(4);
                    cer["CerDNI"] = p.Texto(5);
                    Almacen.Guarda();
                    return cer["CerId"];
                case "GetCertificado":
                    DataTable cers = Almacen.Tabla("Certificados");
                    return Almacen.Resultado(cers, Almacen.Filas(cers, "CerUsuId", Respuesta.Escalar(Usuario(p)?["UsuId"])));
                case "QuitaCertificado":
                    DataTable quitar = Almacen.Tabla("Certificados");
                    foreach (DataRow r in Almacen.Filas(quitar, "CerUsuId", Respuesta.Escalar(Usuario(p)?["UsuId"])).ToList()) quitar.Rows.Remove(r);
                    Almacen.Guarda();
                    return null;
                case "getDataSetBusquedaTipoAlumnos":
                    // The student types; one never shared reads as not shared.
                    DataTable tipos = Almacen.Tabla("TipoAlumnos");
                    DataSet tiposLista = Almacen.Resultado(tipos, Busca(p, tipos, new[] { "busqueda", "TipoAlumnos" }));
                    foreach (DataRow r in tiposLista.Tables[0].Rows) if (r["TipPropagar"] == DBNull.Value) r["TipPropagar"] = false;
                    tiposLista.AcceptChanges();
                    return tiposLista;
                case "getFormasPago":
                    DataTable pagos = Almacen.Tabla("Pagos");
                    return new XElement("r", Busca(p, pagos, new[] { "busqueda", "Pagos" }).Select(r => Objeto("FormaPago", "PagId", r["PagId"], "PagNombre", r["PagNombre"], "PagActivo", r["PagActivo"])));
                case "OrdenarFormasPago":
                    // (lista de PagId y Orden): each payment method takes its place.
                    foreach (XElement orden in p.Parametros[0].Elements())
                    {
                        string pagId = orden.Elements().First(e => e.Name.LocalName == "PagId").Value;
                        foreach (DataRow r in Almacen.PorClave(Almacen.Tabla("Pagos"), pagId)) r["PagOrden"] = int.Parse(orden.Elements().First(e => e.Name.LocalName == "Orden").Value);
                    }
                    Almacen.Guarda();
                    return true;
                case "getDataSetSeccionesPago":
                    // (PagId): the sections that take that payment method.
                    DataTable seccionesPago = Almacen.Tabla("PagosSecciones");
                    DataTable ids = new DataTable("Table");
                    ids.Columns.Add("PSeSecId", typeof(int));
                    foreach (DataRow r in Almacen.Filas(seccionesPago, "PSePagId", p.Texto(0))) ids.Rows.Add(r["PSeSecId"]);
                    return Almacen.Empaqueta(ids);
                case "setDataSetSeccionesPago":
                    Vincula("PagosSecciones", "PSePagId", p.Entero(0), "PSeSecId", Ids(p, 1));
                    return null;
                case "getDataSetLogBackup":
                    // (BBDD, ...): the server's backups of that school's database, the newest first.
                    DataTable log = Almacen.Tabla("LogBackup");
                    return Almacen.Resultado(log, Almacen.Filas(log, "LBaBBDD", p.Texto(0)).OrderByDescending(r => r["LBaFecha"] as DateTime? ?? DateTime.MinValue));
                case "setStringConfig":
                    // (GCfId, texto): that key's text value.
                    return Cambia(Almacen.Tabla("Configuracion"), Almacen.PorClave(Almacen.Tabla("Configuracion"), p.Texto(0)), "CnfValorStr", p.Texto(1));
                case "getCursosLanrizo":
                    // The student portal's courses.
                    DataTable cursos = Almacen.Tabla("Cursos");
                    return Almacen.Resultado(cursos, Almacen.Filas(cursos, "CurTipo", "LANRIZO"));
                case "getProfesoresCursoLanrizo":
                    // (CurId): the instructors of that portal course.
                    DataTable profesores = new DataTable("Table");
                    profesores.Columns.Add("PrfId", typeof(int));
                    profesores.Columns.Add("Nombre", typeof(string));
                    profesores.Columns.Add("CPrActivo", typeof(bool));
                    foreach (DataRow r in Almacen.Filas(Almacen.Tabla("CursosProfesoresLanrizo"), "CPrCurId", p.Texto(0)))
                    {
                        DataRow prf = Almacen.PorClave(Almacen.Tabla("Profesores"), Respuesta.Escalar(r["CPrPrfId"])).FirstOrDefault();
                        profesores.Rows.Add(r["CPrPrfId"], prf == null ? "" : (prf["PrfNombre"] + " " + prf["PrfApellido1"]).Trim(), r["CPrActivo"]);
                    }
                    return Almacen.Empaqueta(profesores);
                case "getProfesorCursoLanrizo":
                    // (CurId, PrfId): "CursosProfesores", that instructor's row in the course with his name (none yet: the screen adds it).
                    DataTable cpr = Almacen.Tabla("CursosProfesoresLanrizo");
                    DataSet uno = Almacen.Resultado(cpr, Almacen.Filas(cpr, "CPrCurId", p.Texto(0)).Where(r => Respuesta.Escalar(r["CPrPrfId"]) == p.Texto(1)));
                    uno.Tables[0].TableName = "CursosProfesores";
                    uno.Tables[0].Columns.Add("Nombre", typeof(string));
                    DataRow prof = Almacen.PorClave(Almacen.Tabla("Profesores"), p.Texto(1)).FirstOrDefault();
                    foreach (DataRow r in uno.Tables[0].Rows) r["Nombre"] = prof == null ? "" : (prof["PrfNombre"] + " " + prof["PrfApellido1"]).Trim();
                    uno.AcceptChanges();
                    return uno;
                case "setProfesorCursoLanrizo":
                    // (nuevo, CurId, PrfId, ds): the instructor joins the course (nuevo) or his row takes the values sent.
                    DataTable tCpr = Almacen.Tabla("CursosProfesoresLanrizo");
                    DataTable enviada = p.DataSet(3).Tables["CursosProfesores"];
                    if (enviada == null) return null;
                    DataRow asignado = Almacen.Filas(tCpr, "CPrCurId", p.Texto(1)).FirstOrDefault(r => Respuesta.Escalar(r["CPrPrfId"]) == p.Texto(2))
                        ?? Almacen.Agrega("CursosProfesoresLanrizo", "CPrId", Almacen.SiguienteId(tCpr, "CPrId"), "CPrCurId", p.Entero(1), "CPrPrfId", p.Entero(2));
                    foreach (DataRow r in enviada.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                        Almacen.Asigna(asignado, "CPrActivo", r["CPrActivo"], typeof(bool));
                    Almacen.Guarda();
                    return null;
                case "ComprobarProfesorAsignableCursoLanrizo":
                    // (CurId, PrfId): "" when the instructor can join the course.
                    return Almacen.Filas(Almacen.Tabla("CursosProfesoresLanrizo"), "CPrCurId", p.Texto(0)).Any(r => Respuesta.Escalar(r["CPrPrfId"]) == p.Texto(1))
                        ? "El profesor ya está asignado al curso" : "";
                case "DesasignarProfesorCursoLanrizo":
                    DataTable asignados = Almacen.Tabla("CursosProfesoresLanrizo");
                    foreach (DataRow r in Almacen.Filas(asignados, "CPrCurId", p.Texto(0)).Where(r => Respuesta.Escalar(r["CPrPrfId"]) == p.Texto(1)).ToList()) asignados.Rows.Remove(r);
                    Almacen.Guarda();
                    return null;
                default:
                    return Informes(p);
            }
        }

        /// <summary>Scheduled reports and statistics.</summary>
        private object Informes(Peticion p)
        {
            DataTable generales = Almacen.Tabla("InformesGenerales");
            DataTable programados = Almacen.Tabla("InformesProgramados");
            switch (p.Metodo)
            {
                case "getDataSetInformes":
                    // Each report with its schedule, if it has one.
                    DataTable informes = new DataTable("Table");
                    foreach (string c in new[] { "InId:int", "InNombre:", "InOrigen:", "IGeEditar:bool", "IPrId:int", "IPrFrecuencia:", "IPrCorreo:", "IPrEnviar:bool", "IprIPeId:int" })
                        informes.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("bool") ? typeof(bool) : typeof(string));
                    foreach (DataRow g in generales.Rows.Cast<DataRow>().OrderBy(r => r["IGeOrden"]))
                    {
                        DataRow pr = Almacen.Filas(programados, "IPrRPeId", Respuesta.Escalar(g["IGeId"])).FirstOrDefault();
                        informes.Rows.Add(g["IGeId"], g["IGeNombre"], "1", g["IGeEditar"], pr?["IPrId"], pr?["IPrFrecuencia"], pr?["IPrCorreo"], pr == null ? false : pr["IPrEnviar"], pr?["IPrIPeId"]);
                    }
                    return Almacen.Empaqueta(informes);
                case "getTdatos":
                    // (tabla): the rows of that lookup table (InformesDias: the schedules' frequencies).
                    DataTable datos = Almacen.Tabla(p.Texto(0));
                    return datos == null ? null : Almacen.Resultado(datos, datos.Rows.Cast<DataRow>());
                case "getDataSetInformesv2":
                    return Almacen.Resultado(generales, Almacen.PorClave(generales, p.Texto(0)));
                case "getDataSetInformesPersonal":
                    DataTable personales = Almacen.Tabla("InformesPersonal");
                    return Almacen.Resultado(personales, Almacen.PorClave(personales, p.Texto(0)));
                case "getDataSetInformesQuery":
                    // Only the key the client asks the server for: IDENT_CURRENT('tabla'), its last id.
                    Match ident = Regex.Match(p.Texto(0), @"IDENT_CURRENT\s*\(\s*'(\w+)'\s*\)", RegexOptions.IgnoreCase);
                    DataTable valor = new DataTable("Table");
                    valor.Columns.Add("Column1", typeof(int));
                    DataTable tabla = ident.Success ? Almacen.Tabla(ident.Groups[1].Value) : null;
                    if (tabla != null) valor.Rows.Add(Almacen.SiguienteId(tabla, tabla.Columns[0].ColumnName) - 1);
                    return Almacen.Empaqueta(valor);
                case "insertInformesProgramados":
                    // (OriId, RPeId, Nombre, frecuencia, hora, correo, enviar, orden, IPrIPeId): the schedule's id; a report has one
                    // schedule, so a report already scheduled has it rewritten (the screen keeps the row it loaded).
                    DataRow programado = Almacen.Filas(programados, "IPrRPeId", p.Texto(1)).FirstOrDefault()
                        ?? Almacen.Agrega("InformesProgramados", "IPrId", Almacen.SiguienteId(programados, "IPrId"), "IPrIPeId", p.Entero(8));
                    int id = (int)programado["IPrId"];
                    Almacen.Asigna(programado, "IPrOriId", p.Texto(0), typeof(string));
                    programado["IPrRPeId"] = p.Entero(1);
                    programado["IPrNombre"] = p.Texto(2);
                    programado["IPrFrecuencia"] = p.Texto(3);
                    programado["IPrHora"] = p.Texto(4);
                    programado["IPrCorreo"] = p.Texto(5);
                    programado["IPrEnviar"] = p.Logico(6);
                    programado["IPrOrden"] = p.Texto(7);
                    Anota(id, p.Texto(2), "Programado " + p.Texto(3) + " a " + p.Texto(5));
                    Almacen.Guarda();
                    return id;
                case "updateInformesProgramados":
                    // (InfId, RPeId, Nombre, frecuencia, hora, correo, enviar, fechaenvio): the schedules of that report changed.
                    List<DataRow> cambiados = Almacen.Filas(programados, "IPrRPeId", p.Texto(0)).ToList();
                    foreach (DataRow r in cambiados)
                    {
                        r["IPrNombre"] = p.Texto(2);
                        r["IPrFrecuencia"] = p.Texto(3);
                        r["IPrHora"] = p.Texto(4);
                        r["IPrCorreo"] = p.Texto(5);
                        r["IPrEnviar"] = p.Logico(6);
                        Anota((int)r["IPrId"], p.Texto(2), (p.Logico(6) ? "Programado " : "Sin envío ") + p.Texto(3) + " a " + p.Texto(5));
                    }
                    Almacen.Guarda();
                    return cambiados.Count;
                case "getDataSetInformesLogs":
                    DataTable logs = Almacen.Tabla("InformesLogs");
                    return Almacen.Resultado(logs, logs.Rows.Cast<DataRow>().OrderByDescending(r => r["ILoFecha"]).ToList());
                case "UpdateAutoescuelasInformes":
                    // The school is marked as one with scheduled reports.
                    DataTable escuelas = Almacen.Tabla("AutoEscuelas");
                    return Cambia(escuelas, Almacen.Filas(escuelas, "AutBBDD", p.Cab("BBDD")), "AutInformes", programados.Rows.Cast<DataRow>().Any(r => Respuesta.Escalar(r["IPrEnviar"]) == "true"));
                case "getDataSetEstadisticas":
                    DataTable estadisticas = Almacen.Tabla("Estadisticas");
                    return Almacen.Resultado(estadisticas, Almacen.Filas(estadisticas, "EtdTipo", p.Texto(0)));
                case "getDataSetResultEstadisticaV2Gzip":
                    return Estadistica(p);
                case "getDataSetCombosEstadistica":
                    // (EtdId): for each of the statistic's combos (EtdCombo1-3), C1-C3 with the values of its column (EtdCombo1Campo-3).
                    DataSet combos = new DataSet();
                    DataRow etd = Almacen.PorClave(Almacen.Tabla("Estadisticas"), p.Texto(0)).FirstOrDefault();
                    for (int k = 1; etd != null && k <= 3; k++)
                    {
                        DataTable c = combos.Tables.Add("C" + k);
                        c.Columns.Add("Value", typeof(string));
                        c.Columns.Add("Display", typeof(string));
                        string campo = Convert.ToString(etd["EtdCombo" + k + "Campo"]);
                        if (campo == "") continue;
                        foreach (string v in Almacen.Tabla(etd["EtdTabla"].ToString()).Rows.Cast<DataRow>().Select(r => r[campo].ToString()).Distinct().OrderBy(v => v)) c.Rows.Add(v, v);
                    }
                    combos.AcceptChanges();
                    return combos;
                case "getDataSetRanking":
                    return Ranking(p);
                case "getDatasetEstadisticaAptosAE":
                    // (código o nombre, provincia): the schools of the DGT's published results that match.
                    DataTable aes = new DataTable("Table");
                    aes.Columns.Add("Codigo", typeof(string));
                    aes.Columns.Add("Autoescuela", typeof(string));
                    aes.Columns.Add("Localidad", typeof(string));
                    foreach (var e in Almacen.Tabla("EstadisticaAptos").Rows.Cast<DataRow>()
                        .Where(r => (p.Texto(1) == "" || p.Texto(1) == "0" || string.Equals(r["EApProvincia"].ToString(), p.Texto(1), StringComparison.OrdinalIgnoreCase))
                            && (r["EApCodigo"].ToString().Contains(p.Texto(0)) || r["EApNombre"].ToString().IndexOf(p.Texto(0), StringComparison.OrdinalIgnoreCase) >= 0))
                        .Select(r => new { Codigo = r["EApCodigo"].ToString(), Nombre = r["EApNombre"].ToString(), Localidad = r["EApLocalidad"].ToString() }).Distinct().OrderBy(e => e.Nombre))
                        aes.Rows.Add(e.Codigo, e.Nombre, e.Localidad);
                    return Almacen.Empaqueta(aes);
                case "getComboProvinciasEstadisticaAptos":
                case "getComboPermisosEstadisticaAptos":
                    // The provinces or licences of the DGT's published results.
                    DataTable valores = new DataTable("Table");
                    valores.Columns.Add("Value", typeof(string));
                    valores.Columns.Add("Display", typeof(string));
                    string columna = p.Metodo.Contains("Provincias") ? "EApProvincia" : "EApPermiso";
                    foreach (string v in Almacen.Tabla("EstadisticaAptos").Rows.Cast<DataRow>().Select(r => r[columna].ToString()).Distinct().OrderBy(v => v)) valores.Rows.Add(v, v);
                    return Almacen.Empaqueta(valores);
                default:
                    return null;
            }
        }

        /// <summary>The student's own value of a configuration key, or null.</summary>
        private DataRow ValorDelAlumno(int aluId, object clave)
        {
            return Almacen.Filas(Almacen.Tabla("ConfigAlumnos"), "CfAGCfId", Convert.ToString(clave)).FirstOrDefault(r => (int)r["CfAAluId"] == aluId);
        }

        private void Anota(int programado, string nombre, string texto)
        {
            DataTable logs = Almacen.Tabla("InformesLogs");
            Almacen.Agrega("InformesLogs", "ILoId", Almacen.SiguienteId(logs, "ILoId"), "ILoIPrId", programado, "ILoFecha", DateTime.Now, "ILoNombre", nombre, "ILoTexto", texto);
        }

        /// <summary>
        /// (filtros, orden, tipo, sección, permiso, tarifa, activo, GruId, EtdId, desde, hasta, ...): the rows of the
        /// statistic's table (EtdTabla) dated (EtdCampoFecha) between the two dates, by month, one column per value of
        /// EtdCampoSerie (its name from EtdTablaSerie), counting them or adding up EtdCampoSuma.
        /// </summary>
        private object Estadistica(Peticion p)
        {
            DataRow etd = Almacen.PorClave(Almacen.Tabla("Estadisticas"), p.Texto(8)).FirstOrDefault();
            DataTable r = new DataTable("Table");
            r.Columns.Add("Mes", typeof(string));
            if (etd == null) return Almacen.Empaqueta(r);
            DateTime desde = DateTime.Parse(p.Texto(9), CultureInfo.InvariantCulture);
            DateTime hasta = DateTime.Parse(p.Texto(10), CultureInfo.InvariantCulture).Date.AddDays(1);
            DataTable t = Almacen.Tabla(etd["EtdTabla"].ToString());
            string fecha = etd["EtdCampoFecha"].ToString(), serie = etd["EtdCampoSerie"].ToString(), suma = etd["EtdCampoSuma"].ToString();
            DataTable nombres = etd["EtdTablaSerie"].ToString() == "" ? null : Almacen.Tabla(etd["EtdTablaSerie"].ToString());
            // Combo1-3 (parameters 11-13) filter on the statistic's combo columns, the school's code (14) on EtdCampoAe.
            string[] filtros = Enumerable.Range(1, 3).Select(k => Convert.ToString(etd["EtdCombo" + k + "Campo"])).ToArray();
            var filas = t.Rows.Cast<DataRow>().Where(f => f[fecha] is DateTime && (DateTime)f[fecha] >= desde && (DateTime)f[fecha] < hasta
                && Enumerable.Range(0, 3).All(k => filtros[k] == "" || p.Texto(11 + k) == "" || p.Texto(11 + k) == "0" || f[filtros[k]].ToString() == p.Texto(11 + k))
                && (etd["EtdCampoAe"].ToString() == "" || p.Texto(14) == "" || f[etd["EtdCampoAe"].ToString()].ToString() == p.Texto(14))).Select(f => new
            {
                Mes = ((DateTime)f[fecha]).ToString("yyyy-MM"),
                Serie = serie == "" || f[serie] == DBNull.Value ? "Total" : nombres == null ? Respuesta.Escalar(f[serie])
                    : Almacen.PorClave(nombres, Respuesta.Escalar(f[serie])).Select(n => Convert.ToString(n[Almacen.Prefijo(nombres) + "Nombre"])).FirstOrDefault() ?? Respuesta.Escalar(f[serie]),
                Valor = suma == "" ? 1m : Convert.ToDecimal(f[suma] == DBNull.Value ? 0 : f[suma], CultureInfo.InvariantCulture),
            }).ToList();
            foreach (string s in filas.Select(f => f.Serie).Distinct().OrderBy(s => s)) r.Columns.Add(s, typeof(decimal));
            foreach (var mes in filas.GroupBy(f => f.Mes).OrderBy(g => g.Key))
            {
                DataRow fila = r.Rows.Add(mes.Key);
                foreach (DataColumn c in r.Columns.Cast<DataColumn>().Skip(1)) fila[c] = mes.Where(f => f.Serie == c.ColumnName).Sum(f => f.Valor);
            }
            return Almacen.Empaqueta(r);
        }

        /// <summary>
        /// (desde, hasta, provincia, permiso, tipo de prueba, ranking): the schools of the DGT's published results
        /// (EstadisticaAptos) in that province, by pass rate (ranking 0, with a minimum of candidates) or by
        /// candidates (1); tables Datos, Media and Variables.
        /// </summary>
        private object Ranking(Peticion p)
        {
            const int minimo = 10;
            DateTime desde = DateTime.Parse(p.Texto(0), CultureInfo.InvariantCulture).Date;
            DateTime hasta = DateTime.Parse(p.Texto(1), CultureInfo.InvariantCulture).Date;
            var filas = Almacen.Tabla("EstadisticaAptos").Rows.Cast<DataRow>().Where(r =>
                (DateTime)r["EApFecha"] >= new DateTime(desde.Year, desde.Month, 1) && (DateTime)r["EApFecha"] <= hasta
                && (p.Texto(2) == "" || string.Equals(r["EApProvincia"].ToString(), p.Texto(2), StringComparison.OrdinalIgnoreCase))
                && (p.Texto(3) == "" || r["EApPermiso"].ToString() == p.Texto(3)) && (int)r["EApTipo"] == p.Entero(4)).ToList();
            var escuelas = filas.GroupBy(r => r["EApCodigo"].ToString()).Select(g => new
            {
                Codigo = g.Key, Nombre = g.First()["EApNombre"].ToString(), Localidad = g.First()["EApLocalidad"].ToString(),
                Convocados = g.Sum(r => (int)r["EApPresentados"]), Aptos = g.Sum(r => (int)r["EApAptos"]),
            }).Where(e => p.Entero(5) != 0 || e.Convocados >= minimo).ToList();
            DataSet ds = new DataSet();
            DataTable datos = ds.Tables.Add("Datos");
            datos.Columns.Add("Localidad", typeof(string));
            datos.Columns.Add("Codigo", typeof(string));
            datos.Columns.Add("Autoescuela", typeof(string));
            datos.Columns.Add("Media_Aptos", typeof(decimal));
            datos.Columns.Add("Convocados", typeof(int));
            datos.Columns.Add("Aptos", typeof(int));
            datos.Columns.Add("Puesto", typeof(int));
            foreach (var e in (p.Entero(5) == 0 ? escuelas.OrderByDescending(e => (decimal)e.Aptos / e.Convocados) : escuelas.OrderByDescending(e => e.Convocados)).ToList())
                datos.Rows.Add(e.Localidad, e.Codigo, e.Nombre, Math.Round(100m * e.Aptos / Math.Max(1, e.Convocados), 2), e.Convocados, e.Aptos, datos.Rows.Count + 1);
            DataTable media = ds.Tables.Add("Media");
            media.Columns.Add("Media_Aptos", typeof(decimal));
            media.Columns.Add("Convocados", typeof(int));
            media.Columns.Add("Aptos", typeof(int));
            int convocados = filas.Sum(r => (int)r["EApPresentados"]), aptos = filas.Sum(r => (int)r["EApAptos"]);
            media.Rows.Add(convocados == 0 ? (object)DBNull.Value : Math.Round(100m * aptos / convocados, 2), convocados, aptos);
            DataTable variables = ds.Tables.Add("Variables");
            variables.Columns.Add("MinConvocados", typeof(int));
            variables.Rows.Add(minimo);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>Nova's test collections as the trees read them, with what that student (Guid.Empty: the school) has unchecked.</summary>
        private DataTable Colecciones(Guid alumno)
        {
            HashSet<string> fuera = new HashSet<string>(Almacen.Filas(Almacen.Tabla("NovaDesactivadas"), "NDeAluId", alumno.ToString()).Select(r => r["NDeRefId"].ToString()));
            DataTable t = new DataTable("Table");
            t.Columns.Add("Prueba", typeof(string));
            t.Columns.Add("idFamilia", typeof(Guid));
            t.Columns.Add("Familia", typeof(string));
            t.Columns.Add("AEFamilias", typeof(bool));
            t.Columns.Add("Idioma", typeof(string));
            t.Columns.Add("idColeccion", typeof(Guid));
            t.Columns.Add("Coleccion", typeof(string));
            t.Columns.Add("AEColecciones", typeof(bool));
            foreach (DataRow c in Almacen.Tabla("NovaColecciones").Rows.Cast<DataRow>()
                .OrderBy(r => r["NCoPrueba"]).ThenBy(r => r["NCoFamilia"]).ThenBy(r => r["NCoIdioma"]).ThenBy(r => r["NCoNombre"]))
            {
                t.Rows.Add(c["NCoPrueba"], new Guid(c["NCoFamiliaId"].ToString()), c["NCoFamilia"], !fuera.Contains(c["NCoFamiliaId"].ToString()),
                    c["NCoIdioma"], new Guid(c["NCoId"].ToString()), c["NCoNombre"], !fuera.Contains(c["NCoId"].ToString()));
            }
            return t;
        }

        /// <summary>A field of an object parameter.</summary>
        private static string Campo(Peticion p, int n, string campo)
        {
            XElement e = p.Hay(n) ? p.Parametros[n].Elements().FirstOrDefault(x => x.Name.LocalName == campo) : null;
            return e == null ? "" : e.Value;
        }

        /// <summary>An element of the client's type: field, value, field, value...</summary>
        private static XElement Objeto(string tipo, params object[] campos)
        {
            XNamespace ns = "http://tempuri.org/";
            XElement e = new XElement(ns + tipo);
            for (int n = 0; n + 1 < campos.Length; n += 2)
            {
                if (campos[n + 1] != null && campos[n + 1] != DBNull.Value) e.Add(new XElement(ns + (string)campos[n], Respuesta.Escalar(campos[n + 1])));
            }
            return e;
        }
    }
}
