/*
 * Checks that the Dal helpers give back what they were given. Encryption is tested with its
 * default key and with a key passed first as an extra argument, AES256 with a text holding "ñ",
 * and Gzip with a JSON string and with a DataSet. Gzip.UnzipObject must read back a DataSet in
 * either remoting format and throw SerializationException for a List<int>.
 */
using System.Data;
using Dal.Encryption;
using Dal.Utilidades;
using Xunit;

namespace Tests.Dal
{
    public class CifradoTests
    {
        [Fact]
        public void Encryption_CifraYDescifra()
        {
            string cifrado = Encryption.EncryptData("contraseña 1");
            // The cipher text must differ from the input, so a method that returned its input
            // unchanged would fail here even though the round trip passes.
            Assert.NotEqual("contraseña 1", cifrado);
            Assert.Equal("contraseña 1", Encryption.DecryptData(cifrado));
            // With the two-argument overloads the key comes first, and the same key must be used
            // to encrypt and to decrypt.
            Assert.Equal("token", Encryption.DecryptData("otra clave", Encryption.EncryptData("otra clave", "token")));
        }

        [Fact]
        public void AES256_CifraYDescifraTexto()
        {
            using (var aes = new AES256("secreto"))
            {
                Assert.Equal("texto ñ", aes.DecryptText(aes.EncryptText("texto ñ")));
            }
        }

        [Fact]
        public void Gzip_ComprimeYDescomprime()
        {
            Assert.Equal("{\"nombre\":\"Begoña\"}", Gzip.Unzip(Gzip.Zip("{\"nombre\":\"Begoña\"}")));

            var ds = new DataSet();
            ds.Tables.Add("Alumnos").Columns.Add("Nombre");
            ds.Tables[0].Rows.Add("Ana");
            // ZipObject serializes and compresses the object, and UnzipObject returns an object
            // that must be cast back to DataSet.
            var copia = (DataSet)Gzip.UnzipObject(Gzip.ZipObject(ds));
            Assert.Equal("Ana", copia.Tables["Alumnos"].Rows[0]["Nombre"]);

            // Only what makes up a DataSet is read back; a blob of any other type is refused.
            ds.RemotingFormat = SerializationFormat.Binary;
            Assert.Equal("Ana", ((DataSet)Gzip.UnzipObject(Gzip.ZipObject(ds))).Tables[0].Rows[0][0]);
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Gzip.UnzipObject(Gzip.ZipObject(new System.Collections.Generic.List<int> { 1 })));
        }
    }
}
