/*
 * Keeps preferences in memory as an XmlDocument whose root holds section elements, each with add
 * elements carrying key and value attributes. Reads and writes both go through BuscaClave, which
 * finds the section and the key by name and, only for writes, creates whichever is missing. Values
 * are stored as invariant-culture text and converted back to the asked type on read, so a file
 * written under one regional setting reads the same under another.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DatosCompartidos
{
    /// <summary>
    /// Fichero XML de preferencias: secciones con pares clave/valor.
    /// Con autoGuardar cada SetValue escribe el fichero (y se crea al abrirlo si no existe);
    /// con crearCarpeta la carpeta se crea ya al abrirlo. Un fichero corrupto lanza XmlException.
    /// </summary>
    public class ConfigXml
    {
        private readonly string _fichero;
        private readonly bool _autoGuardar;
        private readonly XmlDocument _xml = new XmlDocument();

        public ConfigXml(string fichero) : this(fichero, true, false)
        {
        }

        public ConfigXml(string fichero, bool autoGuardar, bool crearCarpeta)
        {
            _fichero = fichero;
            _autoGuardar = autoGuardar;

            // Runs before the file is read, so the folder exists even when the file is absent and
            // nothing gets saved.
            if (crearCarpeta)
                Directory.CreateDirectory(Path.GetDirectoryName(fichero));

            if (File.Exists(fichero))
                _xml.Load(fichero);
            else
            {
                // Without autoGuardar this new root exists only in memory until Save is called.
                _xml.AppendChild(_xml.CreateElement("configuration"));
                if (autoGuardar)
                    Save();
            }
        }

        public string GetValue(string seccion, string clave)
        {
            return GetValue(seccion, clave, "");
        }

        /// <summary>
        /// A missing section or key gives defecto. Example: the text "abc" read as int raises
        /// FormatException and gives defecto, and an absent value attribute reads as empty text,
        /// which fails the same way. A value too large for T raises OverflowException, which
        /// reaches the caller.
        /// </summary>
        public T GetValue<T>(string seccion, string clave, T defecto)
        {
            XmlElement item = BuscaClave(seccion, clave, false);
            if (item == null)
                return defecto;
            try
            {
                return (T)Convert.ChangeType(item.GetAttribute("value"), typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defecto;
            }
        }

        public void SetValue<T>(string seccion, string clave, T valor)
        {
            BuscaClave(seccion, clave, true).SetAttribute("value", Convert.ToString(valor, CultureInfo.InvariantCulture));
            if (_autoGuardar)
                Save();
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_fichero));
            _xml.Save(_fichero);
        }

        private XmlElement BuscaClave(string seccion, string clave, bool crear)
        {
            XmlElement raiz = _xml.DocumentElement;
            XmlElement nodoSeccion = null;
            // When several sections share a name, the first one in document order is used; the
            // same holds for keys below.
            foreach (XmlElement s in raiz.SelectNodes("section"))
                if (s.GetAttribute("name") == seccion) { nodoSeccion = s; break; }

            if (nodoSeccion == null)
            {
                if (!crear) return null;
                nodoSeccion = _xml.CreateElement("section");
                nodoSeccion.SetAttribute("name", seccion);
                raiz.AppendChild(nodoSeccion);
            }

            foreach (XmlElement a in nodoSeccion.SelectNodes("add"))
                if (a.GetAttribute("key") == clave) return a;

            if (!crear) return null;
            XmlElement nuevo = _xml.CreateElement("add");
            nuevo.SetAttribute("key", clave);
            nodoSeccion.AppendChild(nuevo);
            return nuevo;
        }
    }
}
