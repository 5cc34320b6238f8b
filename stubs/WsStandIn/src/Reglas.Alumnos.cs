// Stand-in for the program's remote server: the students' web methods (WSAlumnos and their callers' other calls), answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;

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
                    return Almacen.Empaqueta(ConNombres(alumnos, BuscaAlumnos(p, alumnos).Skip((Math.Max(p.Entero(13), 1) - 1) * Math.Max(p.Entero(14), 1)).Take(Math.Max(p.Entero(14), 1))));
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
                    return GuardaJson(alumnos, new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(nuevo), true);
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
                        .Select(r => (object)(r["AluNAlumno"] + " - " + NombreAlumno(r))).ToArray();
                case "getDataSetAlumnosTarifa":
                    // (AluId): the student's rate.
                    DataRow tarifado = Almacen.PorClave(alumnos, p.Texto(0)).FirstOrDefault();
                    return tarifado == null || tarifado["AluTarId"] == DBNull.Value ? 0 : Convert.ToInt32(tarifado["AluTarId"]);
                default: return null;
            }
        }

        private static string NombreAlumno(DataRow r)
        {
            return (r["AluNombre"] + " " + r["AluApellido1"] + " " + r["AluApellido2"]).Trim();
        }

        private static bool Contiene(object valor, string texto)
        {
            return Convert.ToString(valor, CultureInfo.InvariantCulture).IndexOf(texto.Trim().Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// getPaginatedAlumnos' filters (number or name, surnames, phone, DNI, type, section, licence, rate, 0 all 1 active 2 deregistered,
        /// notes, Nova columns "*" or "AluNovaWeb,...", Nova name), newest first. A surname filter also matches the number: the window looks a new student up that way.
        /// </summary>
        private IEnumerable<DataRow> BuscaAlumnos(Peticion p, DataTable alumnos)
        {
            IEnumerable<DataRow> filas = alumnos.Rows.Cast<DataRow>();
            string nombre = p.Texto(0).Trim(), ape1 = p.Texto(1).Trim(), ape2 = p.Texto(2).Trim(), telefono = p.Texto(3).Trim(), dni = p.Texto(4).Trim();
            if (nombre != "") filas = filas.Where(r => Respuesta.Escalar(r["AluNAlumno"]) == nombre || Contiene(NombreAlumno(r), nombre));
            if (ape1 != "") filas = filas.Where(r => Respuesta.Escalar(r["AluNAlumno"]) == ape1 || Contiene(r["AluApellido1"], ape1));
            if (ape2 != "") filas = filas.Where(r => Contiene(r["AluApellido2"], ape2));
            if (telefono != "") filas = filas.Where(r => Contiene(r["AluTelefono1"], telefono) || Contiene(r["AluTelefono2"], telefono) || Contiene(r["AluTelefono"], telefono));
            if (dni != "") filas = filas.Where(r => Contiene(r["AluDNI"], dni));
            if (p.Entero(5) > 0) filas = filas.Where(r => Respuesta.Escalar(r["AluTipId"]) == p.Texto(5));
            if (p.Entero(6) > 0) filas = filas.Where(r => Respuesta.Escalar(r["AluSecID"]) == p.Texto(6));
            if (p.Texto(7).Trim() != "" && p.Texto(7) != "0") filas = filas.Where(r => Respuesta.Escalar(r["AluPermiso"]) == p.Texto(7));
            if (p.Entero(8) > 0) filas = filas.Where(r => Respuesta.Escalar(r["AluTarId"]) == p.Texto(8));
            if (p.Entero(9) == 1) filas = filas.Where(r => !(r["AluActivo"] is bool) || (bool)r["AluActivo"]);
            if (p.Entero(9) == 2) filas = filas.Where(r => r["AluActivo"] is bool && !(bool)r["AluActivo"]);
            if (p.Texto(10).Trim() != "") filas = filas.Where(r => Contiene(r["AluObs"], p.Texto(10)));
            string[] novas = p.Texto(11).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Where(c => c != "*" && alumnos.Columns.Contains(c)).ToArray();
            if (novas.Length > 0) filas = filas.Where(r => novas.Any(c => Respuesta.Escalar(r[c]) == "true" || Respuesta.Escalar(r[c]) == "1" || Respuesta.Escalar(r[c]) == "True"));
            if (p.Texto(12).Trim() != "") filas = filas.Where(r => Contiene(r["AluNovaNombre"], p.Texto(12)));
            return filas.OrderByDescending(r => r["AluFAlta"] is DateTime ? (DateTime)r["AluFAlta"] : DateTime.MinValue).ThenByDescending(r => Convert.ToInt32(r["AluId"]));
        }

        /// <summary>The students' rows with the names the lists show: type, section, rate and phone.</summary>
        private DataTable ConNombres(DataTable alumnos, IEnumerable<DataRow> filas)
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
                n["TipNombre"] = Nombre("TipoAlumnos", "TipNombre", r["AluTipId"]);
                n["SecNombre"] = Nombre("Secciones", "SecNombre", r["AluSecID"]);
                n["TarNombre"] = Nombre("Tarifas", "TarNombre", r["AluTarId"]);
                n["Telefono"] = string.Join(" / ", new[] { r["AluTelefono1"].ToString(), r["AluTelefono2"].ToString() }.Where(s => s != ""));
            }
            return t;
        }

        private string Nombre(string tabla, string columna, object id)
        {
            return Almacen.PorClave(Almacen.Tabla(tabla), Respuesta.Escalar(id)).Select(f => f[columna].ToString()).FirstOrDefault() ?? "";
        }
    }
}
