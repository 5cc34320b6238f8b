/*
 * Converts fingerprint templates to and from a byte layout for storage, and provides the types
 * used to read templates stored in a BinaryFormatter form instead. The layout is four marker bytes
 * 201,0,0,0, a 32-bit format code, a 32-bit version length, the UTF-8 version text, then the
 * template bytes. ReaderSelect enumerates connected readers and stores the first one in its
 * FingerPrint sender.
 */
using DPUruNet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace UareUsdk
{
    public static class FmdExtension
    {
        /// <summary>
        /// Integers go through BitConverter, so their byte order follows the machine, and
        /// GetFmdFromBytes reads them back the same way. A version of "1.0" gives a 15-byte header
        /// (4+4+4+3) before the template.
        /// </summary>
        public static byte[] GetBytes(this Fmd fmd)
        {
            List<byte> bytes = new List<byte>();
            bytes.AddRange(new byte[4] { 201, 0, 0, 0 });
            bytes.AddRange(BitConverter.GetBytes(
                (int)fmd.Format
                ));
            byte[] bytesVer = Encoding.UTF8.GetBytes(fmd.Version);
            bytes.AddRange(BitConverter.GetBytes(bytesVer.Length));
            bytes.AddRange(bytesVer);
            bytes.AddRange(fmd.Bytes);
            return bytes.ToArray();
        }

        /// <summary>
        /// Throws when the marker is absent. Template length is the total minus 12 minus the
        /// version length, so a 115-byte array with a 3-byte version yields 100 template bytes.
        /// </summary>
        public static Fmd GetFmdFromBytes(byte[] datos)
        {
            if (datos[0] != 201 || datos[1] != 0 || datos[2] != 0 || datos[3] != 0)
            {
                throw new Exception("ID de estructura no válido");
            }

            int formatt = BitConverter.ToInt32(datos, 4);
            int longprop = BitConverter.ToInt32(datos, 8);

            byte[] dataVersion = new byte[longprop];
            string dataversionString;
            byte[] databyte;

            for (int i = 0; i < longprop; i++)
            {
                dataVersion[i] = datos[i + 12];
            }
            dataversionString = Encoding.UTF8.GetString(dataVersion);
            databyte = new byte[datos.Length - longprop - 4 - 4 - 4];

            for (int i = 0; i < (datos.Length - 4 - 4 - 4 - longprop); i++)
            {
                databyte[i] = datos[12 + longprop + i];
            }
            return new Fmd(databyte, formatt, dataversionString);
        }
    }



    /// <summary>
    /// Target type for stored templates that do not start with the marker. Identify deserializes
    /// into it and rebuilds an Fmd from its three fields.
    /// </summary>
    [Serializable()]
    public class MyFmd
    {
        public string version { get; set; }
        public int format;
        public byte[] bytes;
        public MyFmd()
        {
        }
        public MyFmd(Fmd fmd)
        {
            format = (int)fmd.Format;
            version = fmd.Version;
            bytes = fmd.Bytes;
        }


    }

    /// <summary>
    /// Limits BinaryFormatter to MyFmd. A type name equal to MyFmd's full name, or ending in
    /// ".MyFmd", maps to it whatever the assembly. Any other name throws SerializationException.
    /// </summary>
    internal sealed class MyFmdBinder : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName == typeof(MyFmd).FullName || (typeName != null && typeName.EndsWith(".MyFmd")))
            {
                return typeof(MyFmd);
            }
            throw new System.Runtime.Serialization.SerializationException("Tipo no permitido: " + typeName);
        }
    }

    public class ReaderSelect
    {
        private ReaderCollection _readers;
        private FingerPrint _sender;
        private Reader _reader;
        public FingerPrint Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        public Reader CurrentReader
        {
            get { return _reader; }
            set { _reader = value; }
        }

        /// <summary>
        /// If enumeration throws, _readers keeps its previous value, which is null on first use and
        /// leads to a null CurrentReader. Any reader the sender already held is disposed before the
        /// first listed reader is assigned.
        /// </summary>
        private void Refresh()
        {
            try
            {
                _readers = ReaderCollection.GetReaders();
            }
            catch (Exception ex)
            {
                string message = $"{ex.Message}\r\n\r\nPlease check if DigitalPersona service has been started";
            }
            if (_sender.CurrentReader != null)
            {
                _sender.CurrentReader.Dispose();
                _sender.CurrentReader = null;
            }
            _sender.CurrentReader = (_readers != null && _readers.Count > 0) ? _readers[0] : null;
        }
        /// <summary>
        /// Leaves the sender holding the first connected reader, or null when none are found.
        /// </summary>
        public void StartReaderOne()
        {
            Refresh();
            if (_sender.CurrentReader != null && _sender.CurrentReader != ((_readers != null && _readers.Count > 0) ? _readers[0] : null))
            {
                _sender.CurrentReader.Dispose();
                _sender.CurrentReader = null;
            }
            _sender.CurrentReader = (_readers != null && _readers.Count > 0) ? _readers[0] : null;
        }
    }
}
