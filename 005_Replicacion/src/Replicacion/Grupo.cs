/*
 * Models replication groups and keeps them in a static registry. A group is either a master, with
 * an empty `GrupoMaestro`, or virtual, naming a master whose service endpoints it copies when it
 * is constructed. `UtilGrupos` holds the shared list, the local group name and the lookups the
 * `Grupo` methods call back into, so the list must be filled before groups resolve masters or a
 * local name is set. The group named `Principal` is special-cased throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Replicacion {
  public class Grupo {
    public string Nombre { get; set; } = string.Empty;

    public string WSEditorContenidos { get; set; } = string.Empty;

    public string WSNovaSmartPhone { get; set; } = string.Empty;

    public string WSGestion { get; set; } = string.Empty;

    public string UrlLanrizo { get; set; } = string.Empty;

    public bool LoginGrupo { get; set; }

    public bool Pruebas { get; set; }

    public bool ReplicacionContinua { get; set; }

    public string GrupoMaestro { get; set; } = string.Empty;

    public string AEReferencia { get; set; } = string.Empty;

    public Grupo() {
    }

    public Grupo(string nombre, bool loginGrupo, bool pruebas, string nombreGrupoMaestro, string aeReferencia, string wsEditorContenidos, string wsNovaSmartPhone, string wsGestion, string urlLanrizo) {
      Nombre                 = nombre;
      LoginGrupo             = loginGrupo;
      Pruebas                = pruebas;
      GrupoMaestro           = nombreGrupoMaestro;
      AEReferencia           = aeReferencia;
      // Continuous replication is on for every group except the one named `Principal`, compared
      // ignoring case.
      ReplicacionContinua    = !EsPrincipal();
      // A virtual group ignores its own endpoint arguments and takes the master's values as they
      // are at this moment. `GetGrupo` throws if the master is not yet in `Grupos`.
      if (!Virtual()) {
        WSEditorContenidos = wsEditorContenidos;
        WSNovaSmartPhone = wsNovaSmartPhone;
        WSGestion = wsGestion;
        UrlLanrizo = urlLanrizo;
      } else {
        Grupo grupoMaestro = UtilGrupos.GetGrupo(GrupoMaestro);
        WSEditorContenidos = grupoMaestro.WSEditorContenidos;
        WSNovaSmartPhone = grupoMaestro.WSNovaSmartPhone;
        WSGestion = grupoMaestro.WSGestion;
        UrlLanrizo = grupoMaestro.UrlLanrizo;
      }
    }

    public bool EsPrincipal() {
      return Nombre.Equals("Principal", StringComparison.InvariantCultureIgnoreCase);
    }

    public bool EsLocal() {
      return Nombre.Equals(UtilGrupos.NombreGrupoLocal, StringComparison.InvariantCultureIgnoreCase);
    }

    /// <summary>
    /// `&amp;&amp;` binds tighter than `||`. The result is true for `Principal` itself, or for a
    /// virtual group whose master is `Principal`.
    /// </summary>
    public bool EnPrincipal() {
      return Virtual() && UtilGrupos.GetGrupo(GrupoMaestro).EsPrincipal() || EsPrincipal();
    }

    public bool EnLocal() {
      return Virtual() && UtilGrupos.GetGrupo(GrupoMaestro).EsLocal() || EsLocal();
    }

    public bool Virtual() {
      return !string.IsNullOrEmpty(GrupoMaestro);
    }

    /// <summary>
    /// A master group returns itself. A virtual group returns its master, resolved by name from the
    /// registry.
    /// </summary>
    public Grupo GetGrupoMaestro() {
      if (Virtual()) {
        Grupo grupoMaestro = UtilGrupos.GetGrupo(GrupoMaestro);
        if (grupoMaestro == null) {
          throw new Exception("El grupo '" + Nombre + "' no tiene grupo maestro");
        }
        return grupoMaestro;
      }
      return this;
    }
}

  public static class UtilGrupos {

    public enum OperacionTabla { Insert = 0, Delete, Update }

    public static List<Grupo> Grupos { get; set; } = [];

    public static string NombreGrupoLocal {
      get {
        return _nombreGrupoLocal;
      }
      set {
        // An empty name is accepted. A name that is not in `Grupos` throws from `GetGrupo`, and a
        // virtual group is rejected, so groups must be loaded before this is set.
        if (!string.IsNullOrEmpty(value) && GetGrupo(value).Virtual()) {
          throw new Exception("El grupo '" + value + "' no puede ser virtual");
        }
        _nombreGrupoLocal = value;
      }
    }
    public static string _nombreGrupoLocal = string.Empty;

    public static Grupo GetGrupo(string nombre) {
      Grupo grupo = GetGrupo(nombre, true);
      if (grupo == null) {
        throw new Exception("Grupo " + nombre + " desconocido");
      }
      return grupo;
    }

    public static Grupo GetGrupo(string nombre, bool lanzarExcepcion) {
      // Names match ignoring case, and the first match in list order wins.
      Grupo grupo = Grupos.Find((Grupo x) => x.Nombre.Equals(nombre, StringComparison.InvariantCultureIgnoreCase));
      if (grupo != null) {
        return grupo;
      }
      if (lanzarExcepcion) {
        throw new Exception("Grupo '" + nombre + "' no configurado");
      }
      return null;
    }

    public static Grupo GetGrupoLocal() {
      Grupo grupo = GetGrupo(NombreGrupoLocal);
      if (grupo == null) {
        throw new Exception("Grupo local desconocido");
      }
      return grupo;
    }

    public static Grupo GetGrupoPrincipal() {
      Grupo grupo = GetGrupo("Principal");
      if (grupo == null) {
        throw new Exception("Grupo principal desconocido");
      }
      return grupo;
    }

    /// <summary>
    /// Unlike `Grupo.EsPrincipal`, this comparison is case-sensitive.
    /// </summary>
    public static bool GrupoLocalEsPrincipal() {
      return NombreGrupoLocal.Equals("Principal", StringComparison.InvariantCulture);
    }

    /// <summary>
    /// Masters are the groups with no `GrupoMaestro`. The query is lazy, so it reflects `Grupos`
    /// when it is enumerated.
    /// </summary>
    public static IEnumerable<Grupo> GetGruposMaestros() {
      return Grupos.Where((Grupo x) => !x.Virtual());
    }

    /// <summary>
    /// Builds a quoted, comma-separated list of the master group and all groups naming it. Example:
    /// with A as master and B and C pointing to A, passing "B" resolves to A and yields 'A','B','C'
    /// in list order. This list is what replaces %GruposAsociados% in a table's `Where`.
    /// </summary>
    public static string GetGruposAsociados(string nombreGrupo) {
      Grupo grupoMaestro = GetGrupo(nombreGrupo);
      if (grupoMaestro.Virtual()) {
        grupoMaestro = GetGrupo(grupoMaestro.GrupoMaestro);
      }
      return string.Join(",", from grupo in Grupos
                              where grupo == grupoMaestro || grupo.GrupoMaestro == grupoMaestro.Nombre
                              select "'" + grupo.Nombre + "'");
    }

    public static bool EnMismoGrupoMaestro(Grupo grupo1, Grupo grupo2) {
      // Compares resolved masters by reference, so two distinct master groups are never equal.
      return grupo1.GetGrupoMaestro() == grupo2.GetGrupoMaestro();
    }

    public static string AjustaNombreGrupo(object nombreGrupo) {
      // A null value, `DBNull` or an empty string all map to "Principal". Any other value is
      // returned as its string form.
      if (nombreGrupo == null || nombreGrupo == DBNull.Value || string.IsNullOrEmpty(nombreGrupo.ToString())) {
        return "Principal";
      }
      return nombreGrupo.ToString();
    }
  }
}
