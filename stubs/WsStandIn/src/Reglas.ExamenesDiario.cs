// Stand-in for the program's remote server: the exams' and the class diary's web methods, answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Examenes(Peticion p)
        {
            DataTable examenes = Almacen.Tabla("Examenes"), convocados = Almacen.Tabla("ExamenAlumnos"), tasas = Almacen.Tabla("Tasas");
            switch (p.Metodo)
            {
                case "getDataSetExamenFechasV2":
                    // (TMC, JptId, desde, hasta): the days with exams of that test at that office; none gives no data set, as the client expects.
                    DateTime min = Dia(p, 2), max = DateTime.Parse(p.Texto(3), CultureInfo.InvariantCulture);
                    DataTable fechas = new DataTable("Table");
                    fechas.Columns.Add("ExaFecha", typeof(DateTime));
                    foreach (DateTime f in examenes.Rows.Cast<DataRow>().Where(e => Respuesta.Escalar(e["ExaTMCId"]) == p.Texto(0) && Respuesta.Escalar(e["ExaJptId"]) == p.Texto(1)
                        && Entre(e["ExaFecha"], min, max)).Select(e => ((DateTime)e["ExaFecha"]).Date).Distinct().OrderBy(f => f)) fechas.Rows.Add(f);
                    return fechas.Rows.Count == 0 ? null : Almacen.Empaqueta(fechas);
                case "getDataSetExamenAlumnosConvocatoria":
                    // The exam's candidates (Reglas.Addons) in their order, with each one's balance (payments - charges), as the list warns of debts.
                    DataSet candidatos = Convocados(p.Entero(0), p.Entero(1), p.Entero(3));
                    candidatos.Tables[0].Columns.Add("saldo", typeof(decimal));
                    candidatos.Tables[0].Columns.Add("CajAluId", typeof(int));
                    foreach (DataRow c in candidatos.Tables[0].Rows)
                        c["saldo"] = Almacen.Filas(Almacen.Tabla("Caja"), "CajAluId", Respuesta.Escalar(c["ExAAluId"])).Where(k => Respuesta.Escalar(k["CajACtivo"]) != "false")
                            .Sum(k => AluImporte(k["CajPago"]) - AluImporte(k["CajCargo"]));
                    // In their order in the list.
                    DataTable ordenados = candidatos.Tables[0].Clone();
                    foreach (DataRow c in candidatos.Tables[0].Rows.Cast<DataRow>().OrderBy(c => c["ExAOrden"] == DBNull.Value ? int.MaxValue : Convert.ToInt32(c["ExAOrden"]))) ordenados.ImportRow(c);
                    return Almacen.Empaqueta(ordenados);
                case "getDataSetExamenAlumnos":
                    // (ExaId): the exam's candidates with the minutes their licence's test takes.
                    DataSet llamados = Almacen.Resultado(convocados, Almacen.Filas(convocados, "ExAExaId", p.Texto(0)));
                    llamados.Tables[0].Columns.Add("PerMinutosExamen", typeof(string));
                    foreach (DataRow c in llamados.Tables[0].Rows)
                        c["PerMinutosExamen"] = Almacen.PorClave(Almacen.Tabla("Permisos"), Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(c["ExAAluId"])).Select(a => Respuesta.Escalar(a["AluPermiso"])).FirstOrDefault() ?? "")
                            .Select(r => r["PerMinutosExamen"]).FirstOrDefault() ?? DBNull.Value;
                    llamados.AcceptChanges();
                    return llamados;
                case "getDataSetExamenFechas":
                    // (TMC 0 = all, JptId 0 = all): the exams by filing day.
                    return Almacen.Resultado(examenes, examenes.Rows.Cast<DataRow>().Where(e => (p.Entero(0) == 0 || Respuesta.Escalar(e["ExaTMCId"]) == p.Texto(0))
                        && (p.Entero(1) == 0 || Respuesta.Escalar(e["ExaJptId"]) == p.Texto(1)) && e["ExaFPresentacion"] is DateTime).OrderBy(e => e["ExaFPresentacion"]));
                case "GetDataSetBusquedaExamenes":
                    // (TMC, tipo 0 = all, grupo 0 = all, desde, hasta, JptId): the exam dates, with how many AUES calls hang on each.
                    DateTime desde = Dia(p, 3), hasta = Dia(p, 4);
                    DataSet busqueda = Almacen.Resultado(examenes, examenes.Rows.Cast<DataRow>().Where(e => Respuesta.Escalar(e["ExaTMCId"]) == p.Texto(0)
                        && (p.Entero(1) == 0 || Respuesta.Escalar(e["ExaETiId"]) == p.Texto(1)) && (p.Entero(2) == 0 || Respuesta.Escalar(e["ExaEGrId"]) == p.Texto(2))
                        && Entre(e["ExaFecha"], desde, hasta) && Respuesta.Escalar(e["ExaJptId"]) == p.Texto(5)).OrderBy(e => e["ExaFecha"]));
                    busqueda.Tables[0].Columns.Add("convocatoriasAues", typeof(int));
                    foreach (DataRow e in busqueda.Tables[0].Rows)
                        e["convocatoriasAues"] = Almacen.Filas(Almacen.Tabla("ConvocatoriasAues"), "CAuExaId", Respuesta.Escalar(e["ExaId"])).Count();
                    busqueda.AcceptChanges();
                    return busqueda;
                case "DeleteExamenes":
                    // (ExaId): a date with candidates is kept, as the database's foreign key refuses it.
                    if (Almacen.Filas(convocados, "ExAExaId", p.Texto(0)).Any()) throw new Exception("The DELETE statement conflicted with the REFERENCE constraint \"ExamenAlumnos_fk\".");
                    foreach (DataRow e in Almacen.PorClave(examenes, p.Texto(0)).ToList()) examenes.Rows.Remove(e);
                    Almacen.Guarda();
                    return null;
                case "getDataSetExamenProfesores":
                    // (ExaId): the instructors of the exam, their id first.
                    DataTable prfs = new DataTable("Table");
                    prfs.Columns.Add("PrfId", typeof(int));
                    foreach (DataRow ep in Almacen.Filas(Almacen.Tabla("ExamenProfesores"), "EPrExaId", p.Texto(0))) prfs.Rows.Add(ep["EPrPrfId"]);
                    return Almacen.Empaqueta(prfs);
                case "SetDataSetExamenProfesores":
                    // (ExaId, PrfId[]): the exam's instructors become these.
                    Vincula("ExamenProfesores", "EPrExaId", p.Entero(0), "EPrPrfId", Ids(p, 1));
                    return null;
                case "GetTipoExamenDefecto":
                case "GetGruposExamenDefecto":
                    // (TMC): the default exam type / group of that test, else its first.
                    DataTable tabla = Almacen.Tabla(p.Metodo == "GetTipoExamenDefecto" ? "ExamenTipo" : "ExamenGrupo");
                    string pre = Almacen.Prefijo(tabla);
                    DataRow defecto = Almacen.Filas(tabla, pre + "TMCId", p.Texto(0)).OrderByDescending(r => r[pre + "Defecto"] is bool && (bool)r[pre + "Defecto"]).FirstOrDefault();
                    return defecto == null ? 0 : defecto[0];
                case "setDataSetExamenObs":
                    Cambia(examenes, Almacen.PorClave(examenes, p.Texto(0)), "ExaObs", p.Texto(1));
                    return null;
                case "setOrdenAlumnosConvocatoria":
                    // (ExaId, PrfId, miAluId, otroAluId, otroOrden, miOrden): the two candidates swap places.
                    Func<string, IEnumerable<DataRow>> convocado = alu => Almacen.Filas(convocados, "ExAExaId", p.Texto(0))
                        .Where(c => Respuesta.Escalar(c["ExAAluId"]) == alu && (p.Entero(1) == 0 || Respuesta.Escalar(c["ExAPrfId"]) == p.Texto(1))).ToList();
                    Cambia(convocados, convocado(p.Texto(2)), "ExAOrden", p.Entero(4));
                    Cambia(convocados, convocado(p.Texto(3)), "ExAOrden", p.Entero(5));
                    return null;
                case "InsertExamenAlumnosConvocatoria":
                    DataRow quien = Usuario(p);
                    return Convoca(p.DataSet(0).Tables[0].Rows[0], p.Logico(1), quien == null ? (object)null : quien["UsuId"]);
                case "getDataSetExamenAlumnosConvocar":
                    return Convocatoria(p.Entero(0), p.Entero(1), p.Entero(2));
                case "getDataSetExamenAlumnosConvocarNuevo":
                    return UltimaConvocatoria(p.Texto(0), p.Texto(1));
                case "getDataSetProfesorVehiculosAsigandos":
                    return Almacen.Resultado(Almacen.Tabla("ProfesorVehiculos"), Almacen.Filas(Almacen.Tabla("ProfesorVehiculos"), "PrVPrfId", p.Texto(0)).Where(r => Respuesta.Escalar(r["PrVPerId"]) == p.Texto(1)));
                case "GetMinutosCapa":
                    // The licences with the minutes their road test takes.
                    return Almacen.Resultado(Almacen.Tabla("Permisos"), Almacen.Tabla("Permisos").Rows.Cast<DataRow>());
                case "GetDataSetResumenCitacion":
                    return ResumenCitacion(Dia(p, 0), p.Texto(1));
                case "getDataSetTasas":
                    return TarifaTasas();
                case "getNTasasExamen":
                    // (FechaPresentacion): the fees that day's new files need, one for each candidate opening a file (N).
                    DateTime dia = Dia(p, 0);
                    var idsDelDia = examenes.Rows.Cast<DataRow>().Where(e => Entre(e["ExaFPresentacion"], dia, dia)).Select(e => Respuesta.Escalar(e["ExaId"])).ToList();
                    return convocados.Rows.Cast<DataRow>().Count(c => idsDelDia.Contains(Respuesta.Escalar(c["ExAExaId"])) && Respuesta.Escalar(c["ExATExp"]) == "N");
                case "ValidarTasas":
                    // (Tasa[]): those already stored.
                    return ObjetosTasa(LeeTasas(p, 0).Where(t => Almacen.PorClave(tasas, t.Item1).Any()).Select(t => Almacen.PorClave(tasas, t.Item1).First()));
                case "AddTasas":
                    // (Tasa[], Obs, SecId[]): the fees of an imported file, for the first section chosen; the count stored.
                    int n = 0;
                    foreach (var t in LeeTasas(p, 0).Where(t => !Almacen.PorClave(tasas, t.Item1).Any()))
                    {
                        Almacen.Agrega("Tasas", "TasId", long.Parse(t.Item1), "TasImporte", t.Item2, "TasFecha", t.Item3, "TasVersion", t.Item4, "TasObs", p.Texto(1),
                            "TasSecId", Ids(p, 2).Select(int.Parse).FirstOrDefault());
                        n++;
                    }
                    Almacen.Guarda();
                    return n;
                case "getListaTasasLibres":
                    // (SecId 0 = all, version): the fees of that kind not yet given to a charge or a call.
                    return ObjetosTasa(tasas.Rows.Cast<DataRow>().Where(t => Respuesta.Escalar(t["TasVersion"]) == p.Texto(1) && t["TasCajId"] == DBNull.Value && (!tasas.Columns.Contains("TasExaId") || t["TasExaId"] == DBNull.Value)
                        && (p.Entero(0) == 0 || t["TasSecId"] == DBNull.Value || Respuesta.Escalar(t["TasSecId"]) == p.Texto(0))));
                case "GetDataSetTasasLibres":
                    // (AluId, version): the student's charges that no fee has been given to yet.
                    DataTable cargos = new DataTable("Table");
                    foreach (string c in new[] { "CajId", "CajFAlta", "CajSecId", "CajNumero", "ConNombre", "CajNombre", "CajCargo" })
                        cargos.Columns.Add(c, c == "CajFAlta" ? typeof(DateTime) : c.EndsWith("Id") ? typeof(int) : typeof(string));
                    foreach (DataRow c in Almacen.Filas(Almacen.Tabla("Caja"), "CajAluId", p.Texto(0)).Where(c => Respuesta.Escalar(c["CajCargo"]) != "" && !Almacen.Filas(tasas, "TasCajId", Respuesta.Escalar(c["CajId"])).Any()))
                        cargos.Rows.Add(c["CajId"], c["CajFAlta"], c["CajSecId"], c["CajNumero"], Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(c["CajConId"])).Select(k => k["ConNombre"]).FirstOrDefault(), c["CajNombre"], c["CajCargo"]);
                    return Almacen.Empaqueta(cargos);
                case "AsignarTasaACaja":
                    // (TasId, CajId): the fee is given to that charge.
                    return Cambia(tasas, Almacen.PorClave(tasas, p.Texto(0)), "TasCajId", p.Entero(1));
                case "getDataSetExamenesConvocatoria":
                    // (TMC, día, false, PrfId, SecId, JptId): the exam window's sessions of the day; true: the student page's (Reglas.Alumnos).
                    if (p.Logico(2)) return Alumnos(p);
                    return ExamenesDelDia(p.Texto(0), Dia(p, 1), p.Entero(3), p.Entero(4), p.Texto(5));
                case "CargoSolicitud1":
                    // (AluId, ExaId, PrfId, con tasa, ..., TasId): the fee chosen for the application goes to this call; no charge is made here.
                    if (p.Logico(3) && p.Texto(5) != "0" && p.Texto(5) != "")
                    {
                        foreach (DataRow t in Almacen.PorClave(tasas, p.Texto(5)))
                        {
                            Almacen.Asigna(t, "TasExaId", p.Entero(1), typeof(int));
                            Almacen.Asigna(t, "TasAluId", p.Entero(0), typeof(int));
                        }
                        Almacen.Guarda();
                    }
                    return false;
                case "CargoExamen":
                    // (AluId, TMC, ExaId, PrfId, con tasa): the student's rate lines for that test's exam (TaLCarId Ex1-Ex3) are charged for the exam.
                    return CargosExamen(p, p.Entero(0), p.Entero(2), "Ex" + p.Texto(1), p.Logico(4));
                case "CargoConvocatoriaPendiente":
                    // (AluId, ExaId, PrfId, con tasa, ...): a call on a pending file is charged (TaLCarId CPe).
                    return CargosExamen(p, p.Entero(0), p.Entero(1), "CPe", p.Logico(3));
                case "CargoPrimerExamen":
                    // (AluId, ExaId, PrfId, con tasa, ...): the first exam of a new file is charged (TaLCarId PEx).
                    return CargosExamen(p, p.Entero(0), p.Entero(1), "PEx", p.Logico(3));
                case "getTasaExamenLibre":
                    // (AluId): the DGT fee given to the student and not yet to a call, as the client's Tasa; none gives null.
                    DataRow libre = Almacen.Filas(tasas, "TasAluId", p.Texto(0)).FirstOrDefault(t => t["TasExaId"] == DBNull.Value);
                    return libre == null ? null : new[] { "TasId", "TasFecha", "TasImporte", "TasObs", "TasVersion" }.Where(c => libre[c] != DBNull.Value).Select(c => new KeyValuePair<string, object>(c, libre[c])).ToArray();
                case "getTasasInfo":
                    // (TasId): that fee.
                    return Almacen.Resultado(tasas, Almacen.PorClave(tasas, p.Texto(0)));
                case "getTasa":
                    // (TasId): that fee, as getTasaExamenLibre gives it; none gives null.
                    DataRow deCita = Almacen.PorClave(tasas, p.Texto(0)).FirstOrDefault();
                    return deCita == null ? null : new[] { "TasId", "TasFecha", "TasImporte", "TasObs", "TasVersion" }.Where(c => deCita[c] != DBNull.Value).Select(c => new KeyValuePair<string, object>(c, deCita[c])).ToArray();
                case "GetDataSetExamenEstados":
                    // (ExaId, PrfId, AluId): the states of the student's call to that exam (common or manoeuvre, specific or traffic) and its result.
                    DataTable estados = new DataTable("Table");
                    foreach (string c in new[] { "ExAExaId", "ExAAluId", "ExAPrfId", "ExAEstado", "ExAEstado2", "ExAResultado" }) estados.Columns.Add(c, convocados.Columns[c].DataType);
                    foreach (DataRow c in Almacen.Filas(convocados, "ExAExaId", p.Texto(0)).Where(c => Respuesta.Escalar(c["ExAAluId"]) == p.Texto(2)))
                        estados.Rows.Add(c["ExAExaId"], c["ExAAluId"], c["ExAPrfId"], c["ExAEstado"], c["ExAEstado2"], c["ExAResultado"]);
                    return Almacen.Empaqueta(estados);
                case "getTasasLibres":
                    // (version): how many fees of that kind are given to no charge or call.
                    return tasas.Rows.Cast<DataRow>().Count(t => Respuesta.Escalar(t["TasVersion"]) == p.Texto(0) && t["TasCajId"] == DBNull.Value && t["TasExaId"] == DBNull.Value);
                case "GetExaIdFromOrigen":
                    // (ExaId): the exam copied from that one (ExaExaId), or that exam itself where it is stored; none gives 0.
                    DataRow copia = Almacen.Filas(examenes, "ExaExaId", p.Texto(0)).FirstOrDefault() ?? Almacen.PorClave(examenes, p.Texto(0)).FirstOrDefault();
                    return copia == null ? 0 : copia["ExaId"];
                case "setCajExaIdNull":
                    // (AluId, ExaId): the student's charges of that exam are no longer tied to it.
                    foreach (DataRow c in Almacen.Filas(Almacen.Tabla("Caja"), "CajAluId", p.Texto(0)).Where(c => Respuesta.Escalar(c["CajExaId"]) == p.Texto(1))) c["CajExaId"] = DBNull.Value;
                    Almacen.Guarda();
                    return null;
                case "getAdvertenciasConvocatoria":
                    return AdvertenciasConvocatoria(p.DataSet(0).Tables[0].Rows[0]);
                case "GetDataSetExamenesDatos":
                    // (ExaId): the exam with its test's, type's, group's and office's names, for the printouts.
                    DataSet datos = Almacen.Resultado(examenes, Almacen.PorClave(examenes, p.Texto(0)));
                    foreach (string c in new[] { "TMCNombre:ExamenTMC:ExaTMCId", "ETiNombre:ExamenTipo:ExaETiId", "EGrNombre:ExamenGrupo:ExaEGrId", "JptNombre:Jefaturas:ExaJptId" })
                    {
                        string[] x = c.Split(':');
                        datos.Tables[0].Columns.Add(x[0], typeof(string));
                        foreach (DataRow e in datos.Tables[0].Rows) e[x[0]] = Almacen.PorClave(Almacen.Tabla(x[1]), Respuesta.Escalar(e[x[2]])).Select(r => r[x[0]]).FirstOrDefault() ?? DBNull.Value;
                    }
                    datos.AcceptChanges();
                    return datos;
                case "getDataSetExamenProfesoresDatos":
                case "getDataSetExamenProfesoresProfesores":
                    // (ExaId): the exam's instructors with their data (a theory exam's print asks with 0: none).
                    DataTable profesores = Almacen.Tabla("Profesores");
                    return Almacen.Resultado(profesores, Almacen.Filas(Almacen.Tabla("ExamenProfesores"), "EPrExaId", p.Texto(0)).SelectMany(ep => Almacen.PorClave(profesores, Respuesta.Escalar(ep["EPrPrfId"]))));
                case "getDataSetExamenProfesoresMatriculas":
                    // (ExaId): a row (Id, PrfId, VehId) per instructor of the exam and vehicle of his, with their names and number plates.
                    DataTable matriculas = new DataTable("Table");
                    foreach (string c in new[] { "Id:int", "PrfId:int", "VehId:int", "PrfNombre:str", "PrfApellido1:str", "PrfApellido2:str", "PrfDNI:str", "VehMatricula:str", "VehMarca:str", "VehModelo:str" })
                        matriculas.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : typeof(string));
                    foreach (DataRow ep in Almacen.Filas(Almacen.Tabla("ExamenProfesores"), "EPrExaId", p.Texto(0)))
                        foreach (DataRow prf in Almacen.PorClave(Almacen.Tabla("Profesores"), Respuesta.Escalar(ep["EPrPrfId"])))
                            foreach (DataRow veh in Almacen.Filas(Almacen.Tabla("ProfesorVehiculos"), "PrVPrfId", Respuesta.Escalar(prf["PrfId"])).Select(v => Respuesta.Escalar(v["PrVVehId"])).Distinct()
                                .SelectMany(v => Almacen.PorClave(Almacen.Tabla("Vehiculos"), v)))
                                matriculas.Rows.Add(1, prf["PrfId"], veh["VehId"], prf["PrfNombre"], prf["PrfApellido1"], prf["PrfApellido2"], prf["PrfDNI"], veh["VehMatricula"], veh["VehMarca"], veh["VehModelo"]);
                    return Almacen.Empaqueta(matriculas);
                case "getDataSetExamenProfesoresSinMatriculasBCN":
                    // (ExaId): a row (Id, PrfId) per instructor of the exam with no vehicle of his, with his names (the practical sheet's blocks by instructor alone).
                    DataTable sinCoche = new DataTable("Table");
                    foreach (string c in new[] { "Id:int", "PrfId:int", "PrfNombre:str", "PrfApellido1:str", "PrfApellido2:str", "PrfDNI:str" })
                        sinCoche.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : typeof(string));
                    foreach (DataRow ep in Almacen.Filas(Almacen.Tabla("ExamenProfesores"), "EPrExaId", p.Texto(0)))
                        foreach (DataRow prf in Almacen.PorClave(Almacen.Tabla("Profesores"), Respuesta.Escalar(ep["EPrPrfId"])).Where(r => !Almacen.Filas(Almacen.Tabla("ProfesorVehiculos"), "PrVPrfId", Respuesta.Escalar(r["PrfId"])).Any()))
                            sinCoche.Rows.Add(1, prf["PrfId"], prf["PrfNombre"], prf["PrfApellido1"], prf["PrfApellido2"], prf["PrfDNI"]);
                    return Almacen.Empaqueta(sinCoche);
                case "SetExamenExportar":
                    // (exam, PrfId[]): the exam just saved (same test, office and day) gets its exported copy (ExaExaId, as GetExaIdFromOrigen finds it) with those instructors.
                    DataRow exportar = p.DataSet(0).Tables[0].Rows[0];
                    DataRow guardado = examenes.Rows.Cast<DataRow>().LastOrDefault(e => Respuesta.Escalar(e["ExaTMCId"]) == Respuesta.Escalar(exportar["ExaTMCId"]) && Respuesta.Escalar(e["ExaJptId"]) == Respuesta.Escalar(exportar["ExaJptId"])
                        && Respuesta.Escalar(e["ExaFecha"]) == Respuesta.Escalar(exportar["ExaFecha"]) && e["ExaExaId"] == DBNull.Value);
                    if (guardado == null) return null;
                    DataRow exportado = examenes.Rows.Add(guardado.ItemArray);
                    exportado["ExaId"] = Almacen.SiguienteId(examenes, "ExaId");
                    exportado["ExaExaId"] = guardado["ExaId"];
                    DataTable eprs = Almacen.Tabla("ExamenProfesores");
                    foreach (string prf in Ids(p, 1)) Almacen.Agrega("ExamenProfesores", "EPrId", Almacen.SiguienteId(eprs, "EPrId"), "EPrExaId", exportado["ExaId"], "EPrPrfId", int.Parse(prf));
                    Almacen.Guarda();
                    return null;
                case "getDataSetDatosSolicitud":
                    // (AluId): the student's personal and address data that prefill the DGT application.
                    DataTable fichas = Almacen.Tabla("Alumnos");
                    return Almacen.Resultado(fichas, Almacen.PorClave(fichas, p.Texto(0)));
                case "getDataSetExamenAlumnos2ConvocatoriaNoAues":
                    // (ExaId, PrfId 0 = all, TMC, SecId 0 = all, ...): the exam's candidates on the second call of their file, in their order.
                    DataSet segunda = Convocados(p.Entero(0), p.Entero(1), p.Entero(3));
                    DataTable enOrden = segunda.Tables[0].Clone();
                    foreach (DataRow c in segunda.Tables[0].Rows.Cast<DataRow>().Where(c => (int)AluImporte(c["ExACExp"]) == 2).OrderBy(c => c["ExAOrden"] == DBNull.Value ? int.MaxValue : Convert.ToInt32(c["ExAOrden"]))) enOrden.ImportRow(c);
                    return Almacen.Empaqueta(enOrden);
                case "getOrdenConfig":
                    // (OrT/OrM/OrC, theory): the candidates' sort of that test's setting (its position in the configuration's list: DNI, surnames,
                    // licence and DNI, licence and surnames, licence and number plate (the theory test has none), own order).
                    DataRow ajuste = Almacen.PorClave(Almacen.Tabla("Configuracion"), p.Texto(0)).FirstOrDefault();
                    string[] ordenes = { "AluDNI", "AluApellido1, AluApellido2, AluNombre", "AluPermiso, AluDNI", "AluPermiso, AluApellido1, AluApellido2, AluNombre",
                        p.Logico(1) ? "AluPermiso" : "AluPermiso, VehMatricula", "ExAOrden" };
                    int modo = ajuste == null ? -1 : (int)AluImporte(ajuste["CnfValor"]);
                    return modo >= 0 && modo < ordenes.Length ? ordenes[modo] : "";
                case "getDataSetProfesoresPermiso":
                    // (permiso "" = any, ZonId 0 = any, activo): the instructors, as a check list, with a vehicle for that licence.
                    DataTable lista = new DataTable("Table");
                    lista.Columns.Add("Value", typeof(int));
                    lista.Columns.Add("Display", typeof(string));
                    lista.Columns.Add("Activo", typeof(bool));
                    foreach (DataRow r in Almacen.Tabla("Profesores").Rows.Cast<DataRow>().Where(r => (!p.Logico(2) || (r["PrfActivo"] is bool && (bool)r["PrfActivo"]))
                        && (p.Entero(1) == 0 || r["PrfZonId"] == DBNull.Value || Respuesta.Escalar(r["PrfZonId"]) == p.Texto(1))
                        && (p.Texto(0) == "" || Almacen.Filas(Almacen.Tabla("ProfesorVehiculos"), "PrVPrfId", Respuesta.Escalar(r["PrfId"])).Any(v => Respuesta.Escalar(v["PrVPerId"]) == p.Texto(0)))))
                        lista.Rows.Add(r["PrfId"], (Respuesta.Escalar(r["PrfNombre"]) + " " + Respuesta.Escalar(r["PrfApellido1"]) + " " + Respuesta.Escalar(r["PrfApellido2"])).Trim(), r["PrfActivo"]);
                    return Almacen.Empaqueta(lista);
                default: return null;
            }
        }

        /// <summary>
        /// A new call's warnings, each led by its kind ('0' error, '1' warning, '3' the student's classes so far): the student is already
        /// summoned to that exam; the waiting days and classes since the last exam of that test that the restriction of that sitting
        /// (ExamenRestricciones, the highest ExRConvocatoria up to ExACExp) asks.
        /// </summary>
        private object[] AdvertenciasConvocatoria(DataRow d)
        {
            List<object> avisos = new List<object>();
            string aluId = Respuesta.Escalar(d["AluId"]), tmc = Respuesta.Escalar(d["XTMCId"]);
            DateTime fecha = d["XFecha"] is DateTime ? (DateTime)d["XFecha"] : DateTime.Today;
            DataTable examenes = Almacen.Tabla("Examenes");
            var anteriores = Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAAluId", aluId)
                .Select(c => Almacen.PorClave(examenes, Respuesta.Escalar(c["ExAExaId"])).FirstOrDefault()).Where(e => e != null && Respuesta.Escalar(e["ExaTMCId"]) == tmc).ToList();
            if (anteriores.Any(e => e["ExaFecha"] is DateTime && ((DateTime)e["ExaFecha"]).Date == fecha.Date))
                avisos.Add("0El alumno ya está convocado a un examen de esa prueba ese día");
            DateTime? ultimo = anteriores.Where(e => e["ExaFecha"] is DateTime && (DateTime)e["ExaFecha"] < fecha.Date).Select(e => (DateTime?)e["ExaFecha"]).Max();
            int sesion = (int)AluImporte(d["ExACExp"]);
            DataRow regla = Almacen.Filas(Almacen.Tabla("ExamenRestricciones"), "ExRTMCId", tmc).Where(r => (int)AluImporte(r["ExRConvocatoria"]) <= sesion)
                .OrderByDescending(r => (int)AluImporte(r["ExRConvocatoria"])).FirstOrDefault();
            var clases = Almacen.Filas(Almacen.Tabla("Clases"), "ClaAluId", aluId).Where(c => c["ClaFecha"] is DateTime && (DateTime)c["ClaFecha"] <= fecha).ToList();
            if (regla != null && ultimo.HasValue && (fecha.Date - ultimo.Value.Date).TotalDays < (int)AluImporte(regla["ExRDias"]))
                avisos.Add(string.Format("0Deben pasar {0} días desde el examen del {1:dd/MM/yyyy}", (int)AluImporte(regla["ExRDias"]), ultimo.Value));
            int despues = clases.Count(c => !ultimo.HasValue || (DateTime)c["ClaFecha"] > ultimo.Value);
            if (regla != null && despues < (int)AluImporte(regla["ExRClases"]))
                avisos.Add(string.Format("0Faltan clases: {0} de {1} desde el último examen", despues, (int)AluImporte(regla["ExRClases"])));
            avisos.Add("3" + clases.Count);
            return avisos.ToArray();
        }

        /// <summary>
        /// The student's rate lines of that kind of charge (TaLCarId; with the fee ticked, also the DGT fee's lines, TaLCarId Tas, once per exam),
        /// each a charge in Caja tied to the exam (CajExaId) at the student's discount; whether any was made.
        /// </summary>
        private bool CargosExamen(Peticion p, int aluId, int exaId, string tipo, bool conTasa)
        {
            DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), aluId.ToString()).FirstOrDefault();
            if (alumno == null) return false;
            DataTable caja = Almacen.Tabla("Caja");
            Func<DataRow, bool> cobrada = l => Almacen.Filas(caja, "CajAluId", aluId.ToString()).Any(c => Respuesta.Escalar(c["CajExaId"]) == exaId.ToString() && Respuesta.Escalar(c["CajConId"]) == Respuesta.Escalar(l["TaLConId"]));
            bool hecho = false;
            foreach (DataRow l in Almacen.Filas(Almacen.Tabla("TarifasLineas"), "TaLTarId", Respuesta.Escalar(alumno["AluTarId"])).Where(l => (Respuesta.Escalar(l["TaLCarId"]) == tipo
                || (conTasa && Respuesta.Escalar(l["TaLCarId"]) == "Tas" && !cobrada(l))) && (Respuesta.Escalar(l["TaLPerId"]) == "" || Respuesta.Escalar(l["TaLPerId"]) == Respuesta.Escalar(alumno["AluPermiso"]))).ToList())
            {
                string nombre = Respuesta.Escalar(l["TaLNombre"]) != "" ? Respuesta.Escalar(l["TaLNombre"]) : Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(l["TaLConId"])).Select(k => Respuesta.Escalar(k["ConNombre"])).FirstOrDefault();
                DataRow cargo = AluApunte(p, aluId, 0, Convert.ToInt32(l["TaLConId"]), 0, AluImporte(l["TaLImporte"]) * (100 - AluImporte(alumno["AluDto"])) / 100, null,
                    Math.Max(1, (int)AluImporte(l["TaLUnidades"])), nombre, 0, DateTime.Now);
                Almacen.Asigna(cargo, "CajExaId", exaId, typeof(int));
                hecho = true;
            }
            Almacen.Guarda();
            return hecho;
        }

        /// <summary>
        /// (TMC, día, PrfId 0 = all, SecId 0 = all, JptId): that day's exams of the test at the office, a row per section for the theory
        /// test and per instructor for the others, with the type's, group's, instructor's and section's names and whether the section is active.
        /// </summary>
        private DataSet ExamenesDelDia(string tmc, DateTime dia, int prfId, int secId, string jpt)
        {
            DataTable examenes = Almacen.Tabla("Examenes");
            DataTable t = examenes.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in new[] { "PrfId:int", "SecId:int", "ETiNombre:str", "EGrNombre:str", "PrfNombre:str", "SecNombre:str" })
                t.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : typeof(string));
            t.Columns.Add("SecActivo", typeof(bool));
            Func<string, string, string, string> nombre = (tabla, id, columna) => Almacen.PorClave(Almacen.Tabla(tabla), id).Select(r => Respuesta.Escalar(r[columna])).FirstOrDefault();
            foreach (DataRow e in examenes.Rows.Cast<DataRow>().Where(e => Respuesta.Escalar(e["ExaTMCId"]) == tmc && Respuesta.Escalar(e["ExaJptId"]) == jpt && Entre(e["ExaFecha"], dia, dia)))
            {
                var lados = tmc == "1"
                    ? Almacen.Tabla("Secciones").Rows.Cast<DataRow>().Where(s => s["SecActivo"] is bool && (bool)s["SecActivo"]).Select(s => Tuple.Create(0, (int)s["SecId"]))
                    : Almacen.Filas(Almacen.Tabla("ExamenProfesores"), "EPrExaId", Respuesta.Escalar(e["ExaId"])).Select(ep => Tuple.Create((int)ep["EPrPrfId"],
                        Almacen.PorClave(Almacen.Tabla("Profesores"), Respuesta.Escalar(ep["EPrPrfId"])).Select(r => r["PrfSeccion"] is int ? (int)r["PrfSeccion"] : Semilla.SecId).FirstOrDefault()));
                foreach (var lado in lados.Where(l => (prfId == 0 || l.Item1 == prfId) && (secId == 0 || l.Item2 == secId)))
                {
                    DataRow fila = t.Rows.Add(e.ItemArray);
                    fila["PrfId"] = lado.Item1;
                    fila["SecId"] = lado.Item2;
                    fila["ETiNombre"] = nombre("ExamenTipo", Respuesta.Escalar(e["ExaETiId"]), "ETiNombre");
                    fila["EGrNombre"] = nombre("ExamenGrupo", Respuesta.Escalar(e["ExaEGrId"]), "EGrNombre");
                    fila["PrfNombre"] = lado.Item1 == 0 ? null : (nombre("Profesores", lado.Item1.ToString(), "PrfNombre") + " " + nombre("Profesores", lado.Item1.ToString(), "PrfApellido1")).Trim();
                    fila["SecNombre"] = nombre("Secciones", lado.Item2.ToString(), "SecNombre");
                    fila["SecActivo"] = Almacen.PorClave(Almacen.Tabla("Secciones"), lado.Item2.ToString()).Any(s => s["SecActivo"] is bool && (bool)s["SecActivo"]);
                }
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>The Tasa elements of an array parameter: (TasId, TasImporte, TasFecha, TasVersion).</summary>
        private static List<Tuple<string, decimal, DateTime, string>> LeeTasas(Peticion p, int n)
        {
            Func<System.Xml.Linq.XElement, string, string> campo = (t, c) => t.Elements().Where(e => e.Name.LocalName == c).Select(e => e.Value).FirstOrDefault() ?? "";
            return p.Parametros[n].Elements().Select(t => Tuple.Create(campo(t, "TasId"), decimal.Parse(campo(t, "TasImporte"), CultureInfo.InvariantCulture),
                DateTime.Parse(campo(t, "TasFecha"), CultureInfo.InvariantCulture), campo(t, "TasVersion"))).ToList();
        }

        private static System.Xml.Linq.XElement ObjetosTasa(IEnumerable<DataRow> filas)
        {
            System.Xml.Linq.XNamespace ns = "http://tempuri.org/";
            return new System.Xml.Linq.XElement("r", filas.Select(r => new System.Xml.Linq.XElement(ns + "Tasa",
                new[] { "TasId", "TasFecha", "TasImporte", "TasObs", "TasVersion" }.Where(c => r[c] != DBNull.Value).Select(c => new System.Xml.Linq.XElement(ns + c, Respuesta.Escalar(r[c]))))));
        }

        /// <summary>The DGT fee list of the self-assessment: each group's heading (no price) and then its fees, units and amount at 0.</summary>
        private DataSet TarifaTasas()
        {
            DataTable t = new DataTable("Table");
            t.Columns.Add("TasGrupo", typeof(int));
            t.Columns.Add("TasId", typeof(string));
            t.Columns.Add("TasNombre", typeof(string));
            t.Columns.Add("TasPrecio", typeof(decimal));
            t.Columns.Add("TasUnidades", typeof(int));
            t.Columns.Add("TasImporte", typeof(decimal));
            foreach (DataRow r in Almacen.Tabla("TasasPrecios").Rows.Cast<DataRow>().OrderBy(r => (int)r["TPrGrupo"]).ThenBy(r => r["TPrPrecio"] != DBNull.Value).ThenBy(r => Respuesta.Escalar(r["TPrId"])))
            {
                bool cabecera = r["TPrPrecio"] == DBNull.Value;
                t.Rows.Add(r["TPrGrupo"], r["TPrId"], r["TPrNombre"], r["TPrPrecio"], cabecera ? (object)DBNull.Value : 0, cabecera ? (object)DBNull.Value : 0m);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>(FechaPresentacion, JptId): the candidates filed that day at the office, by test and licence, and the reserves.</summary>
        private DataSet ResumenCitacion(DateTime dia, string jpt)
        {
            string[] columnas = { "TeoComun", "TeoEspecifico", "ManCiclomotores", "ManMotos", "ManRigidos", "ManArticulados", "CirCoches", "CirPesados", "CirMotos", "Reservas" };
            DataTable t = new DataTable("Table");
            foreach (string c in columnas) t.Columns.Add(c, typeof(int));
            DataRow fila = t.Rows.Add(columnas.Select(c => (object)0).ToArray());
            Action<string> suma = c => fila[c] = (int)fila[c] + 1;
            foreach (DataRow e in Almacen.Tabla("Examenes").Rows.Cast<DataRow>().Where(e => Entre(e["ExaFPresentacion"], dia, dia) && Respuesta.Escalar(e["ExaJptId"]) == jpt))
                foreach (DataRow c in Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAExaId", Respuesta.Escalar(e["ExaId"])))
                {
                    string permiso = Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(c["ExAAluId"])).Select(a => Respuesta.Escalar(a["AluPermiso"])).FirstOrDefault() ?? "";
                    bool moto = permiso.StartsWith("A"), pesado = permiso.StartsWith("C") || permiso.StartsWith("D");
                    if (Respuesta.Escalar(c["ExAReserva"]) == "true") suma("Reservas");
                    switch (Respuesta.Escalar(e["ExaTMCId"]))
                    {
                        case "1":
                            if (!new[] { "", "0" }.Contains(Respuesta.Escalar(c["ExAEstado"]))) suma("TeoComun");
                            if (!new[] { "", "0" }.Contains(Respuesta.Escalar(c["ExAEstado2"]))) suma("TeoEspecifico");
                            break;
                        case "2": suma(permiso == "AM" ? "ManCiclomotores" : moto ? "ManMotos" : permiso.EndsWith("E") ? "ManArticulados" : "ManRigidos"); break;
                        case "3": suma(moto ? "CirMotos" : pesado ? "CirPesados" : "CirCoches"); break;
                    }
                }
            return Almacen.Empaqueta(t);
        }

        private static readonly string[] EnterosConvocatoria = { "ExACExp", "ExANExp", "ExANCExa", "ExANCExa2", "ExANClases", "ExAOrden" };

        /// <summary>The call's file counters as the numbers the client compares.</summary>
        private static void Enteros(DataTable t)
        {
            foreach (string c in EnterosConvocatoria.Where(c => t.Columns.Contains(c) && t.Columns[c].DataType != typeof(int)))
            {
                DataColumn nueva = t.Columns.Add(c + "__", typeof(int));
                foreach (DataRow r in t.Rows) { int v; if (int.TryParse(Respuesta.Escalar(r[c]), out v)) r[nueva] = v; }
                int orden = t.Columns[c].Ordinal;
                t.Columns.Remove(c);
                nueva.ColumnName = c;
                nueva.SetOrdinal(orden);
            }
        }

        /// <summary>(ExaId, AluId, PrfId): the student's call to that exam (a new one when none), with the student's, exam's and instructor's data the form shows.</summary>
        private DataSet Convocatoria(int exaId, int aluId, int prfId)
        {
            DataTable convocados = Almacen.Tabla("ExamenAlumnos"), alumnos = Almacen.Tabla("Alumnos");
            DataTable t = convocados.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (DataColumn c in alumnos.Columns) t.Columns.Add(c.ColumnName, c.DataType);
            foreach (string c in new[] { "XTMCId:int", "XFPresentacion:date", "XFecha:date", "XPermiso:str", "PrfNombre:str", "UsuId:int" })
                t.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("date") ? typeof(DateTime) : typeof(string));
            // The DGT fee given to this call, if any.
            t.Columns.Add("TasId", typeof(long));
            DataRow fila = t.NewRow();
            DataRow actual = Almacen.Filas(convocados, "ExAExaId", exaId.ToString()).FirstOrDefault(c => Respuesta.Escalar(c["ExAAluId"]) == aluId.ToString() && (prfId == 0 || Respuesta.Escalar(c["ExAPrfId"]) == prfId.ToString()));
            if (actual != null) foreach (DataColumn c in convocados.Columns) fila[c.ColumnName] = actual[c];
            DataRow alumno = Almacen.PorClave(alumnos, aluId.ToString()).FirstOrDefault();
            if (alumno != null) foreach (DataColumn c in alumnos.Columns) fila[c.ColumnName] = alumno[c];
            DataRow examen = Almacen.PorClave(Almacen.Tabla("Examenes"), exaId.ToString()).FirstOrDefault();
            if (examen != null)
            {
                fila["XTMCId"] = examen["ExaTMCId"];
                fila["XFPresentacion"] = examen["ExaFPresentacion"];
                fila["XFecha"] = examen["ExaFecha"];
            }
            fila["XPermiso"] = alumno == null ? DBNull.Value : alumno["AluPermiso"];
            DataRow tasa = Almacen.Filas(Almacen.Tabla("Tasas"), "TasExaId", exaId.ToString()).FirstOrDefault(r => Respuesta.Escalar(r["TasAluId"]) == aluId.ToString());
            if (tasa != null) fila["TasId"] = Convert.ToInt64(tasa["TasId"]);
            // The user who made the call.
            if (actual != null && convocados.Columns.Contains("ExAUsuId")) fila["UsuId"] = actual["ExAUsuId"];
            DataRow profesor = Almacen.PorClave(Almacen.Tabla("Profesores"), prfId.ToString()).FirstOrDefault();
            if (profesor != null) fila["PrfNombre"] = (Respuesta.Escalar(profesor["PrfNombre"]) + " " + Respuesta.Escalar(profesor["PrfApellido1"])).Trim();
            t.Rows.Add(fila);
            Enteros(t);
            return Almacen.Empaqueta(t);
        }

        /// <summary>(TMC, AluId): the student's last call of that test (its file and call counters, ExaEstado its result); none gives counters at 0.</summary>
        private DataSet UltimaConvocatoria(string tmc, string aluId)
        {
            DataTable convocados = Almacen.Tabla("ExamenAlumnos");
            DataTable t = convocados.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            t.Columns.Add("ExaTMCId", typeof(int));
            t.Columns.Add("ExaFecha", typeof(DateTime));
            var previas = Almacen.Filas(convocados, "ExAAluId", aluId).Select(c => new { c, e = Almacen.PorClave(Almacen.Tabla("Examenes"), Respuesta.Escalar(c["ExAExaId"])).FirstOrDefault() })
                .Where(x => x.e != null).OrderBy(x => x.e["ExaFecha"] is DateTime ? (DateTime)x.e["ExaFecha"] : DateTime.MinValue).ToList();
            var ultima = previas.LastOrDefault(x => Respuesta.Escalar(x.e["ExaTMCId"]) == tmc) ?? previas.LastOrDefault();
            DataRow fila = t.NewRow();
            if (ultima != null)
            {
                foreach (DataColumn c in convocados.Columns) fila[c.ColumnName] = ultima.c[c];
                fila["ExaTMCId"] = ultima.e["ExaTMCId"];
                fila["ExaFecha"] = ultima.e["ExaFecha"];
            }
            t.Rows.Add(fila);
            Enteros(t);
            foreach (string c in new[] { "ExACExp", "ExANExp", "ExANCExa", "ExANCExa2" }) if (fila[c] == DBNull.Value) fila[c] = 0;
            return Almacen.Empaqueta(t);
        }

        /// <summary>(DataSet of the call, nuevo): a new call joins the end of the exam's list, with the user who made it; otherwise the call is updated.</summary>
        private object Convoca(DataRow datos, bool nuevo, object usuId)
        {
            DataTable convocados = Almacen.Tabla("ExamenAlumnos");
            string exa = Respuesta.Escalar(datos["ExAExaId"]), alu = Respuesta.Escalar(datos["ExAAluId"]), prf = Respuesta.Escalar(datos["ExAPrfId"]);
            DataRow fila = Almacen.Filas(convocados, "ExAExaId", exa).FirstOrDefault(c => Respuesta.Escalar(c["ExAAluId"]) == alu && Respuesta.Escalar(c["ExAPrfId"]) == prf);
            if (fila == null)
            {
                fila = convocados.NewRow();
                convocados.Rows.Add(fila);
                nuevo = true;
            }
            foreach (DataColumn c in datos.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("ExA", StringComparison.Ordinal)))
                Almacen.Asigna(fila, c.ColumnName, datos[c], c.DataType);
            // The student's fields the form edits in the call (medical certificate, language, restrictions...) are saved on the student.
            foreach (DataRow alumno in Almacen.PorClave(Almacen.Tabla("Alumnos"), alu))
                foreach (string c in new[] { "AluNRecMedi", "AluIdiId", "AluCambioAuto", "AluRestriciones", "AluExcepciones", "AluOtros" })
                    Almacen.Asigna(alumno, c, datos[c], datos.Table.Columns[c].DataType);
            if (nuevo)
            {
                Almacen.Asigna(fila, "ExAOrden", Almacen.Filas(convocados, "ExAExaId", exa).Select(c => { int o; return int.TryParse(Respuesta.Escalar(c["ExAOrden"]), out o) ? o : 0; }).DefaultIfEmpty(0).Max() + 1, typeof(int));
                Almacen.Asigna(fila, "ExAFecha", DateTime.Now, typeof(DateTime));
                Almacen.Asigna(fila, "ExAUsuId", usuId, typeof(int));
                // A call in the student's own section comes without one.
                if (fila["ExASecId"] == DBNull.Value)
                    Almacen.Asigna(fila, "ExASecId", Almacen.PorClave(Almacen.Tabla("Alumnos"), alu).Select(a => a["AluSecID"]).FirstOrDefault(), typeof(int));
            }
            Almacen.Guarda();
            return null;
        }

        private object DiarioReglas(Peticion p)
        {
            switch (p.Metodo)
            {
                case "getDataSetBusquedaProfesoresV2":
                    return BusquedaProfesores(p);
                case "getDataSetDisponibilidadHora":
                    // (día, hora, PrfId, día de la semana 1-7, tipo 0 = all, SecId 0 = all, permiso "" = all, TarId 0 = all): the active students whose
                    // availability covers that day, weekday and hour, with their classes booked that day and week and their availability's concept.
                    DateTime elDia = Dia(p, 0);
                    string aLaHora = p.Texto(1);
                    DataTable libres = new DataTable("Table");
                    foreach (string c in new[] { "AluId:int", "AluNalumno:str", "AluNombre:str", "AluTelefono:str", "AluClasesDia:str", "AluClasesSemana:str", "ClasesReservadas:int",
                        "DisFInicio:date", "DisFFinal:date", "DisHInicio:str", "DisHFinal:str", "ConNombre:str" })
                        libres.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("date") ? typeof(DateTime) : typeof(string));
                    DataTable fichas = Almacen.Tabla("Alumnos"), clasesDe = Almacen.Tabla("Clases");
                    DateTime lunes = elDia.Date.AddDays(-(((int)elDia.DayOfWeek + 6) % 7));
                    foreach (DataRow d in Almacen.Tabla("Disponibilidad").Rows.Cast<DataRow>().Where(d => Respuesta.Escalar(d["DisD" + p.Texto(3)]) == "true"
                        && (!(d["DisFInicio"] is DateTime) || (DateTime)d["DisFInicio"] <= elDia.Date) && (!(d["DisFFinal"] is DateTime) || (DateTime)d["DisFFinal"] >= elDia.Date)
                        && string.CompareOrdinal(Respuesta.Escalar(d["DisHInicio"]), aLaHora) <= 0 && (Respuesta.Escalar(d["DisHFinal"]) == "" || string.CompareOrdinal(Respuesta.Escalar(d["DisHFinal"]), aLaHora) > 0)))
                        foreach (DataRow a in Almacen.PorClave(fichas, Respuesta.Escalar(d["DisAluId"])).Where(a => Respuesta.Escalar(a["AluActivo"]) != "false"
                            && (p.Entero(4) == 0 || Respuesta.Escalar(a["AluTipo"]) == p.Texto(4)) && (p.Entero(5) == 0 || Respuesta.Escalar(a["AluSecID"]) == p.Texto(5))
                            && (p.Texto(6) == "" || Respuesta.Escalar(a["AluPermiso"]) == p.Texto(6)) && (p.Entero(7) == 0 || Respuesta.Escalar(a["AluTarId"]) == p.Texto(7))))
                        {
                            var suyas = Almacen.Filas(clasesDe, "ClaAluId", Respuesta.Escalar(a["AluId"])).Where(c => c["ClaFecha"] is DateTime).ToList();
                            libres.Rows.Add(a["AluId"], a["AluNAlumno"], (Respuesta.Escalar(a["AluNombre"]) + " " + Respuesta.Escalar(a["AluApellido1"]) + " " + Respuesta.Escalar(a["AluApellido2"])).Trim(),
                                a["AluTelefono"], suyas.Count(c => ((DateTime)c["ClaFecha"]).Date == elDia.Date), suyas.Count(c => ((DateTime)c["ClaFecha"]).Date >= lunes && ((DateTime)c["ClaFecha"]).Date < lunes.AddDays(7)),
                                suyas.Count(c => ((DateTime)c["ClaFecha"]).Date >= elDia.Date), d["DisFInicio"], d["DisFFinal"], d["DisHInicio"], d["DisHFinal"],
                                Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(d["DisConId"])).Select(k => k["ConNombre"]).FirstOrDefault() ?? DBNull.Value);
                        }
                    return Almacen.Empaqueta(libres);
                case "getDataSetHorarios":
                    // (PrfId): the timetable in the column order the client adds rows in; none gives the one blank row it drops.
                    return EnOrden(Almacen.Tabla("Horarios"), Almacen.Filas(Almacen.Tabla("Horarios"), "HorPrfId", p.Texto(0))
                        .OrderBy(h => h["HorOrden"] == DBNull.Value ? int.MaxValue : (int)h["HorOrden"]), true, "HorId", "HorHora", "HorPrfId", "HorActivo");
                case "getDataSetProfesorVehiculos":
                    // (PrfId): the instructor's vehicles and licences (the licence's id is text, "B").
                    DataSet pvs = EnOrden(Almacen.Tabla("ProfesorVehiculos"), Almacen.Filas(Almacen.Tabla("ProfesorVehiculos"), "PrVPrfId", p.Texto(0)), false, "PrVId", "PrVPrfId", "PrVVehId", "PrVPerId");
                    DataTable asignados = pvs.Tables[0];
                    if (asignados.Columns["PrVPerId"].DataType != typeof(string))
                    {
                        DataColumn texto = asignados.Columns.Add("PrVPerId__", typeof(string));
                        foreach (DataRow r in asignados.Rows) r[texto] = Respuesta.Escalar(r["PrVPerId"]);
                        asignados.Columns.Remove("PrVPerId");
                        texto.ColumnName = "PrVPerId";
                        pvs.AcceptChanges();
                    }
                    return pvs;
                case "DeleteHorarios":
                    return Borra("Horarios", Ids(p, 0));
                case "DeleteProfesorVehiculos":
                    return Borra("ProfesorVehiculos", Ids(p, 0));
                case "getCountHorId":
                    // (HorId): the lessons booked at that hour of that instructor.
                    DataRow hora = Almacen.PorClave(Almacen.Tabla("Horarios"), p.Texto(0)).FirstOrDefault();
                    return hora == null ? 0 : Almacen.Filas(Almacen.Tabla("Clases"), "ClaPrfId", Respuesta.Escalar(hora["HorPrfId"]))
                        .Count(c => Respuesta.Escalar(c["ClaHora"]) == Respuesta.Escalar(hora["HorHora"]));
                case "getDataSetProfesorVehiculosPermisos":
                    // (PrfId, permiso): the instructor's vehicles for that licence, named as the diary shows them.
                    DataTable vehiculos = new DataTable("Table");
                    vehiculos.Columns.Add("VehId", typeof(int));
                    vehiculos.Columns.Add("Vehiculo", typeof(string));
                    foreach (DataRow pv in Almacen.Filas(Almacen.Tabla("ProfesorVehiculos"), "PrVPrfId", p.Texto(0)).Where(r => Respuesta.Escalar(r["PrVPerId"]) == p.Texto(1)))
                    {
                        DataRow v = Almacen.PorClave(Almacen.Tabla("Vehiculos"), Respuesta.Escalar(pv["PrVVehId"])).FirstOrDefault();
                        if (v != null && !vehiculos.Rows.Cast<DataRow>().Any(r => r["VehId"].Equals(v["VehId"])))
                            vehiculos.Rows.Add(v["VehId"], (Respuesta.Escalar(v["VehMarca"]) + " " + Respuesta.Escalar(v["VehMatricula"])).Trim());
                    }
                    return Almacen.Empaqueta(vehiculos);
                case "getComboVehiculos":
                    // (activo): the vehicles' combo, each shown as the diary names it (make and number plate).
                    DataSet coches = Combo(Almacen.Tabla("Vehiculos"), Busca(p, Almacen.Tabla("Vehiculos"), new[] { "combo", "Vehiculos", "activo=0" }));
                    foreach (DataRow r in coches.Tables[0].Rows) r["Display"] = (Respuesta.Escalar(r["VehMarca"]) + " " + Respuesta.Escalar(r["VehMatricula"])).Trim();
                    coches.AcceptChanges();
                    return coches;
                case "getDiarioFirma":
                    // (ClaId): the signature stored with the lesson.
                    return Almacen.PorClave(Almacen.Tabla("Clases"), p.Texto(0)).Select(c => Respuesta.Escalar(c["ClaFirma"])).FirstOrDefault() ?? "";
                case "getDataSetIntroVales":
                    return IntroVales(p.Entero(0), p.Entero(1));
                case "getDataSetValesPendientes":
                    return ValesPendientes(p);
                case "CopiaHorariosProfesor":
                    // (PrfId): a new instructor starts with the timetable of the first other instructor that has one.
                    DataTable horarios = Almacen.Tabla("Horarios");
                    if (Almacen.Filas(horarios, "HorPrfId", p.Texto(0)).Any()) return null;
                    var modelo = horarios.Rows.Cast<DataRow>().Where(h => Respuesta.Escalar(h["HorPrfId"]) != p.Texto(0))
                        .GroupBy(h => (int)h["HorPrfId"]).OrderBy(g => g.Key).FirstOrDefault();
                    if (modelo == null) return null;
                    foreach (DataRow h in modelo.ToList())
                        Almacen.Agrega("Horarios", "HorId", Almacen.SiguienteId(horarios, "HorId"), "HorHora", h["HorHora"], "HorPrfId", p.Entero(0), "HorActivo", h["HorActivo"], "HorOrden", h["HorOrden"]);
                    Almacen.Guarda();
                    return null;
                case "SincronizaProfesorConUsuario":
                    // (PrfId, UsuId): the instructor's user takes the instructor's active state.
                    DataRow prf = Almacen.PorClave(Almacen.Tabla("Profesores"), p.Texto(0)).FirstOrDefault();
                    if (prf != null) Cambia(Almacen.Tabla("Usuarios"), Almacen.PorClave(Almacen.Tabla("Usuarios"), p.Texto(1)), "UsuActivo", prf["PrfActivo"] is bool && (bool)prf["PrfActivo"]);
                    return null;
                case "getDataSetEspecialidades":
                    return Almacen.Resultado(Almacen.Tabla("Especialidades"), Almacen.Tabla("Especialidades").Rows.Cast<DataRow>());
                case "getDataSetProfesorEspecialidades":
                    // (PrfId): the instructor's specialities, by EspId.
                    DataTable especialidades = new DataTable("Table");
                    especialidades.Columns.Add("EspId", typeof(int));
                    foreach (DataRow pe in Almacen.Filas(Almacen.Tabla("ProfesoresEspecialidades"), "PEsPrfId", p.Texto(0))) especialidades.Rows.Add(pe["PEsEspId"]);
                    return Almacen.Empaqueta(especialidades);
                case "setDataSetProfesoresEspecialidadesV1":
                    // (PrfId, EspId[]): the instructor's specialities become these.
                    Vincula("ProfesoresEspecialidades", "PEsPrfId", p.Entero(0), "PEsEspId", Ids(p, 1));
                    return null;
                default: return null;
            }
        }

        /// <summary>
        /// (número, SecId): the voucher with that number in that section, with its purchase's student, concept and charge,
        /// in Resultado the lesson that used it (none: null), its charge and how many times it was printed; (0, 0) gives the empty table the client adds vouchers to.
        /// Vouchers: a purchase (Vales: student, concept, charge) and its numbered lines (ValesLineas).
        /// </summary>
        private DataSet IntroVales(int numero, int secId)
        {
            DataTable t = new DataTable("Table");
            foreach (string c in new[] { "VLiId:int", "NVale:str", "CajFAlta:date", "AluId:int", "AluNombre:str", "AluPermiso:str", "TipNombre:str", "ConId:int", "ConNombre:str", "CajACtivo:bool", "Resultado:str", "CajId:int", "VImReImp:int" })
                t.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("date") ? typeof(DateTime) : c.EndsWith("bool") ? typeof(bool) : typeof(string));
            foreach (DataRow l in Almacen.Tabla("ValesLineas").Rows.Cast<DataRow>().Where(l => numero != 0 && Respuesta.Escalar(l["VLiNumero"]) == numero.ToString()))
            {
                DataRow vale = Almacen.PorClave(Almacen.Tabla("Vales"), Respuesta.Escalar(l["VLiValId"])).FirstOrDefault();
                DataRow caja = vale == null ? null : Almacen.PorClave(Almacen.Tabla("Caja"), Respuesta.Escalar(vale["ValCajId"])).FirstOrDefault();
                // The voucher's section is its charge's.
                if (vale == null || (caja != null && Respuesta.Escalar(caja["CajSecId"]) != "" && Respuesta.Escalar(caja["CajSecId"]) != secId.ToString())) continue;
                DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(vale["ValAluId"])).FirstOrDefault();
                DataRow clase = Almacen.Filas(Almacen.Tabla("Clases"), "ClaVLIId", Respuesta.Escalar(l["VLiId"])).FirstOrDefault();
                t.Rows.Add(l["VLiId"], secId + "/" + numero, caja == null ? null : caja["CajFAlta"], vale["ValAluId"],
                    alumno == null ? null : (Respuesta.Escalar(alumno["AluNombre"]) + " " + Respuesta.Escalar(alumno["AluApellido1"])).Trim(), alumno == null ? null : alumno["AluPermiso"],
                    alumno == null ? null : Almacen.PorClave(Almacen.Tabla("TipoAlumnos"), Respuesta.Escalar(alumno["AluTipId"])).Select(x => x["TipNombre"]).FirstOrDefault(),
                    vale["ValConId"], Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(vale["ValConId"])).Select(x => x["ConNombre"]).FirstOrDefault(),
                    caja == null || Respuesta.Escalar(caja["CajACtivo"]) != "0" && Respuesta.Escalar(caja["CajACtivo"]).ToLower() != "false",
                    clase == null ? null : ((DateTime)clase["ClaFecha"]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " " + Respuesta.Escalar(clase["ClaHora"]),
                    vale["ValCajId"], Almacen.Filas(Almacen.Tabla("ValesImpresion"), "VImValId", Respuesta.Escalar(vale["ValId"])).Count());
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>
        /// (pendientes 0 owing 1 unused, permiso "0" = all, ConId, SecId "0", TipId, TarId: 0 or none chosen (-1) = all, activo 1 active 2 inactive, else all):
        /// per student and concept, the vouchers bought, the lessons by state, and Pendientes = bought - lessons that take one (received, voucher missing, not attended).
        /// </summary>
        private DataSet ValesPendientes(Peticion p)
        {
            string[] cuentas = { "Adquiridas", "Recibidas", "FaltaVale", "NoAsistencias", "Justificadas", "SinRevisar", "Pendientes" };
            string[] estados = { "1", "0", "2", "3", "4" };
            DataTable t = new DataTable("Table");
            t.Columns.Add("AluId", typeof(int));
            t.Columns.Add("AluIdentificador", typeof(string));
            t.Columns.Add("AluPermiso", typeof(string));
            t.Columns.Add("ConNombre", typeof(string));
            foreach (string c in cuentas) t.Columns.Add(c, typeof(int));
            DataTable vales = Almacen.Tabla("Vales"), lineas = Almacen.Tabla("ValesLineas"), clases = Almacen.Tabla("Clases");
            foreach (DataRow a in Almacen.Tabla("Alumnos").Rows)
            {
                bool activo = a["AluActivo"] is bool && (bool)a["AluActivo"];
                if ((p.Entero(6) == 1 && !activo) || (p.Entero(6) == 2 && activo) || (p.Texto(1) != "0" && p.Texto(1) != "" && Respuesta.Escalar(a["AluPermiso"]) != p.Texto(1))
                    || (p.Texto(3) != "0" && p.Texto(3) != "" && Respuesta.Escalar(a["AluSecID"]) != p.Texto(3)) || (p.Entero(4) > 0 && Respuesta.Escalar(a["AluTipId"]) != p.Texto(4))
                    || (p.Entero(5) > 0 && Respuesta.Escalar(a["AluTarId"]) != p.Texto(5))) continue;
                string alu = Respuesta.Escalar(a["AluId"]);
                var compras = Almacen.Filas(vales, "ValAluId", alu).ToList();
                var suyas = Almacen.Filas(clases, "ClaAluId", alu).ToList();
                foreach (string con in compras.Select(v => Respuesta.Escalar(v["ValConId"])).Concat(suyas.Select(c => Respuesta.Escalar(c["ClaConId"]))).Distinct().Where(c => p.Entero(2) <= 0 || c == p.Texto(2)))
                {
                    int[] n = new int[cuentas.Length];
                    n[0] = compras.Where(v => Respuesta.Escalar(v["ValConId"]) == con).Sum(v => Almacen.Filas(lineas, "VLiValId", Respuesta.Escalar(v["ValId"])).Count());
                    for (int e = 0; e < estados.Length; e++) n[e + 1] = suyas.Count(c => Respuesta.Escalar(c["ClaConId"]) == con && Respuesta.Escalar(c["ClaEstado"]) == estados[e]);
                    n[6] = n[0] - n[1] - n[2] - n[3];
                    if (n[6] == 0 || (p.Entero(0) == 0) != (n[6] < 0)) continue;
                    DataRow fila = t.Rows.Add(a["AluId"], Respuesta.Escalar(a["AluNAlumno"]) + " " + (Respuesta.Escalar(a["AluNombre"]) + " " + Respuesta.Escalar(a["AluApellido1"])).Trim(), a["AluPermiso"],
                        Almacen.PorClave(Almacen.Tabla("Conceptos"), con).Select(x => x["ConNombre"]).FirstOrDefault());
                    for (int k = 0; k < cuentas.Length; k++) fila[cuentas[k]] = n[k];
                }
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>(sección "0"/"" = all, activo 0 all 1 active 2 inactive, like): the instructors with their user's and section's names.</summary>
        private DataSet BusquedaProfesores(Peticion p)
        {
            DataTable profesores = Almacen.Tabla("Profesores");
            DataTable t = profesores.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            t.Columns.Add("UsuNombre", typeof(string));
            t.Columns.Add("Seccion", typeof(string));
            string like = p.Texto(2).Trim('%');
            foreach (DataRow r in profesores.Rows.Cast<DataRow>().OrderBy(r => r["PrfOrden"] == DBNull.Value ? int.MaxValue : (int)r["PrfOrden"]))
            {
                bool activo = r["PrfActivo"] is bool && (bool)r["PrfActivo"];
                if ((p.Entero(1) == 1 && !activo) || (p.Entero(1) == 2 && activo)) continue;
                if (p.Texto(0) != "" && p.Texto(0) != "0" && Respuesta.Escalar(r["PrfSeccion"]) != p.Texto(0)) continue;
                string nombre = Respuesta.Escalar(r["PrfNombre"]) + " " + Respuesta.Escalar(r["PrfApellido1"]) + " " + Respuesta.Escalar(r["PrfApellido2"]);
                if (like != "" && nombre.IndexOf(like, StringComparison.OrdinalIgnoreCase) < 0) continue;
                DataRow fila = t.Rows.Add(r.ItemArray);
                fila["UsuNombre"] = Almacen.PorClave(Almacen.Tabla("Usuarios"), Respuesta.Escalar(r["PrfUsuId"])).Select(u => u["UsuNombre"]).FirstOrDefault() ?? DBNull.Value;
                fila["Seccion"] = Almacen.PorClave(Almacen.Tabla("Secciones"), Respuesta.Escalar(r["PrfSeccion"])).Select(s => s["SecNombre"]).FirstOrDefault() ?? DBNull.Value;
            }
            // The client joins the phones into PrfTelefonos itself.
            t.Columns.Remove("PrfTelefonos");
            return Almacen.Empaqueta(t);
        }

        /// <summary>The rows with these columns first, in this order, as the client adds its new rows by position; vacia: a blank row when there are none.</summary>
        private static DataSet EnOrden(DataTable origen, IEnumerable<DataRow> filas, bool vacia, params string[] primeras)
        {
            DataSet ds = Almacen.Resultado(origen, filas);
            for (int n = 0; n < primeras.Length; n++) ds.Tables[0].Columns[primeras[n]].SetOrdinal(n);
            if (vacia && ds.Tables[0].Rows.Count == 0) ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>An int[] parameter's values.</summary>
        private static List<string> Ids(Peticion p, int n)
        {
            return p.Hay(n) ? p.Parametros[n].Elements().Select(e => e.Value).ToList() : new List<string>();
        }

        /// <summary>The rows of a link table that belong to <paramref name="dueno"/> become one per value, saved.</summary>
        private void Vincula(string tabla, string columnaDueno, int dueno, string columnaValor, IEnumerable<string> valores)
        {
            DataTable t = Almacen.Tabla(tabla);
            foreach (DataRow r in Almacen.Filas(t, columnaDueno, dueno.ToString())) t.Rows.Remove(r);
            string clave = t.Columns[0].ColumnName;
            foreach (string valor in valores) Almacen.Agrega(tabla, clave, Almacen.SiguienteId(t, clave), columnaDueno, dueno, columnaValor, int.Parse(valor));
            Almacen.Guarda();
        }

        private object Borra(string tabla, List<string> ids)
        {
            DataTable t = Almacen.Tabla(tabla);
            foreach (DataRow fila in t.Rows.Cast<DataRow>().Where(r => ids.Contains(Respuesta.Escalar(r[0]))).ToList()) t.Rows.Remove(fila);
            Almacen.Guarda();
            return null;
        }
    }
}
