/*
 * Keeps process-wide copies of reference tables fetched through the WSCliente service wrappers and
 * turns them into lists of model objects. Every getter follows the same path. When the caller
 * passes false, or the matching static DataTable is still null, it creates a fresh wrapper,
 * fetches the whole table and stores it. It then maps each DataRow to a new model instance, so
 * callers always receive a new list built from the shared table. Model lookups such as
 * Concepto.GetDefecto and GrupoAlumno.GetGrupoAlumno call these getters with false, which
 * refetches and replaces the stored table on each call. ClearCaches makes the next call of every
 * getter fetch again.
 */
using DatosCompartidos.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WSCliente.WS.Servicios;

namespace DatosCompartidos
{
    public class Caches
    {
        /// <summary>
        /// Each field holds one DataTable shared by every caller in the process. Null means the
        /// table has not been fetched yet, and each getter fills only its own field.
        /// </summary>
        private static DataTable cacheTiposAlumno;
        private static DataTable cacheTarifas;
        private static DataTable cachePermisos;
        private static DataTable cacheProvincias;
        private static DataTable cacheTiposViaPublica;
        private static DataTable cacheGruposAlumnos;
        private static DataTable cacheAccesos;
        private static DataTable cacheAulas;
        private static DataTable cachePaises;
        private static DataTable cacheNacionalidades;
        private static DataTable cacheConceptos;

        /// <summary>
        /// Drops every stored table without fetching anything. The next call to each getter sees
        /// null and goes back to its service, whatever flag it passes.
        /// </summary>
        public static void ClearCaches()
        {
            cacheTiposAlumno = null;
            cacheTarifas = null;
            cachePermisos = null;
            cacheProvincias = null;
            cacheTiposViaPublica = null;
            cacheGruposAlumnos = null;
            cacheAccesos = null;
            cacheAulas = null;
            cachePaises = null;
            cacheNacionalidades = null;
            cacheConceptos = null;
        }

        #region Conceptos
        /// <summary>
        /// Passing false refetches even when a table is already stored, and the new table replaces
        /// the shared copy for later callers that pass true.
        /// </summary>
        public static List<Concepto> GetConceptos(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheConceptos == null)
            {
                MyWSConceptos wsConceptos = new MyWSConceptos();
                cacheConceptos = wsConceptos.GetAll(false);
            }

            // Rows are mapped afresh on each call, so changes made to returned Concepto objects
            // never reach the stored table or later results.
            var conceptos =
                   from DataRow row in cacheConceptos.Rows
                   select new Concepto(row);

            return conceptos.ToList();
        }
        /// <summary>
        /// Passes false, so it refetches the whole table on each call. It then returns the first
        /// Concepto whose Id matches, or null when none does.
        /// </summary>
        public static Concepto GetConcepto(int id)
        {
            return DatosCompartidos.Caches.GetConceptos(false).FirstOrDefault(t => t.Id == id);
        }
        #endregion
        #region Paises
        public static List<Pais> GetPaises(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cachePaises == null)
            {
                MyWSPaises wsPaises = new MyWSPaises();
                cachePaises = wsPaises.GetAll();
            }

            var paises =
                   from DataRow row in cachePaises.Rows
                   select new Pais(row);

