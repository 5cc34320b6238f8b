using System;
using System.Collections.Generic;

namespace Replicacion {
  public class Tabla {
    private string _EsquemaEnReplica;
    /// <summary>
    /// Null means the table keeps its source name in the replica.
    /// </summary>
    public string _NombreEnReplica;

    public Replica Replica = null;

    public string Database { get; }

    public string Nombre { get; }

    public string Esquema { get; }

    public string EsquemaEnReplica {
      get {
        // Null falls back to the source schema; an empty string does not.
        if (_EsquemaEnReplica != null) {
          return _EsquemaEnReplica;
        }
        return Esquema;
      }
      private set {
        _EsquemaEnReplica = value;
      }
    }

    public string NombreEnReplica {
      get {
        if (_NombreEnReplica != null) {
          return _NombreEnReplica;
        }
        return Nombre;
      }
      private set {
        _NombreEnReplica = value;
      }
    }

    /// <summary>Indica que tipo de replicación en si mísma tabla</summary>
    public TipoReplicacionTabla TipoReplicacion { get; set; }

    /// <summary>Indica que tipo de comprobación tiene la tabla</summary>
    public TipoComprobacionTabla TipoComprobacion { get; set; }

    /// <summary>Indica la prioridad de la tabla en la ejecución de la réplica</summary>
    public PrioridadReplicacionTabla Prioridad { get; set; }

    /// <summary>Indica que operaciones (Insert, Update, Delete) se replican</summary>
    public OperacionesReplicacion OperacionesReplicacion { get; set; }

    /// <summary>Indica la columna del controlador de actualización de la tabla destino</summary>
    public string ColumnaControlador { get; set; }

    /// <summary>Indica el where de la tabla origen</summary>
    public string Where { get; set; }

    /// <summary>Indica si hay que excluir alguna columna</summary>
    public List<string> ColumnasExcluidas { get; private set; }

    /// <summary>Indica si hay que incluir alguna columna</summary>
    public List<string> ColumnasIncluidas { get; private set; }

    /// <summary>Indica que columna(s) forman parte de el índice (clave principal)</summary>
    public List<string> SegmentosIndice { get; private set; }

    /// <summary>
    /// Frequencies are static, so changing one affects every table of that priority.
    /// </summary>
    public static int MinutosReplicacionPrioridadAlta { get; set; } = 5;

    public static int MinutosReplicacionPrioridadNormal { get; set; } = 15;

    public static int MinutosReplicacionPrioridadBaja { get; set; } = 60;

    /// <summary>Indica de que tablas depende esta</summary>
    public List<Tabla> DependeDe { get; private set; }

    /// <summary>Indica que tablas dependen de esta</summary>
    public List<Tabla> Dependientes { get; private set; }

    /// <summary>Constructor tabla</summary>
    /// <param name="database">Nombre de la base de datos</param>
    /// <param name="esquema">Esquema</param>
    /// <param name="nombre">Nombre de la tabla</param>
    /// <param name="prioridad">Frecuencia de la tabla en la réplica</param>
    public Tabla(string database, string esquema, string nombre, PrioridadReplicacionTabla prioridad = PrioridadReplicacionTabla.Normal, string esquemaEnReplica = null, string nombreEnReplica = null) {
      Replica = null;
      OperacionesReplicacion = OperacionesReplicacion.Todas;
      Database = database;
      Esquema = esquema;
      Nombre = nombre;
      Prioridad = prioridad;
      EsquemaEnReplica = esquemaEnReplica;
      NombreEnReplica = nombreEnReplica;
      TipoReplicacion = TipoReplicacionTabla.Normal;
      TipoComprobacion = TipoComprobacionTabla.Automatico;
      ColumnaControlador = null;
      Where = null;
      ColumnasExcluidas = null;
      ColumnasIncluidas = null;
      // Index columns start empty, whereas the column filters stay null until first use; null
      // means no filter of that kind.
      SegmentosIndice = [];
      DependeDe = [];
      Dependientes = [];
    }

    /// <summary>Obtiene el nombre de tabla completo (tres partes) (database + "." + esquema + "." + nombre)</summary>
    /// <returns>Nombre de tabla (tres partes)</returns>
    public string Nombre3Partes() {
      return Database + "." + Esquema + "." + Nombre;
    }

    /// <summary>Obtiene el nombre de tabla calificado con el esquema</summary>
    /// <returns>Nombre de tabla con esquema</returns>
    public string Nombre2Partes() {
      return Esquema + "." + Nombre;
    }

