// Stand-in for the program's remote server: the students' web methods (WSAlumnos and their callers' other calls), answered from the store.
using System;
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
        /// <summary>The parameters of the methods with text parameters, by name: the client leaves a null text out of the request.</summary>
        private static readonly Dictionary<string, string> AluParametros = new Dictionary<string, string>
        {
            { "getPaginatedAlumnos", "Nombre TextApellido1 TextApellido2 TextTelefono TextDni Tipo Seccion ComboPermiso Tarifa Activo TextBoxObs Novas TextBoxNova CurrentPage PageSize" },
            { "getPosiblesHermanos", "Id Texto Texto2" },
            { "setCajaPago", "Id ConId Id2 Importe Texto CaRId" },
            { "setCajaPagoFecha", "hora AluId AgeId Id Id2 importe Texto esGasto Texto2 Id3 Valor" },
            { "setCajaCargoFecha", "hora AluId AgeId Id Id2 importe Id3 Texto esGasto Valor" },
            { "getDataSetCajaDetalleV2", "Id Id2 Valor CajIds Texto Texto2" },
            { "insertUpdateProgramacionCursos", "IdPr fTeorica hTeoricaDesde hTeoricaHasta fManiobra hManiobraDesde hManiobraHasta fCirculacion hCirculacionDesde hCirculacionHasta Id Permiso" },
            { "insertUpdatePermisosAlumnos", "permiso Id fExpedicion fCaducidad fExpExtranjero observaciones" },
            { "setVales", "Id Cantidad Importe IdConcepto IdTarifa IdTalLinea Concepto" },
            { "delDataSetAlumnos", "codalu Texto" },
            { "ObsDataSetEspera", "Id Observacion" },
            { "SetExamenAlumnosEstado", "ExAExaId aluId prfId Texto Texto2" },
            { "AlumnosObtencion", "ExAAluId ExAExaId Texto Valor" },
            { "getValeLinea", "ClaAluId ClaConId" },
            { "setDataSetClaseNVale", "claId NVEstado NVValor NVObs Valor Conciliado" },
            { "setAbonoV2", "apunte Id Importe Texto abonarUnidades" },
        };

        private object Alumnos(Peticion p)
        {
            DataTable alumnos = Almacen.Tabla("Alumnos");
            string porNombre;
            if (AluParametros.TryGetValue(p.Metodo, out porNombre))
            {
                List<XElement> dados = p.Parametros.ToList();
                p.Parametros = porNombre.Split(' ').Select(n => dados.FirstOrDefault(e => e.Name.LocalName == n) ?? new XElement(n, "")).ToList();
            }
            switch (p.Metodo)
            {
                case "getPaginatedAlumnos":
                    return Almacen.Empaqueta(AluConNombres(alumnos, AluBusca(p, alumnos).Skip((Math.Max(p.Entero(13), 1) - 1) * Math.Max(p.Entero(14), 1)).Take(Math.Max(p.Entero(14), 1))));
                case "getDataSetBuscarAlumnosDni":
                    // (DNI): the students with that ID number.
                    return p.Texto(0).Trim() == "" ? Almacen.Resultado(alumnos, new DataRow[0]) : Almacen.Empaqueta(AluConNombres(alumnos, Almacen.Filas(alumnos, "AluDNI", p.Texto(0).Trim())));
                case "getDataSetAlumnos":
                    // (AluId): the student, as the lists give it (AluNovaId a Guid); 0 the blank row of a new student.
                    return p.Texto(0) == "" || p.Texto(0) == "0" ? Almacen.Plantilla(alumnos) : Almacen.Empaqueta(AluConNombres(alumnos, Almacen.PorClave(alumnos, p.Texto(0))));
                case "NuevoAlumno":
                    // The client writes the "[AUTO]" number as Int32.MinValue (NumeroAlumnoConverter): the store numbers it.
                    Dictionary<string, object> nuevo = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(p.Texto(0));
                    object numero;
                    if (nuevo.TryGetValue("AluNAlumno", out numero) && Respuesta.Escalar(numero) == int.MinValue.ToString()) nuevo["AluNAlumno"] = "[AUTO]";
                    if (!nuevo.ContainsKey("AluFAlta")) nuevo["AluFAlta"] = Respuesta.Escalar(DateTime.Now);
                    if (!nuevo.ContainsKey("AluActivo")) nuevo["AluActivo"] = true;
                    string alta = (string)GuardaJson(alumnos, new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(nuevo), true);
                    AluCaducidades(new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(alta)["AluId"]);
                    return alta;
                case "ValidarNumeroAlumno":
                    // (AluId, number, TipId, SecId): -1 when another student of that type and section has the number, else the number.
                    return alumnos.Rows.Cast<DataRow>().Any(r => Respuesta.Escalar(r["AluId"]) != p.Texto(0) && Respuesta.Escalar(r["AluNAlumno"]) == p.Texto(1)
                        && Respuesta.Escalar(r["AluTipId"]) == p.Texto(2) && Respuesta.Escalar(r["AluSecID"]) == p.Texto(3)) ? -1 : p.Entero(1);
                case "getPosiblesHermanos":
                    // (AluId, surname 1, surname 2): the other students with both surnames, "number - name".
                    if (p.Texto(1).Trim() == "" || p.Texto(2).Trim() == "") return new object[0];
                    return alumnos.Rows.Cast<DataRow>().Where(r => Respuesta.Escalar(r["AluId"]) != p.Texto(0)
                        && string.Equals(r["AluApellido1"].ToString(), p.Texto(1).Trim(), StringComparison.OrdinalIgnoreCase)
                        && string.Equals(r["AluApellido2"].ToString(), p.Texto(2).Trim(), StringComparison.OrdinalIgnoreCase))
                        .Select(r => (object)(r["AluNAlumno"] + " - " + AluNombreCompleto(r))).ToArray();
                case "getDataSetAlumnosTarifa":
                    // (AluId): the student's rate.
                    DataRow tarifado = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    return tarifado == null || tarifado["AluTarId"] == DBNull.Value ? 0 : Convert.ToInt32(tarifado["AluTarId"]);
                case "ModificaAlumno":
                    string guardado = (string)GuardaJson(alumnos, p.Texto(0), false);
                    AluCaducidades(new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(guardado)["AluId"]);
                    return guardado;
                case "delDataSetAlumnos":
                    // (AluId, reason): the student is deregistered today with that reason.
                    foreach (DataRow baja in Almacen.PorClave(alumnos, p.Texto(0)))
                    {
                        baja["AluActivo"] = false;
                        baja["AluFBaja"] = DateTime.Now;
                        baja["AluMotBaja"] = p.Texto(1);
                    }
                    Almacen.Guarda();
                    return null;
                case "SetGrupoAlumnos":
                case "DeleteGrupoAlumnos":
                    // (GrAId, AluIds[]): the students join that group (leaving their other one) or leave it.
                    DataTable miembros = Almacen.Tabla("AlumnosGrupos");
                    foreach (string aluId in p.Parametros[1].Elements().Select(e => e.Value))
                    {
                        foreach (DataRow m in Almacen.Filas(miembros, "AGrAluId", aluId).Where(m => p.Metodo == "SetGrupoAlumnos" || Respuesta.Escalar(m["AGrGrAId"]) == p.Texto(0)))
                            miembros.Rows.Remove(m);
                        if (p.Metodo == "SetGrupoAlumnos" && p.Entero(0) > 0)
                            Almacen.Agrega("AlumnosGrupos", "AGrId", Almacen.SiguienteId(miembros, "AGrId"), "AGrGrAId", p.Entero(0), "AGrAluId", int.Parse(aluId));
                    }
                    Almacen.Guarda();
                    return null;
                case "GetDataTableGrupoAlumnos":
                    // (GrAId 0 = any, AluId 0 = any): the memberships, with the group's name.
                    DataTable grupos = new DataTable("Table");
                    grupos.Columns.Add("GrAId", typeof(int));
                    grupos.Columns.Add("GrANombre", typeof(string));
                    grupos.Columns.Add("AluId", typeof(int));
                    foreach (DataRow m in Almacen.Tabla("AlumnosGrupos").Rows.Cast<DataRow>().Where(m => (p.Entero(0) == 0 || Respuesta.Escalar(m["AGrGrAId"]) == p.Texto(0))
                        && (p.Entero(1) == 0 || Respuesta.Escalar(m["AGrAluId"]) == p.Texto(1))))
                        grupos.Rows.Add(m["AGrGrAId"], AluNombreDe("GruposAlumnos", "GrANombre", m["AGrGrAId"]), m["AGrAluId"]);
                    return Almacen.Empaqueta(grupos);
                case "setRepresentante":
                case "setDatosFacturacion":
                case "setRepresentanteNullable":
                case "setDatosFacturacionNullable":
                    // (AluId[, AgeId]): the student's legal representative / billing contact, or none.
                    foreach (DataRow r in Almacen.PorClave(alumnos, p.Texto(0)))
                        Almacen.Asigna(r, p.Metodo.StartsWith("setRepresentante") ? "AluRepresentante" : "AluDatosFactura", p.Metodo.EndsWith("Nullable") ? null : (object)p.Texto(1), typeof(string));
                    Almacen.Guarda();
                    return null;
                case "getDataSetAgenda":
                    return AluAgenda(p, alumnos);
                case "getDataSetDisponibilidadAlumno":
                    // (AluId): the student's availability slots.
                    return AluObjetos("DisponibilidadAlumno", Almacen.Filas(Almacen.Tabla("Disponibilidad"), "DisAluId", p.Texto(0)).Select(d => new Dictionary<string, object>
                    {
                        { "Id", d["DisId"] }, { "FechaInicio", d["DisFInicio"] }, { "FechaFinal", d["DisFFinal"] }, { "HoraInicio", d["DisHInicio"] }, { "HoraFinal", d["DisHFinal"] },
                        { "Observaciones", d["DisObs"] }, { "ConNombre", AluNombreDe("Conceptos", "ConNombre", d["DisConId"]) }, { "Lunes", d["DisD1"] }, { "Martes", d["DisD2"] },
                        { "Miercoles", d["DisD3"] }, { "Jueves", d["DisD4"] }, { "Viernes", d["DisD5"] }, { "Sabado", d["DisD6"] }, { "Domingo", d["DisD7"] },
                    }));
                case "insertDataSetEspera":
                    // (AluId, ZonId): the student joins the zone's waiting list last, today; the list.
                    DataTable espera = Almacen.Tabla("Espera");
                    if (!Almacen.Filas(espera, "EspAluId", p.Texto(0)).Any(r => Respuesta.Escalar(r["EspZonId"]) == p.Texto(1)))
                    {
                        DataRow quien = Usuario(p);
                        Almacen.Agrega("Espera", "EspId", Almacen.SiguienteId(espera, "EspId"), "EspAluId", p.Entero(0), "EspZonId", p.Entero(1), "EspFecha", DateTime.Now,
                            "EspOrden", Almacen.SiguienteId(espera, "EspOrden"), "EspUsuId", quien == null ? 0 : Convert.ToInt32(quien["UsuId"]));
                        Almacen.Guarda();
                    }
                    return AluEspera(p.Texto(1));
                case "getDataSetEspera":
                    return AluEspera(p.Texto(0));
                case "DeleteEspera":
                case "ObsDataSetEspera":
                    // (AluId[, note]): the student leaves the waiting lists, or their entry takes the note.
                    foreach (DataRow r in Almacen.Filas(Almacen.Tabla("Espera"), "EspAluId", p.Texto(0)).ToList())
                    {
                        if (p.Metodo == "DeleteEspera") r.Table.Rows.Remove(r);
                        else r["EspObs"] = p.Texto(1);
                    }
                    Almacen.Guarda();
                    return null;
                case "getDataSetProfesoresAlumno":
                    // (AluId, SecId): the student's theory and practice instructors ("Defecto" when the student takes the section's) and director.
                    DataRow alumnoProfes = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    DataRow sec = Almacen.PorClave(Almacen.Tabla("Secciones"), p.Texto(1)).FirstOrDefault();
                    DataTable profes = new DataTable("Table");
                    foreach (string c in new[] { "AluTeoricaPrfId", "AluPracticasPrfId", "SecTeoricaPrfId", "SecPracticasPrfId", "AluDirectorPrfId" }) profes.Columns.Add(c, typeof(int));
                    profes.Columns.Add("AluTeoricaPrfIdDefecto", typeof(bool));
                    profes.Columns.Add("AluPracticasPrfIdDefecto", typeof(bool));
                    Func<DataRow, string, object> valor = (r, c) => r == null || r[c] == DBNull.Value || Respuesta.Escalar(r[c]) == "" ? (object)DBNull.Value : Convert.ToInt32(r[c]);
                    profes.Rows.Add(valor(alumnoProfes, "AluTeoricaPrfId"), valor(alumnoProfes, "AluPracticasPrfId"), valor(sec, "SecTeoricaPrfId"), valor(sec, "SecPracticasPrfId"),
                        valor(alumnoProfes, "AluDirectorPrfId"), valor(alumnoProfes, "AluTeoricaPrfId") == DBNull.Value, valor(alumnoProfes, "AluPracticasPrfId") == DBNull.Value);
                    return Almacen.Empaqueta(profes);
                case "setDataSetProfesoresAlumno":
                    // (AluId, theory PrfId, practice PrfId), 0 = the section's.
                    foreach (DataRow r in Almacen.PorClave(alumnos, p.Texto(0)))
                    {
                        r["AluTeoricaPrfId"] = p.Entero(1) == 0 ? (object)DBNull.Value : p.Entero(1);
                        r["AluPracticasPrfId"] = p.Entero(2) == 0 ? (object)DBNull.Value : p.Entero(2);
                    }
                    Almacen.Guarda();
                    return null;
                case "getPermisosAlumnos":
                    // (AluId): the licences the student already holds.
                    DataTable permisos = Almacen.Tabla("PermisosAlumnos");
                    return Almacen.Resultado(permisos, Almacen.Filas(permisos, "PeAAluId", p.Texto(0)));
                case "insertUpdatePermisosAlumnos":
                    // (PerId, AluId, issued, expiry, issued abroad, notes): the held licence saved; its id.
                    DataTable tenidos = Almacen.Tabla("PermisosAlumnos");
                    DataRow tenido = Almacen.Filas(tenidos, "PeAAluId", p.Texto(1)).FirstOrDefault(r => Respuesta.Escalar(r["PeAPerId"]) == p.Texto(0))
                        ?? Almacen.Agrega("PermisosAlumnos", "PeAId", Almacen.SiguienteId(tenidos, "PeAId"), "PeAAluId", p.Entero(1), "PeAPerId", p.Texto(0));
                    tenido["PeAFExpedicion"] = AluFecha(p.Texto(2));
                    tenido["PeAFCaducidad"] = AluFecha(p.Texto(3));
                    tenido["PeAFExpExtranjero"] = p.Texto(4) == "" ? (object)DBNull.Value : AluFecha(p.Texto(4));
                    tenido["PeAObservaciones"] = p.Texto(5);
                    AluCaducidades(p.Texto(1));
                    return tenido["PeAId"];
                case "deletePermisosAlumnos":
                    // (PeAId, AluId)
                    foreach (DataRow r in Almacen.Filas(Almacen.Tabla("PermisosAlumnos"), "PeAAluId", p.Texto(1)).Where(r => Respuesta.Escalar(r["PeAId"]) == p.Texto(0)).ToList())
                        r.Table.Rows.Remove(r);
                    AluCaducidades(p.Texto(1));
                    return null;
                case "getDataSetProgramacionCursosAlumno":
                    // (AluId): the student's course schedules; none yet gives a new one for the student's licence.
                    DataTable programas = Almacen.Tabla("ProgramacionCursos");
                    DataSet programacion = Almacen.Resultado(programas, Almacen.Filas(programas, "PrCAluId", p.Texto(0)));
                    DataRow programado = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    if (programacion.Tables[0].Rows.Count == 0 && programado != null)
                    {
                        programacion.Tables[0].Rows.Add(programacion.Tables[0].NewRow());
                        programacion.Tables[0].Rows[0]["PrCCurso"] = programado["AluPermiso"];
                        programacion.AcceptChanges();
                    }
                    return programacion;
                case "insertUpdateProgramacionCursos":
                    // (PrCId -1 = new, theory date, from, to, manoeuvres date, from, to, traffic date, from, to, AluId, course): its id.
                    DataTable cursos = Almacen.Tabla("ProgramacionCursos");
                    DataRow curso = p.Entero(0) > 0 ? Almacen.PorClave(cursos, p.Texto(0)).FirstOrDefault() : null;
                    if (curso == null) curso = Almacen.Agrega("ProgramacionCursos", "PrCId", Almacen.SiguienteId(cursos, "PrCId"), "PrCAluId", p.Entero(10), "PrCCurso", p.Texto(11));
                    string[] campos = { "PrCFTeorica", "PrCHTeoricaDesde", "PrCHTeoricaHasta", "PrCFManiobra", "PrCHManiobraDesde", "PrCHManiobraHasta", "PrCFCirculacion", "PrCHCirculacionDesde", "PrCHCirculacionHasta" };
                    for (int n = 0; n < campos.Length; n++)
                        curso[campos[n]] = p.Texto(n + 1) == "" ? DBNull.Value : n % 3 == 0 ? AluFecha(p.Texto(n + 1)) : (object)p.Texto(n + 1);
                    Almacen.Guarda();
                    return curso["PrCId"];
                case "getDataSetTarifasLineasDatosAlumno":
                    // (AluId): the lines of the student's rate for the student's licence and rate option, with the charge's and concept's names and the price after the student's discount.
                    DataRow alumnoTarifa = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    DataTable lineas = Almacen.Tabla("TarifasLineas");
                    DataSet lineasAlumno = Almacen.Resultado(lineas, alumnoTarifa == null ? new DataRow[0] : Almacen.Filas(lineas, "TaLTarId", Respuesta.Escalar(alumnoTarifa["AluTarId"]))
                        .Where(l => (l["TaLPerId"] == DBNull.Value || Respuesta.Escalar(l["TaLPerId"]) == "" || Respuesta.Escalar(l["TaLPerId"]) == Respuesta.Escalar(alumnoTarifa["AluPermiso"]))
                            && (l["TaLTaOId"] == DBNull.Value || Respuesta.Escalar(l["TaLTaOId"]) == "0" || Respuesta.Escalar(l["TaLTaOId"]) == Respuesta.Escalar(alumnoTarifa["AluTaOId"]))));
                    foreach (string c in new[] { "CarNombre", "ConNombre" }) lineasAlumno.Tables[0].Columns.Add(c, typeof(string));
                    lineasAlumno.Tables[0].Columns.Add("TalTotalDto", typeof(decimal));
                    foreach (DataRow l in lineasAlumno.Tables[0].Rows)
                    {
                        l["CarNombre"] = AluNombreDe("Cargos", "CarNombre", l["TaLCarId"]);
                        l["ConNombre"] = AluNombreDe("Conceptos", "ConNombre", l["TaLConId"]);
                        l["TalTotalDto"] = AluImporte(l["TaLImporte"]) * (100 - AluImporte(alumnoTarifa["AluDto"])) / 100;
                    }
                    return lineasAlumno;
                case "getAlumnosById":
                    // (AluId): the student as the client's Alumno object (the store's column names in the model's spelling).
                    DataRow unico = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    if (unico == null) return null;
                    Dictionary<string, string> nombres = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "AluNDomicilio", "AluNdomicilio" }, { "AluEMail", "AluEmail" }, { "AluDNI", "AluDni" }, { "AluFDNI", "AluFDni" }, { "AluSecID", "AluSecId" } };
                    return AluObjeto(alumnos.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "AluNovaId").ToDictionary(c => nombres.ContainsKey(c.ColumnName) ? nombres[c.ColumnName] : c.ColumnName, c => unico[c]));
                case "getDataSetCajaResumen":
                    return AluCajaResumen(p.Texto(0));
                case "getDataSetCajaDetalleV2":
                    // (AluId, AgeId, expense, from, to as the client writes them, "1" with the cancelled): the movements, newest first, charges and payments as amounts;
                    // with no student and no contact (a receipt, ClsReportes.ReciboPago) the fourth is the movements' ids.
                    DataTable caja = Almacen.Tabla("Caja");
                    bool porIds = p.Entero(0) == 0 && p.Entero(1) == 0;
                    DataTable detalle = AluMovimientos(caja.Rows.Cast<DataRow>().Where(r => porIds ? p.Texto(3).Split(',').Contains(Respuesta.Escalar(r["CajId"])) : p.Entero(0) > 0 ? Respuesta.Escalar(r["CajAluId"]) == p.Texto(0) : Respuesta.Escalar(r["CajAgeId"]) == p.Texto(1))
                        .Where(r => (porIds || p.Texto(3) == "" || (r["CajFAlta"] is DateTime && (DateTime)r["CajFAlta"] >= FechaCliente(p.Texto(3))))
                            && (p.Texto(4) == "" || (r["CajFAlta"] is DateTime && ((DateTime)r["CajFAlta"]).Date <= FechaCliente(p.Texto(4))))
                            && (p.Texto(5) == "1" || Respuesta.Escalar(r["CajACtivo"]) != "false"))
                        .OrderByDescending(r => r["CajFAlta"] is DateTime ? (DateTime)r["CajFAlta"] : DateTime.MinValue));
                    return Almacen.Empaqueta(detalle);
                case "setCajaPago":
                    // (AluId, ConId, PagId, amount, text, CaRId): the payment entered now; its id.
                    return AluApunte(p, p.Entero(0), 0, p.Entero(1), p.Entero(2), null, AluImporte(p.Texto(3)), 1, p.Texto(4), p.Entero(5), DateTime.Now)["CajId"];
                case "setCajaPagoFecha":
                    // (time, AluId, AgeId, ConId, PagId, amount, text, expense, ...)
                    AluApunte(p, p.Entero(1), p.Entero(2), p.Entero(3), p.Entero(4), null, AluImporte(p.Texto(5)), 1, p.Texto(6), 0, (DateTime)AluFecha(p.Texto(0)));
                    return null;
                case "setCajaCargoFecha":
                    // (time, AluId, AgeId, ConId, PagId, amount, units, text, expense, ...)
                    AluApunte(p, p.Entero(1), p.Entero(2), p.Entero(3), p.Entero(4), AluImporte(p.Texto(5)), null, p.Entero(6), p.Texto(7), 0, (DateTime)AluFecha(p.Texto(0)));
                    return null;
                case "SetCajasRel":
                    // (AluId, CajId of a charge, CaRId 0 = new): the charge joins a payment relation; its id.
                    DataTable cajas = Almacen.Tabla("Caja");
                    int relacion = p.Entero(2) > 0 ? p.Entero(2) : Almacen.SiguienteId(cajas, "CajCaRId");
                    foreach (DataRow r in Almacen.PorClave(cajas, p.Texto(1))) r["CajCaRId"] = relacion;
                    Almacen.Guarda();
                    return relacion;
                case "getStringRecibosCajId":
                    // (CajId): the entries the receipt of that payment covers: the payment and the charges of its relation.
                    DataRow pago = Almacen.PorClave(Almacen.Tabla("Caja"), p.Texto(0)).FirstOrDefault();
                    if (pago == null) return "";
                    return string.Join(",", new[] { p.Texto(0) }.Concat(pago["CajCaRId"] == DBNull.Value ? new string[0]
                        : Almacen.Filas(Almacen.Tabla("Caja"), "CajCaRId", Respuesta.Escalar(pago["CajCaRId"])).Select(r => Respuesta.Escalar(r["CajId"])).Where(id => id != p.Texto(0))));
                case "getApunteCaja":
                    DataRow apunte = Almacen.PorClave(Almacen.Tabla("Caja"), p.Texto(0)).FirstOrDefault();
                    if (apunte == null) return null;
                    return AluObjeto(apunte.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("Caj") && c.ColumnName != "CajACtivo").ToDictionary(c => c.ColumnName,
                        c => c.ColumnName == "CajCargo" || c.ColumnName == "CajPago" ? (apunte[c] == DBNull.Value || Respuesta.Escalar(apunte[c]) == "" ? null : (object)AluImporte(apunte[c])) : apunte[c]));
                case "getImporteAbono":
                    // (AluId, CajId): what has been refunded of that entry.
                    return Almacen.Filas(Almacen.Tabla("Caja"), "CajCajIdAbono", p.Texto(1)).Sum(r => Math.Abs(AluImporte(r["CajCargo"]) + AluImporte(r["CajPago"])));
                case "setAbonoV2":
                    // (entry, units, amount, text, by units): the refund of that charge or payment, as a negative entry linked to it.
                    Func<string, string> campo = n => p.Parametros[0].Elements().Where(e => e.Name.LocalName == n).Select(e => e.Value).FirstOrDefault() ?? "";
                    DataRow original = Almacen.PorClave(Almacen.Tabla("Caja"), campo("CajId")).FirstOrDefault();
                    if (original == null) return "No existe el movimiento";
                    bool esCargo = Respuesta.Escalar(original["CajCargo"]) != "";
                    DataRow abono = AluApunte(p, original["CajAluId"] is int ? (int)original["CajAluId"] : 0, original["CajAgeId"] is int ? (int)original["CajAgeId"] : 0, original["CajConId"] is int ? (int)original["CajConId"] : 0,
                        original["CajPagId"] is int ? (int)original["CajPagId"] : 0, esCargo ? -AluImporte(p.Texto(2)) / Math.Max(1, Math.Abs(p.Entero(1))) : (decimal?)null, esCargo ? (decimal?)null : -AluImporte(p.Texto(2)), -p.Entero(1), p.Texto(3), 0,
                        campo("CajFAlta") == "" ? DateTime.Now : (DateTime)AluFecha(campo("CajFAlta")));
                    abono["CajCajIdAbono"] = original["CajId"];
                    Almacen.Guarda();
                    return "";
                case "getConceptosAlumno":
                    return AluObjetos("Concepto", AluConceptos(p.Texto(0)).Select(c => c.Table.Columns.Cast<DataColumn>().ToDictionary(k => k.ColumnName, k => c[k])));
                case "getComboConceptosPagosTarifa":
                case "getComboConceptosCargosTarifa":
                    return Combo(Almacen.Tabla("Conceptos"), AluConceptos(p.Texto(0)));
                case "getDataSetValesAdquirir":
                    // (AluId, TarId -1 = the student's): the rate's lines for the student's licence, with the price after the student's discount.
                    DataRow comprador = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    if (comprador == null) return null;
                    DataTable adquirir = new DataTable("Table");
                    foreach (string c in new[] { "TaLId:int", "TarId:int", "ConId:int", "TaLNombre:str", "TalImporte:dec", "DesImporte:dec", "TaLUnidades:int" })
                        adquirir.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("dec") ? typeof(decimal) : typeof(string));
                    string tarId = p.Entero(1) > 0 ? p.Texto(1) : Respuesta.Escalar(comprador["AluTarId"]);
                    foreach (DataRow l in Almacen.Filas(Almacen.Tabla("TarifasLineas"), "TaLTarId", tarId).Where(l => Respuesta.Escalar(l["TaLPerId"]) == "" || Respuesta.Escalar(l["TaLPerId"]) == Respuesta.Escalar(comprador["AluPermiso"])))
                        adquirir.Rows.Add(l["TaLId"], l["TaLTarId"], l["TaLConId"], l["TaLNombre"], AluImporte(l["TaLImporte"]), AluImporte(l["TaLImporte"]) * (100 - AluImporte(comprador["AluDto"])) / 100, Math.Max(1, (int)AluImporte(l["TaLUnidades"])));
                    return Almacen.Empaqueta(adquirir);
                case "setVales":
                    // (AluId, quantity, amount, ConId, TarId, TaLId, concept): the vouchers bought, charged to the student, one numbered line each; the voucher's id.
                    DataTable vales = Almacen.Tabla("Vales"), lineasVale = Almacen.Tabla("ValesLineas");
                    DataRow cargoVales = AluApunte(p, p.Entero(0), 0, p.Entero(3), 0, AluImporte(p.Texto(2)), null, p.Entero(1), p.Texto(6), 0, DateTime.Now);
                    DataRow vale = Almacen.Agrega("Vales", "ValId", Almacen.SiguienteId(vales, "ValId"), "ValAluId", p.Entero(0), "ValCajId", cargoVales["CajId"], "ValConId", p.Entero(3),
                        "ValTarId", p.Entero(4), "ValTaLId", p.Entero(5), "ValCantidad", p.Entero(1), "ValImporte", AluImporte(p.Texto(2)), "ValNombre", p.Texto(6), "ValReImp", "0");
                    for (int n = 0; n < p.Entero(1); n++)
                        Almacen.Agrega("ValesLineas", "VLiId", Almacen.SiguienteId(lineasVale, "VLiId"), "VLiValId", vale["ValId"], "VLiAluId", p.Entero(0), "VLiConId", p.Entero(3), "VLiNumero", Almacen.SiguienteId(lineasVale, "VLiNumero"));
                    Almacen.Guarda();
                    return vale["ValId"];
                case "getDataSetVales":
                    // (ValId): the voucher with its charge's date, section and the student; its numbered lines, each with its number as the user enters it (section/number) and its concept.
                    DataRow impreso = Almacen.PorClave(Almacen.Tabla("Vales"), p.Texto(0)).FirstOrDefault();
                    DataSet dsVales = Almacen.Resultado(Almacen.Tabla("Vales"), impreso == null ? new DataRow[0] : new[] { impreso });
                    DataTable cabecera = dsVales.Tables[0];
                    foreach (string c in new[] { "CajSecId:int", "CajFAlta:date", "AluNombre:str", "AluNAlumno:str", "ConNombre:str" })
                        cabecera.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("date") ? typeof(DateTime) : typeof(string));
                    if (impreso != null)
                    {
                        DataRow cargoImpreso = Almacen.PorClave(Almacen.Tabla("Caja"), Respuesta.Escalar(impreso["ValCajId"])).FirstOrDefault();
                        DataRow alumnoVale = Almacen.PorClave(alumnos, Respuesta.Escalar(impreso["ValAluId"])).FirstOrDefault();
                        cabecera.Rows[0]["CajSecId"] = cargoImpreso == null ? 1 : cargoImpreso["CajSecId"];
                        cabecera.Rows[0]["CajFAlta"] = cargoImpreso == null ? DBNull.Value : cargoImpreso["CajFAlta"];
                        cabecera.Rows[0]["AluNombre"] = alumnoVale == null ? "" : AluNombreCompleto(alumnoVale);
                        cabecera.Rows[0]["AluNAlumno"] = alumnoVale == null ? "" : alumnoVale["AluNAlumno"];
                        cabecera.Rows[0]["ConNombre"] = AluNombreDe("Conceptos", "ConNombre", impreso["ValConId"]);
                    }
                    DataTable lineasImpresas = Almacen.Resultado(Almacen.Tabla("ValesLineas"), Almacen.Filas(Almacen.Tabla("ValesLineas"), "VLiValId", p.Texto(0))).Tables[0];
                    lineasImpresas.DataSet.Tables.Remove(lineasImpresas);
                    lineasImpresas.TableName = "Table1";
                    lineasImpresas.Columns.Add("VLiNSerie", typeof(string));
                    lineasImpresas.Columns.Add("ConNombre", typeof(string));
                    foreach (DataRow l in lineasImpresas.Rows)
                    {
                        l["VLiNSerie"] = Respuesta.Escalar(cabecera.Rows[0]["CajSecId"]) + "/" + Respuesta.Escalar(l["VLiNumero"]);
                        l["ConNombre"] = AluNombreDe("Conceptos", "ConNombre", l["VLiConId"]);
                    }
                    dsVales.Tables.Add(lineasImpresas);
                    dsVales.AcceptChanges();
                    return dsVales;
                case "getDataSetValesAdquiridos":
                    // (AluId): the vouchers bought: when, where, by whom, rate, concept, how many, how many used and whether their charge stands.
                    DataTable adquiridos = new DataTable("Table");
                    foreach (string c in new[] { "ValId:int", "ValReImp:bool", "CajFAlta:date", "Seccion:str", "UsuNombre:str", "TarNombre:str", "ConNombre:str", "Numero:int", "Impartidas:int", "CajActivo:bool" })
                        adquiridos.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("date") ? typeof(DateTime) : c.EndsWith("bool") ? typeof(bool) : typeof(string));
                    foreach (DataRow v in Almacen.Filas(Almacen.Tabla("Vales"), "ValAluId", p.Texto(0)))
                    {
                        DataRow cargoVale = Almacen.PorClave(Almacen.Tabla("Caja"), Respuesta.Escalar(v["ValCajId"])).FirstOrDefault();
                        List<DataRow> usadas = Almacen.Filas(Almacen.Tabla("ValesLineas"), "VLiValId", Respuesta.Escalar(v["ValId"])).ToList();
                        int impresiones = Convert.ToInt32("0" + Respuesta.Escalar(v["ValReImp"]));
                        // Not printed (null), printed (false) or printed again (true), as the grid's icons show.
                        adquiridos.Rows.Add(v["ValId"], impresiones == 0 ? (object)DBNull.Value : impresiones > 1, cargoVale == null ? DBNull.Value : cargoVale["CajFAlta"], cargoVale == null ? "" : AluNombreDe("Secciones", "SecNombre", cargoVale["CajSecId"]),
                            cargoVale == null ? "" : AluNombreDe("Usuarios", "UsuNombre", cargoVale["CajUsuId"]), AluNombreDe("Tarifas", "TarNombre", v["ValTarId"]), AluNombreDe("Conceptos", "ConNombre", v["ValConId"]),
                            usadas.Count, usadas.Count(l => Almacen.Filas(Almacen.Tabla("Clases"), "ClaVLIId", Respuesta.Escalar(l["VLiId"])).Any()),
                            cargoVale == null || !new[] { "False", "0" }.Contains(Respuesta.Escalar(cargoVale["CajACtivo"]))); // a cancelled charge is drawn struck through
                    }
                    return Almacen.Empaqueta(adquiridos);
                case "getDataSetValesResumen":
                case "getDataSetValesResumenTotal":
                    return AluValesResumen(p.Texto(0), p.Metodo == "getDataSetValesResumenTotal");
                case "getDataSetValesClases":
                    // (AluId): the student's classes with their concept, instructor, state and voucher number.
                    DataTable clases = Almacen.Tabla("Clases");
                    DataTable lista = clases.Clone();
                    lista.TableName = "Table";
                    lista.ExtendedProperties.Clear();
                    foreach (string c in new[] { "ConNombre", "PrfNombre", "EstNombre", "NVale", "Firma" }) lista.Columns.Add(c, typeof(string));
                    foreach (DataRow c in Almacen.Filas(clases, "ClaAluId", p.Texto(0)).OrderBy(c => c["ClaFecha"] is DateTime ? (DateTime)c["ClaFecha"] : DateTime.MinValue))
                    {
                        DataRow n = lista.Rows.Add(c.ItemArray);
                        n["ConNombre"] = AluNombreDe("Conceptos", "ConNombre", c["ClaConID"]);
                        n["PrfNombre"] = (AluNombreDe("Profesores", "PrfNombre", c["ClaPrfId"]) + " " + AluNombreDe("Profesores", "PrfApellido1", c["ClaPrfId"])).Trim();
                        n["EstNombre"] = AluNombreDe("EstadosClases", "EClNombre", c["ClaEstado"]);
                        n["NVale"] = AluNombreDe("ValesLineas", "VLiNumero", c["ClaVLIId"]);
                        n["Firma"] = Respuesta.Escalar(c["ClaFirma"]) == "" ? "" : "Sí";
                    }
                    return Almacen.Empaqueta(lista);
                case "getValesAlumnos":
                    // (AluId, ConId): whether the student has a free voucher of that concept.
                    return AluValeLibre(p.Texto(0), p.Texto(1)) != null;
                case "getValeLinea":
                    // (AluId, ConId): the student's next free voucher of that concept.
                    DataRow libre = AluValeLibre(p.Texto(0), p.Texto(1));
                    DataTable linea = Almacen.Tabla("ValesLineas");
                    return Almacen.Resultado(linea, libre == null ? new DataRow[0] : new[] { libre });
                case "setDataSetClaseNVale":
                    // (ClaId, state, VLiId 0 = none, notes, ...): the class takes that state and voucher.
                    foreach (DataRow c in Almacen.PorClave(Almacen.Tabla("Clases"), p.Texto(0)))
                    {
                        c["ClaEstado"] = p.Texto(1);
                        c["ClaVLIId"] = p.Entero(2) > 0 ? (object)p.Entero(2) : DBNull.Value;
                        if (p.Texto(3) != "") c["ClaObs"] = p.Texto(3);
                    }
                    Almacen.Guarda();
                    return null;
                case "getDataSetTarifasConceptosAlumno":
                    // (AluId): the concepts of the student's rate lines and how each is charged (TaLCarId).
                    DataRow deTarifa = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    DataTable conceptosTarifa = new DataTable("Table");
                    conceptosTarifa.Columns.Add("TalConId", typeof(int));
                    conceptosTarifa.Columns.Add("CarId", typeof(string));
                    if (deTarifa != null)
                        foreach (DataRow l in Almacen.Filas(Almacen.Tabla("TarifasLineas"), "TaLTarId", Respuesta.Escalar(deTarifa["AluTarId"])))
                            conceptosTarifa.Rows.Add(l["TaLConId"], Respuesta.Escalar(l["TaLCarId"]));
                    return Almacen.Empaqueta(conceptosTarifa);
                case "getDataSetNovaAlumno":
                    // (AluId): the student's Nova / portal file, keyed by AluId for its WSDal save (with AluActivo and AluDNI,
                    // which the student's file print drops by name).
                    DataTable nova = new DataTable("Table");
                    nova.Columns.Add("AluId", typeof(int));
                    foreach (DataColumn c in alumnos.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("AluNova") && c.ColumnName != "AluNovaId" || c.ColumnName == "AluActivo" || c.ColumnName == "AluDNI")) nova.Columns.Add(c.ColumnName, c.DataType);
                    foreach (DataRow r in Almacen.PorClave(alumnos, p.Texto(0)))
                    {
                        DataRow n = nova.NewRow();
                        foreach (DataColumn c in nova.Columns) n[c.ColumnName] = r[c.ColumnName];
                        nova.Rows.Add(n);
                    }
                    return Almacen.Empaqueta(nova);
                case "getDataSetAlumnosCompleto":
                    // (AluId): the student with the names of its type, section and rate; its cash movements, each with the DGT fee given to it (TasId, TasVersion).
                    DataSet completo = Almacen.Empaqueta(AluConNombres(alumnos, Almacen.PorClave(alumnos, p.Texto(0))));
                    DataTable movEco = AluMovimientos(Almacen.Filas(Almacen.Tabla("Caja"), "CajAluId", p.Texto(0)));
                    movEco.TableName = "Table1";
                    movEco.Columns.Add("TasId", Almacen.Tabla("Tasas").Columns["TasId"].DataType);
                    movEco.Columns.Add("TasVersion", typeof(string));
                    foreach (DataRow m in movEco.Rows)
                        foreach (DataRow t in Almacen.Filas(Almacen.Tabla("Tasas"), "TasCajId", Respuesta.Escalar(m["CajId"])).Take(1))
                        {
                            m["TasId"] = t["TasId"];
                            m["TasVersion"] = t["TasVersion"];
                        }
                    completo.Tables.Add(movEco);
                    completo.AcceptChanges();
                    return completo;
                case "getDataSetDatosFacturacion":
                    // (AluId): the student's billing contact, or the student's own data when none.
                    DataRow facturado = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    p.Parametros.Clear();
                    p.Parametros.Add(new XElement("AgeId", facturado == null ? "0" : Respuesta.Escalar(facturado["AluDatosFactura"]) == "" ? "0" : Respuesta.Escalar(facturado["AluDatosFactura"])));
                    p.Parametros.Add(new XElement("AluId", facturado == null ? "0" : Respuesta.Escalar(facturado["AluId"])));
                    return AluAgenda(p, alumnos);
                case "getDataSetExamenAlumnosFicha":
                    return AluExamenes(p.Texto(0));
                case "getDataSetPruebasPermiso":
                    // (AluId, ...): the tests the student's licence has.
                    DataRow conPermiso = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    DataRow permiso = conPermiso == null ? null : Almacen.PorClave(Almacen.Tabla("Permisos"), Respuesta.Escalar(conPermiso["AluPermiso"])).FirstOrDefault();
                    DataTable pruebas = new DataTable("Table");
                    pruebas.Columns.Add("PerId", typeof(string));
                    foreach (string c in new[] { "PerComun", "PerEspecifico", "PerManiobra", "PerCirculacion" }) pruebas.Columns.Add(c, typeof(bool));
                    if (permiso != null)
                        pruebas.Rows.Add(permiso["PerId"], AluSi(permiso["PerComun"]), AluSi(permiso["PerEspecifico"]), AluSi(permiso["PerManiobra"]), AluSi(permiso["PerCirculacion"]));
                    return Almacen.Empaqueta(pruebas);
                case "GetDataSetExamenRestriConvocatoria":
                    // (TMC, sitting): the waiting days and compulsory classes before that sitting of that kind of exam.
                    DataTable restricciones = Almacen.Tabla("ExamenRestricciones");
                    return Almacen.Resultado(restricciones, Almacen.Filas(restricciones, "ExRTMCId", p.Texto(0)).Where(r => (int)AluImporte(r["ExRConvocatoria"]) <= p.Entero(1))
                        .OrderByDescending(r => (int)AluImporte(r["ExRConvocatoria"])).Take(1));
                case "getDataSetExamenesConvocatoria":
                    // (TMC, from, ..., AluId, JptId 0 = any): the exam sessions of that kind from that day, with their candidates; a practical one once per
                    // instructor of the exam (PrfId, as the exam day's list gives them), a theory one with PrfId 0; each with its type's fee kind (ETiTasa).
                    DataTable examenes = Almacen.Tabla("Examenes");
                    DataTable sesiones = examenes.Clone();
                    sesiones.TableName = "Table";
                    sesiones.ExtendedProperties.Clear();
                    foreach (string c in new[] { "ETiNombre", "EGrNombre", "PrfNombre", "ETiTasa" }) sesiones.Columns.Add(c, typeof(string));
                    sesiones.Columns.Add("Convocados", typeof(int));
                    sesiones.Columns.Add("PrfId", typeof(int));
                    DateTime desdeExamen = (DateTime)AluFecha(p.Texto(1));
                    foreach (DataRow e in examenes.Rows.Cast<DataRow>().Where(e => Respuesta.Escalar(e["ExaTMCId"]) == p.Texto(0) && e["ExaFecha"] is DateTime && ((DateTime)e["ExaFecha"]).Date >= desdeExamen.Date
                        && (p.Entero(5) == 0 || Respuesta.Escalar(e["ExaJptId"]) == p.Texto(5))).OrderBy(e => e["ExaFecha"]))
                        foreach (int prf in p.Texto(0) == "1" ? new[] { 0 } : Almacen.Filas(Almacen.Tabla("ExamenProfesores"), "EPrExaId", Respuesta.Escalar(e["ExaId"])).Select(ep => (int)ep["EPrPrfId"]).DefaultIfEmpty(0))
                        {
                            DataRow n = sesiones.Rows.Add(e.ItemArray);
                            n["ETiNombre"] = AluNombreDe("ExamenTipo", "ETiNombre", e["ExaETiId"]);
                            n["EGrNombre"] = AluNombreDe("ExamenGrupo", "EGrNombre", e["ExaEGrId"]);
                            n["PrfNombre"] = (AluNombreDe("Profesores", "PrfNombre", prf) + " " + AluNombreDe("Profesores", "PrfApellido1", prf)).Trim();
                            n["ETiTasa"] = AluNombreDe("ExamenTipo", "ETiTasa", e["ExaETiId"]);
                            n["Convocados"] = Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAExaId", Respuesta.Escalar(e["ExaId"])).Count();
                            n["PrfId"] = prf;
                        }
                    return Almacen.Empaqueta(sesiones);
                case "getDataSetExamenOtraAutoexcuela":
                    DataTable otras = Almacen.Tabla("ExamenOtraAutoexcuela");
                    return Almacen.Resultado(otras, Almacen.Filas(otras, "ExOAluId", p.Texto(0)));
                case "SetExamenAlumnosEstado":
                    // (ExaId, AluId, PrfId, state, "2" = the specific test's): the candidate's result; the rows changed.
                    List<DataRow> candidatos = AluCandidato(p.Texto(0), p.Texto(1));
                    foreach (DataRow c in candidatos) c[p.Texto(4) == "2" ? "ExAEstado2" : "ExAEstado"] = p.Texto(3);
                    Almacen.Guarda();
                    return candidatos.Count;
                case "DeleteExamenAlumnosConvocatoria":
                    foreach (DataRow c in AluCandidato(p.Texto(0), p.Texto(1))) c.Table.Rows.Remove(c);
                    Almacen.Guarda();
                    return null;
                case "DeleteExamenCargos":
                    // (ExaId, AluId, PrfId): the student's charges for that exam.
                    foreach (DataRow r in Almacen.Filas(Almacen.Tabla("Caja"), "CajAluId", p.Texto(1)).Where(r => Respuesta.Escalar(r["CajExaId"]) == p.Texto(0)).ToList()) r.Table.Rows.Remove(r);
                    Almacen.Guarda();
                    return null;
                case "UltimoExamenConvocado":
                    // (ExaId, AluId): whether that is the student's latest exam.
                    DataTable todosExamenes = Almacen.Tabla("Examenes");
                    Func<string, DateTime> cuando = id => Almacen.PorClave(todosExamenes, id).Select(e => e["ExaFecha"] is DateTime ? (DateTime)e["ExaFecha"] : DateTime.MinValue).FirstOrDefault();
                    return !Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAAluId", p.Texto(1)).Any(c => cuando(Respuesta.Escalar(c["ExAExaId"])) > cuando(p.Texto(0)));
                case "agregaListaConvocados":
                    // (AluId, TMC, test 0 common 1 specific 2 both): the student waits to be summoned to that kind of exam.
                    DataTable convocados = Almacen.Tabla("ListaConvocados");
                    if (Almacen.Filas(convocados, "LCoAluId", p.Texto(0)).Any(r => Respuesta.Escalar(r["LCoTMCId"]) == p.Texto(1))) return false;
                    Almacen.Agrega("ListaConvocados", "LCoId", Almacen.SiguienteId(convocados, "LCoId"), "LCoAluId", p.Entero(0), "LCoTMCId", p.Entero(1), "LCoPrueba", p.Entero(2), "LCoFecha", DateTime.Now);
                    Almacen.Guarda();
                    return true;
                case "getJefaturaAlumno":
                    // (AluId): the traffic office of the student's section.
                    DataRow deJefatura = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    return deJefatura == null ? 0 : (int)AluImporte(AluNombreDe("Secciones", "SecJefatura", deJefatura["AluSecID"]));
                case "GetDataSetExAResultado":
                    // (ExaId, PrfId, AluId): the candidate's row.
                    DataTable candidatura = Almacen.Tabla("ExamenAlumnos");
                    return Almacen.Resultado(candidatura, AluCandidato(p.Texto(0), p.Texto(2)));
                case "AlumnosObtencion":
                    // (AluId, ExaId, reason, undo): the licence obtained on that exam's day (the student deregistered with the reason, if any), or undone.
                    DataRow obtiene = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    if (obtiene == null) return null;
                    DataRow examenObtenido = Almacen.PorClave(Almacen.Tabla("Examenes"), p.Texto(1)).FirstOrDefault();
                    obtiene["AluFObtencion"] = p.Logico(3) ? DBNull.Value : examenObtenido != null && examenObtenido["ExaFecha"] is DateTime ? examenObtenido["ExaFecha"] : DateTime.Now;
                    if (p.Texto(2) != "" || p.Logico(3))
                    {
                        obtiene["AluActivo"] = p.Logico(3);
                        obtiene["AluFBaja"] = p.Logico(3) ? DBNull.Value : obtiene["AluFObtencion"];
                        obtiene["AluMotBaja"] = p.Texto(2);
                    }
                    Almacen.Guarda();
                    return null;
                case "getBBDDAutoescuela":
                    return AluNombreDe("AutoEscuelas", "AutBBDD", p.Texto(0));
                case "GetExamenesAlumnos":
                    // (ExaIds "1,2"): those exams' candidates with the student's data.
                    string[] ids = p.Texto(0).Split(',').Select(x => x.Trim()).ToArray();
                    DataTable delExamen = Almacen.Tabla("ExamenAlumnos");
                    DataTable conAlumno = AluConNombres(alumnos, new DataRow[0]);
                    foreach (DataColumn c in delExamen.Columns) conAlumno.Columns.Add(c.ColumnName, c.DataType);
                    foreach (DataRow c in delExamen.Rows.Cast<DataRow>().Where(c => ids.Contains(Respuesta.Escalar(c["ExAExaId"]))))
                    {
                        DataRow a = AluConNombres(alumnos, Almacen.PorClave(alumnos, Respuesta.Escalar(c["ExAAluId"]))).Rows.Cast<DataRow>().FirstOrDefault();
                        DataRow n = conAlumno.NewRow();
                        if (a != null) foreach (DataColumn k in a.Table.Columns) n[k.ColumnName] = a[k];
                        foreach (DataColumn k in delExamen.Columns) n[k.ColumnName] = c[k];
                        conAlumno.Rows.Add(n);
                    }
                    return Almacen.Empaqueta(conAlumno);
                case "getObjectSecciones":
                    // (SecId, column): that setting of the section.
                    DataTable secciones = Almacen.Tabla("Secciones");
                    return secciones.Columns.Contains(p.Texto(1)) && Almacen.PorClave(secciones, p.Texto(0)).Any(r => AluSi(r[p.Texto(1)]));
                case "getDataSetCursosAlumnos":
                    // (AluId): the courses the student is enrolled on, with their type.
                    DataTable cursosTodos = Almacen.Tabla("Cursos");
                    DataTable matriculas = cursosTodos.Clone();
                    matriculas.TableName = "Table";
                    matriculas.ExtendedProperties.Clear();
                    matriculas.Columns.Add("Tipo", typeof(string));
                    matriculas.Columns.Add("Apto", typeof(string));
                    foreach (DataRow m in Almacen.Filas(Almacen.Tabla("CursosAlumnos"), "CuaAluId", p.Texto(0)))
                        foreach (DataRow c in Almacen.PorClave(cursosTodos, Respuesta.Escalar(m["CuaCurId"])))
                        {
                            DataRow n = matriculas.Rows.Add(c.ItemArray);
                            n["Tipo"] = AluNombreDe("TiposCursos", "TiCTipo", c["CurTicId"]);
                            n["Apto"] = m.Table.Columns.Contains("CuaApto") ? Respuesta.Escalar(m["CuaApto"]) : "";
                        }
                    return Almacen.Empaqueta(matriculas);
                case "UpdateAlumnosAluComercial":
                    // (AluId, consents): the student's consent to commercial messages, and its record (RegistroAluComercial: AluId, UsuId, consents).
                    foreach (DataRow r in Almacen.PorClave(alumnos, p.Texto(0))) Almacen.Asigna(r, "AluComercial", p.Logico(1), typeof(bool));
                    Almacen.Guarda();
                    return null;
                case "RegistroAluComercial":
                    DataTable registro = Almacen.Tabla("RegistroComercial");
                    Almacen.Agrega("RegistroComercial", "RCoId", Almacen.SiguienteId(registro, "RCoId"), "RCoAluId", p.Entero(0), "RCoUsuId", p.Entero(1), "RCoComercial", p.Logico(2), "RCoFecha", DateTime.Now);
                    Almacen.Guarda();
                    return null;
                case "necesitaSolicitud":
                    // (AluId): whether the student has an exam whose DGT file number is still missing.
                    return Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAAluId", p.Texto(0)).Any(c => Respuesta.Escalar(c["ExANExp"]) == "");
                default: return null;
            }
        }

        private static bool AluSi(object valor)
        {
            string v = Respuesta.Escalar(valor);
            return v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private List<DataRow> AluCandidato(string exaId, string aluId)
        {
            return Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAExaId", exaId).Where(c => Respuesta.Escalar(c["ExAAluId"]) == aluId).ToList();
        }

        /// <summary>
        /// The student's exams, oldest first: the candidate's row with its session's kind (ExaTMCId), date and office, vehicle, instructor and
        /// user (UsuId, UsuNombre), and the sitting of each test (Comun / Especifico for theory, Maniobra, Circulacion).
        /// </summary>
        private DataSet AluExamenes(string aluId)
        {
            DataTable candidatos = Almacen.Tabla("ExamenAlumnos"), examenes = Almacen.Tabla("Examenes");
            DataTable t = candidatos.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in new[] { "ExaTMCId:int", "ExaFecha:date", "ExaJptId:int", "ExaFPresentacion:date", "VehMatricula:str", "PrfNombre:str", "UsuId:int", "UsuNombre:str", "Comun:int", "Especifico:int", "Maniobra:int", "Circulacion:int" })
                t.Columns.Add(c.Split(':')[0], c.EndsWith("int") ? typeof(int) : c.EndsWith("date") ? typeof(DateTime) : typeof(string));
            foreach (DataRow c in Almacen.Filas(candidatos, "ExAAluId", aluId))
            {
                DataRow e = Almacen.PorClave(examenes, Respuesta.Escalar(c["ExAExaId"])).FirstOrDefault();
                if (e == null) continue;
                DataRow n = t.Rows.Add(c.ItemArray);
                n["ExaTMCId"] = (int)AluImporte(e["ExaTMCId"]);
                n["ExaFecha"] = e["ExaFecha"];
                n["ExaJptId"] = e["ExaJptId"];
                n["ExaFPresentacion"] = e["ExaFPresentacion"];
                if (n["ExAFecha"] == DBNull.Value) n["ExAFecha"] = e["ExaFecha"];
                n["ExAEstado"] = Respuesta.Escalar(c["ExAEstado"]);
                n["ExAEstado2"] = Respuesta.Escalar(c["ExAEstado2"]);
                n["VehMatricula"] = AluNombreDe("Vehiculos", "VehMatricula", c["ExAVehId"]);
                n["PrfNombre"] = AluNombreDe("Profesores", "PrfNombre", c["ExAPrfId"]);
                n["UsuId"] = c["ExAUsuId"];
                n["UsuNombre"] = AluNombreDe("Usuarios", "UsuNombre", c["ExAUsuId"]);
                int sitting = Math.Max(1, (int)AluImporte(c["ExANCExa"]));
                switch ((int)n["ExaTMCId"])
                {
                    case 1:
                        if (Respuesta.Escalar(c["ExANCExa"]) != "") n["Comun"] = sitting;
                        if (Respuesta.Escalar(c["ExANCExa2"]) != "") n["Especifico"] = Math.Max(1, (int)AluImporte(c["ExANCExa2"]));
                        if (n["Comun"] == DBNull.Value && n["Especifico"] == DBNull.Value) n["Comun"] = sitting;
                        break;
                    case 2: n["Maniobra"] = sitting; break;
                    default: n["Circulacion"] = sitting; break;
                }
            }
            DataView orden = t.DefaultView;
            orden.Sort = "ExaFecha";
            return Almacen.Empaqueta(orden.ToTable("Table"));
        }

        /// <summary>The student's first voucher line of that concept that no class uses yet.</summary>
        private DataRow AluValeLibre(string aluId, string conId)
        {
            return Almacen.Filas(Almacen.Tabla("ValesLineas"), "VLiAluId", aluId).Where(l => Respuesta.Escalar(l["VLiConId"]) == conId)
                .OrderBy(l => (int)AluImporte(l["VLiNumero"])).FirstOrDefault(l => !Almacen.Filas(Almacen.Tabla("Clases"), "ClaVLIId", Respuesta.Escalar(l["VLiId"])).Any());
        }

        /// <summary>Per concept (or in total): vouchers bought, classes by state (Recibida, Falta vale, No asistida, Justificada, Sin revisar) and vouchers left.</summary>
        private DataSet AluValesResumen(string aluId, bool total)
        {
            DataTable t = new DataTable("Table");
            t.Columns.Add("ConNombre", typeof(string));
            foreach (string c in new[] { "Adquiridas", "Recibidas", "FaltaVale", "NoAsistencias", "Justificadas", "SinRevisar", "Pendientes" }) t.Columns.Add(c, typeof(int));
            List<DataRow> vales = Almacen.Filas(Almacen.Tabla("Vales"), "ValAluId", aluId).ToList();
            List<DataRow> clases = Almacen.Filas(Almacen.Tabla("Clases"), "ClaAluId", aluId).ToList();
            foreach (var g in vales.Select(v => Respuesta.Escalar(v["ValConId"])).Concat(clases.Select(c => Respuesta.Escalar(c["ClaConID"]))).Distinct().GroupBy(c => total ? "" : c))
            {
                List<string> ids = g.ToList();
                Func<string, int> estado = nombre => clases.Count(c => ids.Contains(Respuesta.Escalar(c["ClaConID"])) && AluNombreDe("EstadosClases", "EClNombre", c["ClaEstado"]) == nombre);
                int adquiridas = vales.Where(v => ids.Contains(Respuesta.Escalar(v["ValConId"]))).Sum(v => (int)AluImporte(v["ValCantidad"]));
                t.Rows.Add(total ? "Total" : AluNombreDe("Conceptos", "ConNombre", g.Key), adquiridas, estado("Recibida"), estado("Falta vale"), estado("No asistida"), estado("Justificada"), estado("Sin revisar"),
                    adquiridas - estado("Recibida") - estado("No asistida"));
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>The units a charge's per-unit amount is multiplied by (none or 0: one; a refund's negative units count as many).</summary>
        private static decimal AluUnidades(DataRow caja)
        {
            return Math.Max(1, Math.Abs(AluImporte(caja["CajNumero"])));
        }

        private static decimal AluImporte(object valor)
        {
            decimal d;
            return decimal.TryParse(Respuesta.Escalar(valor), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>The concepts of the lines of the student's rate; a rate with no lines, all the active ones.</summary>
        private IEnumerable<DataRow> AluConceptos(string aluId)
        {
            DataTable conceptos = Almacen.Tabla("Conceptos");
            DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), aluId).FirstOrDefault();
            List<string> ids = alumno == null ? new List<string>() : Almacen.Filas(Almacen.Tabla("TarifasLineas"), "TaLTarId", Respuesta.Escalar(alumno["AluTarId"])).Select(l => Respuesta.Escalar(l["TaLConId"])).ToList();
            return conceptos.Rows.Cast<DataRow>().Where(c => ids.Count == 0 ? Respuesta.Escalar(c["ConActivo"]) != "false" : ids.Contains(Respuesta.Escalar(c["ConId"]))).ToList();
        }

        /// <summary>A cash entry (Caja) of a student or contact: a charge (CajCargo, CajNumero units) or a payment (CajPago, CajPagId), by the header's user in the header's section.</summary>
        private DataRow AluApunte(Peticion p, int aluId, int ageId, int conId, int pagId, decimal? cargo, decimal? importe, int unidades, string texto, int relacion, DateTime fecha)
        {
            DataTable caja = Almacen.Tabla("Caja");
            DataRow quien = Usuario(p);
            DataRow r = Almacen.Agrega("Caja", "CajId", Almacen.SiguienteId(caja, "CajId"), "CajAluId", aluId == 0 ? null : (object)aluId, "CajAgeId", ageId == 0 ? null : (object)ageId,
                "CajConId", conId, "CajPagId", pagId == 0 ? null : (object)pagId, "CajCargo", cargo.HasValue ? Respuesta.Escalar(cargo.Value) : null, "CajPago", importe.HasValue ? Respuesta.Escalar(importe.Value) : null,
                "CajNumero", Respuesta.Escalar(unidades), "CajNombre", texto, "CajFAlta", fecha, "CajSecId", Convert.ToInt32(p.Cab("Seccion") == "" ? "1" : p.Cab("Seccion")),
                "CajUsuId", quien == null ? 0 : Convert.ToInt32(quien["UsuId"]), "CajACtivo", "true", "CajCaRId", relacion == 0 ? null : (object)relacion);
            Almacen.Guarda();
            return r;
        }

        /// <summary>Cash entries with their amounts as Cargo / Pago (null where none), units as CajNumero and the concept's name.</summary>
        private DataTable AluMovimientos(IEnumerable<DataRow> filas)
        {
            DataTable t = new DataTable("Table");
            foreach (string c in new[] { "CajId:int", "CajAluId:int", "CajAgeId:int", "CajConId:int", "CajPagId:int", "CajSecId:int", "CajFAlta:date", "CajNombre:str", "Cargo:dec", "Pago:dec", "CajNumero:int", "CarId:int", "Rel:str", "ConNombre:str", "CajCajIdAbono:int" })
            {
                string[] nt = c.Split(':');
                t.Columns.Add(nt[0], nt[1] == "int" ? typeof(int) : nt[1] == "date" ? typeof(DateTime) : nt[1] == "dec" ? typeof(decimal) : typeof(string));
            }
            foreach (DataRow r in filas)
            {
                DataRow n = t.NewRow();
                foreach (string c in new[] { "CajId", "CajAluId", "CajAgeId", "CajConId", "CajPagId", "CajSecId", "CajFAlta", "CajNombre", "CajCajIdAbono" })
                    if (r.Table.Columns.Contains(c) && r[c] != DBNull.Value && Respuesta.Escalar(r[c]) != "" && Almacen.Convierte(r[c], t.Columns[c].DataType, out object v)) n[c] = v;
                // A charge is kept per unit (CajCargo x CajNumero, as DocDetalle invoices it); Cargo is its total.
                if (Respuesta.Escalar(r["CajCargo"]) != "") n["Cargo"] = AluImporte(r["CajCargo"]) * AluUnidades(r);
                if (Respuesta.Escalar(r["CajPago"]) != "") n["Pago"] = AluImporte(r["CajPago"]);
                n["CajNumero"] = (int)AluImporte(r["CajNumero"]);
                if (r["CajCaRId"] != DBNull.Value) { n["CarId"] = r["CajCaRId"]; n["Rel"] = "R" + r["CajCaRId"]; }
                n["ConNombre"] = AluNombreDe("Conceptos", "ConNombre", r["CajConId"]);
                t.Rows.Add(n);
            }
            return t;
        }

        /// <summary>
        /// The student's economic file: per concept the units, charges, payments and balance (payments - charges); the totals; the charges not
        /// yet settled (no relation, or a relation whose payments fall short); the payments on account (in no relation).
        /// </summary>
        private DataSet AluCajaResumen(string aluId)
        {
            DataTable movimientos = AluMovimientos(Almacen.Filas(Almacen.Tabla("Caja"), "CajAluId", aluId).Where(r => Respuesta.Escalar(r["CajACtivo"]) != "false").OrderBy(r => r["CajFAlta"] is DateTime ? (DateTime)r["CajFAlta"] : DateTime.MinValue));
            Func<DataRow, decimal> cargo = r => r["Cargo"] == DBNull.Value ? 0m : (decimal)r["Cargo"], pagado = r => r["Pago"] == DBNull.Value ? 0m : (decimal)r["Pago"];
            DataSet ds = new DataSet();
            DataTable resumen = ds.Tables.Add("Table");
            resumen.Columns.Add("ConId", typeof(int));
            resumen.Columns.Add("Concepto", typeof(string));
            foreach (string c in new[] { "Unidades", "Cargo", "Pago", "Saldo" }) resumen.Columns.Add(c, typeof(decimal));
            foreach (var g in movimientos.Rows.Cast<DataRow>().GroupBy(r => r["CajConId"] == DBNull.Value ? 0 : (int)r["CajConId"]))
                resumen.Rows.Add(g.Key, AluNombreDe("Conceptos", "ConNombre", g.Key), g.Where(r => r["Cargo"] != DBNull.Value).Sum(r => (int)r["CajNumero"]), g.Sum(cargo), g.Sum(pagado), g.Sum(pagado) - g.Sum(cargo));
            DataTable total = ds.Tables.Add("Table1");
            total.Columns.Add("Concepto", typeof(string));
            foreach (string c in new[] { "Cargo", "Pago", "Saldo" }) total.Columns.Add(c, typeof(decimal));
            total.Rows.Add("Total", movimientos.Rows.Cast<DataRow>().Sum(cargo), movimientos.Rows.Cast<DataRow>().Sum(pagado), movimientos.Rows.Cast<DataRow>().Sum(pagado) - movimientos.Rows.Cast<DataRow>().Sum(cargo));
            DataTable pendientes = movimientos.Clone();
            pendientes.TableName = "Table2";
            foreach (DataRow r in movimientos.Rows.Cast<DataRow>().Where(r => cargo(r) > 0))
            {
                List<DataRow> relacion = r["CarId"] == DBNull.Value ? new List<DataRow>() : movimientos.Rows.Cast<DataRow>().Where(o => o["CarId"] != DBNull.Value && (int)o["CarId"] == (int)r["CarId"]).ToList();
                if (relacion.Sum(pagado) >= relacion.Sum(cargo) && relacion.Count > 0) continue;
                pendientes.Rows.Add(r.ItemArray);
            }
            ds.Tables.Add(pendientes);
            DataTable cuenta = new DataTable("Table3");
            cuenta.Columns.Add("CajId", typeof(int));
            cuenta.Columns.Add("CajFAlta", typeof(DateTime));
            cuenta.Columns.Add("CajNombre", typeof(string));
            cuenta.Columns.Add("CajPago", typeof(decimal));
            foreach (DataRow r in movimientos.Rows.Cast<DataRow>().Where(r => r["Pago"] != DBNull.Value && r["CarId"] == DBNull.Value))
                cuenta.Rows.Add(r["CajId"], r["CajFAlta"], r["CajNombre"], r["Pago"]);
            ds.Tables.Add(cuenta);
            foreach (DataTable t in ds.Tables)
                foreach (DataColumn c in t.Columns)
                    if (c.DataType == typeof(DateTime)) c.DateTimeMode = DataSetDateTime.Unspecified;
            ds.AcceptChanges();
            return ds;
        }

        private static object AluFecha(string texto)
        {
            return DateTime.Parse(texto, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The student's expiries as GetDataSetCaducidades lists them (Caducidades): the ID card's validity, the medical certificate
        /// and each licence held, written again whenever the student's pages save one of them.
        /// </summary>
        private void AluCaducidades(object aluId)
        {
            string id = Respuesta.Escalar(aluId);
            DataTable t = Almacen.Tabla("Caducidades");
            foreach (DataRow r in Almacen.Filas(t, "CadAluId", id).ToList()) t.Rows.Remove(r);
            List<KeyValuePair<string, object>> fechas = new List<KeyValuePair<string, object>>();
            DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), id).FirstOrDefault();
            if (alumno != null)
            {
                fechas.Add(new KeyValuePair<string, object>("DNI", alumno["AluFDNI"]));
                fechas.Add(new KeyValuePair<string, object>("Reconocimiento médico", alumno["AluCaduRMedi"]));
            }
            foreach (DataRow r in Almacen.Filas(Almacen.Tabla("PermisosAlumnos"), "PeAAluId", id))
                fechas.Add(new KeyValuePair<string, object>("Permiso " + r["PeAPerId"], r["PeAFCaducidad"]));
            foreach (KeyValuePair<string, object> f in fechas)
            {
                DateTime dia = f.Value is DateTime ? (DateTime)f.Value : DateTime.MinValue;
                if (f.Value is DateTime || DateTime.TryParse(Respuesta.Escalar(f.Value), CultureInfo.InvariantCulture, DateTimeStyles.None, out dia))
                    Almacen.Agrega("Caducidades", "CadId", Almacen.SiguienteId(t, "CadId"), "CadAluId", int.Parse(id), "CadFecha", dia, "CadNombre", f.Key);
            }
            Almacen.Guarda();
        }

        /// <summary>(ZonId): the zone's waiting list in its order, with the student's number and name and the user who added them.</summary>
        private DataSet AluEspera(string zona)
        {
            DataTable espera = Almacen.Tabla("Espera");
            DataTable t = espera.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in new[] { "Orden", "AluNAlumno", "AluNombre", "UsuNombre" }) t.Columns.Add(c, typeof(string));
            foreach (DataRow r in Almacen.Filas(espera, "EspZonId", zona).OrderBy(r => r["EspOrden"] is int ? (int)r["EspOrden"] : int.MaxValue))
            {
                DataRow n = t.Rows.Add(r.ItemArray);
                DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(r["EspAluId"])).FirstOrDefault();
                n["Orden"] = t.Rows.Count.ToString();  // the place in the list, with no gap where one left it
                n["AluNAlumno"] = alumno == null ? "" : alumno["AluNAlumno"].ToString();
                n["AluNombre"] = alumno == null ? "" : AluNombreCompleto(alumno);
                n["UsuNombre"] = AluNombreDe("Usuarios", "UsuNombre", r["EspUsuId"]);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>
        /// (AgeId, AluId): that contact; with AgeId 0, the student's own data in the contact's columns (the panel shows them when the
        /// student is their own representative / billing contact); with neither, an empty new contact.
        /// </summary>
        private DataSet AluAgenda(Peticion p, DataTable alumnos)
        {
            DataTable agenda = Almacen.Tabla("Agenda");
            DataSet ds = p.Entero(0) > 0 ? Almacen.Resultado(agenda, Almacen.PorClave(agenda, p.Texto(0))) : Almacen.Plantilla(agenda);
            DataRow alumno = Almacen.PorClave(alumnos, p.Texto(1)).FirstOrDefault();
            if (p.Entero(0) <= 0 && alumno == null) return ds;
            if (p.Entero(0) <= 0)
            {
                DataRow r = ds.Tables[0].Rows[0];
                r["AgeId"] = 0;
                r["AgeNombre"] = AluNombreCompleto(alumno);
                foreach (string c in new[] { "Dni", "Domicilio", "NDomicilio", "CodPos", "Localidad", "Pueblo", "ProId", "EMail", "FNaci", "Telefono1", "Telefono2", "SecId" })
                    if (alumnos.Columns.Contains("Alu" + c) && alumno["Alu" + c] != DBNull.Value && Almacen.Convierte(alumno["Alu" + c], agenda.Columns["Age" + c].DataType, out object v)) r["Age" + c] = v;
            }
            // The province's name (Provincias by AgeProId), which the invoices' headers read.
            ds.Tables[0].Columns.Add("ProNombre", typeof(string));
            foreach (DataRow r in ds.Tables[0].Rows) r["ProNombre"] = AluNombreDe("Provincias", "ProNombre", r["AgeProId"]);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>An object of the client's model: one element per field, the null ones left out.</summary>
        private static XElement AluObjeto(Dictionary<string, object> campos)
        {
            return new XElement("r", campos.Where(c => c.Value != null && c.Value != DBNull.Value && !(c.Value is string && (string)c.Value == ""))
                .Select(c => new XElement(XName.Get(c.Key, "http://tempuri.org/"), Respuesta.Escalar(c.Value))));
        }

        /// <summary>An array of the client's Elemento objects.</summary>
        private static XElement AluObjetos(string elemento, IEnumerable<Dictionary<string, object>> filas)
        {
            return new XElement("r", filas.Select(f => new XElement(XName.Get(elemento, "http://tempuri.org/"), AluObjeto(f).Elements())));
        }

        private static string AluNombreCompleto(DataRow r)
        {
            return (r["AluNombre"] + " " + r["AluApellido1"] + " " + r["AluApellido2"]).Trim();
        }

        private static bool AluContiene(object valor, string texto)
        {
            return Convert.ToString(valor, CultureInfo.InvariantCulture).IndexOf(texto.Trim().Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// getPaginatedAlumnos' filters (number or name, surnames, phone, DNI, type, section, licence, rate, 0 all 1 active 2 deregistered,
        /// notes, Nova columns "*" or "AluNovaWeb,...", Nova name), newest first. A surname filter also matches the number: the window looks a new student up that way.
        /// </summary>
        private IEnumerable<DataRow> AluBusca(Peticion p, DataTable alumnos)
        {
            IEnumerable<DataRow> filas = alumnos.Rows.Cast<DataRow>();
            string nombre = p.Texto(0).Trim(), ape1 = p.Texto(1).Trim(), ape2 = p.Texto(2).Trim(), telefono = p.Texto(3).Trim(), dni = p.Texto(4).Trim();
            if (nombre != "") filas = filas.Where(r => Respuesta.Escalar(r["AluNAlumno"]) == nombre || AluContiene(AluNombreCompleto(r), nombre));
            if (ape1 != "") filas = filas.Where(r => Respuesta.Escalar(r["AluNAlumno"]) == ape1 || AluContiene(r["AluApellido1"], ape1));
            if (ape2 != "") filas = filas.Where(r => AluContiene(r["AluApellido2"], ape2));
            if (telefono != "") filas = filas.Where(r => AluContiene(r["AluTelefono1"], telefono) || AluContiene(r["AluTelefono2"], telefono) || AluContiene(r["AluTelefono"], telefono));
            if (dni != "") filas = filas.Where(r => AluContiene(r["AluDNI"], dni));
            if (p.Entero(5) > 0) filas = filas.Where(r => Respuesta.Escalar(r["AluTipId"]) == p.Texto(5));
            if (p.Entero(6) > 0) filas = filas.Where(r => Respuesta.Escalar(r["AluSecID"]) == p.Texto(6));
            if (p.Texto(7).Trim() != "" && p.Texto(7) != "0") filas = filas.Where(r => Respuesta.Escalar(r["AluPermiso"]) == p.Texto(7));
            if (p.Entero(8) > 0) filas = filas.Where(r => Respuesta.Escalar(r["AluTarId"]) == p.Texto(8));
            if (p.Entero(9) == 1) filas = filas.Where(r => !(r["AluActivo"] is bool) || (bool)r["AluActivo"]);
            if (p.Entero(9) == 2) filas = filas.Where(r => r["AluActivo"] is bool && !(bool)r["AluActivo"]);
            if (p.Texto(10).Trim() != "") filas = filas.Where(r => AluContiene(r["AluObs"], p.Texto(10)));
            string[] novas = p.Texto(11).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(c => c != "*" && alumnos.Columns.Contains(c)).ToArray();
            if (novas.Length > 0) filas = filas.Where(r => novas.Any(c => Respuesta.Escalar(r[c]) == "true" || Respuesta.Escalar(r[c]) == "1" || Respuesta.Escalar(r[c]) == "True"));
            if (p.Texto(12).Trim() != "") filas = filas.Where(r => AluContiene(r["AluNovaNombre"], p.Texto(12)));
            return filas.OrderByDescending(r => r["AluFAlta"] is DateTime ? (DateTime)r["AluFAlta"] : DateTime.MinValue).ThenByDescending(r => Convert.ToInt32(r["AluId"]));
        }

        /// <summary>The students' rows with the names the lists show: type, section, rate and phone.</summary>
        private DataTable AluConNombres(DataTable alumnos, IEnumerable<DataRow> filas)
        {
            DataTable t = alumnos.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            // The client's model casts AluNovaId to Guid (Alumno(DataRow)); the store keeps the text the JSON brought.
            if (t.Columns.Contains("AluNovaId")) t.Columns["AluNovaId"].DataType = typeof(Guid);
            // The search grid's access icons cast these to bool; the Nova page may save them as text.
            string[] marcas = { "AluNovaWeb", "AluNovaTest", "AluNovaSmartPhone", "AluNovaTablet" };
            foreach (string m in marcas.Where(m => t.Columns.Contains(m))) t.Columns[m].DataType = typeof(bool);
            t.Columns.Add("TipNombre", typeof(string));
            t.Columns.Add("SecNombre", typeof(string));
            t.Columns.Add("TarNombre", typeof(string));
            t.Columns.Add("Telefono", typeof(string));
            foreach (DataRow r in filas)
            {
                DataRow n = t.NewRow();
                foreach (DataColumn c in alumnos.Columns)
                {
                    Guid guid;
                    if (marcas.Contains(c.ColumnName)) n[c.ColumnName] = r[c] == DBNull.Value ? DBNull.Value : (object)new[] { "true", "1" }.Contains(Respuesta.Escalar(r[c]).ToLowerInvariant());
                    else if (c.ColumnName != "AluNovaId") n[c.ColumnName] = r[c];
                    else if (Guid.TryParse(Respuesta.Escalar(r[c]), out guid)) n[c.ColumnName] = guid;
                }
                t.Rows.Add(n);
                n["TipNombre"] = AluNombreDe("TipoAlumnos", "TipNombre", r["AluTipId"]);
                n["SecNombre"] = AluNombreDe("Secciones", "SecNombre", r["AluSecID"]);
                n["TarNombre"] = AluNombreDe("Tarifas", "TarNombre", r["AluTarId"]);
                n["Telefono"] = string.Join(" / ", new[] { r["AluTelefono1"].ToString(), r["AluTelefono2"].ToString() }.Where(s => s != ""));
            }
            return t;
        }

        private string AluNombreDe(string tabla, string columna, object id)
        {
            return Almacen.PorClave(Almacen.Tabla(tabla), Respuesta.Escalar(id)).Select(f => f[columna].ToString()).FirstOrDefault() ?? "";
        }
    }
}