            return paises.ToList();
        }
        #endregion

        #region Nacionalidades
        public static List<Nacionalidad> GetNacionalidades(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheNacionalidades == null)
            {
                MyWSNacionalidades wsNacionalidades = new MyWSNacionalidades();
                cacheNacionalidades = wsNacionalidades.GetAll();
            }

            var nacionalidades =
                   from DataRow row in cacheNacionalidades.Rows
                   select new Nacionalidad(row);

            return nacionalidades.ToList();
        }
        #endregion
        #region Aulas
        /// <summary>
        /// Unlike the other getters, this one builds each Aula inline, because Aula has no DataRow
        /// constructor.
        /// </summary>
        public static List<Aula> GetAulas(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheAulas == null)
            {
                MyWSAulas wsAulas = new MyWSAulas();
                cacheAulas = wsAulas.GetAll();
            }

            var aulas =
                   from DataRow row in cacheAulas.Rows
                   select new Aula()
                   {
                       // The direct casts require exact column types. A DBNull or a differently
                       // typed value, for example a long in AulPlazas, throws InvalidCastException
                       // and the whole call fails.
                       Id = (int)row["AulAId"],
                       IdSeccion = (int)row["AulSecId"],
                       Nombre = row["AulADescripcion"].ToString(),
                       Plazas = (int)row["AulPlazas"],
                       Activa = (bool)row["AulActiva"],
                   };

            // Sorts by section only. OrderBy is stable, so aulas within one IdSeccion keep the
            // order the service returned them in.
            return aulas.OrderBy(t => t.IdSeccion).ToList();
        }
        #endregion
        #region TiposAlumno
        public static List<TipoAlumno> GetTiposAlumno(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheTiposAlumno == null)
            {
                MyWSTiposAlumno wsTiposAlumno = new MyWSTiposAlumno();
                cacheTiposAlumno = wsTiposAlumno.GetAll();
            }

            var tiposAlumno =
                   from DataRow row in cacheTiposAlumno.Rows
                   select new TipoAlumno(row);

            return tiposAlumno.ToList();
        }
        #endregion

        #region Tarifas
        public static List<Tarifa> GetTarifas(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheTarifas == null)
            {
                MyWSTarifas wsTarifas = new MyWSTarifas();
                // Tarifas, provincias and grupos are read through a property of their wrapper
                // instead of GetAll.
                cacheTarifas = wsTarifas.Tarifas;
            }

            var tarifas =
                   from DataRow row in cacheTarifas.Rows
                   select new Tarifa(row);

            return tarifas.ToList();
        }
        /// <summary>
        /// Shares cacheTarifas with the overload above, so a fetch made by either one serves both.
        /// </summary>
        public static List<Tarifa> GetTarifas(string idPermiso, bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheTarifas == null)
            {
                MyWSTarifas wsTarifas = new MyWSTarifas();
                cacheTarifas = wsTarifas.Tarifas;
            }

            // Keeps rows whose TarPermiso text equals idPermiso by ordinal, case-sensitive
            // comparison. A DBNull permiso becomes an empty string, so only an idPermiso of ""
            // matches it, and a null idPermiso matches nothing.
            var tarifas =
                   from DataRow row in cacheTarifas.Rows
                   where row["TarPermiso"].ToString().Equals(idPermiso)
                   select new Tarifa(row);

            return tarifas.ToList();
        }
        #endregion

        #region Permisos
        public static List<Permiso> GetPermisos(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cachePermisos == null)
            {
                MyWSPermisos wsPermisos = new MyWSPermisos();
                cachePermisos = wsPermisos.GetAll();
            }

            var permisos =
                   from DataRow row in cachePermisos.Rows
                   select new Permiso(row);

            return permisos.ToList();
        }
        #endregion

        #region Provincias
        public static List<Provincia> GetProvincias(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheProvincias == null)
            {
                MyWSProvincias wsProvincias = new MyWSProvincias();
                cacheProvincias = wsProvincias.Provincias;
            }

            var provincias =
                   from DataRow row in cacheProvincias.Rows
                   select new Provincia(row);

            return provincias.ToList();
        }
        #endregion

        #region TiposViaPublica
        public static List<TipoViaPublica> GetTiposViaPublica(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheTiposViaPublica == null)
            {
                MyWSTiposViaPublica wsTiposViaPublica = new MyWSTiposViaPublica();
                cacheTiposViaPublica = wsTiposViaPublica.GetAll();
            }

            var tiposViaPublica =
                   from DataRow row in cacheTiposViaPublica.Rows
                   select new TipoViaPublica(row);

            return tiposViaPublica.ToList();
        }
        #endregion

        #region GruposAlumnos
        public static List<GrupoAlumno> GetGruposAlumnos(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheGruposAlumnos == null)
            {
                MyWSGruposAlumnos wsGruposAlumnos = new MyWSGruposAlumnos();
                cacheGruposAlumnos = wsGruposAlumnos.Grupos;
            }

            // Only groups with GrAActivo true are returned, so inactive groups are hidden from
            // every caller, including GrupoAlumno.GetGrupoAlumno. A DBNull in GrAActivo makes
            // Convert.ToBoolean throw.
            var gruposAlumnos =
                   from DataRow row in cacheGruposAlumnos.Rows
                   where Convert.ToBoolean(row["GrAActivo"])
                   select new GrupoAlumno(row);

            return gruposAlumnos.ToList();
        }
        #endregion

        #region Accesos
        /// <summary>
        /// An empty table from the service gives an empty list. A table is refetched only when it
        /// is null, so an empty one is kept until ClearCaches runs or a caller passes false.
        /// </summary>
        public static List<Acceso> GetAccesos(bool useCacheIfPossible = true)
        {
            if (!useCacheIfPossible || cacheAccesos == null)
            {
                MyWSAccesos wsAccesos = new MyWSAccesos();
                cacheAccesos = wsAccesos.GetAll();
            }

            var accesos =
                   from DataRow row in cacheAccesos.Rows
                   select new Acceso(row);

            return accesos.ToList();
        }

        #endregion
    }

}
