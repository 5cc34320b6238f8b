// Stand-in for the program's remote server: the WSConta Nova* methods that the Nova sync service (014)
// calls. DataSets travel zipped: one zip entry holding the XmlSerializer form of the DataSet. Test
// results that the service uploads are kept in store tables of the same name, each row stamped with
// the sync date (Sincronizado); the school keeps its last sync date (AutNovaSincronizado). Changes of
// the management itself (students, configuration) are not tracked: that answer is always empty.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Serialization;

namespace WsStandIn
{
    public static class Nova
    {
        /// <summary>Version date of the management database.</summary>
        public static readonly DateTime VersionBBDD = new DateTime(2024, 1, 1);

        private const int Pagina = 500;

        /// <summary>Key columns of the test tables Nova uploads.</summary>
        private static readonly Dictionary<string, string[]> Claves = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "AlumnosResAreas", new[] { "idAlumno", "idArea" } },
            { "AlumnosResPrueba", new[] { "idAlumno", "idPrueba", "Ejercicio", "Semana" } },
            { "AlumnosResTest", new[] { "idAlumno", "idTest" } },
            { "AlumnosResPreg", new[] { "idAlumno", "idPregunta" } },
        };

        public static object Responde(Almacen a, Peticion p)
        {
            switch (p.Metodo)
            {
                case "NovaSincronizadoVersionBBDD": return VersionBBDD;
                case "NovaSincronizadoNuevaFecha": return NuevaFecha(a, p);
                case "NovaSincronizadoGrabaGzip": Graba(a, p.DataSetZip(0).Tables[0], Fecha(p.Texto(1))); return null;
                case "NovaSincronizadoGzip": return Zip(new DataSet());
                case "NovaSincronizadoTestsGzip": return Tests(a, Fecha(p.Texto(0)), p.Texto(1), p.Entero(2));
                case "NovaSincInicialGzip": return Desconocidos(a, p.DataSetZip(0).Tables[0]);
                default: return null;
            }
        }

        /// <summary>The server's now, kept as the school's last Nova sync date.</summary>
        private static DateTime NuevaFecha(Almacen a, Peticion p)
        {
            DateTime ahora = DateTime.Now;
            ahora = ahora.AddTicks(-(ahora.Ticks % TimeSpan.TicksPerSecond));
            foreach (DataRow aut in Almacen.Filas(a.Tabla("AutoEscuelas"), "AutBBDD", p.Cab("BBDD")))
            {
                Almacen.Asigna(aut, "AutNovaSincronizado", ahora, typeof(DateTime));
            }
            a.Guarda();
            return ahora;
        }

        /// <summary>Students: their Nova password and last access. Test tables: upsert by key, stamped with the date.</summary>
        private static void Graba(Almacen a, DataTable origen, DateTime fecha)
        {
            if (string.Equals(origen.TableName, "Alumnos", StringComparison.OrdinalIgnoreCase))
            {
                foreach (DataRow fila in origen.Rows)
                {
                    foreach (DataRow alumno in Almacen.Filas(a.Tabla("Alumnos"), "AluNovaId", Respuesta.Escalar(fila["idAlumno"])))
                    {
                        Almacen.Asigna(alumno, "AluNovaClave", fila["Password"], typeof(string));
                        Almacen.Asigna(alumno, "AluNovaUltimoAcceso", fila["UltimoAcceso"], typeof(DateTime));
                    }
                }
            }
            else
            {
                string[] clave = Claves[origen.TableName];
                DataTable destino = a.Tabla(origen.TableName) ?? a.Datos.Tables.Add(origen.TableName);
                foreach (DataRow fila in origen.Rows)
                {
                    DataRow actual = destino.Rows.Cast<DataRow>().FirstOrDefault(r => clave.All(c =>
                        destino.Columns.Contains(c) && string.Equals(Respuesta.Escalar(r[c]), Respuesta.Escalar(fila[c]), StringComparison.OrdinalIgnoreCase)));
                    if (actual == null)
                    {
                        actual = destino.NewRow();
                        destino.Rows.Add(actual);
                    }
                    foreach (DataColumn c in origen.Columns)
                    {
                        Almacen.Asigna(actual, c.ColumnName, fila[c], c.DataType);
                    }
                    Almacen.Asigna(actual, "Sincronizado", fecha, typeof(DateTime));
                }
            }
            a.Guarda();
        }

        /// <summary>One page of the table's rows changed after the date, and Resumen.MaxRegistros when more follow.</summary>
        private static byte[] Tests(Almacen a, DateTime fecha, string tabla, int token)
        {
            DataSet ds = new DataSet();
            bool mas = false;
            DataTable t = a.Tabla(tabla);
            if (t != null && t.Columns.Contains("Sincronizado"))
            {
                List<DataRow> cambiadas = t.Rows.Cast<DataRow>()
                    .Where(r => r["Sincronizado"] is DateTime && (DateTime)r["Sincronizado"] > fecha).ToList();
                DataTable pagina = t.Clone();
                pagina.ExtendedProperties.Clear();
                foreach (DataRow fila in cambiadas.Skip((token - 1) * Pagina).Take(Pagina)) pagina.ImportRow(fila);
                ds.Tables.Add(pagina);
                mas = cambiadas.Count > token * Pagina;
            }
            DataTable resumen = ds.Tables.Add("Resumen");
            resumen.Columns.Add("MaxRegistros", typeof(bool));
            resumen.Rows.Add(mas);
            return Zip(ds);
        }

        /// <summary>The students Nova sent that no student of the management is linked to (AluNovaId).</summary>
        private static object[] Desconocidos(Almacen a, DataTable alumnos)
        {
            return alumnos.Rows.Cast<DataRow>()
                .Where(r => !Almacen.Filas(a.Tabla("Alumnos"), "AluNovaId", Respuesta.Escalar(r["idAlumno"])).Any())
                .Select(r => (object)(r["idAlumno"] is Guid ? (Guid)r["idAlumno"] : Guid.Parse(r["idAlumno"].ToString())))
                .ToArray();
        }

        private static DateTime Fecha(string texto)
        {
            return DateTime.Parse(texto, CultureInfo.InvariantCulture);
        }

        private static byte[] Zip(DataSet ds)
        {
            MemoryStream ms = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (Stream entrada = zip.CreateEntry("dataset").Open())
            {
                new XmlSerializer(typeof(DataSet)).Serialize(entrada, ds);
            }
            return ms.ToArray();
        }
    }
}
