/*
 * Keeps in-memory copies of reference lists that come from the WSCliente web services, such as
 * countries, teachers, vehicles, rates, sections and permissions, so that repeated lookups do not
 * call the services again. Each public getter passes GetItemCache a fixed string key, a loader
 * that turns the service's DataSet, DataTable or proxy objects into model objects, an expiry in
 * minutes and, in most getters, a refresh flag. GetItemCache keeps every entry in one static
 * dictionary and does all lookups and loads under a single shared lock. Most getters return the
 * cached instance itself, while a few return a copy. Keys that include a user id hold one entry
 * per user.
 */
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Facturacion;
using DatosCompartidos.Modelos.Utilidades;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace DatosCompartidos
{
    public static class Caches
    {
        private static ILog logger = LogManager.GetLogger(typeof(Caches));

        /// <summary>
        /// With minutes 0 and no refresh parameter, the country list is loaded on the first call
        /// and then always served from the cache. The caller receives the cached list itself, so
        /// adding or removing items changes what every later caller sees.
        /// </summary>
        public static List<Pais> getPaises()
        {
            return GetItemCache("paises", () =>
            {
                List<Pais> ret = new List<Pais>();
                // Only the first table of the returned DataSet is read, and each row becomes one
                // Pais through its DataRow constructor.
                foreach (DataRow r in MyWSGeneral.getDataSetPaises().Tables[0].Rows)
                {
                    ret.Add(new Pais(r));
                }

                return ret;
            }, minutes: 0);
        }

        #region filtros
        /// <summary>
        /// The service returns JSON text, which is deserialized into filters and cached with no
        /// expiry. Wrapping the cached list in a new List gives each caller its own list to add to
        /// or remove from, but the Filtro objects inside are still shared with the cache.
        /// </summary>
        public static List<Filtro> GetFiltros()
        {
            return new List<Filtro>(GetItemCache(
                "filtros",
                () => JsonConvert.DeserializeObject<List<Filtro>>(MyWSUtilidades.GetFiltros(null)), minutes: 0));
        }
        #endregion

        #region datosPersonalesObligatorios
        /// <summary>
        /// As in GetFiltros, the caller gets a new list over the never-expiring cached entries, so
        /// it can reorder or trim that list without touching the cache.
        /// </summary>
        public static List<CampoRequerido> getDatosPersonalesObligatorios()
        {
            return new List<CampoRequerido>(GetItemCache(
                "datosObligatorios",
                () =>
                {
                    DataTable dt = MyWSAlumnos.GetDataTableDatosPersonalesObligatorios();

                    List<CampoRequerido> ret = new List<CampoRequerido>();

                    foreach (DataRow r in dt.Rows)
                    {
                        // Rows with a null id are dropped rather than converted, because
                        // Convert.ToInt32 on DBNull would throw and abort the whole load.
                        if (r["DaPeObId"] == DBNull.Value) continue;
                        ret.Add(new CampoRequerido
                        {
                            Id = Convert.ToInt32(r["DaPeObId"]),
                            NombreControl = r["DaPeObCampo"].ToString(),
                            DescripcionCampo = r["DaPeObDescripcion"].ToString(),
                            Obligatorio = Convert.ToBoolean(r["DaPeObObligatorio"])
                        });
                    }

                    return ret;
                }, minutes: 0));
        }
        #endregion

        #region profesores
        /// <summary>
        /// In this class the lock is taken before GetItemCache is called, and GetItemCache then
        /// takes _cacheLock inside it, so the order is always this lock first and _cacheLock
        /// second.
        /// </summary>
        public static object _getProfesoresLock = new object();
        /// <summary>
        /// refresh reloads the list at once; otherwise it is reloaded when the default 15-minute
        /// expiry passes.
        /// </summary>
        public static List<Profesor> getProfesores(bool refresh = false)
        {
            // Concurrent getProfesores callers queue here before they reach the shared cache lock.
            // A call with refresh=true reloads from the service even when a fresh entry exists.
            lock (_getProfesoresLock)
            {
                return GetItemCache(
                    "profesores",
                    () =>
                    {
                        // Obtenemos la lista de profesores
                        DataTable dt = MyWSDiario.getDataSetBusquedaProfesoresV2(null, 0, null).Tables[0];

                        List<Profesor> ret = new List<Profesor>();
                        foreach (DataRow r in dt.Rows)
                        {
                            ret.Add(new Profesor(r));
                        }

                        return ret;
                    }, refresh: refresh);
            }
        }
        #endregion

        #region vehiculos
        public static object _getVehiculosLock = new object();
        /// <summary>
        /// refresh reloads the list at once; otherwise it relies on the default 15-minute expiry.
        /// </summary>
        public static List<Vehiculo> GetVehiculos(bool refresh = false)
        {
            // Uses the same lock order as getProfesores. With the default 15 minutes, an entry
            // loaded at 10:00 UTC is served up to and including 10:15, and the first call after
            // that reloads it.
            lock (_getVehiculosLock)
            {
                return GetItemCache(
                    "vehiculos",
                    () =>
                    {
                        // Obtenemos la lista de vehiculos
                        DataTable dt = MyWSDiario.getDataSetBusquedaVehiculos(0).Tables[0];

                        List<Vehiculo> ret = new List<Vehiculo>();
                        foreach (DataRow r in dt.Rows)
                        {
                            ret.Add(new Vehiculo(r));
                        }

                        return ret;
                    }, refresh: refresh);
            }
        }
        #endregion

        #region secciones
        public static DataTable getSecciones(bool refresh = false)
        {
            // Cached with no expiry, so only refresh=true fetches it again. Copy() gives the
            // caller a separate DataTable with the same schema and rows, so edits the caller makes
            // never reach the cached table.
            return GetItemCache(
                "secciones",
                () => MyWSSecciones.getSecciones().Tables[0], minutes: 0, refresh: refresh).Copy();
        }
        #endregion

        #region permisos
        /// <summary>
        /// Never expires on its own; pass refresh=true to reload it. Value and Display are kept as
        /// strings in Id and Nombre, and Activo and Defecto are converted to booleans.
        /// </summary>
        public static List<Permiso> getPermisos(bool refresh = false)
        {
            return GetItemCache(
                "permisos",
                () =>
                {
                    List<Permiso> ret = new List<Permiso>();
                    foreach (DataRow r in MyWSGeneral.getComboPermisos(true, true).Tables[0].Rows)
                    {
                        ret.Add(new Permiso
                        {
                            Id = r["Value"].ToString(),
                            Nombre = r["Display"].ToString(),
                            Activo = Convert.ToBoolean(r["Activo"]),
                            Defecto = Convert.ToBoolean(r["Defecto"])
                        });
                    }

                    return ret;
                }, minutes: 0, refresh: refresh);
        }
        #endregion

        #region provincias
        /// <summary>
        /// Loaded once and kept until a call passes refresh=true. The cached list itself is
        /// returned.
        /// </summary>
        public static List<Provincia> getProvincias(bool refresh = false)
        {
            return GetItemCache(
                "provincias",
                () =>
                {
                    List<Provincia> ret = new List<Provincia>();
                    foreach (DataRow r in MyWSGeneral.getComboProvincias().Tables[0].Rows)
                    {
                        ret.Add(new Provincia(r));
                    }

                    return ret;
                }, minutes: 0, refresh: refresh);
        }
        #endregion

        #region tarifas
        /// <summary>
        /// Expires after 2 minutes, so changes to rates show up within that window. For example, an
        /// entry loaded at 10:00 is served through 10:02 and reloaded by the next call after that.
        /// </summary>
        public static List<Tarifa> getTarifas(bool refresh = false)
        {
            return GetItemCache(
                "tarifas",
                () =>
                {
                    List<Tarifa> ret = new List<Tarifa>();
                    foreach (DataRow r in MyWSGeneral.getComboTarifas(true, true, false).Tables[0].Rows)
                    {
                        // Rows with a null Value are skipped so that Convert.ToInt32 is never
                        // given DBNull.
                        if (r["Value"] == DBNull.Value) continue;
                        ret.Add(new Tarifa
                        {
                            Id = Convert.ToInt32(r["Value"]),
                            Nombre = r["Display"].ToString(),
                            Activo = Convert.ToBoolean(r["Activo"]),
                            Defecto = Convert.ToBoolean(r["Defecto"])
                        });
                    }

                    return ret;
                }, minutes: 2, refresh: refresh);
        }
        #endregion

        #region aulas
        /// <summary>
        /// Maps each web service Aula into the model, renaming Activo to Activa and SecId to
        /// IdSeccion. The result is cached with no expiry until a refresh.
        /// </summary>
        public static List<Aula> getAulas(bool refresh = false)
        {
            return GetItemCache("aulas", () =>
            {
                List<Aula> ret = new List<Aula>();
                foreach (WSCliente.WSCursos.Aula w in MyWSCursos.GetAulas().ToList())
                {
                    ret.Add(new Aula
                    {
                        Id = w.Id,
                        Activa = w.Activo,
                        Nombre = w.Nombre,
                        IdSeccion = w.SecId,
                        Plazas = w.Plazas
                    });
                }

                return ret;
            }, minutes: 0, refresh: refresh);
        }
        #endregion

        #region tarifasusuario
        public static List<Tarifa> getTarifasUsuario(bool refresh = false)
        {
            return GetItemCache(
                "tarifasusuario_" + AuthHeader.UserId,
                () =>
                {
                    // The result depends on AuthHeader.UserId, so the key includes it and each
                    // user gets their own entry.
                    DataTable dt = MyWSUtilidades.getDataSetUsuariosTarifasDatos(AuthHeader.UserId).Tables[0];

                    List<Tarifa> ret = new List<Tarifa>();

                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["UTaTarId"] == DBNull.Value) continue;
                        // Each rate id becomes a Tarifa through Tarifa.GetTarifa, one call per
                        // row. The loader runs while _cacheLock is held. C# locks are re-entrant
                        // for the same thread, so if that call reads through this cache on the
                        // same thread it does not block.
                        ret.Add(Tarifa.GetTarifa(Convert.ToInt32(r["UTaTarId"])));
                    }

                    return ret;
                }, minutes: 2, refresh: refresh);
        }
        #endregion

        #region accesos
        public static List<Acceso> getAccesos(bool refresh = false)
        {
            return GetItemCache(
                "accesos",
                () =>
                {
                    List<Acceso> ret = new List<Acceso>();

                    DataTable dt = MyWSUtilidades.getDataSetAccesos().Tables[0];

                    foreach (DataRow r in dt.Rows)
                    {
                        ret.Add(new Acceso(r));
                    }

                    // The list is sorted by Nombre before it is stored, so the cached and returned
                    // list is already in name order.
                    return ret.OrderBy(a => a.Nombre).ToList();
                }, minutes: 2, refresh: refresh);
        }
        #endregion

        #region privilegiosUsuario
        /// <summary>
        /// The key includes AuthHeader.UserId, so each user id gets its own list of privilege ids,
        /// and that list expires after 2 minutes.
        /// </summary>
        public static List<int> getPrivilegiosUsuario(bool refresh = false)
        {
            return GetItemCache(
                "privilegiosUsuario_" + AuthHeader.UserId,
                () => MyWSUtilidades.getPrivilegiosUsuario().ToList(), minutes: 2, refresh: refresh);
        }
        #endregion

        #region seccionesUsuario
        public static List<int> getSeccionesUsuario(bool refresh = false)
        {
            // The key includes Aplicacion.UsuId, so each user has their own entry.
            return GetItemCache("seccionesUsuario_" + Aplicacion.UsuId,
                () =>
                 {
                     DataSet ds = MyWSUtilidades.getDataSetUsuariosSecciones(Aplicacion.UsuId);
                     List<int> ret = new List<int>();

                     foreach (DataRow item in ds.Tables[0].Rows)
                     {
                         // Null section ids are skipped, so only real ids enter the list.
                         if (item["USeSecId"] == DBNull.Value) continue;

                         ret.Add(Convert.ToInt32(item["USeSecId"]));
                     }

                     return ret;
                 }, minutes: 2, refresh: refresh);
        }
        #endregion

        #region formasPago
        /// <summary>
        /// Returns the web service FormaPago objects unchanged, cached for 5 minutes.
        /// </summary>
        public static List<WSCliente.WSConta.FormaPago> getFormasPago(bool refresh = false)
        {
            return GetItemCache(
                "formasPago",
                () => MyWSConta.getFormasPago().ToList(), minutes: 5, refresh: refresh);
        }
        #endregion

        #region zonas
        /// <summary>
        /// Unlike getSecciones, this returns the cached DataTable itself. Any change a caller makes
        /// is therefore seen by later callers until the 2-minute entry is reloaded.
        /// </summary>
        public static DataTable getZonas(bool refresh = false)
        {
            return GetItemCache("zonas", () => MyWSGeneral.getComboZonas(true, true).Tables[0], minutes: 2, refresh: refresh);
        }
        #endregion

        #region tiposAlumno
        /// <summary>
        /// Uses the default 15-minute expiry, and refresh forces an immediate reload.
        /// </summary>
        public static List<TipoAlumno> GetTiposAlumno(bool refresh = false)
        {
            return GetItemCache("tipoAlumnos",
                () =>
                {
                    DataSet ds = MyWSGeneral.getComboTipoAlumnos(true, true, true);
                    List<TipoAlumno> ret = new List<TipoAlumno>();

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        ret.Add(new TipoAlumno(r));
                    }

                    return ret;
                }, refresh: refresh);
        }
        #endregion
        #region comonosconociste
        /// <summary>
        /// Builds one ComoNosConociste per row of the first table and keeps the list for the
        /// default 15 minutes.
        /// </summary>
        public static List<ComoNosConociste> GetOpcionesComoNosConociste(bool refresh = false)
        {
            return GetItemCache("comonosconociste",
                () =>
                {
                    DataSet ds = MyWSGeneral.getComboGrupos(false, true);
                    List<ComoNosConociste> ret = new List<ComoNosConociste>();

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        ret.Add(new ComoNosConociste(r));
                    }

                    return ret;
                }, refresh: refresh);
        }
        #endregion
        #region gruposalumnos
        /// <summary>
        /// Rows come straight from a DataTable, not a DataSet, and the list is kept for the default
        /// 15 minutes.
        /// </summary>
        public static List<GrupoAlumno> GetGruposAlumnos(bool refresh = false)
        {
            return GetItemCache("gruposalumnos",
                () =>
                {
                    DataTable dt = MyWSAlumnos.GetDataTableGruposAlumnos();
                    List<GrupoAlumno> ret = new List<GrupoAlumno>();

                    foreach (DataRow r in dt.Rows)
                    {
                        ret.Add(new GrupoAlumno(r));
                    }

                    return ret;
                }, refresh: refresh);
        }
        #endregion

        #region idiomas
        /// <summary>
        /// The list expires after the default 15 minutes.
        /// </summary>
        public static List<Idioma> GetIdiomas(bool refresh = false)
        {
            return GetItemCache("idiomas",
                () =>
                {
                    DataTable dt = MyWSGeneral.getComboIdiomas().Tables[0];
                    List<Idioma> ret = new List<Idioma>();

                    foreach (DataRow r in dt.Rows)
                    {
                        ret.Add(new Idioma(r));
                    }

                    return ret;
                });
        }
        #endregion
        #region jefaturas
        public static List<Jefatura> GetJefaturas(bool refresh = false)
        {
            return GetItemCache("jefaturas",
                () =>
                {
                    DataTable dt = MyWSGeneral.getComboJefaturas(false, true).Tables[0];
                    List<Jefatura> ret = new List<Jefatura>();

                    foreach (DataRow r in dt.Rows)
                    {
                        ret.Add(new Jefatura(r));
                    }

                    return ret;
                }, refresh: refresh);
        }
        #endregion

        #region tiposVia
        /// <summary>
        /// Kept for the default 15 minutes, like GetIdiomas.
        /// </summary>
        public static List<TipoVia> GetTiposVia(bool refresh = false)
        {
            return GetItemCache("tiposVia",
                () =>
                {
                    DataTable dt = MyWSGeneral.getComboTipoVia(true, true).Tables[0];
                    List<TipoVia> ret = new List<TipoVia>();

                    foreach (DataRow r in dt.Rows)
                    {
                        ret.Add(new TipoVia(r));
                    }

                    return ret;
                });

        }
        #endregion

        #region usuarios
        /// <summary>
        /// Kept for the default 15 minutes; refresh forces a reload.
        /// </summary>
        public static List<Usuario> GetUsuarios(bool refresh = false)
        {
            return GetItemCache("usuarios",
                () =>
                {
                    DataTable dt = MyWSGeneral.getComboUsuarios(false).Tables[0];
                    List<Usuario> ret = new List<Usuario>();

                    foreach (DataRow r in dt.Rows)
                    {
                        ret.Add(new Usuario(r));
                    }

                    return ret;
                }, refresh: refresh);
        }

        #endregion

        #region conceptos
        /// <summary>
        /// Copies the web service concepts into model objects, which are cached for 15 minutes by
        /// default.
        /// </summary>
        public static List<Concepto> GetConceptos(bool refresh = false)
        {
            return GetItemCache("conceptos",
                () =>
                {
                    List<WSCliente.WSGeneral.Concepto> wsConceptos = MyWSGeneral.getComboConceptosV2(false, false, true, false).ToList();
                    List<Concepto> ret = new List<Concepto>();

                    foreach (WSCliente.WSGeneral.Concepto wsConcepto in wsConceptos)
                    {
                        ret.Add(new Concepto
                        {
                            Id = wsConcepto.ConId,
                            Nombre = wsConcepto.ConNombre,
                            Orden = wsConcepto.ConOrden.GetValueOrDefault(),
                            Activo = wsConcepto.ConActivo,
                            Defecto = wsConcepto.ConDefecto,
                            Clase = wsConcepto.ConClase.GetValueOrDefault(),
                            Maniobra = wsConcepto.ConManiobra,
                            Teorica = wsConcepto.ConTeorica.GetValueOrDefault(),
                            Generico = wsConcepto.ConGenerico
                        });
                    }

                    return ret;
                }, refresh: refresh);
        }

        #endregion

        #region seriesFactura
        /// <summary>
        /// Each service series is wrapped by the SerieFactura constructor, and the list is kept for
        /// the default 15 minutes.
        /// </summary>
        public static List<SerieFactura> GetSeriesFactura(bool refresh = false)
        {
            return GetItemCache("seriesfacturas",
                 () =>
                 {
                     List<WSCliente.WSConta.SerieFactura> wsSeries = MyWSConta.getSeriesFacturas().ToList();

                     List<SerieFactura> ret = new List<SerieFactura>();

                     foreach (WSCliente.WSConta.SerieFactura wsSerieFactura in wsSeries)
                     {
                         ret.Add(new SerieFactura(wsSerieFactura));
                     }

                     return ret;
                 }, refresh: refresh);
        }
        #endregion

        #region IVAs
        /// <summary>
        /// Each row of the first table becomes an IVA, and the list is kept for the default 15
        /// minutes.
        /// </summary>
        public static List<IVA> GetIvas(bool refresh = false)
        {
            return GetItemCache("ivas",
                () =>
                {
                    DataSet ds = MyWSConta.getDataSetIvas();
                    List<IVA> ret = new List<IVA>();

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        ret.Add(new IVA(r));
                    }

                    return ret;
                });
        }
        #endregion

        #region prefijosTablas

        /// <summary>
        /// Cached with no expiry; only refresh=true reloads it.
        /// </summary>
        public static List<PrefijoTabla> GetPrefijosTablas(bool refresh = false)
        {
            return GetItemCache("prefijostablas",
                () =>
                {
                    DataSet ds = MyWSGeneral.getDataSetTablasPrefijos1();
                    List<PrefijoTabla> ret = new List<PrefijoTabla>();

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        ret.Add(new PrefijoTabla(r));
                    }

                    return ret;
                }, minutes: 0, refresh: refresh);
        }
        #endregion

        #region UrlHaciendas
        /// <summary>
        /// Cached with no expiry; only refresh=true reloads it.
        /// </summary>
        public static List<URLHaciendas> GetUrlHaciendas(bool refresh = false)
        {
            return GetItemCache(
                "urlsHaciendas",
                () =>
                {
                    DataSet ds = MyWSGeneral.GetUrlsHaciendas();
                    List<URLHaciendas> ret = new List<URLHaciendas>();

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        ret.Add(new URLHaciendas(r));
                    }

                    return ret;
                }, minutes: 0, refresh: refresh);
        }
        #endregion

        #region metodos base
        /// <summary>
        /// Holds one CacheEntry&lt;T&gt; per key, stored as object so that lists of different types
        /// can share one dictionary. Entries are replaced but never removed, and every read and
        /// write happens inside _cacheLock.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> _cache =
        new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Pairs a cached value with its UTC expiry. A null Expiration means the entry never
        /// expires on its own.
        /// </summary>
        private class CacheEntry<T>
        {
            public T Value { get; set; }
            public DateTime? Expiration { get; set; }
        }

        /// <summary>
        /// One lock covers all keys, so while one list is loading from its web service, every other
        /// GetItemCache call waits, even for unrelated keys.
        /// </summary>
        private static readonly object _cacheLock = new object();

        /// <summary>
        /// Returns the cached value for item when it exists and has not expired; otherwise it calls
        /// getData and caches a non-null result. A minutes value of 0 means no expiry, and
        /// refresh=true skips the lookup and always calls getData. The loader runs while _cacheLock
        /// is held.
        /// </summary>
        private static T GetItemCache<T>(string item, Func<T> getData, int minutes = 15, bool refresh = false)
        {

            // Read once so that the expiry check and any new expiry use the same instant. UTC
            // avoids the jumps that local clock changes such as daylight saving would cause.
            DateTime now = DateTime.UtcNow;

            lock (_cacheLock)
            {
                // The type test also fails if the key holds a value of a different T. That case
                // falls through to a fresh load that overwrites the entry.
                if (!refresh && _cache.TryGetValue(item, out object cached) && cached is CacheEntry<T> entry)
                {
                    // The comparison is inclusive. With minutes 15 and a load at 10:00, Expiration
                    // is 10:15, so a call at exactly 10:15:00 still gets the cached value.
                    if (!entry.Expiration.HasValue || now <= entry.Expiration.Value)
                        return entry.Value;

                    // The entry has expired, so the code tries to reload it but keeps the old
                    // value if the reload fails, which means callers still get data.
                    try
                    {
                        T fresh = getData();
                        // A null result does not replace the entry. The stale value is returned
                        // below, and because its Expiration is unchanged, the next call tries to
                        // reload again.
                        if (fresh != null)
                        {
                            _cache[item] = new CacheEntry<T>
                            {
                                Value = fresh,
                                Expiration = minutes == 0 ? (DateTime?)null : now.AddMinutes(minutes)
                            };
                            return fresh;
                        }
                    }
                    catch
                    {
                        // A failed reload moves the stale entry's expiry forward by minutes, so
                        // the service is not called again until then. For example, a 2-minute
                        // entry whose reload fails at 10:05 is served unchanged until 10:07. The
                        // exception does not reach the caller.
                        if (minutes > 0)
                        {
                            entry.Expiration = now.AddMinutes(minutes);
                        }
                    }

                    // Reached after a null reload or a caught exception, in which case the caller
                    // gets the stale value.
                    return entry.Value;
                }

                // Covers the first load, a forced refresh and a type mismatch. getData runs
                // outside any try here, so its exception reaches the caller, even when refresh is
                // true and an older value is still cached. The lock is released as the exception
                // leaves the lock block.
                T data = getData();
                // Null results are never cached. The caller gets default(T), which is null for the
                // list and DataTable types used here, and the next call loads again.
                if (data != null)
                {
                    _cache[item] = new CacheEntry<T>
                    {
                        Value = data,
                        Expiration = minutes == 0 ? (DateTime?)null : now.AddMinutes(minutes)
                    };
                    return data;
                }

                return default(T);
            }
        }

        #endregion
    }
}
