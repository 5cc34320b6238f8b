/*
 * Checks Gzip round trips. A 150-row DataSet comes back from ZipDataSet marked as compressed, and
 * UnzipObject turns its Data bytes back into an equal DataSet. A string survives Zip and Unzip
 * with its accents. A DataSet with no rows is returned uncompressed, as the same instance in ds.
 */
using System.Data;
using global::ObdeTro;
using Xunit;

namespace Tests.ObdeTro
{
    public class GzipTests
    {
        [Fact]
        public void UnDataSetGrandeSeComprimeYSeRecuperaIgual()
        {
            var ds = new DataSet("Datos");
            DataTable t = ds.Tables.Add("Alumnos");
            t.Columns.Add("AluId", typeof(int));
            t.Columns.Add("AluNombre", typeof(string));
            // The ñ in every name checks that non-ASCII text survives compression and back.
            for (int i = 0; i < 150; i++) t.Rows.Add(i, "Alumno ñ " + i);

            Gzip.DataSetCompress dsc = Gzip.ZipDataSet(ds);
            Assert.True(dsc.Compress);
            DataSet leido = Gzip.UnzipObject<DataSet>((byte[])dsc.Data);

            Assert.Equal(150, leido.Tables["Alumnos"].Rows.Count);
            Assert.Equal("Alumno ñ 149", leido.Tables["Alumnos"].Rows[149]["AluNombre"]);
            Assert.Equal("texto con acentos: camión", Gzip.Unzip(Gzip.Zip("texto con acentos: camión")));
        }

        [Fact]
        public void UnDataSetPequenoViajaSinComprimir()
        {
            var ds = new DataSet();
            ds.Tables.Add("Alumnos").Columns.Add("AluId", typeof(int));

            Gzip.DataSetCompress dsc = Gzip.ZipDataSet(ds);

            Assert.False(dsc.Compress);
            Assert.Same(ds, dsc.ds);
        }
    }
}
