// Stand-in for the program's remote server: the web methods of the add-ons (course attendance and
// fingerprints of 003/011, franchise tokens and associations of 020, the DGT exports of 001, the school's
// record for entering the student portal), answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Addons(Peticion p)
        {
            switch (p.Metodo)
            {
                case "GetAccesoUsuariosCurso":
                    return AccesosClase(p.Entero(0));
                case "SetAccesoUsuariosCurso":
                    return RegistraAcceso(p.Entero(0), Fecha(p.Texto(1)), p.Entero(2), p.Logico(3), p.Entero(4), p.Texto(5), p.Texto(6));
                case "UpdateAccesoUsuariosCurso":
                    DataRow acceso = UltimoAcceso(p.Entero(0), p.Entero(1), p.Logico(2));
                    if (acceso != null)
                    {
                        acceso["AcuObservaciones"] = p.Texto(3);
                        Almacen.Guarda();
                    }
                    return null;
                case "CheckFingerPrintId":
                    return Almacen.Filas(Almacen.Tabla("HuellasAlumnos"), "HuuAluId", p.Texto(0)).Any();
                case "SetFingerPrintBitmap":
                    DataTable huellas = Almacen.Tabla("HuellasAlumnos");
                    DataRow huella = Almacen.Filas(huellas, "HuuAluId", p.Texto(0)).FirstOrDefault();
                    if (huella == null) huella = huellas.Rows.Add(Almacen.SiguienteId(huellas, "HuuId"), p.Entero(0));
                    huella["HuuFmd"] = p.Bytes(1);
                    Almacen.Guarda();
                    return null;
                case "GetFingerPrintBitmap":
                    DataTable delAlumno = Almacen.Tabla("HuellasAlumnos");
                    return Almacen.Resultado(delAlumno, Almacen.Filas(delAlumno, "HuuAluId", p.Texto(0)));
                case "GetAllFingerPrintCurId":
                    DataTable todas = Almacen.Tabla("HuellasAlumnos");
                    List<string> alumnos = AlumnosClase(p.Entero(0)).Select(r => Respuesta.Escalar(r["CuaAluId"])).ToList();
                    DataSet ds = Almacen.Resultado(todas, todas.Rows.Cast<DataRow>().Where(r => alumnos.Contains(Respuesta.Escalar(r["HuuAluId"]))));
                    ds.Tables[0].Columns.Remove("HuuId");
                    return ds;
                case "GetIdAE":
                    DataRow aut = Almacen.Filas(Almacen.Tabla("AutoEscuelas"), "AutNombre", p.Texto(0)).FirstOrDefault();
                    return aut == null ? 0 : Convert.ToInt32(aut["AutId"]);
                case "AddTokenAE":
                    if (!Existe(p.Entero(0)) || !Existe(p.Entero(1))) return 0;
                    DataTable tokens = Almacen.Tabla("AutoEscuelasTokens");
                    foreach (DataRow viejo in Tokens(p.Entero(1), p.Entero(0)).ToList()) tokens.Rows.Remove(viejo);
                    tokens.Rows.Add(Almacen.SiguienteId(tokens, "AetId"), p.Entero(0), p.Entero(1), p.Texto(2), DateTime.Now);
                    Almacen.Guarda();
                    return 1;
                case "GetTokenAE":
                    return Almacen.Resultado(Almacen.Tabla("AutoEscuelasTokens"), Tokens(p.Entero(0), p.Entero(1)));
                case "AddAsociacionFranquicia":
                    if (!Existe(p.Entero(0)) || !Existe(p.Entero(1))) return 0;
                    DataTable asociaciones = Almacen.Tabla("Franquicias");
                    if (asociaciones.Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["FraAutIdFranquicia"]) == p.Entero(0) && Convert.ToInt32(r["FraAutId"]) == p.Entero(1)))
                    {
                        // The client recognises an existing association by the database's key violation text.
                        throw new Exception("Infracción de la restricción PRIMARY KEY 'PK_Franquicias'. No se puede insertar una clave duplicada.");
                    }
                    asociaciones.Rows.Add(p.Entero(0), p.Entero(1));
                    Almacen.Guarda();
                    return 1;
                case "GetFraAsoc":
                    DataRow propia = Almacen.Filas(Almacen.Tabla("AutoEscuelas"), "AutBBDD", p.Cab("BBDD")).FirstOrDefault();
                    DataTable asociadas = new DataTable("Table");
                    asociadas.Columns.Add("AutID", typeof(int));
                    asociadas.Columns.Add("AutNombre", typeof(string));
                    if (propia != null)
                    {
                        foreach (DataRow r in Almacen.Filas(Almacen.Tabla("Franquicias"), "FraAutIdFranquicia", Respuesta.Escalar(propia["AutId"])))
                        {
                            DataRow asociada = Almacen.PorClave(Almacen.Tabla("AutoEscuelas"), Respuesta.Escalar(r["FraAutId"])).FirstOrDefault();
                            if (asociada != null) asociadas.Rows.Add(asociada["AutId"], asociada["AutNombre"]);
                        }
                    }
                    return Almacen.Empaqueta(asociadas);
                case "GetReportesProvinciaProvincia":
                    DataTable provincias = new DataTable("Table");
                    provincias.Columns.Add("Value", typeof(int));
                    provincias.Columns.Add("Display", typeof(string));
                    foreach (DataRow pro in Almacen.Tabla("Provincias").Rows)
                    {
                        if (Almacen.Filas(Almacen.Tabla("ReportesProvincias"), "RprProId", Respuesta.Escalar(pro["ProId"])).Any()) provincias.Rows.Add(pro["ProId"], pro["ProNombre"]);
                    }
                    return Almacen.Empaqueta(provincias);
                case "GetReportesProvincia":
                    // The client reads the template file name as the third column.
                    DataTable reportes = new DataTable("Table");
                    reportes.Columns.Add("Value", typeof(int));
                    reportes.Columns.Add("Display", typeof(string));
                    reportes.Columns.Add("fichero", typeof(string));
                    foreach (DataRow r in Almacen.Filas(Almacen.Tabla("ReportesProvincias"), "RprProId", p.Texto(0))) reportes.Rows.Add(r["RprId"], r["RprNombre"], r["RprFichero"]);
                    return Almacen.Empaqueta(reportes);
                case "getDataSetAlumnoNova":
                    // The school's own record for entering the student portal / Nova (its permit and rate options), made on first ask.
                    DataTable fichas = Almacen.Tabla("Alumnos");
                    DataRow nova = Almacen.Filas(fichas, "AluTipo", "Nova").FirstOrDefault();
                    if (nova == null)
                    {
                        nova = Almacen.Agrega("Alumnos", "AluId", Almacen.SiguienteId(fichas, "AluId"), "AluTipo", "Nova", "AluNombre", "Nova", "AluActivo", false);
                        Almacen.Guarda();
                    }
                    return Almacen.Resultado(fichas, new[] { nova });
                case "getDataSetExamenAlumnosConvocatoria":
                    return Convocados(p.Entero(0), p.Entero(1), p.Entero(3));
                default:
                    return null;
            }
        }

        /// <summary>
        /// The candidates of an exam (ExamenAlumnos of ExaId; PrfId and SecId filter when not 0), each row
        /// with its ExamenAlumnos columns and its student's columns.
        /// </summary>
        private DataSet Convocados(int exaId, int prfId, int secId)
        {
            DataTable examenAlumnos = Almacen.Tabla("ExamenAlumnos"), alumnos = Almacen.Tabla("Alumnos");
            DataTable t = new DataTable("Table");
            // The callers add the test's marks (ExAManiobra, ExACirculacion) themselves; they read the instructor and vehicle as PrfId, VehId.
            string[] marcas = { "ExAManiobra", "ExACirculacion" };
            // The list's Modificar casts the reservation mark to bool (Convocados.toolStripModificar_Click); the store keeps it as text.
            foreach (DataColumn c in examenAlumnos.Columns) if (!marcas.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.ColumnName == "ExAReserva" ? typeof(bool) : c.DataType);
            foreach (DataColumn c in alumnos.Columns) if (!t.Columns.Contains(c.ColumnName)) t.Columns.Add(c.ColumnName, c.DataType);
            t.Columns.Add("PrfId", typeof(int));
            t.Columns.Add("VehId", typeof(int));
            t.Columns.Add("VehMatricula", typeof(string));
            // The list's Borrar compares the user who made the call (UsuId) with the signed-in one; its grid shows that user's name.
            t.Columns.Add("UsuId", typeof(int));
            t.Columns.Add("UsuNombre", typeof(string));
            foreach (DataRow exa in Almacen.Filas(examenAlumnos, "ExAExaId", exaId.ToString()))
            {
                if (prfId != 0 && Respuesta.Escalar(exa["ExAPrfId"]) != prfId.ToString()) continue;
                if (secId != 0 && Respuesta.Escalar(exa["ExASecId"]) != secId.ToString()) continue;
                DataRow fila = t.NewRow();
                foreach (DataColumn c in examenAlumnos.Columns) if (t.Columns.Contains(c.ColumnName)) fila[c.ColumnName] = exa[c];
                fila["PrfId"] = exa["ExAPrfId"];
                fila["VehId"] = exa["ExAVehId"];
                fila["VehMatricula"] = Almacen.PorClave(Almacen.Tabla("Vehiculos"), Respuesta.Escalar(exa["ExAVehId"])).Select(v => v["VehMatricula"]).FirstOrDefault() ?? DBNull.Value;
                fila["UsuId"] = exa["ExAUsuId"];
                fila["UsuNombre"] = Almacen.PorClave(Almacen.Tabla("Usuarios"), Respuesta.Escalar(exa["ExAUsuId"])).Select(u => u["UsuNombre"]).FirstOrDefault() ?? DBNull.Value;
                DataRow alumno = Almacen.PorClave(alumnos, Respuesta.Escalar(exa["ExAAluId"])).FirstOrDefault();
                if (alumno != null)
                {
                    foreach (DataColumn c in alumnos.Columns) if (!examenAlumnos.Columns.Contains(c.ColumnName)) fila[c.ColumnName] = alumno[c];
                }
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        private static DateTime Fecha(string texto)
        {
            return DateTime.Parse(texto, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        private bool Existe(int autId)
        {
            return Almacen.PorClave(Almacen.Tabla("AutoEscuelas"), autId.ToString()).Any();
        }

        /// <summary>Tokens a head office (origen) generated for a school (destino), newest first.</summary>
        private IEnumerable<DataRow> Tokens(int destino, int origen)
        {
            return Almacen.Tabla("AutoEscuelasTokens").Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt32(r["AetAutIdDestino"]) == destino && Convert.ToInt32(r["AetAutIdOrigen"]) == origen)
                .OrderByDescending(r => (DateTime)r["AetCreado"]).ToList();
        }

        /// <summary>Students enrolled in the course of the class hour CucId (CursosClases.CucCurId).</summary>
        private IEnumerable<DataRow> AlumnosClase(int cucId)
        {
            DataRow clase = Almacen.PorClave(Almacen.Tabla("CursosClases"), cucId.ToString()).FirstOrDefault();
            if (clase == null) return new DataRow[0];
            return Almacen.Filas(Almacen.Tabla("CursosAlumnos"), "CuaCurId", Respuesta.Escalar(clase["CucCurId"]));
        }

        private IEnumerable<DataRow> Accesos(int aluId, int cucId)
        {
            return Almacen.Tabla("AccesosCursos").Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt32(r["AcuAluId"]) == aluId && Convert.ToInt32(r["AcuCucId"]) == cucId)
                .OrderBy(r => Convert.ToInt32(r["AcuId"])).ToList();
        }

        private DataRow UltimoAcceso(int aluId, int cucId, bool entrada)
        {
            return Accesos(aluId, cucId).LastOrDefault(r => (bool)r["AcuEntrada"] == entrada);
        }

        /// <summary>One row per enrolled student: name, last access (AcuId, AcuEntrada, AcuTipo, AcuObservaciones), last entry and exit dates.</summary>
        private DataSet AccesosClase(int cucId)
        {
            DataTable t = new DataTable("Table");
            t.Columns.Add("CuaAluId", typeof(int));
            t.Columns.Add("AluNombre", typeof(string));
            t.Columns.Add("AluApellido1", typeof(string));
            t.Columns.Add("AluApellido2", typeof(string));
            t.Columns.Add("AcuId", typeof(int));
            t.Columns.Add("AcuEntrada", typeof(bool));
            t.Columns.Add("AcuTipo", typeof(string));
            t.Columns.Add("AcuObservaciones", typeof(string));
            t.Columns.Add("FEntrada", typeof(DateTime));
            t.Columns.Add("FSalida", typeof(DateTime));
            foreach (DataRow cua in AlumnosClase(cucId))
            {
                int aluId = Convert.ToInt32(cua["CuaAluId"]);
                DataRow alumno = Almacen.PorClave(Almacen.Tabla("Alumnos"), aluId.ToString()).FirstOrDefault();
                DataRow fila = t.NewRow();
                fila["CuaAluId"] = aluId;
                if (alumno != null)
                {
                    fila["AluNombre"] = alumno["AluNombre"];
                    fila["AluApellido1"] = alumno["AluApellido1"];
                    fila["AluApellido2"] = alumno["AluApellido2"];
                }
                DataRow ultimo = Accesos(aluId, cucId).LastOrDefault();
                if (ultimo != null)
                {
                    fila["AcuId"] = ultimo["AcuId"];
                    fila["AcuEntrada"] = ultimo["AcuEntrada"];
                    fila["AcuTipo"] = ultimo["AcuTipo"];
                    fila["AcuObservaciones"] = ultimo["AcuObservaciones"];
                    DataRow entrada = UltimoAcceso(aluId, cucId, true);
                    DataRow salida = UltimoAcceso(aluId, cucId, false);
                    if (entrada != null) fila["FEntrada"] = entrada["AcuFecha"];
                    if (salida != null) fila["FSalida"] = salida["AcuFecha"];
                }
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>
        /// -1 the student is not in the class hour's course; 1 entry while already inside; 2 exit with
        /// no entry; 3 exit already recorded; 0 recorded.
        /// </summary>
        private int RegistraAcceso(int aluId, DateTime fecha, int cucId, bool entrada, int usuId, string tipo, string texto2)
        {
            if (!AlumnosClase(cucId).Any(r => Convert.ToInt32(r["CuaAluId"]) == aluId)) return -1;
            DataRow ultimo = Accesos(aluId, cucId).LastOrDefault();
            if (entrada && ultimo != null && (bool)ultimo["AcuEntrada"]) return 1;
            if (!entrada && ultimo == null) return 2;
            if (!entrada && !(bool)ultimo["AcuEntrada"]) return 3;
            DataTable accesos = Almacen.Tabla("AccesosCursos");
            accesos.Rows.Add(Almacen.SiguienteId(accesos, "AcuId"), aluId, cucId, fecha, entrada, usuId, tipo, texto2, "");
            Almacen.Guarda();
            return 0;
        }
    }
}
