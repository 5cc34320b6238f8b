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
        private object Alumnos(Peticion p)
        {
            DataTable alumnos = Almacen.Tabla("Alumnos");
            switch (p.Metodo)
            {
                case "getPaginatedAlumnos":
                    return Almacen.Empaqueta(AluConNombres(alumnos, AluBusca(p, alumnos).Skip((Math.Max(p.Entero(13), 1) - 1) * Math.Max(p.Entero(14), 1)).Take(Math.Max(p.Entero(14), 1))));
                case "getDataSetBuscarAlumnosDni":
                    // (DNI): the students with that ID number.
                    return p.Texto(0).Trim() == "" ? Almacen.Resultado(alumnos, new DataRow[0]) : Almacen.Resultado(alumnos, Almacen.Filas(alumnos, "AluDNI", p.Texto(0).Trim()));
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
                    // (AluId, SecId): the student's theory and practice instructors; "Defecto" when the student takes the section's.
                    DataRow profe = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    DataRow sec = Almacen.PorClave(Almacen.Tabla("Secciones"), p.Texto(1)).FirstOrDefault();
                    DataTable profes = new DataTable("Table");
                    foreach (string c in new[] { "AluTeoricaPrfId", "AluPracticasPrfId", "SecTeoricaPrfId", "SecPracticasPrfId" }) profes.Columns.Add(c, typeof(int));
                    profes.Columns.Add("AluTeoricaPrfIdDefecto", typeof(bool));
                    profes.Columns.Add("AluPracticasPrfIdDefecto", typeof(bool));
                    Func<DataRow, string, object> valor = (r, c) => r == null || r[c] == DBNull.Value || Respuesta.Escalar(r[c]) == "" ? (object)DBNull.Value : Convert.ToInt32(r[c]);
                    profes.Rows.Add(valor(profe, "AluTeoricaPrfId"), valor(profe, "AluPracticasPrfId"), valor(sec, "SecTeoricaPrfId"), valor(sec, "SecPracticasPrfId"),
                        valor(profe, "AluTeoricaPrfId") == DBNull.Value, valor(profe, "AluPracticasPrfId") == DBNull.Value);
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
                    // (AluId): the lines of the student's rate for the student's licence and rate option.
                    DataRow tarifa = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    DataTable lineas = Almacen.Tabla("TarifasLineas");
                    return Almacen.Resultado(lineas, tarifa == null ? new DataRow[0] : Almacen.Filas(lineas, "TaLTarId", Respuesta.Escalar(tarifa["AluTarId"]))
                        .Where(l => (l["TaLPerId"] == DBNull.Value || Respuesta.Escalar(l["TaLPerId"]) == "" || Respuesta.Escalar(l["TaLPerId"]) == Respuesta.Escalar(tarifa["AluPermiso"]))
                            && (l["TaLTaOId"] == DBNull.Value || Respuesta.Escalar(l["TaLTaOId"]) == "0" || Respuesta.Escalar(l["TaLTaOId"]) == Respuesta.Escalar(tarifa["AluTaOId"]))));
                case "getAlumnosById":
                    // (AluId): the student as the client's Alumno object (the store's column names in the model's spelling).
                    DataRow unico = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    if (unico == null) return null;
                    Dictionary<string, string> nombres = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "AluNDomicilio", "AluNdomicilio" }, { "AluEMail", "AluEmail" }, { "AluDNI", "AluDni" }, { "AluFDNI", "AluFDni" }, { "AluSecID", "AluSecId" } };
                    return AluObjeto(alumnos.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "AluNovaId").ToDictionary(c => nombres.ContainsKey(c.ColumnName) ? nombres[c.ColumnName] : c.ColumnName, c => unico[c]));
                default: return null;
            }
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
                n["Orden"] = Respuesta.Escalar(r["EspOrden"]);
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
            if (p.Entero(0) > 0) return Almacen.Resultado(agenda, Almacen.PorClave(agenda, p.Texto(0)));
            DataSet ds = Almacen.Plantilla(agenda);
            DataRow alumno = Almacen.PorClave(alumnos, p.Texto(1)).FirstOrDefault();
            if (alumno == null) return ds;
            DataRow r = ds.Tables[0].Rows[0];
            r["AgeId"] = 0;
            r["AgeNombre"] = AluNombreCompleto(alumno);
            foreach (string c in new[] { "Dni", "Domicilio", "NDomicilio", "CodPos", "Localidad", "Pueblo", "ProId", "EMail", "FNaci", "Telefono1", "Telefono2", "SecId" })
                if (alumnos.Columns.Contains("Alu" + c) && alumno["Alu" + c] != DBNull.Value && Almacen.Convierte(alumno["Alu" + c], agenda.Columns["Age" + c].DataType, out object v)) r["Age" + c] = v;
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
                    if (c.ColumnName != "AluNovaId") n[c.ColumnName] = r[c];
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
