using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using MySqlX.XDevAPI.Relational;

namespace Dal.Utilidades
{
    /// <summary>
    /// Clase para la compresion y descompresión de ficheros JSON por GZIP
    /// </summary>
    public class Gzip
    {

        /// <summary>
        /// Comprimir un string (en formato JSON)
        /// </summary>
        /// <param name="str">String JSON a comprimir</param>
        /// <returns>l String JSON comprimido en un Buble</returns>
        public static byte[] Zip(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                using (var gs = new GZipStream(mso, CompressionMode.Compress))
                {
                    CopyTo(msi, gs);
                }

                return mso.ToArray();
            }
        }

        /// <summary>
        /// Convierte un objeto en un String Comprimido por Gzip
        /// </summary>
        /// <param name="Objeto">Objeto a convertir</param>
        /// <returns></returns>
        public static byte[] ZipObject(object Objeto)
        {
            if (Objeto == null)
            {
                return null;
            }

            using (MemoryStream MemoryStreamObjeto = new MemoryStream())
            {
                //Convierte el Objeto en Array de Byte
                BinaryFormatter Bf = new BinaryFormatter();
                Bf.Serialize(MemoryStreamObjeto, Objeto);
                MemoryStreamObjeto.Flush();

                //Comprime el Array de Byte
                using (var memoryStreamIn = new MemoryStream(MemoryStreamObjeto.ToArray()))
                using (var Memoriaout = new MemoryStream())
                {
                    using (var Gzip = new GZipStream(Memoriaout, CompressionMode.Compress))
                    {
                        CopyTo(memoryStreamIn, Gzip);
                    }
                    return Memoriaout.ToArray();
                };


            }
        }

        /// <summary>
        /// Descomprime el Bublo y lo convierte en un string JSON
        /// </summary>
        /// <param name="bytes">Bublo lo descomprime</param>
        /// <returns>String JSON</returns>
        public static string Unzip(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    gs.Flush();
                    CopyTo(gs, mso);
                }
                return Encoding.UTF8.GetString(mso.ToArray());
            }

        }

        /// <summary>
        /// Descomprime el Bublo y lo convierte en un Objeto
        /// </summary>
        /// <param name="bytes">Bublo lo descomprime</param>
        /// <returns>Un Objeto</returns>
        public static object UnzipObject(byte[] bytes)
        {
            if (bytes == null)
            {
                return null;
            }
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                // Descomprime los Bytes de Entrada
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    gs.Flush();
                    CopyTo(gs, mso);
                }

                // Convierte el Arry de Bytes en un Objeto
                BinaryFormatter Bf = new BinaryFormatter();
                Bf.Binder = new DataSetBinder();
                using (MemoryStream Memoriabuble = new MemoryStream(mso.ToArray()))
                {
                    return Bf.Deserialize(Memoriabuble);
                };
            }

        }

        #region Utilidades
        /// <summary>
        /// Copiar un fichero comprimido o descomprimido a otro fichero
        /// </summary>
        /// <param name="source">Fichero origen</param>
        /// <param name="destination">Fichero destino</param>
        /// <returns></returns>
        private static long CopyTo(Stream source, Stream destination)
        {
            byte[] buffer = new byte[2048];
            int bytesRead;
            long totalBytes = 0;

            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, bytesRead);
                totalBytes += bytesRead;
            }

            return totalBytes;
        }

        #endregion
    }

    /// <summary>
    /// Admite solo los tipos que forman un DataSet o un DataTable, en formato Xml o Binary; cualquier otro tipo hace
    /// fallar la deserialización.
    /// </summary>
    internal sealed class DataSetBinder : System.Runtime.Serialization.SerializationBinder
    {
        private static readonly Type[] Admitidos = {
            typeof(DataSet), typeof(DataTable), typeof(SerializationFormat), typeof(PropertyCollection), typeof(Version),
            typeof(System.Collections.ArrayList), typeof(System.Collections.BitArray), typeof(System.Collections.Hashtable), typeof(Guid),
            typeof(object).Assembly.GetType("System.UnitySerializationHolder")
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type tipo in Admitidos)
            {
                if (tipo != null && tipo.FullName == typeName) return tipo;
            }
            throw new System.Runtime.Serialization.SerializationException("Tipo no permitido: " + typeName);
        }
    }
}
