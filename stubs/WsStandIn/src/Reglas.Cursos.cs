// Stand-in for the program's remote server: the web methods of the course add-ons (ADR 002, CAP 012, B 016, A 015):
// courses of a kind (Cursos.CurTipo "ADR"/"A", or the kind of its course type TiposCursos.TiCTipo "CAP"/"B"), their
// students and teachers, class hours (CursosClases) and the reference face images (ImagenesAlumnos), from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Cursos(Peticion p)
        {
            DataTable cursos = Almacen.Tabla("Cursos");
            switch (p.Metodo)
            {
                case "GetCursos":
                    return Almacen.Resultado(cursos, FiltraCursos(cursos.Rows.Cast<DataRow>().Where(r => Respuesta.Escalar(r["CurTipo"]) == p.Texto(3)), "", p.Texto(1), p.Texto(2), p.Texto(0)));
                case "SetCursosADR":
                    DataTable origen = p.DataSet(0).Tables[0];
                    DataRow datos = origen.Rows[origen.Rows.Count - 1];
                    int curAdr = origen.Rows.Count > 1 && origen.Rows[0]["CurId"] != DBNull.Value ? Convert.ToInt32(origen.Rows[0]["CurId"]) : 0;
                    DataRow adr = Curso(curAdr, "ADR");
                    foreach (string c in new[] { "CurNombre", "CurFechaInicio", "CurFechaFin" }) Almacen.Asigna(adr, c, datos[c], origen.Columns[c].DataType);
                    Almacen.Guarda();
                    return adr["CurId"];
                case "SetCursosA":
                    DataRow a = Curso(p.Entero(0), "A");
                    string[] campos = { "CurFechaInicio", "CurFechaFin", "CurHorClaTeo", "CurFechClaTeo", "CurFechClaDes", "CurHorClaDes", "CurFechClaCir", "CurHorClaCir",
                        "CurCerradoUbicacion", "CurCerradoFechaInicio", "CurCerradoFechaFin", "CurAbiertoOrigen", "CurAbiertoDestino", "CurAbiertoFechaInicio", "CurAbiertoFechaFin", "CurAbiertoItinerario" };
                    for (int n = 0; n < campos.Length; n++)
                    {
                        if (a.Table.Columns[campos[n]].DataType == typeof(DateTime)) a[campos[n]] = FechaCliente(p.Texto(n + 1)) ?? (object)DBNull.Value;
                        else a[campos[n]] = p.Texto(n + 1);
                    }
                    Almacen.Guarda();
                    return a["CurId"];
                case "SetCursoActivo":
                    return Cambia(cursos, Almacen.PorClave(cursos, p.Texto(0)), "CurActivo", p.Logico(1));
                case "updateActivoCurso":
                    return Cambia(cursos, Almacen.PorClave(cursos, p.Texto(1)), "CurActivo", p.Logico(0));
                case "updateEstadoCurso":
                    return Cambia(cursos, Almacen.PorClave(cursos, p.Texto(1)), "CurEstado", p.Texto(0)) ? 1 : 0;
                case "SetCursosAAlumnos":
                case "SetCursosADRAlumnos":
                    if (AlumnosCurso(p.Entero(0)).Any(r => Convert.ToInt32(r["CuaAluId"]) == p.Entero(1))) return 0;
                    DataTable cua = Almacen.Tabla("CursosAlumnos");
                    DataRow inscrito = cua.Rows.Add(Almacen.SiguienteId(cua, "CuaId"), p.Entero(0), p.Entero(1));
                    // The student's vehicle plates: the ADR vehicle, or the Class A vehicle and the accompanying one.
                    Almacen.Asigna(inscrito, "CuaMatricula", p.Texto(2), typeof(string));
                    Almacen.Asigna(inscrito, "CuaMatriculaAcomp", p.Texto(3), typeof(string));
                    Almacen.Guarda();
                    return 1;
                case "SetCursosAProfesores":
                case "SetCursosADRProfesores":
                    DataTable cup = Almacen.Tabla("CursosProfesores");
                    cup.Rows.Add(Almacen.SiguienteId(cup, "CupId"), p.Entero(0), p.Entero(1), p.Texto(2));
                    Almacen.Guarda();
                    return 1;
                case "DelCursosAlumnos":
                    Borra("CursosAlumnos", "CuaCurId", p.Entero(0), "CuaAluId", p.Entero(1));
                    return null;
                case "DelCursosProfesores":
                case "DelCursoCapProfesores":
                    Borra("CursosProfesores", "CupCurId", p.Entero(0), "CupPrfId", p.Entero(1));
                    return null;
                case "GetCursosAlumnos":
                case "getDataSetCursoAlumnosB":
                    return AlumnosDelCurso(p.Entero(0));
                case "GetCursosProfesores":
                case "getDataSetProfesoresCursoB":
                    return ProfesoresDelCurso(p.Entero(0));
                case "getDataSetProfesoresCursoModulos":
                    // A CAP course's teachers by module: the module code is the class kind each teacher was given.
                    DataSet modulos = ProfesoresDelCurso(p.Entero(0));
                    modulos.Tables[0].Columns["CupTipoClase"].ColumnName = "ModCodigo";
                    // Ordered by module: the export groups consecutive rows of one module.
                    modulos.Tables[0].DefaultView.Sort = "ModCodigo";
                    DataTable porModulo = modulos.Tables[0].DefaultView.ToTable();
                    modulos.Tables.Clear();
                    modulos.Tables.Add(porModulo);
                    return modulos;
                case "getDataSetCursosTipoCursosB":
                    return CursosDeTipo("B", "Todos", p.Texto(0), p.Texto(1), p.Texto(2), p.Texto(4));
                case "getDataSetCursosTipoCursosCAP":
                    return CursosDeTipo("CAP", p.Texto(0), p.Texto(1), p.Texto(2), p.Texto(3), p.Texto(6));
                case "SetCalendarioCurso":
                    DateTime hora = Fecha(p.Texto(0));
                    if (Clases(p.Entero(1)).Any(r => (DateTime)r["CucHora"] == hora)) return false;
                    DataTable cuc = Almacen.Tabla("CursosClases");
                    cuc.Rows.Add(Almacen.SiguienteId(cuc, "CucId"), p.Entero(1), hora.Date, hora);
                    Almacen.Guarda();
                    return true;
                case "DelCalendarioCurso":
                    DateTime borrar = Fecha(p.Texto(0));
                    List<DataRow> clases = Clases(p.Entero(1)).Where(r => (DateTime)r["CucHora"] == borrar).ToList();
                    foreach (DataRow r in clases) r.Table.Rows.Remove(r);
                    Almacen.Guarda();
                    return clases.Count > 0;
                case "GetCalendarioCurso":
                    DateTime dia = Fecha(p.Texto(0)).Date;
                    return HorasClase(Clases(p.Entero(1)).Where(r => ((DateTime)r["CucDia"]).Date == dia));
                case "GetCalendarioTotalCurso":
                    return HorasClase(Clases(p.Entero(0)));
                case "SetImgAlu":
                    DataTable imagenes = Almacen.Tabla("ImagenesAlumnos");
                    foreach (DataRow vieja in imagenes.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["IalAluId"]) == p.Entero(1) && Convert.ToInt32(r["IalOrden"]) == p.Entero(3)).ToList())
                    {
                        imagenes.Rows.Remove(vieja);
                    }
                    imagenes.Rows.Add(Almacen.SiguienteId(imagenes, "IalId"), p.Entero(1), p.Entero(3), p.Bytes(0));
                    Almacen.Guarda();
                    return true;
                case "getDataSetCursoAlumnos":
                case "getDataSetCursoAlumnosXML":
                    return AlumnosConFicha(p.Entero(0));
                case "UpdateCursoAlumnos":
                    DataRow nota = AlumnosCurso(p.Entero(0)).FirstOrDefault(r => Convert.ToInt32(r["CuaAluId"]) == p.Entero(1));
                    if (nota == null) return 0;
                    for (int n = 1; n <= 5; n++) Almacen.Asigna(nota, "CuaP" + n, p.Entero(n + 1), typeof(int));
                    Almacen.Asigna(nota, "CuaObservaciones", p.Texto(7), typeof(string));
                    Almacen.Guarda();
                    return 1;
                case "getDataSetCursoReporte":
                    return Almacen.Resultado(cursos, Almacen.PorClave(cursos, p.Texto(0)));
                case "GetAccesoUsuariosCursoReporte":
                    return AccesosReporte(new[] { p.Entero(0) }, p.Entero(2));
                case "GetAccesoUsuariosCursoReporteDia":
                    DateTime? diaReporte = FechaCliente(p.Texto(1));
                    return AccesosReporte(Almacen.Filas(Almacen.Tabla("CursosClases"), "CucCurId", p.Texto(0))
                        .Where(r => r["CucDia"] is DateTime && ((DateTime)r["CucDia"]).Date == diaReporte).Select(r => Convert.ToInt32(r["CucId"])), 0);
                case "GetImgAlu":
                    DataTable img = Almacen.Tabla("ImagenesAlumnos");
                    return Almacen.Resultado(img, Almacen.Filas(img, "IalAluId", p.Texto(0)));
                default:
                    return null;
            }
        }

        /// <summary>The course row to write (a new one, active, of that kind, when the id is 0 or unknown).</summary>
        private DataRow Curso(int curId, string tipo)
        {
            DataTable cursos = Almacen.Tabla("Cursos");
            DataRow fila = Almacen.PorClave(cursos, curId.ToString()).FirstOrDefault();
            if (fila == null)
            {
                fila = cursos.Rows.Add(Almacen.SiguienteId(cursos, "CurId"));
                fila["CurActivo"] = true;
                fila["CurTipo"] = tipo;
            }
            return fila;
        }

        /// <summary>
        /// Filters of the course lists: estado ("Todos" or the state) and activo ("Todos", "Activos", else the inactive).
        /// desde and hasta come as text, some in the client's culture and some as dd/MM/yyyy (FechaCliente reads both).
        /// </summary>
        private static IEnumerable<DataRow> FiltraCursos(IEnumerable<DataRow> filas, string estado, string desde, string hasta, string activo)
        {
            if (estado != "" && estado != "Todos") filas = filas.Where(r => Respuesta.Escalar(r["CurEstado"]) == estado);
            if (activo.StartsWith("Activo")) filas = filas.Where(r => r["CurActivo"] is bool && (bool)r["CurActivo"]);
            else if (activo != "" && activo != "Todos") filas = filas.Where(r => !(r["CurActivo"] is bool && (bool)r["CurActivo"]));
            // The dates bound the course's start (a course with no start date is outside any range).
            DateTime? de = FechaCliente(desde), a = FechaCliente(hasta);
            if (de != null) filas = filas.Where(r => r["CurFechaInicio"] is DateTime && ((DateTime)r["CurFechaInicio"]).Date >= de.Value.Date);
            if (a != null) filas = filas.Where(r => r["CurFechaInicio"] is DateTime && ((DateTime)r["CurFechaInicio"]).Date <= a.Value.Date);
            return filas.OrderBy(r => r["CurFechaInicio"] == DBNull.Value ? DateTime.MinValue : (DateTime)r["CurFechaInicio"]).ToList();
        }

        /// <summary>A date the client sends as text (SetCursosA, report days): in the client's culture (es-ES, day first), else invariant.</summary>
        private static DateTime? FechaCliente(string texto)
        {
            DateTime fecha;
            foreach (CultureInfo c in new[] { new CultureInfo("es-ES"), CultureInfo.InvariantCulture })
            {
                if (DateTime.TryParse(texto, c, DateTimeStyles.None, out fecha)) return fecha;
            }
            return null;
        }

        /// <summary>Courses whose type (TiposCursos) is of that kind, with the type's columns, for the CAP and B lists.</summary>
        private DataSet CursosDeTipo(string clase, string tipo, string estado, string desde, string hasta, string activo)
        {
            DataTable tipos = Almacen.Tabla("TiposCursos");
            DataTable t = new DataTable("Table");
            foreach (string c in new[] { "CurId", "TicId" }) t.Columns.Add(c, typeof(int));
            t.Columns.Add("CurActivo", typeof(bool));
            foreach (string c in new[] { "CurNombre", "CurEstado", "CurCodigo", "CurNaut", "TiCClaseCurso", "TiCCualificacion", "TiCSeccion" }) t.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "CurFechaInicio", "CurFechaFin" }) t.Columns.Add(c, typeof(DateTime));
            IEnumerable<DataRow> filas = Almacen.Tabla("Cursos").Rows.Cast<DataRow>().Where(r => r["CurTicId"] != DBNull.Value);
            foreach (DataRow cur in FiltraCursos(filas, estado, desde, hasta, activo))
            {
                DataRow tic = Almacen.PorClave(tipos, Respuesta.Escalar(cur["CurTicId"])).FirstOrDefault();
                if (tic == null || Respuesta.Escalar(tic["TiCTipo"]) != clase) continue;
                if (tipo != "" && tipo != "Todos" && Respuesta.Escalar(tic["TiCClaseCurso"]) != tipo) continue;
                DataRow fila = t.NewRow();
                foreach (DataColumn c in t.Columns)
                {
                    if (cur.Table.Columns.Contains(c.ColumnName)) fila[c] = cur[c.ColumnName];
                    else if (tic.Table.Columns.Contains(c.ColumnName)) fila[c] = tic[c.ColumnName];
                }
                fila["TicId"] = tic["TicId"];
                if (fila["CurActivo"] == DBNull.Value) fila["CurActivo"] = false;
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        private IEnumerable<DataRow> AlumnosCurso(int curId)
        {
            return Almacen.Filas(Almacen.Tabla("CursosAlumnos"), "CuaCurId", curId.ToString()).ToList();
        }

        /// <summary>The course's students with their own columns (AluId, name, DNI...).</summary>
        private DataSet AlumnosDelCurso(int curId)
        {
            DataTable alumnos = Almacen.Tabla("Alumnos");
            DataTable t = Almacen.Tabla("CursosAlumnos").Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in new[] { "AluId", "AluNombre", "AluApellido1", "AluApellido2", "AluApellidos", "AluDni", "AluNAlumno" })
            {
                t.Columns.Add(c, alumnos.Columns.Contains(c) ? alumnos.Columns[c].DataType : typeof(string));
            }
            foreach (DataRow cua in AlumnosCurso(curId))
            {
                DataRow fila = t.NewRow();
                foreach (DataColumn c in cua.Table.Columns) fila[c.ColumnName] = cua[c];
                DataRow alu = Almacen.PorClave(alumnos, Respuesta.Escalar(cua["CuaAluId"])).FirstOrDefault();
                if (alu != null)
                {
                    foreach (DataColumn c in t.Columns) if (c.ColumnName.StartsWith("Alu") && alumnos.Columns.Contains(c.ColumnName)) fila[c] = alu[c.ColumnName];
                }
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>
        /// The course's students (CursosAlumnos: results P1-P5, remarks) with all their own columns, the province's name
        /// (ProNombre), AluApellidos made of the two surnames when it is empty and the course's number of periods
        /// (CurPeriodos; one, P1, when the course has none set) and the result (Apto: every period passed (1), or
        /// one failed (0); empty while one is undecided) and its course type's (TiC), for the course's student grids and exports.
        /// </summary>
        private DataSet AlumnosConFicha(int curId)
        {
            DataTable alumnos = Almacen.Tabla("Alumnos");
            DataTable t = Almacen.Tabla("CursosAlumnos").Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (DataColumn c in alumnos.Columns) t.Columns.Add(c.ColumnName, c.DataType);
            t.Columns.Add("ProNombre", typeof(string));
            t.Columns.Add("CurPeriodos", typeof(string));
            t.Columns.Add("Apto", typeof(bool));
            foreach (string c in new[] { "TiCClaseCurso", "TiCCualificacion", "TiCSeccion" }) t.Columns.Add(c, typeof(string));
            DataRow curso = Almacen.PorClave(Almacen.Tabla("Cursos"), curId.ToString()).FirstOrDefault();
            DataRow tipo = curso == null ? null : Almacen.PorClave(Almacen.Tabla("TiposCursos"), Respuesta.Escalar(curso["CurTicId"])).FirstOrDefault();
            foreach (DataRow cua in AlumnosCurso(curId))
            {
                DataRow fila = t.NewRow();
                foreach (DataColumn c in cua.Table.Columns) fila[c.ColumnName] = cua[c];
                DataRow alu = Almacen.PorClave(alumnos, Respuesta.Escalar(cua["CuaAluId"])).FirstOrDefault();
                if (alu == null) continue;
                foreach (DataColumn c in alumnos.Columns) fila[c.ColumnName] = alu[c];
                if (Respuesta.Escalar(fila["AluApellidos"]) == "") fila["AluApellidos"] = (alu["AluApellido1"] + " " + alu["AluApellido2"]).Trim();
                DataRow pro = Almacen.PorClave(Almacen.Tabla("Provincias"), Respuesta.Escalar(alu["AluProId"])).FirstOrDefault();
                if (pro != null) fila["ProNombre"] = pro["ProNombre"];
                fila["CurPeriodos"] = curso == null || Respuesta.Escalar(curso["CurPeriodos"]) == "" ? "1" : curso["CurPeriodos"];
                List<string> notas = Enumerable.Range(1, Math.Min(5, int.Parse(fila["CurPeriodos"].ToString()))).Select(n => Respuesta.Escalar(cua["CuaP" + n])).ToList();
                if (tipo != null) foreach (string c in new[] { "TiCClaseCurso", "TiCCualificacion", "TiCSeccion" }) fila[c] = tipo[c];
                if (notas.Contains("0")) fila["Apto"] = false;
                else if (notas.All(n => n == "1")) fila["Apto"] = true;
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>
        /// Every access (AccesosCursos) recorded in those class hours, oldest first, with the student's name and DNI;
        /// aluId other than 0 keeps that student's only.
        /// </summary>
        private DataSet AccesosReporte(IEnumerable<int> cucIds, int aluId)
        {
            DataTable alumnos = Almacen.Tabla("Alumnos");
            DataTable t = Almacen.Tabla("AccesosCursos").Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in new[] { "CuaAluId", "AluNombre", "AluApellido1", "AluApellido2", "AluDni" }) t.Columns.Add(c, c == "CuaAluId" ? typeof(int) : typeof(string));
            List<int> clases = cucIds.ToList();
            foreach (DataRow acu in Almacen.Tabla("AccesosCursos").Rows.Cast<DataRow>().Where(r => clases.Contains(Convert.ToInt32(r["AcuCucId"]))).OrderBy(r => r["AcuFecha"]))
            {
                if (aluId != 0 && Convert.ToInt32(acu["AcuAluId"]) != aluId) continue;
                DataRow fila = t.NewRow();
                foreach (DataColumn c in acu.Table.Columns) fila[c.ColumnName] = acu[c];
                fila["CuaAluId"] = acu["AcuAluId"];
                DataRow alu = Almacen.PorClave(alumnos, Respuesta.Escalar(acu["AcuAluId"])).FirstOrDefault();
                if (alu != null) foreach (string c in new[] { "AluNombre", "AluApellido1", "AluApellido2", "AluDni" }) fila[c] = alu[c];
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        /// <summary>The course's teachers with their own columns (PrfId, name, DNI, licence date).</summary>
        private DataSet ProfesoresDelCurso(int curId)
        {
            DataTable profesores = Almacen.Tabla("Profesores");
            DataTable cup = Almacen.Tabla("CursosProfesores");
            DataTable t = cup.Clone();
            t.TableName = "Table";
            t.ExtendedProperties.Clear();
            foreach (string c in new[] { "PrfId", "PrfNombre", "PrfApellido1", "PrfApellido2", "PrfDNI", "PrfFExp" })
            {
                t.Columns.Add(c, profesores.Columns.Contains(c) ? profesores.Columns[c].DataType : typeof(string));
            }
            foreach (DataRow r in Almacen.Filas(cup, "CupCurId", curId.ToString()))
            {
                DataRow fila = t.NewRow();
                foreach (DataColumn c in cup.Columns) fila[c.ColumnName] = r[c];
                DataRow prf = Almacen.PorClave(profesores, Respuesta.Escalar(r["CupPrfId"])).FirstOrDefault();
                if (prf != null)
                {
                    foreach (DataColumn c in t.Columns) if (c.ColumnName.StartsWith("Prf") && profesores.Columns.Contains(c.ColumnName)) fila[c] = prf[c.ColumnName];
                }
                t.Rows.Add(fila);
            }
            return Almacen.Empaqueta(t);
        }

        private void Borra(string tabla, string columna1, int valor1, string columna2, int valor2)
        {
            DataTable t = Almacen.Tabla(tabla);
            foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r[columna1]) == valor1 && Convert.ToInt32(r[columna2]) == valor2).ToList())
            {
                t.Rows.Remove(r);
            }
            Almacen.Guarda();
        }

        private IEnumerable<DataRow> Clases(int curId)
        {
            return Almacen.Filas(Almacen.Tabla("CursosClases"), "CucCurId", curId.ToString()).Where(r => r["CucHora"] is DateTime).ToList();
        }

        /// <summary>Class hours: CucId, CucCurId, CucDia and the hour as text (HH:mm), in time order.</summary>
        private static DataSet HorasClase(IEnumerable<DataRow> filas)
        {
            DataTable t = new DataTable("Table");
            t.Columns.Add("CucId", typeof(int));
            t.Columns.Add("CucCurId", typeof(int));
            t.Columns.Add("CucDia", typeof(DateTime));
            t.Columns.Add("CucHora", typeof(string));
            foreach (DataRow r in filas.OrderBy(r => (DateTime)r["CucHora"]))
            {
                t.Rows.Add(r["CucId"], r["CucCurId"], r["CucDia"], ((DateTime)r["CucHora"]).ToString("HH:mm", CultureInfo.InvariantCulture));
            }
            return Almacen.Empaqueta(t);
        }
    }
}
