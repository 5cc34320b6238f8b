/*
 * Looks up sections by SecId in the cached sections table and derives a section's number, its
 * display name and an official code. getNumSeccionOficial builds that code from the SecNAuto
 * column. When that column is empty or does not match the expected pattern, it calls editaSeccion
 * so the user can correct the value in the section form.
 */
using DatosCompartidos;
using RalriRia.ShowControl;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace ObdeTro.Clases
{
    public static class Secciones
	{
        public static int getNumSeccion(int SecId)
        {
            DataRow row = Caches.getSecciones().AsEnumerable().FirstOrDefault(dr => Convert.ToInt32(dr["SecId"]) == SecId);
            if (row != null)
                return Convert.ToInt32(row["Seccion"]);
            else
                throw new Exception(string.Format("La sección con Id {0} no se puede localizar", SecId));
        }

        /// <summary>
        /// Returns a table with the cache's schema that holds a copy of the matching row, or no
        /// rows if SecId is unknown.
        /// </summary>
        public static DataTable getSeccion(int SecId)
        {
            DataTable dtSecciones = Caches.getSecciones();
            DataTable dt = dtSecciones.Clone();
            DataRow row = dtSecciones.AsEnumerable().FirstOrDefault(dr => Convert.ToInt32(dr["SecId"]) == SecId);
            if (row != null)
                dt.Rows.Add(row.ItemArray);
            return dt;
        }

        public static string getNumSeccionOficial(int SecId)
        {
            DataRow row = Caches.getSecciones().AsEnumerable().FirstOrDefault(dr => Convert.ToInt32(dr["SecId"]) == SecId);
            if (row != null)
            {
                string NAUTO = row["SecNAuto"].ToString();
                // An empty number opens the section editor. If the user cancels, the number
                // stays empty and fails the match below.
                if (string.IsNullOrEmpty(NAUTO))
                {
                    NAUTO = editaSeccion(SecId) ?? string.Empty;
                }
                // Captures one uppercase letter, then optionally a second letter or a space, then
                // up to four digits after an optional space and hyphen; the match need not start
                // at the beginning of the text.
                Regex rg = new Regex(@"([A-Z][A-Z\s]?\s?)-?([0-9]{1,4})");
                var match = rg.Match(NAUTO);
                if (!match.Success || match.Groups.Count < 3)
                {
                    // The editor's result is matched again; if it still fails, no code can be built.
                    match = rg.Match(editaSeccion(SecId) ?? string.Empty);
                    if (!match.Success || match.Groups.Count < 3)
                        throw new Exception(string.Format("El número de autoescuela de la sección con Id {0} no es correcto", SecId));
                }
                // Example: AB-123 with Seccion 5 gives AB0123/05. M 45 gives the letters M padded
                // to two characters, so the code starts M 0045.
                string numNAUTO = match.Groups[1].Value.Trim().PadRight(2) + Convert.ToInt32(match.Groups[2].Value).ToString("D4");
                int numSeccion = Convert.ToInt32(row["Seccion"]);
                return numNAUTO + "/" + numSeccion.ToString("D2");                
            }
            else
                throw new Exception(string.Format("La sección con Id {0} no se puede localizar", SecId));
        }

        public static string getNombreSeccion(int SecId)
        {
            DataRow row = Caches.getSecciones().AsEnumerable().FirstOrDefault(dr => Convert.ToInt32(dr["SecId"]) == SecId);
            if (row != null)
                return row["Seccion"].ToString() + "/" + row["SecNombre"]?.ToString();
            // An unknown SecId returns the id itself as text instead of throwing.
            return SecId.ToString();
        }

        public static string editaSeccion(int secId)
        {
            ShowWarning.Show("El número de autoescuela no es correcto. Por favor, revísalo en la pantalla de secciones para que cumpla con el formato de AUES");
            ObdeTro.Secciones.Secciones fichaSeccion = new ObdeTro.Secciones.Secciones();
            fichaSeccion.Id = secId;
            fichaSeccion.CargarDatos();
            // Only a confirmed dialog with a loaded row returns the edited number, after the cache
            // is asked again with true. Cancelling returns null, which the callers in this class
            // turn into an empty string.
            if (fichaSeccion.ShowDialog() == System.Windows.Forms.DialogResult.OK && fichaSeccion.dsSecciones.Tables[0].Rows.Count > 0)
            {
                Caches.getSecciones(true);
                return fichaSeccion.dsSecciones.Tables[0].Rows[0]["SecNAuto"].ToString();
            }
            return null;
        }
    }
}
