/*
 * Packs data for transfer and unpacks it again, in two formats. DataSets and other objects are
 * XML-serialized and stored as a single SharpZipLib zip entry. Plain strings are UTF-8 encoded and
 * gzipped. ZipDataSet and the UnzipDataSet overloads are the two ends of one exchange:
 * DataSetCompress.Compress tells the receiver whether Data holds zip bytes or ds holds the DataSet
 * itself.
 */
using System.IO.Compression;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System;

namespace ObdeTro
{
    public class Gzip
    {
        private const long ByteLiberarRecursos = 10 * 1024 * 1024; // 10Mb Force Liberar Memoria
        /// <summary>
        /// Requires ds to have at least one table, because only the row count of Tables[0] is
        /// checked. For example, 101 rows are zipped into Data, while 100 rows are passed through
        /// in ds.
        /// </summary>
        public static DataSetCompress ZipDataSet(System.Data.DataSet ds)
        {
            DataSetCompress dsc = new DataSetCompress();
            //Si mas de 100 filas, comprimo el DataSet, binario y comprimir
            if (ds.Tables[0].Rows.Count > 100)
            {
                dsc.Compress = true;
                // Switches the DataSet to binary remoting format before it is handed to ZipObject.
                ds.RemotingFormat = System.Data.SerializationFormat.Binary;
                dsc.Data = Gzip.ZipObject(ds);
            }
            else
            {
                dsc.Compress = false;
                dsc.ds = ds;
            }
            return dsc;
        }

        /// <summary>
        /// Only one payload field is used at a time; Compress selects which one is read.
        /// </summary>
        public class DataSetCompress
        {
            public bool Compress = false;
            public object Data;
            public System.Data.DataSet ds;
        }

        /// <summary>
        /// Each of the four overloads mirrors ZipDataSet for a different web-service proxy type.
        /// When Compress is set, Data must be the byte array produced by ZipObject.
        /// </summary>
        public static System.Data.DataSet UnzipDataSet(WSCliente.WSDiario.DataSetCompress dsc)
        {
            if (dsc.Compress) return Gzip.UnzipObject<System.Data.DataSet>((byte[])dsc.Data);
            else return dsc.ds;
        }
        public static System.Data.DataSet UnzipDataSet(WSCliente.WSAlumnos.DataSetCompress dsc)
        {
            if (dsc.Compress) return Gzip.UnzipObject<System.Data.DataSet>((byte[])dsc.Data);
            else return dsc.ds;
        }
        public static System.Data.DataSet UnzipDataSet(WSCliente.WSUtilidades.DataSetCompress dsc)
        {
            if (dsc.Compress) return Gzip.UnzipObject<System.Data.DataSet>((byte[])dsc.Data);
            else return dsc.ds;
        }
        public static System.Data.DataSet UnzipDataSet(WSCliente.WSConta.DataSetCompress dsc)
        {
            if (dsc.Compress) return Gzip.UnzipObject<System.Data.DataSet>((byte[])dsc.Data);
            else return dsc.ds;
        }

        public static byte[] Zip(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);

            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                // The GZipStream has to be disposed before mso.ToArray, so that its final block is
                // written into mso.
                using (var gs = new GZipStream(mso, CompressionMode.Compress))
                {
                    CopyTo(msi, gs);
                }

                return mso.ToArray();
            }
        }
        /// <summary>
        /// Returns null for a null object. Otherwise it XML-serializes the object, then zips it at
        /// level 9, the highest level, into one entry named "dataset".
        /// </summary>
        public static byte[] ZipObject(object Objeto)
        {
            byte[] data = null;
            byte[] temp = null;
            if (Objeto == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                XmlSerializer xmlSerializer = new XmlSerializer(Objeto.GetType());
                xmlSerializer.Serialize(ms, Objeto);
                temp = ms.ToArray();

                using (MemoryStream ms2 = new MemoryStream())
                {
                    using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipOutputStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(ms2))
                    {
                        zipOutputStream.SetLevel(9);
                        ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry("dataset");
                        entry.DateTime = DateTime.Now;
                        zipOutputStream.PutNextEntry(entry);
                        zipOutputStream.Write(temp, 0, temp.Length);
                        // Finish writes the zip trailer into ms2, so the length and bytes read
                        // just after it are the complete archive.
                        zipOutputStream.Finish();
                        data = new byte[ms2.Length];
                        ms2.Seek(0, SeekOrigin.Begin);
                        ms2.Read(data, 0, data.Length);
                        zipOutputStream.Close();
                    }
                }
            }
            // Forces a collection when the archive is larger than 10 * 1024 * 1024 = 10,485,760
            // bytes.
            if (data.Length > ByteLiberarRecursos) GC.Collect();
            return data;
        }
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
        /// Reads only the first entry of the archive. It fills a buffer of entry.Size bytes with a
        /// single Read call, throws if a different count comes back, and then XML-deserializes that
        /// buffer as T.
        /// </summary>
        public static T UnzipObject<T>(byte[] bytes)
        {
            using (System.IO.Stream fs = new System.IO.MemoryStream(bytes))
            {
                using (ICSharpCode.SharpZipLib.Zip.ZipInputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fs))
                {
                    ICSharpCode.SharpZipLib.Zip.ZipEntry entry = zipStream.GetNextEntry();
                    byte[] buffData = new byte[entry.Size];
                    int size = zipStream.Read(buffData, 0, buffData.Length);
                    if (size != entry.Size)
                    {
                        throw new Exception("Invalid read: " + size);
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    using (MemoryStream ms = new MemoryStream(buffData))
                    {
                        return (T)xmlSerializer.Deserialize(ms);
                    }
                }
            }
        }

        /// <summary>
        /// Copies in 2048-byte chunks until Read returns 0, and returns the total number of bytes
        /// copied.
        /// </summary>
        private static long CopyTo(System.IO.Stream source, System.IO.Stream destination)
        {
            int BufferSize= 2048;
            byte[] buffer = new byte[BufferSize];
            int bytesRead;
            long totalBytes = 0;
            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, bytesRead);
                totalBytes += bytesRead;
            }
            return totalBytes;
        }
    }
}
