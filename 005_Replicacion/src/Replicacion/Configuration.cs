/*
 * Reads the groups section into the shared group list in `UtilGrupos.Grupos`, making one `Grupo`
 * per configured element. `GrupoSection` exposes a `grupos` collection whose `grupo` children are
 * `GrupoElement` instances, keyed by their required `nombre`. The elements are converted in
 * collection order. A `Grupo` with a master looks that master up in the list being filled, so each
 * master must be configured before the groups that name it.
 */
using System;
using System.Configuration;

namespace Replicacion {
  public static class Configuration {
    public static string ConnectionStrGalibo;

    /// <summary>Cargamos configuración grupos replicación desde web.config</summary>
    public static void LoadGruposFromConfigurationManager() {
      // `GetSection` returns null when no section named `gruposSection` is declared, and that case
      // is reported as unconfigured groups.
      GrupoSection section = (GrupoSection)ConfigurationManager.GetSection("gruposSection");
      if (section == null) {
        throw new Exception("Grupos de AEs no configurados");
      }
      // The list is replaced before loading, so master lookups made while constructing each
      // `Grupo` see only the groups added earlier in this loop.
      UtilGrupos.Grupos = [];
      foreach (GrupoElement grupoElement in section.Grupos) {
        // Argument order follows the `Grupo` constructor: flags and master reference come before
        // the four endpoint strings, which is not the order of the element's properties.
        UtilGrupos.Grupos.Add(new Grupo(grupoElement.Nombre,
                                        grupoElement.LoginGrupo,
                                        grupoElement.Pruebas,
                                        grupoElement.GrupoMaestro,
                                        grupoElement.AEReferencia,
                                        grupoElement.WSEditorContenidos,
                                        grupoElement.WSNovaSmartPhone,
                                        grupoElement.WSGestion,
                                        grupoElement.UrlLanrizo));
      }
    }
  }

  public class GrupoElement : ConfigurationElement {
    /// <summary>
    /// Being the key, this name is what `GrupoElementCollection.GetElementKey` returns for each
    /// element.
    /// </summary>
    [ConfigurationProperty("nombre", IsRequired = true, IsKey = true)]
    public string Nombre {
      get {
        return (string)base["nombre"];
      }
    }

    [ConfigurationProperty("WSEditorContenidos")]
    public string WSEditorContenidos {
      get {
        return (string)base["WSEditorContenidos"];
      }
    }

    [ConfigurationProperty("WSNovaSmartPhone")]
    public string WSNovaSmartPhone {
      get {
        return (string)base["WSNovaSmartPhone"];
      }
    }

    [ConfigurationProperty("WSGestion")]
    public string WSGestion {
      get {
        return (string)base["WSGestion"];
      }
    }

    [ConfigurationProperty("UrlLanrizo")]
    public string UrlLanrizo {
      get {
        return (string)base["UrlLanrizo"];
      }
    }

    /// <summary>
    /// `LoginGrupo` and `Pruebas` are the only properties with defaults: false when the attribute
    /// is absent.
    /// </summary>
    [ConfigurationProperty("LoginGrupo", DefaultValue = false)]
    public bool LoginGrupo {
      get {
        return (bool)base["LoginGrupo"];
      }
    }

    [ConfigurationProperty("Pruebas", DefaultValue = false)]
    public bool Pruebas {
      get {
        return (bool)base["Pruebas"];
      }
    }

    [ConfigurationProperty("GrupoMaestro")]
    public string GrupoMaestro {
      get {
        return (string)base["GrupoMaestro"];
      }
    }

    [ConfigurationProperty("AEReferencia")]
    public string AEReferencia {
      get {
        return (string)base["AEReferencia"];
      }
    }
  }

  /// <summary>
  /// Child elements are recognised by the name `grupo`, compared ignoring case, and new ones are
  /// created as `GrupoElement`.
  /// </summary>
  [ConfigurationCollection(typeof(GrupoElement))]
  public class GrupoElementCollection : ConfigurationElementCollection {
    internal const string PropertyName = "grupo";

    public override ConfigurationElementCollectionType CollectionType {
      get {
        return ConfigurationElementCollectionType.BasicMapAlternate;
      }
    }

    protected override string ElementName {
      get {
        return PropertyName;
      }
    }

    protected override bool IsElementName(string elementName) {
      return elementName.Equals(PropertyName, StringComparison.InvariantCultureIgnoreCase);
    }

    public override bool IsReadOnly() {
      return false;
    }

    protected override ConfigurationElement CreateNewElement() {
        return new GrupoElement();
    }

    protected override object GetElementKey(ConfigurationElement element) {
        return ((GrupoElement)element).Nombre;
    }

    public GrupoElement this[int idx] {
      get {
        return (GrupoElement)BaseGet(idx);
      }
    }
  }

  /// <summary>
  /// The `grupos` property holds the `GrupoElementCollection` that
  /// `LoadGruposFromConfigurationManager` iterates.
  /// </summary>
  public class GrupoSection : ConfigurationSection {
    [ConfigurationProperty("grupos")]
    public GrupoElementCollection Grupos {
      get {
        return (GrupoElementCollection)base["grupos"];
      }
      set {
        base["grupos"] = value;
      }
    }
  }


}