    /// <summary>Obtiene el nombre de tabla calificado con el esquema</summary>
    /// <returns>Nombre de tabla con esquema</returns>
    public string Nombre2PartesEnReplica() {
      return EsquemaEnReplica + "." + NombreEnReplica;
    }

    /// <summary>Añade una dependencia a la tabla</summary>
    /// <param name="nombre3PartesTabla">Nombre de la tabla (servidor+base de datos+esquema+nombre)</param>
    /// <returns>La propia tabla</returns>
    public Tabla AddDependencia(string nombre3PartesTabla) {
      // The dependency must already be registered via Replica.AddTabla, so tables have to be added
      // in dependency order.
      Tabla tablaDependiente = ReplicasGrupos.Tablas[nombre3PartesTabla];
      if (tablaDependiente == null) {
        throw new Exception("Tabla '" + nombre3PartesTabla + "' desconocida");
      }
      // Both directions are recorded together; duplicates and cycles are not checked.
      DependeDe.Add(tablaDependiente);
      tablaDependiente.Dependientes.Add(this);
      return this;
    }

    /// <summary>Añade una columna como segmento del indice</summary>
    /// <param name="columna">Columna del índice</param>
    /// <returns>La propia tabla</returns>
    public Tabla AddSegmentoIndice(string columna) {
      // Column matching here is case-sensitive.
      if (SegmentosIndice.Contains(columna)) {
        throw new Exception("La columna '" + columna + "' ya forma parte del índice");
      }
      SegmentosIndice.Add(columna);
      return this;
    }

    /// <summary>Añade una columna a la exclusión de columnas para la réplica</summary>
    /// <param name="columna">Columna a excluir</param>
    /// <returns>La propia tabla</returns>
    public Tabla ExcluirColumna(string columna) {
      // Inclusion and exclusion are mutually exclusive; whichever list is created first fixes the
      // mode for the table.
      if (ColumnasIncluidas != null) {
        throw new Exception("No es posible excluir e incluir columnas simultáneamente");
      }
      if (ColumnasExcluidas == null) {
        ColumnasExcluidas = [];
      }
      if (ColumnasExcluidas.Contains(columna)) {
        throw new Exception("La columna '" + columna + "' ya está excluida");
      }
      ColumnasExcluidas.Add(columna);
      return this;
    }

    /// <summary>Añade una columna a la inclusión de columnas para la réplica</summary>
    /// <param name="columna">Columna a incluir</param>
    /// <returns>La propia tabla</returns>
    public Tabla IncluirColumna(string columna) {
      // Inclusion and exclusion are mutually exclusive; whichever list is created first fixes the
      // mode for the table.
      if (ColumnasExcluidas != null) {
        throw new Exception("No es posible excluir e incluir columnas simultáneamente");
      }
      if (ColumnasIncluidas == null) {
        ColumnasIncluidas = [];
      }
      if (ColumnasIncluidas.Contains(columna)) {
        throw new Exception("La columna '" + columna + "' ya está incluida");
      }
      ColumnasIncluidas.Add(columna);
      return this;
    }

    /// <summary>Obtiene los minutos de la frecuencia de la tabla en la réplica pasada</summary>
    /// <returns>Minutos</returns>
    public int MinutosReplicacion() {
      switch (Prioridad) {
      case PrioridadReplicacionTabla.Alta:
        return MinutosReplicacionPrioridadAlta; //5 minutos
      case PrioridadReplicacionTabla.Normal:
        return MinutosReplicacionPrioridadNormal; //15 minutos
      case PrioridadReplicacionTabla.Baja:
        return MinutosReplicacionPrioridadBaja; //60 minutos
      default:
        // -1 marks a priority with no configured frequency.
        return -1;
      }
    }

    /// <summary>Indica si la tabla replica datos a otro AE</summary>
    public bool Replicada() {
      // A table outside any replica, or marked Ninguna, is not replicated.
      return Replica != null && TipoReplicacion != TipoReplicacionTabla.Ninguna;
    }

    /// <summary>Obtiene el where de la tabla origen reemplazando %GruposAsociados%</summary>
    /// <param name="grupo">Nombre de grupo</param>
    /// <returns>Where</returns>
    public string WhereProcesado(string grupo) {
      if (Where != null) {
        // The placeholder becomes the quoted group list, e.g. "Grupo IN (%GruposAsociados%)" turns
        // into "Grupo IN ('Principal','G1')"; an unknown group throws.
        return Where.Replace("%GruposAsociados%", UtilGrupos.GetGruposAsociados(grupo));
      }
      return null;
    }
  }
}
