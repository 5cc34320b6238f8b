// Stand-in for the server's exam lists: the students' expiries between two dates
// (Examenes.GetDataSetCaducidades), the exam applications filed on a day at a traffic office
// (Examenes.getDataSetListadoSolicitudes) and the course schedules of an exam's candidates
// between two dates (Alumnos.getDataSetProgramacionCursosFecha).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private static DateTime Dia(Peticion p, int n)
        {
            return DateTime.Parse(p.Texto(n), CultureInfo.InvariantCulture).Date;
        }

        private static bool Entre(object fecha, DateTime desde, DateTime hasta)
        {
            return fecha is DateTime && ((DateTime)fecha).Date >= desde && ((DateTime)fecha).Date <= hasta;
        }

        /// <summary>(AluId 0 = all, Fecha, Fecha2, ...): the expiries (Caducidades) dated between the two days, with the student's name.</summary>
        private object Caducidades(Peticion p)
        {
            DateTime desde = Dia(p, 1), hasta = Dia(p, 2);
            DataTable t = new DataTable("Table");
            t.Columns.Add("AluId", typeof(int));
            t.Columns.Add("AluNombre", typeof(string));
            t.Columns.Add("Fecha", typeof(DateTime));
            t.Columns.Add("CnfNombre", typeof(string));
            foreach (DataRow c in Almacen.Tabla("Caducidades").Rows.Cast<DataRow>().Where(c => Entre(c["CadFecha"], desde, hasta)
                && (p.Entero(0) == 0 || Respuesta.Escalar(c["CadAluId"]) == p.Texto(0))).OrderBy(c => c["CadFecha"]))
            {
                DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(c["CadAluId"])).FirstOrDefault();
                t.Rows.Add(c["CadAluId"], alumno == null ? null : alumno["AluNombre"], c["CadFecha"], c["CadNombre"]);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>(FechaPresentacion, JptId, SecId 0 = all, TipoExp "" = all): the candidates of the exams filed that day at that office, with the student's data.</summary>
        private object ListadoSolicitudes(Peticion p)
        {
            DateTime dia = Dia(p, 0);
            var examenes = Almacen.Filas(Almacen.Tabla("Examenes"), "ExaJptId", p.Texto(1))
                .Where(e => Entre(e["ExaFPresentacion"], dia, dia)).Select(e => Respuesta.Escalar(e["ExaId"])).ToList();
            DataTable candidatos = Almacen.Tabla("ExamenAlumnos"), alumnos = Almacen.Tabla("Alumnos");
            string[] datos = { "AluNombre", "AluApellido1", "AluApellido2", "AluDNI", "AluPermiso", "AluRestriciones" };
            DataTable t = candidatos.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in datos) t.Columns.Add(c, alumnos.Columns[c].DataType);
            foreach (DataRow c in candidatos.Rows.Cast<DataRow>().Where(c => examenes.Contains(Respuesta.Escalar(c["ExAExaId"]))
                && (p.Entero(2) == 0 || Respuesta.Escalar(c["ExASecId"]) == p.Texto(2)) && (p.Texto(3) == "" || Respuesta.Escalar(c["ExATExp"]) == p.Texto(3))))
            {
                DataRow fila = t.Rows.Add(c.ItemArray);
                DataRow alumno = Almacen.PorClave(alumnos, Respuesta.Escalar(c["ExAAluId"])).FirstOrDefault();
                if (alumno != null) foreach (string d in datos) fila[d] = alumno[d];
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>(desde, hasta, curso "" = all, ExaId): the course schedules (ProgramacionCursos) of the exam's candidates with a class between the two days.</summary>
        private object ProgramacionCursosFecha(Peticion p)
        {
            DateTime desde = Dia(p, 0), hasta = Dia(p, 1);
            var convocados = Almacen.Filas(Almacen.Tabla("ExamenAlumnos"), "ExAExaId", p.Texto(3)).Select(c => Respuesta.Escalar(c["ExAAluId"])).ToList();
            DataTable t = Almacen.Tabla("ProgramacionCursos");
            return Almacen.Resultado(t, t.Rows.Cast<DataRow>().Where(r => convocados.Contains(Respuesta.Escalar(r["PrCAluId"]))
                && (Entre(r["PrCFTeorica"], desde, hasta) || Entre(r["PrCFManiobra"], desde, hasta) || Entre(r["PrCFCirculacion"], desde, hasta))
                && Respuesta.Escalar(r["PrCCurso"]).IndexOf(p.Texto(2), StringComparison.OrdinalIgnoreCase) >= 0).ToList());
        }
    }
}
