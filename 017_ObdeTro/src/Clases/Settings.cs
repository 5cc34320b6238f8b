using System;
using System.IO;
using System.Xml.Serialization;
using DatosCompartidos;

namespace ObdeTro.Clases
{
    [Serializable]
    public class Configuration : PersistableObject
    {
        /// <summary>
        /// Pixeles en cm de la imagen foto carnet
        /// </summary>
        public double A { get; set; }

        /// <summary>
        /// Nombre del archivo
        /// </summary>
        public string B { get; set; }
    }

    public class PersistableObject
    {
        /// <summary>
        /// Load an object using Xml deserialization from the specified file.
        /// </summary>
        /// <param name="fileName">XML file to be deserialize to object</param>
        /// <returns>The deserialized object</returns>
        public static T Load<T>(string fileName) where T : PersistableObject, new()
        {
            T instance = default(T);
            using (var s = File.OpenRead(fileName))
                instance = new XmlSerializer(typeof(T)).Deserialize(s) as T;
            // Reaches here only after the stream is closed.
            return instance;
        }

        /// <summary>
        /// Save the content of this instance to a file.
        /// </summary>
        /// <param name="fileName">File where this instance will be serialized</param>
        public void Save<T>(string fileName) where T : PersistableObject
        {
            // FileMode.CreateNew throws if the file already exists, so any old file must be
            // deleted before saving.
            using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
                new XmlSerializer(typeof(T)).Serialize(fs, this);
        }
    }

}
