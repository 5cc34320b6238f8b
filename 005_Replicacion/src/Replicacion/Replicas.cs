/*
 * Holds the replicas in a list that is looked up by name, ignoring case. `AddReplica` rejects a
 * replica whose name matches an existing one regardless of letter case, so "Ventas" and "VENTAS"
 * cannot both be added.
 */
using System;
using System.Collections.Generic;

namespace Replicacion {
  /// <summary>Contenedor de réplicas</summary>
  public class Replicas {
    public const string CLAVE = "CLAVE_PLACEHOLDER";

    public readonly List<Replica> ListaReplicas;

    /// <summary>Constructor</summary>
    public Replicas() {
      ListaReplicas = [];
    }

    public Replica this[string nombre] {
      get {
        return ListaReplicas.Find((Replica x) => x.Nombre.Equals(nombre, StringComparison.InvariantCultureIgnoreCase));
      }
    }

    /// <summary>Añadimos una replica</summary>
    public void AddReplica(Replica replica) {
      if (this[replica.Nombre] != null) {
        throw new Exception("La réplica '" + replica.Nombre + "' ya existe");
      }
      ListaReplicas.Add(replica);
    }
  }
}
