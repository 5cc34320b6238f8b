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
                    Almacen.Guarda();
                    return fila["CurId"];
                case "getCursosRenvoTec":
                    IEnumerable<DataRow> filas = FiltraCursos(cursos.Rows.Cast<DataRow>().Where(r => Respuesta.Escalar(r["CurTipo"]) == "RenvoTec"), p.Texto(0), p.Texto(1), p.Texto(2), p.Texto(4));
                    if (p.Entero(5) > 0) filas = filas.Where(r => cursos.Columns.Contains("CurTipoCurso") && Respuesta.Escalar(r["CurTipoCurso"]) == p.Texto(5));
                    return new XElement("r", filas.Select(r => new XElement(Tempuri + "CursoRenvoTec", CamposCurso(r))));
                case "getDetalleCurso":
                    DataRow detalle = Almacen.PorClave(cursos, p.Texto(0)).FirstOrDefault();
                    return detalle == null ? null : new XElement("r", CamposCurso(detalle));
                default:
                    return null;
            }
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

        /// <summary>The fields of a CursoRenvoTec (Curso) for a course row; no students, teachers or classes yet.</summary>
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
            yield return new XElement(Tempuri + "Alumnos");
            yield return new XElement(Tempuri + "Profesores");
            yield return new XElement(Tempuri + "ClasesRenvoTec");
        }
    }
}
