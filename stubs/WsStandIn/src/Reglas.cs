// Stand-in for the program's remote server: the answer to each web method, computed from the store
// and the request. catalogo.tsv gives each method's result type and rule; a method with no rule
// answers an empty value of its type. Licence checks stay closed: contracted applications, licences,
// the licence pool and SMS credit answer none.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;

namespace WsStandIn
{
    public partial class Reglas
    {
        public readonly Almacen Almacen;
        private readonly Dictionary<string, string[]> _catalogo = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public Reglas(Almacen almacen)
        {
            Almacen = almacen;
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("WsStandIn.catalogo.tsv"))
            using (StreamReader r = new StreamReader(s))
            {
                string linea;
                while ((linea = r.ReadLine()) != null)
                {
                    if (linea.StartsWith("#")) continue;
                    string[] c = linea.Split('\t');
                    // A method listed again with no rule keeps the rule of its earlier line.
                    if (c[3] == "" && _catalogo.ContainsKey(c[0] + "." + c[1])) continue;
                    _catalogo[c[0] + "." + c[1]] = c;
                    if (!_catalogo.ContainsKey(c[1])) _catalogo[c[1]] = c;
                }
            }
        }

        public byte[] Responde(Peticion p)
        {
            string[] entrada;
            if (!_catalogo.TryGetValue(p.Servicio + "." + p.Metodo, out entrada) && !_catalogo.TryGetValue(p.Metodo, out entrada))
            {
                Console.Error.WriteLine("WsStandIn: metodo fuera del catalogo " + p.Servicio + "." + p.Metodo);
                entrada = new[] { p.Servicio, p.Metodo, "?", "" };
            }
            string tipo = entrada[2];
            object resultado;
            lock (Almacen.Cerrojo)
            {
                resultado = Ejecuta(p, entrada[3].Split(' '));
            }
            if (tipo == "void") resultado = null;
            else if (resultado == null) resultado = Vacio(tipo);
            return Respuesta.Escribe(p.Metodo, tipo, resultado);
        }

        private static object Vacio(string tipo)
        {
            switch (tipo)
            {
                case "ds":
                case "dt":
                case "dsc": return Almacen.Empaqueta(new DataTable("Table"));
                case "str": return "";
                case "array": return new object[0];
                case "bytes": return new byte[0];
                default: return null;
            }
        }

