// Stand-in for the program's remote server: the report settings, the school's custom report templates and the letters' data (instructors, contract fields), answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        /// <summary>
        /// Custom templates (ReportesPersonal): the list of a report id, or one of them, without the file; the file
        /// and its CRC-32 (the client compares it with its cached copy); a new one, a new name, shared or not.
        /// </summary>
        private object Reportes(Peticion p)
        {
            DataTable t = Almacen.Tabla("ReportesPersonal");
            DataRow fila = Almacen.PorClave(t, p.Texto(0)).FirstOrDefault();
            switch (p.Metodo)
            {
                case "getDataSetReportesPersonal":
                case "getDataSetReportesPersonalFr":
                case "getDataSetReportesPersonalS":
                    DataSet ds = Almacen.Resultado(t, Almacen.Filas(t, "RPeRepId", p.Texto(1)).Where(r => p.Entero(0) == 0 || r == fila));
                    ds.Tables[0].Columns.Remove("RPeFichero");
                    return ds;
                case "getFicheroReportesPersonal":
                case "getFicheroReportesPersonalS":
                    return fila == null || fila["RPeFichero"] == DBNull.Value ? null : fila["RPeFichero"];
                case "setFicheroReportesPersonal":
                    if (fila == null) return null;
                    fila["RPeFichero"] = p.Bytes(1);
                    fila["RPeCrc"] = Crc32(p.Bytes(1)).ToString();
                    break;
                case "insertReportesPersonal":
                    int id = Almacen.SiguienteId(t, "RPeId");
                    Almacen.Agrega("ReportesPersonal", "RPeId", id, "RPeRepId", p.Texto(0), "RPeNombre", p.Texto(1), "RPeCrc", "0", "RPePropagar", false);
                    Almacen.Guarda();
                    return id;
                case "renameReportesPersonal":
                    if (fila == null) return null;
                    fila["RPeNombre"] = p.Texto(1);
                    break;
                case "UpdateReportesPersonalizadosPropagacion":
                    if (fila == null) return false;
                    fila["RPePropagar"] = p.Logico(1);
                    break;
                case "getDataSetClasesEvaluacion":
                    return ClasesEvaluacion(p.Texto(0));
                case "getDataSetDocsDetalle":
                    return DetalleLibroIva(p.DataSet(0));
                case "getDataSetDirectorProfesor":
                    // (SecId): the section's director.
                    return ProfesorCarta(null, null, p.Texto(0), "SecDirectorPrfId");
                case "getDataSetTeoricaProfesorAlumno":
                    // (AluId, SecId): the student's theory instructor, else the section's.
                    return ProfesorCarta(p.Texto(0), "AluTeoricaPrfId", p.Texto(1), "SecTeoricaPrfId");
                case "getDataSetPracticasProfesorAlumno":
                    // (AluId, SecId): the student's practice instructor, else the section's.
                    return ProfesorCarta(p.Texto(0), "AluPracticasPrfId", p.Texto(1), "SecPracticasPrfId");
                case "getDataSetContratoCampos":
                    return ContratoCampos(p);
                default: return null;
            }
            Almacen.Guarda();
            return true;
        }

        /// <summary>
        /// (student): the lessons of a student's letters (ClsReportes.Carta), "Circulacion" and "Maniobra" by their
        /// concept's ConManiobra, each with its instructors ("ProfesoresCirculacion", "ProfesoresManiobra").
        /// </summary>
        private DataSet ClasesEvaluacion(string aluId)
        {
            DataSet ds = new DataSet();
            foreach (string tipo in new[] { "Circulacion", "Maniobra" })
            {
                bool maniobra = tipo == "Maniobra";
                DataTable clases = ds.Tables.Add(tipo);
                foreach (string c in new[] { "ClaId", "ClaFecha", "ClaHora", "ClaObs", "ClaFirma", "ClaPrfId", "ConNombre", "PrfNombre" })
                    clases.Columns.Add(c, c == "ClaFecha" ? typeof(DateTime) : c == "ClaId" || c == "ClaPrfId" ? typeof(int) : typeof(string));
                clases.Columns["ClaFecha"].DateTimeMode = DataSetDateTime.Unspecified;
                DataTable profesores = Almacen.Tabla("Profesores").Clone();
                profesores.TableName = "Profesores" + tipo;
                profesores.ExtendedProperties.Clear();
                foreach (DataRow clase in Almacen.Filas(Almacen.Tabla("Clases"), "ClaAluId", aluId).OrderBy(r => r["ClaFecha"] as DateTime? ?? DateTime.MinValue).ThenBy(r => Respuesta.Escalar(r["ClaHora"])))
                {
                    DataRow concepto = Almacen.PorClave(Almacen.Tabla("Conceptos"), Respuesta.Escalar(clase["ClaConID"])).FirstOrDefault();
                    string esManiobra = concepto == null ? "" : Respuesta.Escalar(concepto["ConManiobra"]).ToLowerInvariant();
                    if ((esManiobra == "true" || esManiobra == "1") != maniobra) continue;
                    DataRow profesor = Almacen.PorClave(Almacen.Tabla("Profesores"), Respuesta.Escalar(clase["ClaPrfId"])).FirstOrDefault();
                    clases.Rows.Add(clase["ClaId"], clase["ClaFecha"], clase["ClaHora"], clase["ClaObs"], clase["ClaFirma"], clase["ClaPrfId"],
                        concepto == null ? null : concepto["ConNombre"], profesor == null ? "" : (Respuesta.Escalar(profesor["PrfNombre"]) + " " + Respuesta.Escalar(profesor["PrfApellido1"])).Trim());
                    if (profesor != null && !profesores.Rows.Cast<DataRow>().Any(r => Respuesta.Escalar(r["PrfId"]) == Respuesta.Escalar(profesor["PrfId"])))
                        profesores.ImportRow(profesor);
                }
                ds.Tables.Add(profesores);
            }
            foreach (DataTable t in ds.Tables)
                foreach (DataColumn c in t.Columns)
                    if (c.DataType == typeof(DateTime)) c.DateTimeMode = DataSetDateTime.Unspecified;
            return ds;
        }

        /// <summary>
        /// (the VAT book the screen holds, ...): the printed book's detail, "Detalle": the lines of the book's invoices
        /// (its "Doc" table); "Total": their amount (units x price, as the invoice total).
        /// </summary>
        private DataSet DetalleLibroIva(DataSet libro)
        {
            DataTable detalle = new DataTable("Detalle");
            foreach (string c in new[] { "DocNum", "DocFecha", "DoLNombre", "DoLUnidades", "DoLPrecio", "DoLImporte", "DoLIva" })
                detalle.Columns.Add(c, c == "DocFecha" ? typeof(DateTime) : c == "DoLPrecio" || c == "DoLImporte" ? typeof(decimal) : typeof(string));
            detalle.Columns["DocFecha"].DateTimeMode = DataSetDateTime.Unspecified;
            var ids = libro.Tables.Contains("Doc") ? libro.Tables["Doc"].Rows.Cast<DataRow>().Select(r => Respuesta.Escalar(r["DocId"])).Distinct() : new string[0];
            foreach (string id in ids)
            {
                DataRow doc = Almacen.PorClave(Almacen.Tabla("Docs"), id).FirstOrDefault();
                if (doc == null) continue;
                foreach (DataRow l in Almacen.Filas(Almacen.Tabla("DocLineas"), "DoLDocId", id))
                    detalle.Rows.Add(doc["DocNum"], doc["DocFecha"], l["DoLNombre"], l["DoLUnidades"], l["DoLPrecio"], l["DoLImporte"], l["DoLIva"]);
            }
            DataTable total = new DataTable("Total");
            total.Columns.Add("Importe", typeof(decimal));
            total.Rows.Add(detalle.Rows.Cast<DataRow>().Where(r => r["DoLUnidades"] != DBNull.Value && r["DoLImporte"] != DBNull.Value)
                .Sum(r => Convert.ToDecimal(r["DoLUnidades"], System.Globalization.CultureInfo.InvariantCulture) * (decimal)r["DoLImporte"]));
            DataSet ds = Almacen.Empaqueta(detalle);
            ds.Tables.Add(total);
            return ds;
        }

        /// <summary>The instructor a letter prints, with PrfFirma: the student's column's, else the section's (no rows where neither names one).</summary>
        private DataSet ProfesorCarta(string aluId, string columnaAlumno, string secId, string columnaSeccion)
        {
            DataRow alumno = aluId == null ? null : Almacen.PorClave(Almacen.Tabla("Alumnos"), aluId).FirstOrDefault();
            DataRow seccion = Almacen.PorClave(Almacen.Tabla("Secciones"), secId).FirstOrDefault();
            string prfId = alumno != null && Respuesta.Escalar(alumno[columnaAlumno]) != "" ? Respuesta.Escalar(alumno[columnaAlumno])
                : seccion == null ? "" : Respuesta.Escalar(seccion[columnaSeccion]);
            DataTable profesores = Almacen.Tabla("Profesores");
            return Almacen.Resultado(profesores, Almacen.PorClave(profesores, prfId));
        }

        /// <summary>(AluTipId, AluTarId, AluTaOId, Permiso, AluId): the contract's fields, one row with the columns of the student's type, rate, rate option and licence.</summary>
        private DataSet ContratoCampos(Peticion p)
        {
            DataTable contrato = new DataTable("Table");
            DataRow campos = contrato.Rows.Add();
            string[] tablas = { "TipoAlumnos", "Tarifas", "TarifasOpciones", "Permisos" };
            for (int n = 0; n < tablas.Length; n++)
            {
                DataTable t = Almacen.Tabla(tablas[n]);
                DataRow fila = Almacen.PorClave(t, p.Texto(n)).FirstOrDefault();
                foreach (DataColumn c in t.Columns)
                {
                    contrato.Columns.Add(c.ColumnName, c.DataType);
                    if (fila != null) campos[c.ColumnName] = fila[c];
                }
            }
            return Almacen.Empaqueta(contrato);
        }
    }
}
