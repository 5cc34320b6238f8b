// Stand-in for the program's remote server: the course web methods of the RenvoTec add-on (013), answered from the
// store: its courses are Cursos rows of kind "RenvoTec" (CurTipo), sent and answered as the client's model objects.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        private object RenvoTec(Peticion p)
        {
            DataTable cursos = Almacen.Tabla("Cursos");
            switch (p.Metodo)
            {
                case "updateCursoRenvoTec":
                    XElement curso = p.Parametros[0];
                    DataRow fila = Curso(Entero(curso, "CurId"), "RenvoTec");
                    fila["CurFechaInicio"] = XmlConvert.ToDateTime(Campo(curso, "FechaInicio"), XmlDateTimeSerializationMode.Local);
                    fila["CurFechaFin"] = XmlConvert.ToDateTime(Campo(curso, "FechaFin"), XmlDateTimeSerializationMode.Local);
                    fila["CurActivo"] = Campo(curso, "Activo") == "true";
                    fila["CurEstado"] = Campo(curso, "Estado");
                    Almacen.Asigna(fila, "CurTipoCurso", Entero(curso, "TipoCurso"), typeof(int));
                    Almacen.Asigna(fila, "CurNumPlazas", Entero(curso, "NumPlazas"), typeof(int));
                    Almacen.Asigna(fila, "CurProgramacion", Campo(curso, "Programacion"), typeof(string));
                    if (Campo(curso, "SecId") != "") Almacen.Asigna(fila, "CurSecId", Entero(curso, "SecId"), typeof(int));
                    // A new course sent with no section is the session's section's.
                    else if (fila["CurSecId"] == DBNull.Value && p.Cab("Seccion") != "") Almacen.Asigna(fila, "CurSecId", Convert.ToInt32(p.Cab("Seccion")), typeof(int));
                    Almacen.Guarda();
                    return fila["CurId"];
                case "getCursosRenvoTec":
                    IEnumerable<DataRow> filas = FiltraCursos(cursos.Rows.Cast<DataRow>().Where(r => Respuesta.Escalar(r["CurTipo"]) == "RenvoTec"), p.Texto(0), p.Texto(1), p.Texto(2), p.Texto(4));
                    if (p.Entero(5) > 0) filas = filas.Where(r => cursos.Columns.Contains("CurTipoCurso") && Respuesta.Escalar(r["CurTipoCurso"]) == p.Texto(5));
                    return new XElement("r", filas.Select(r => new XElement(Tempuri + "CursoRenvoTec", CamposCurso(r), DetalleCurso(r))));
                case "getDetalleCurso":
                    DataRow detalle = Almacen.PorClave(cursos, p.Texto(0)).FirstOrDefault();
                    return detalle == null ? null : new XElement("r", CamposCurso(detalle), DetalleCurso(detalle));
                case "AddAlumnoCursoRenvoTec":
                    DataRow enCurso = Almacen.PorClave(cursos, Entero(p.Parametros[0], "CurId").ToString()).FirstOrDefault();
                    if (enCurso == null) throw new Exception("El curso no existe");
                    string estadoCurso = Respuesta.Escalar(enCurso["CurEstado"]);
                    if (estadoCurso == "Impartiendose" || estadoCurso == "Finalizado") throw new Exception("No se puede agregar alumnos a un curso iniciado o finalizado");
                    int aluId = Entero(p.Parametros[1], "AluId");
                    DataRow cua = AlumnosCurso(Convert.ToInt32(enCurso["CurId"])).FirstOrDefault(r => Convert.ToInt32(r["CuaAluId"]) == aluId);
                    if (cua == null)
                    {
                        if (AlumnosCurso(Convert.ToInt32(enCurso["CurId"])).Count() >= (enCurso["CurNumPlazas"] == DBNull.Value ? 0 : Convert.ToInt32(enCurso["CurNumPlazas"]))) throw new Exception("No quedan plazas disponibles");
                        DataTable cuas = Almacen.Tabla("CursosAlumnos");
                        cua = cuas.Rows.Add(Almacen.SiguienteId(cuas, "CuaId"), enCurso["CurId"], aluId);
                        Almacen.Asigna(cua, "CuaP1", Campo(p.Parametros[1], "P1") == "" ? null : (object)Entero(p.Parametros[1], "P1"), typeof(int));
                        Almacen.Asigna(cua, "CuaEstado", 0, typeof(int));
                        Almacen.Guarda();
                    }
                    return new XElement("r", CamposAlumno(cua));
                case "SetEstadoAlumno":
                    XElement alumno = p.Parametros[0];
                    DataRow estado = AlumnosCurso(Entero(alumno, "CurId")).FirstOrDefault(r => Convert.ToInt32(r["CuaAluId"]) == Entero(alumno, "AluId"));
                    if (estado == null) return null;
                    Almacen.Asigna(estado, "CuaEstado", Entero(alumno, "Estado"), typeof(int));
                    Almacen.Asigna(estado, "CuaP1", Campo(alumno, "P1") == "" ? null : (object)Entero(alumno, "P1"), typeof(int));
                    Almacen.Guarda();
                    return null;
                case "AddProfesorCursoRenvoTec":
                    int curPrf = Entero(p.Parametros[0], "CurId"), prfId = Entero(p.Parametros[1], "PrfId");
                    if (!Almacen.Filas(Almacen.Tabla("CursosProfesores"), "CupCurId", curPrf.ToString()).Any(r => Convert.ToInt32(r["CupPrfId"]) == prfId))
                    {
                        DataTable cup = Almacen.Tabla("CursosProfesores");
                        cup.Rows.Add(Almacen.SiguienteId(cup, "CupId"), curPrf, prfId);
                        Almacen.Guarda();
                    }
                    return new XElement("r", CamposProfesor(prfId));
                case "SetCalendarioCursoRenvoTec":
                    XElement clase = p.Parametros[1];
                    int curClase = Entero(p.Parametros[0], "CurId");
                    DateTime dia = XmlConvert.ToDateTime(Campo(clase, "CucDia"), XmlDateTimeSerializationMode.Unspecified).Date;
                    DateTime hora = dia.Add(TimeSpan.Parse(Campo(clase, "CucHora"), CultureInfo.InvariantCulture));
                    if (!Clases(curClase).Any(r => (DateTime)r["CucHora"] == hora))
                    {
                        DataTable cuc = Almacen.Tabla("CursosClases");
                        DataRow nueva = cuc.Rows.Add(Almacen.SiguienteId(cuc, "CucId"), curClase, dia, hora);
                        Almacen.Asigna(nueva, "CucHoraFinal", Campo(clase, "CucHoraFinal"), typeof(string));
                        Almacen.Asigna(nueva, "CucPrfId", Entero(clase, "CuCPrfId"), typeof(int));
                        Almacen.Asigna(nueva, "CucPsicologo", Campo(clase, "CuCPsicologo") == "true", typeof(bool));
                        Almacen.Asigna(nueva, "CucTestimonio", Campo(clase, "CuCTestimonio") == "true", typeof(bool));
                        Almacen.Guarda();
                    }
                    return CursoCompleto(curClase);
                case "DelCalendarioCursoRenvoTec":
                    int curBorra = Entero(p.Parametros[0], "CurId"), cucBorra = Entero(p.Parametros[1], "CucId");
                    foreach (DataRow r in Clases(curBorra).Where(r => Convert.ToInt32(r["CucId"]) == cucBorra)) r.Table.Rows.Remove(r);
                    Almacen.Guarda();
                    return CursoCompleto(curBorra);
                case "GetClasesCurso":
                    DateTime fecha = XmlConvert.ToDateTime(p.Texto(0), XmlDateTimeSerializationMode.Unspecified).Date;
                    return new XElement("r", Clases(p.Entero(1)).Where(r => ((DateTime)r["CucDia"]).Date == fecha).OrderBy(r => (DateTime)r["CucHora"])
                        .Select(r => new XElement(Tempuri + "ClaseCursoRenvoTec", CamposClase(r))));
                case "GetAccesoUsuariosCursoRenvoTec":
                    return AccesosReporte(new[] { Entero(p.Parametros[0], "CucId") }, 0);
                case "GetControlBiometrico":
                    return Biometrico(p.Texto(0));
                default:
                    return null;
            }
        }

        private XElement CursoCompleto(int curId)
        {
            DataRow r = Almacen.PorClave(Almacen.Tabla("Cursos"), curId.ToString()).First();
            return new XElement("r", CamposCurso(r), DetalleCurso(r));
        }

        /// <summary>The course's students, teachers and class hours, which follow CamposCurso's fields.</summary>
        private IEnumerable<XElement> DetalleCurso(DataRow curso)
        {
            int curId = Convert.ToInt32(curso["CurId"]);
            yield return new XElement(Tempuri + "Alumnos", AlumnosCurso(curId).Select(r => new XElement(Tempuri + "CursoAlumno", CamposAlumno(r))));
            yield return new XElement(Tempuri + "Profesores", Almacen.Filas(Almacen.Tabla("CursosProfesores"), "CupCurId", curId.ToString())
                .Select(r => new XElement(Tempuri + "CursoProfesor", CamposProfesor(Convert.ToInt32(r["CupPrfId"])))));
            yield return new XElement(Tempuri + "ClasesRenvoTec", Clases(curId).OrderBy(r => (DateTime)r["CucHora"]).Select(r => new XElement(Tempuri + "ClaseCursoRenvoTec", CamposClase(r))));
        }

        /// <summary>A CursoAlumno: the student's fields (Alumno), then the enrolment's (Id, CurId, P1-P5, Observaciones, Estado).</summary>
        private IEnumerable<XElement> CamposAlumno(DataRow cua)
        {
            DataRow alu = Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(cua["CuaAluId"])).FirstOrDefault();
            yield return new XElement(Tempuri + "AluId", cua["CuaAluId"]);
            if (alu != null)
            {
                foreach (string c in new[] { "AluNombre", "AluApellido1", "AluApellido2", "AluNAlumno", "AluDni" })
                {
                    // AluNAlumno is a number in CursoAlumno: a student without one sends none.
                    if (c != "AluNAlumno" || alu[c] != DBNull.Value) yield return new XElement(Tempuri + c, Respuesta.Escalar(alu[c]));
                }
            }
            yield return new XElement(Tempuri + "Id", cua["CuaId"]);
            yield return new XElement(Tempuri + "CurId", cua["CuaCurId"]);
            for (int n = 1; n <= 5; n++)
            {
                if (cua["CuaP" + n] != DBNull.Value) yield return new XElement(Tempuri + ("P" + n), cua["CuaP" + n]);
            }
            yield return new XElement(Tempuri + "Observaciones", Respuesta.Escalar(cua["CuaObservaciones"]));
            yield return new XElement(Tempuri + "ControlBiometrico", Biometrico(Respuesta.Escalar(cua["CuaAluId"])) ? "true" : "false");
            yield return new XElement(Tempuri + "Estado", cua["CuaEstado"] == DBNull.Value ? 0 : cua["CuaEstado"]);
        }

        /// <summary>Whether the student has a fingerprint or a reference face image stored.</summary>
        private bool Biometrico(string aluId)
        {
            return Almacen.Filas(Almacen.Tabla("HuellasAlumnos"), "HuuAluId", aluId).Any() || Almacen.Filas(Almacen.Tabla("ImagenesAlumnos"), "IalAluId", aluId).Any();
        }

        private IEnumerable<XElement> CamposProfesor(int prfId)
        {
            DataRow prf = Almacen.PorClave(Almacen.Tabla("Profesores"), prfId.ToString()).FirstOrDefault();
            yield return new XElement(Tempuri + "PrfId", prfId);
            if (prf == null) yield break;
            foreach (string c in new[] { "PrfNombre", "PrfApellido1", "PrfApellido2", "PrfDNI" }) yield return new XElement(Tempuri + c, Respuesta.Escalar(prf[c]));
            yield return new XElement(Tempuri + "PrfActivo", prf["PrfActivo"] is bool && (bool)prf["PrfActivo"] ? "true" : "false");
        }

        /// <summary>A ClaseCursoRenvoTec: the class hour, its end, its teacher (Profesor) and its flags.</summary>
        private IEnumerable<XElement> CamposClase(DataRow cuc)
        {
            yield return new XElement(Tempuri + "CucId", cuc["CucId"]);
            yield return new XElement(Tempuri + "CucCurId", cuc["CucCurId"]);
            yield return new XElement(Tempuri + "CucDia", XmlConvert.ToString((DateTime)cuc["CucDia"], XmlDateTimeSerializationMode.Unspecified));
            yield return new XElement(Tempuri + "CucHora", ((DateTime)cuc["CucHora"]).ToString("HH:mm", CultureInfo.InvariantCulture));
            yield return new XElement(Tempuri + "CucHoraFinal", Respuesta.Escalar(cuc["CucHoraFinal"]));
            int prfId = cuc["CucPrfId"] == DBNull.Value ? 0 : Convert.ToInt32(cuc["CucPrfId"]);
            yield return new XElement(Tempuri + "Profesor", CamposProfesor(prfId));
            yield return new XElement(Tempuri + "CuCPrfId", prfId);
            yield return new XElement(Tempuri + "CuCPsicologo", cuc["CucPsicologo"] is bool && (bool)cuc["CucPsicologo"] ? "true" : "false");
            yield return new XElement(Tempuri + "CuCTestimonio", cuc["CucTestimonio"] is bool && (bool)cuc["CucTestimonio"] ? "true" : "false");
        }

        private static string Campo(XElement objeto, string nombre)
        {
            XElement e = objeto.Elements().FirstOrDefault(x => x.Name.LocalName == nombre);
            return e == null ? "" : e.Value;
        }

        private static int Entero(XElement objeto, string nombre)
        {
            int valor;
            return int.TryParse(Campo(objeto, nombre), out valor) ? valor : 0;
        }

        /// <summary>The fields of a CursoRenvoTec (Curso) for a course row; DetalleCurso gives its students, teachers and classes.</summary>
        private static IEnumerable<XElement> CamposCurso(DataRow r)
        {
            Func<string, object> valor = c => r.Table.Columns.Contains(c) && r[c] != DBNull.Value ? r[c] : null;
            yield return new XElement(Tempuri + "Id", r["CurId"]);
            yield return new XElement(Tempuri + "CurId", r["CurId"]);
            foreach (string c in new[] { "FechaInicio", "FechaFin" })
            {
                object fecha = valor("Cur" + c);
                yield return new XElement(Tempuri + c, XmlConvert.ToString(fecha == null ? DateTime.MinValue : (DateTime)fecha, XmlDateTimeSerializationMode.Unspecified));
            }
            yield return new XElement(Tempuri + "Activo", valor("CurActivo") is bool && (bool)valor("CurActivo") ? "true" : "false");
            yield return new XElement(Tempuri + "NumPlazas", Convert.ToInt32(valor("CurNumPlazas") ?? 0, CultureInfo.InvariantCulture));
            yield return new XElement(Tempuri + "TipoCurso", Convert.ToInt32(valor("CurTipoCurso") ?? 0, CultureInfo.InvariantCulture));
            yield return new XElement(Tempuri + "Estado", valor("CurEstado") ?? "");
            yield return new XElement(Tempuri + "Programacion", valor("CurProgramacion") ?? "");
            if (valor("CurSecId") != null) yield return new XElement(Tempuri + "SecId", valor("CurSecId"));
        }
    }
}
