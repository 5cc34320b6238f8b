using System;
using System.Collections.Generic;

namespace Replicacion {
  public abstract class Replica {

    public readonly List<Tabla> Tablas;

    public string Nombre { get; }

    public string Database { get; }

    public bool EjecutarEnGrupoPrincipal { get; }

    public bool ReplicacionContinua { get; set; }

    /// <summary>Indicador de réplica desactivada</summary>
    public bool Desactivada { get; set; }

    /// <summary>Indica que operaciones (Insert, Update, Delete) se replican</summary>
    public OperacionesReplicacion OperacionesReplicacion { get; private set; }

    /// <summary>Indica la tabla de la réplica con el nombre indicado</summary>
    /// <param name="nombre">Nombre de la tabla (esquema.nombre)</param>
    /// <returns>Tabla buscada</returns>
    public Tabla this[string nombre] {
      get {
        // Matches on schema.name only, ignoring database, and is case-insensitive.
        return Tablas.Find((Tabla x) => x.Nombre2Partes().Equals(nombre, StringComparison.InvariantCultureIgnoreCase));
      }
    }

    public abstract string ClaveContenido(string nombreGrupoReplica);

    public abstract string Descripcion(string nombreGrupoReplica);

    /// <summary>Constructor de réplica</summary>
    /// <param name="nombre">Nombre de la replica (solo informativo)</param>
    /// <param name="database">Servidor y base de datos donde se encuentran las tablas replicadas</param>
    public Replica(string nombre, string database, bool ejecutarEnGrupoPrincipal, bool continua, OperacionesReplicacion operaciones) {
      Nombre = nombre;
      Database = database;
      Desactivada = false;
      OperacionesReplicacion = operaciones;
      EjecutarEnGrupoPrincipal = ejecutarEnGrupoPrincipal;
      ReplicacionContinua = continua;
      Tablas = [];
    }

    /// <summary>Añade una tabla a la réplica</summary>
    /// <param name="tabla">Tabla </param>
    /// <returns>Si se ha añadido la tabla a la réplica</returns>
    public bool AddTabla(Tabla tabla) {
      if (this[tabla.Nombre2Partes()] != null) {
        throw new Exception("La tabla '" + tabla.Nombre2Partes() + "' ya existe en la réplica '" + Nombre + "'");
      }
      // A table belongs to at most one replica.
      if (tabla.Replica != null) {
        throw new Exception("La tabla '" + tabla.Nombre2Partes() + "' ya está replicada en '" + Nombre + "'");
      }
      // The table goes into the shared registry only once both checks pass.
      ReplicasGrupos.Tablas.AddTabla(tabla);
      Tablas.Add(tabla);
      // Back-reference set after adding; Tabla.Replicada depends on it.
      tabla.Replica = this;
      return true;
    }
  }
}