        private object Ejecuta(Peticion p, string[] regla)
        {
            DataTable t = regla.Length > 1 ? Almacen.Tabla(regla[1]) : null;
            switch (regla[0])
            {
                case "especial": return Especial(p);
                case "addons": return Addons(p);
                case "cursos": return Cursos(p);
                case "renvotec": return RenvoTec(p);
                case "facturas": return Facturas(p);
                case "alumnos": return Alumnos(p);
                case "cartas": return Cartas(p);
                case "examenes": return Examenes(p);
                case "diario": return DiarioReglas(p);
                case "maestras": return Maestras(p);
                case "reportes": return Reportes(p);
                case "utilidades": return Utilidades(p);
                case "caja": return Caja(p);
                case "wsdal": return Almacen.GuardaDataSet(p.DataSet(0), p.Texto(1), p.Texto(2), p.Entero(3), p.Logico(4), p.Logico(5), p.Entero(7));
                case "wsdalzip": return Almacen.GuardaDataSet(p.DataSetZip(0), p.Texto(1), p.Texto(2), p.Entero(3), p.Logico(4), p.Logico(5), p.Entero(7));
                case "id":
                    if (p.Texto(0) == "" || p.Texto(0) == "0") return Almacen.Plantilla(t);
                    return Almacen.Resultado(t, Almacen.PorClave(t, p.Texto(0)));
                // lista Tabla Columna [n]: the rows whose Columna equals parameter n (default the first).
                case "lista": return Almacen.Resultado(t, Almacen.Filas(t, regla[2], p.Texto(regla.Length > 3 ? int.Parse(regla[3]) : 0)));
                case "todos": return Almacen.Resultado(t, t.Rows.Cast<DataRow>());
                // objetos Tabla Columna n Elemento: those rows as an array of the client's Elemento objects (a field per column).
                case "objetos":
                    return new System.Xml.Linq.XElement("r", Almacen.Filas(t, regla[2], p.Texto(int.Parse(regla[3]))).Select(r =>
                        new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get(regla[4], "http://tempuri.org/"),
                            t.Columns.Cast<DataColumn>().Where(c => r[c] != DBNull.Value).Select(c =>
                                new System.Xml.Linq.XElement(System.Xml.Linq.XName.Get(c.ColumnName, "http://tempuri.org/"), Respuesta.Escalar(r[c]))))));
                case "busqueda": return Almacen.Resultado(t, Busca(p, t, regla));
                case "combo": return Combo(t, Busca(p, t, regla));
                case "desactiva": return Cambia(t, Almacen.PorClave(t, p.Texto(0)), Almacen.Prefijo(t) + "Activo", false);
                case "borra":
                    List<DataRow> borrar = Almacen.PorClave(t, p.Texto(0)).ToList();
                    foreach (DataRow fila in borrar) t.Rows.Remove(fila);
                    Almacen.Guarda();
                    return borrar.Count > 0;
                case "defecto": return Defecto(p);
                case "orden": return Orden(p);
                case "jsonId":
                    DataRow alumno = Almacen.PorClave(t, p.Texto(0)).FirstOrDefault();
                    return alumno == null ? "" : Json(alumno);
                case "jsonNuevo":
                case "jsonModifica": return GuardaJson(t, p.Texto(0), regla[0] == "jsonNuevo");
                default: return null;
            }
        }

        /// <summary>Search and combo filters: activo=n (0 all, 1 or true active, 2 inactive) and like=n on the table's Nombre, Column=n (the table's prefix left out) equal to the value.</summary>
        private static IEnumerable<DataRow> Busca(Peticion p, DataTable t, string[] regla)
        {
            string prefijo = Almacen.Prefijo(t);
            IEnumerable<DataRow> filas = t.Rows.Cast<DataRow>();
            foreach (string opcion in regla.Skip(2))
            {
                string[] ov = opcion.Split('=');
                string valor = p.Texto(int.Parse(ov[1]));
                if (ov[0] == "activo" && t.Columns.Contains(prefijo + "Activo") && (valor == "1" || valor == "2" || valor == "true"))
                {
                    bool activo = valor != "2";
                    filas = filas.Where(r => r[prefijo + "Activo"] != DBNull.Value && (bool)r[prefijo + "Activo"] == activo);
                }
                if (ov[0] == "like" && valor != "" && t.Columns.Contains(prefijo + "Nombre"))
                {
                    filas = filas.Where(r => r[prefijo + "Nombre"].ToString().IndexOf(valor.Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0);
                }
                if (ov[0] != "activo" && ov[0] != "like" && t.Columns.Contains(prefijo + ov[0]))
                {
                    filas = filas.Where(r => Respuesta.Escalar(r[prefijo + ov[0]]) == valor);
                }
            }
            if (t.Columns.Contains(prefijo + "Orden"))
            {
                filas = filas.OrderBy(r => r[prefijo + "Orden"] == DBNull.Value ? int.MaxValue : Convert.ToInt32(r[prefijo + "Orden"]));
            }
            return filas.ToList();
        }

        /// <summary>Value (the key), Display (Nombre), Activo and Defecto, then the table's own columns.</summary>
        private static DataSet Combo(DataTable t, IEnumerable<DataRow> filas)
        {
            string prefijo = Almacen.Prefijo(t);
            DataTable combo = new DataTable("Table");
            combo.Columns.Add("Value", t.Columns[0].DataType);
            combo.Columns.Add("Display", typeof(string));
            combo.Columns.Add("Activo", typeof(bool));
            combo.Columns.Add("Defecto", typeof(bool));
            foreach (DataColumn c in t.Columns) combo.Columns.Add(c.ColumnName, c.DataType);
            foreach (DataRow fila in filas)
            {
                DataRow r = combo.NewRow();
                r["Value"] = fila[0];
                r["Display"] = t.Columns.Contains(prefijo + "Nombre") ? fila[prefijo + "Nombre"] : fila[0];
                r["Activo"] = t.Columns.Contains(prefijo + "Activo") && fila[prefijo + "Activo"] != DBNull.Value ? fila[prefijo + "Activo"] : true;
                r["Defecto"] = t.Columns.Contains(prefijo + "Defecto") && fila[prefijo + "Defecto"] != DBNull.Value ? fila[prefijo + "Defecto"] : false;
                foreach (DataColumn c in t.Columns) r[c.ColumnName] = fila[c];
                combo.Rows.Add(r);
            }
            return Almacen.Empaqueta(combo);
        }

        private bool Cambia(DataTable t, IEnumerable<DataRow> filas, string columna, object valor)
        {
            int cambiadas = 0;
            foreach (DataRow fila in filas)
            {
                Almacen.Asigna(fila, columna, valor, valor.GetType());
                cambiadas++;
            }
            Almacen.Guarda();
            return cambiadas > 0;
        }

        /// <summary>CambiaDefecto*(tabla, prefijo, id[, filtro]): the row becomes the only default.</summary>
        private bool Defecto(Peticion p)
        {
            DataTable t = Almacen.Tabla(p.Texto(0));
            string columna = p.Texto(1) + "Defecto";
            DataRow[] filas = p.Hay(3) ? t.Select(p.Texto(3)) : t.Select();
            foreach (DataRow fila in filas)
            {
                Almacen.Asigna(fila, columna, string.Equals(Respuesta.Escalar(fila[0]), p.Texto(2), StringComparison.OrdinalIgnoreCase), typeof(bool));
            }
            Almacen.Guarda();
            return true;
        }

        /// <summary>CambiaOrden*(tabla, prefijo, id, bajar[, filtro]): swaps Orden with the next or previous row.</summary>
        private bool Orden(Peticion p)
        {
            DataTable t = Almacen.Tabla(p.Texto(0));
            string columna = p.Texto(1) + "Orden";
            if (!t.Columns.Contains(columna)) t.Columns.Add(columna, typeof(int));
            DataRow[] filas = (p.Hay(4) ? t.Select(p.Texto(4)) : t.Select())
                .OrderBy(r => r[columna] == DBNull.Value ? int.MaxValue : Convert.ToInt32(r[columna])).ToArray();
            for (int n = 0; n < filas.Length; n++) filas[n][columna] = n + 1;
            int actual = Array.FindIndex(filas, r => string.Equals(Respuesta.Escalar(r[0]), p.Texto(2), StringComparison.OrdinalIgnoreCase));
            int otra = p.Logico(3) ? actual + 1 : actual - 1;
            if (actual < 0 || otra < 0 || otra >= filas.Length) return false;
            filas[actual][columna] = otra + 1;
            filas[otra][columna] = actual + 1;
            Almacen.Guarda();
            return true;
        }

        private static string Json(DataRow fila)
        {
            Dictionary<string, object> campos = new Dictionary<string, object>();
            foreach (DataColumn c in fila.Table.Columns)
            {
                // Null fields are left out: the client's model keeps its defaults for them.
                object valor = fila[c];
                if (valor == DBNull.Value) continue;
                campos[c.ColumnName] = valor is DateTime ? Respuesta.Escalar(valor) : valor;
            }
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(campos);
        }

        /// <summary>NuevoAlumno / ModificaAlumno: a flat JSON row; a new one gets its id, and its number when it says "[AUTO]".</summary>
        private object GuardaJson(DataTable t, string json, bool nuevo)
        {
            Dictionary<string, object> campos = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(json);
            string clave = t.Columns[0].ColumnName;
            string prefijo = Almacen.Prefijo(t);
            DataRow fila;
            if (nuevo)
            {
                fila = t.NewRow();
            }
            else
            {
                object id;
                campos.TryGetValue(clave, out id);
                fila = Almacen.PorClave(t, Respuesta.Escalar(id)).FirstOrDefault();
                if (fila == null) throw new Exception("No existe el registro " + Respuesta.Escalar(id) + " en " + t.TableName);
            }
            foreach (KeyValuePair<string, object> campo in campos)
            {
                object valor = campo.Value;
                if (valor != null && !(valor is string) && !valor.GetType().IsPrimitive && !(valor is decimal)) valor = new JavaScriptSerializer().Serialize(valor);
                Almacen.Asigna(fila, campo.Key, valor, valor == null ? typeof(string) : valor.GetType());
            }
            if (nuevo)
            {
                fila[clave] = Almacen.SiguienteId(t, clave);
                string numero = prefijo + "NAlumno";
                if (t.Columns.Contains(numero) && Respuesta.Escalar(fila[numero]) == "[AUTO]")
                {
                    // The default numbering's number for the student's section (NSeNumeracion, the next to give), never below the
                    // highest of its type and section + 1 (ValidarNumeroAlumno); the numbering moves on past the one given.
                    Func<DataRow, string> grupo = r => Respuesta.Escalar(r[prefijo + "SecID"]) + "|" + Respuesta.Escalar(r[prefijo + "TipId"]);
                    DataRow numeracion = Almacen.Filas(Almacen.Tabla("NumSecciones"), "NSeSecId", Respuesta.Escalar(fila[prefijo + "SecID"])).FirstOrDefault(n =>
                        Almacen.PorClave(Almacen.Tabla("Numeraciones"), Respuesta.Escalar(n["NSeNumId"])).Any(d => d["NumDefecto"] is bool && (bool)d["NumDefecto"]));
                    int fijado;
                    int.TryParse(numeracion == null ? "" : Respuesta.Escalar(numeracion["NSeNumeracion"]), out fijado);
                    int siguiente = Math.Max(fijado, t.Rows.Cast<DataRow>().Where(r => grupo(r) == grupo(fila)).Select(r => { int n; return int.TryParse(Respuesta.Escalar(r[numero]), out n) ? n : 0; }).DefaultIfEmpty(0).Max() + 1);
                    Almacen.Asigna(fila, numero, siguiente.ToString(), typeof(string));
                    if (numeracion != null) Almacen.Asigna(numeracion, "NSeNumeracion", (siguiente + 1).ToString(), typeof(string));
                }
                t.Rows.Add(fila);
            }
            Almacen.Guarda();
            return Json(fila);
        }

        // ---- Session, sign-in, privileges, images: the calls of the login chain and start-up ----

        private object Especial(Peticion p)
        {
            switch (p.Metodo)
            {
                case "getComboSeccionesAcceso":
                    CompruebaAutoescuela(p.Texto(0), p.Texto(1));
                    DataTable secciones = Almacen.Tabla("Secciones");
                    DataTable combo = new DataTable("Table");
                    combo.Columns.Add("Value", typeof(int));
                    combo.Columns.Add("Display", typeof(string));
                    foreach (DataRow s in secciones.Rows)
                    {
                        if (s["SecActivo"] is bool && (bool)s["SecActivo"]) combo.Rows.Add(s["SecId"], s["SecNombre"]);
                    }
                    return Almacen.Empaqueta(combo);
                case "AutGetServerV2":
                    DataRow aut = CompruebaAutoescuela(p.Texto(0), p.Texto(1));
                    string url = "http://" + p.Host + "/pro";
                    DataTable rutas = new DataTable("Table");
                    rutas.Columns.Add("Servicio", typeof(string));
                    rutas.Columns.Add("Url", typeof(string));
                    rutas.Rows.Add("BBDD", aut["AutBBDD"]);
                    rutas.Rows.Add("*", url);
                    rutas.Rows.Add("!", url);
                    return Almacen.Empaqueta(rutas);
                case "AuthUsuarioV2":
                    return AuthUsuario(p);
                case "getDataSetDiario":
                    return Diario(p);
                case "GetDataSetCaducidades":
                    return Caducidades(p);
                case "getDataSetListadoSolicitudes":
                    return ListadoSolicitudes(p);
                case "getDataSetProgramacionCursosFecha":
                    return ProgramacionCursosFecha(p);
                case "getDataSetTarifasLineas":
                    // (TarId, TaLId, ...): the lines of a rate; with no rate, the line TaLId (0 = an empty new line).
                    DataTable lineas = Almacen.Tabla("TarifasLineas");
                    if (p.Entero(0) > 0) return Almacen.Resultado(lineas, Almacen.Filas(lineas, "TaLTarId", p.Texto(0)));
                    if (p.Entero(1) == 0) return Almacen.Plantilla(lineas);
                    return Almacen.Resultado(lineas, Almacen.PorClave(lineas, p.Texto(1)));
                case "setAlumnosAcceso":
                    // (AluId): the student's visit now, seen by the header's user in the header's section.
                    DataRow quien = Usuario(p);
                    Almacen.Agrega("AlumnosAcceso", "AAcId", Almacen.Tabla("AlumnosAcceso").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AAcId"])).DefaultIfEmpty(0).Max() + 1,
                        "AAcAluId", p.Entero(0), "AAcFecha", DateTime.Now, "AAcSecId", Convert.ToInt32(p.Cab("Seccion")), "AAcUsuId", quien == null ? 0 : Convert.ToInt32(quien["UsuId"]));
                    Almacen.Guarda();
                    return null;
                case "GetDataSetAlumnosAcceso":
                    // (Desde, Hasta, SecId, UsuId, AluId), 0 = any: the visits between the two dates, with the student's, section's and user's names.
                    DateTime desde = DateTime.Parse(p.Texto(0), System.Globalization.CultureInfo.InvariantCulture);
                    DateTime hasta = DateTime.Parse(p.Texto(1), System.Globalization.CultureInfo.InvariantCulture);
                    DataTable visitas = Almacen.Tabla("AlumnosAcceso");
                    DataSet accesos = Almacen.Resultado(visitas, visitas.Rows.Cast<DataRow>().Where(r =>
                        (DateTime)r["AAcFecha"] >= desde && (DateTime)r["AAcFecha"] <= hasta
                        && (p.Entero(2) == 0 || Convert.ToInt32(r["AAcSecId"]) == p.Entero(2))
                        && (p.Entero(3) == 0 || Convert.ToInt32(r["AAcUsuId"]) == p.Entero(3))
                        && (p.Entero(4) == 0 || Convert.ToInt32(r["AAcAluId"]) == p.Entero(4))).ToList());
                    foreach (string c in new[] { "AluNombre:Alumnos:AAcAluId", "AluApellido1:Alumnos:AAcAluId", "AluApellido2:Alumnos:AAcAluId", "SecNombre:Secciones:AAcSecId", "UsuNombre:Usuarios:AAcUsuId" })
                    {
                        string[] x = c.Split(':');
                        accesos.Tables[0].Columns.Add(x[0], typeof(string));
                        foreach (DataRow r in accesos.Tables[0].Rows) r[x[0]] = Almacen.PorClave(Almacen.Tabla(x[1]), Respuesta.Escalar(r[x[2]])).Select(f => f[x[0]]).FirstOrDefault() ?? DBNull.Value;
                    }
                    accesos.AcceptChanges();
                    return accesos;
                case "SetGruposAlumnos":
                    // (id, nombre, activo): id 0 = a new student group, else that group renamed / (de)activated.
                    DataRow grupo = p.Entero(0) == 0
                        ? Almacen.Agrega("GruposAlumnos", "GrAId", Almacen.Tabla("GruposAlumnos").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["GrAId"])).DefaultIfEmpty(0).Max() + 1)
                        : Almacen.PorClave(Almacen.Tabla("GruposAlumnos"), p.Texto(0)).First();
                    grupo["GrANombre"] = p.Texto(1);
                    grupo["GrAActivo"] = p.Logico(2);
                    Almacen.Guarda();
                    return null;
                case "getDataSetSeguimientosCombos":
                    // (value column, display column, origin "" = all): the distinct pairs of those columns among the follow-ups of that origin;
                    // the owner's and the name's display are the user's and the origin's names; a text column (the concept) is numbered 1, 2... in order.
                    DataTable seguimientos = Almacen.Tabla("Seguimientos");
                    DataTable pares = new DataTable("Table");
                    pares.Columns.Add("Value", typeof(int));
                    pares.Columns.Add("Display", typeof(string));
                    if (p.Texto(0) == "SegConcepto")
                    {
                        List<string> conceptos = UConceptosSeguimiento(p.Texto(2));
                        for (int n = 0; n < conceptos.Count; n++) pares.Rows.Add(n + 1, conceptos[n]);
                    }
                    else if (seguimientos.Columns.Contains(p.Texto(0)))
                    {
                        foreach (var par in seguimientos.Rows.Cast<DataRow>().Where(r => (p.Texto(2) == "" || UOrigenSeguimiento(r) == p.Texto(2)) && r[p.Texto(0)] != DBNull.Value)
                            .Select(r => new { Valor = Convert.ToInt32(r[p.Texto(0)]), Nombre = p.Texto(1) == "SegPropietario" ? UNombreUsuario(r["SegPropietarioId"])
                                : p.Texto(1) == "SegNombre" ? UNombreOrigen(UOrigenSeguimiento(r), r) : r[p.Texto(1)].ToString() }).Distinct())
                            pares.Rows.Add(par.Valor, par.Nombre);
                    }
                    return Almacen.Empaqueta(pares);
                case "getTime":
                    return DateTime.Now;
                case "setUsuPPPV2":
                    DataRow propio = Usuario(p);
                    if (propio == null || Respuesta.Escalar(propio["UsuPassword"]) != p.Texto(0)) return "La contraseña actual no es correcta";
                    propio["UsuPassword"] = p.Texto(1);
                    Almacen.Guarda();
                    return "";
                case "getAutorizacionSeccion":
                case "getAutorizacionSeccionAcceso":
                    DataRow usuario = Usuario(p);
                    if (usuario == null) return false;
                    if (p.Entero(0) == 0) return true;
                    return Almacen.Filas(Almacen.Tabla("UsuariosSecciones"), "USeUsuId", Respuesta.Escalar(usuario["UsuId"]))
                        .Any(r => Respuesta.Escalar(r["USeSecId"]) == p.Texto(0));
                case "getPrivilegiosUsuario":
                    return Privilegios(p).Cast<object>().ToArray();
                case "getPrivilegios":
                    return Privilegios(p).Contains(p.Entero(0));
                case "getAcceso":
                    DataRow acceso = Almacen.PorClave(Almacen.Tabla("Accesos"), p.Texto(0)).FirstOrDefault();
                    return acceso == null ? "" : Respuesta.Escalar(acceso["AccNombre"]);
                case "getAllConfig":
                    DataTable config = Almacen.Tabla("Configuracion");
                    return Almacen.Resultado(config, config.Rows.Cast<DataRow>());
                case "getDataSetTablasPrefijos1":
                    DataTable prefijos = new DataTable("Table");
                    prefijos.Columns.Add("BBDD", typeof(string));
                    prefijos.Columns.Add("Esquema", typeof(string));
                    prefijos.Columns.Add("Tabla", typeof(string));
                    prefijos.Columns.Add("Prefijo", typeof(string));
                    foreach (DataTable tabla in Almacen.Datos.Tables)
                    {
                        prefijos.Rows.Add(p.Cab("BBDD"), "dbo", tabla.TableName, Almacen.Prefijo(tabla));
                    }
                    return Almacen.Empaqueta(prefijos);
                case "ActualizacionesV2":
                    return new[]
                    {
                        new KeyValuePair<string, object>("MensajeGeneral", ""),
                        new KeyValuePair<string, object>("FechaServidor", DateTime.Now),
                    };
                case "getImagen":
                    DataRow imagen = Imagen(p.Texto(0), p.Texto(1));
                    return imagen == null ? new byte[0] : (byte[])imagen["ImgDatos"];
                case "getCrcImagen":
                    DataRow crc = Imagen(p.Texto(0), p.Texto(1));
                    return crc == null ? 0u : Crc32((byte[])crc["ImgDatos"]);
                case "setImagen":
                    DataRow nueva = Imagen(p.Texto(0), p.Texto(1));
                    DataTable imagenes = Almacen.Tabla("Imagenes");
                    if (nueva == null)
                    {
                        nueva = imagenes.Rows.Add(Almacen.SiguienteId(imagenes, "ImgId"), p.Entero(0), p.Texto(1));
                    }
                    nueva["ImgDatos"] = p.Bytes(2);
                    Almacen.Guarda();
                    return null;
                case "PassPolicityStringPolicity":
                    // The policy string stored for that kind of account (Alumnos, Usuarios, SuperUsuarios); none gives "".
                    DataRow politica = Almacen.Filas(Almacen.Tabla("PoliticasPass"), "PpoTipo", p.Texto(0)).FirstOrDefault();
                    return politica == null ? "" : Convert.ToString(politica["PpoCadena"]);
                case "NovaSincronizadoVersionBBDD":
                case "NovaSincronizadoNuevaFecha":
                case "NovaSincronizadoGrabaGzip":
                case "NovaSincronizadoGzip":
                case "NovaSincronizadoTestsGzip":
                case "NovaSincInicialGzip":
                    return Nova.Responde(Almacen, p);
                default:
                    // Licence, purchase and credit queries, and the rest: none.
                    return null;
            }
        }

        /// <summary>The school by name and encrypted password, or the fault the client matches.</summary>
        private DataRow CompruebaAutoescuela(string nombre, string password)
        {
            DataRow aut = Almacen.Filas(Almacen.Tabla("AutoEscuelas"), "AutNombre", nombre)
                .FirstOrDefault(r => Respuesta.Escalar(r["AutPassword"]) == password);
            if (aut == null) throw new Exception("Autoescuela o contraseña incorrecto");
            return aut;
        }

        /// <summary>The user named in the AuthHeader, with its password, of the header's school.</summary>
        private DataRow Usuario(Peticion p)
        {
            DataRow aut = Almacen.Filas(Almacen.Tabla("AutoEscuelas"), "AutBBDD", p.Cab("BBDD")).FirstOrDefault();
            if (aut == null) return null;
            return Almacen.Filas(Almacen.Tabla("Usuarios"), "UsuNombre", p.Cab("Username"))
                .FirstOrDefault(r => ClaveValida(r, aut, p.Cab("Password")) && Respuesta.Escalar(r["UsuActivo"]) == "true");
        }

        private object AuthUsuario(Peticion p)
        {
            DataRow aut = Almacen.Filas(Almacen.Tabla("AutoEscuelas"), "AutBBDD", p.Cab("BBDD")).FirstOrDefault();
            if (aut == null) throw new Exception("Autoescuela o contraseña incorrecto");
            if (Respuesta.Escalar(aut["AutActivo"]) != "true") throw new Exception("Autoescuela desactivado *Mensaje*La autoescuela está desactivada");
            DataRow usuario = Usuario(p);
            if (usuario == null) throw new Exception("Usuario o contraseña incorrectos");
            return new[]
            {
                new KeyValuePair<string, object>("UsuId", usuario["UsuId"]),
                new KeyValuePair<string, object>("ValidateVersion", ""),
                new KeyValuePair<string, object>("IdMensajeria", ""),
                // a user made in the program's Usuarios (which leaves it unset) has access to it
                new KeyValuePair<string, object>("UsuAccesoGestion", !(usuario["UsuAccesoGestion"] is bool) || (bool)usuario["UsuAccesoGestion"]),
                new KeyValuePair<string, object>("UsuAccesoAula", usuario["UsuAccesoAula"] is bool && (bool)usuario["UsuAccesoAula"]),
            };
        }

        private List<int> Privilegios(Peticion p)
        {
            DataRow usuario = Usuario(p);
            if (usuario == null) return new List<int>();
            return Almacen.Filas(Almacen.Tabla("UsuariosAccesos"), "UacUsuId", Respuesta.Escalar(usuario["UsuId"]))
                .Select(r => Convert.ToInt32(r["UacAccId"])).ToList();
        }

        private DataRow Imagen(string id, string prefijo)
        {
            return Almacen.Filas(Almacen.Tabla("Imagenes"), "ImgIdRef", id)
                .FirstOrDefault(r => string.Equals(Respuesta.Escalar(r["ImgPrefijo"]), prefijo, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>CRC-32 (IEEE 802.3), the checksum the client compares its cached image with.</summary>
        private static uint Crc32(byte[] datos)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in datos)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
