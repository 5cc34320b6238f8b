/*
 * Writes each entry as a timestamp, a level and the text. The entry goes to the console when the
 * program runs as a console, and it is appended to a file in the configuration folder when a file
 * name was given. One static lock covers every instance, so lines from different threads and
 * different Log objects do not interleave.
 */
using System;
using System.Data;
using System.IO;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Registro del servicio. Con nombre de fichero escribe en la carpeta de la configuración; sin él solo
    /// escribe en consola, cuando el servicio se ejecuta como programa de consola.
    /// </summary>
    internal class Log
    {
        /// <summary>
        /// Static, so two instances that point to the same file still write one at a time.
        /// </summary>
        private static readonly object Cerrojo = new object();
        private readonly string NomFichero;

        public Log()
        {
        }

        public Log(string NomFichero)
        {
            this.NomFichero = NomFichero;
        }

        public void Info(string Texto)
        {
            Escribe("INFO", Texto);
        }

        public void Info(string Texto, DataSet ds)
        {
            // A null set logs the word ninguno appended straight after the text.
            if (ds == null)
            {
                Escribe("INFO", Texto + "ninguno");
                return;
            }
            string Tablas = "";
            foreach (DataTable dt in ds.Tables)
                Tablas += (Tablas == "" ? "" : ", ") + dt.TableName + " (" + dt.Rows.Count + ")";
            Escribe("INFO", Texto + Tablas);
        }

        public void Info(string Texto, DataTable dt)
        {
            Escribe("INFO", Texto + dt.TableName + " (" + dt.Rows.Count + ")");
        }

        public void Warning(string Texto)
        {
            Escribe("WARN", Texto);
        }

        public void Error(Exception ex)
        {
            Escribe("ERROR", ex.ToString());
        }

        private void Escribe(string Tipo, string Texto)
        {
            // Uses the local time.
            string Linea = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Tipo + " " + Texto;
            lock (Cerrojo)
            {
                if (Program.Consola)
                    Console.WriteLine(Linea);
                if (NomFichero != null)
                {
                    try
                    {
                        // File errors are swallowed, so a failed write does not reach the caller,
                        // and the console copy has already been written.
                        File.AppendAllText(Path.Combine(NovaSincronizadorConfig.Carpeta, NomFichero), Linea + Environment.NewLine);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
