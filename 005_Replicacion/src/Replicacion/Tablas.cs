/*
 * Registry of tables keyed by their `database.esquema.nombre` name, ignoring case.
 * `Replica.AddTabla` registers tables here, and `Tabla.AddDependencia` resolves names here, so a
 * dependency must be registered first.
 */
using System;
using System.Collections.Generic;

namespace Replicacion {
  public class Tablas {
    protected readonly List<Tabla> ListaTablas;

    public Tablas() {
      ListaTablas = [];
    }

    public Tabla this[string nombre3Partes] {
      get {
        return ListaTablas.Find((Tabla x) => x.Nombre3Partes().Equals(nombre3Partes, StringComparison.InvariantCultureIgnoreCase));
      }
    }

    /// <summary>Añade una tabla</summary>
    /// <param name="tabla">Tabla </param>
    public void AddTabla(Tabla tabla) {
      if (this[tabla.Nombre3Partes()] != null) {
        throw new Exception("La tabla '" + tabla.Nombre3Partes() + "' ya existe");
      }
      ListaTablas.Add(tabla);
    }
  }
}
