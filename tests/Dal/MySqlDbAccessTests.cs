/*
 * Integration tests that run MySqlDbAccess against a live MySQL-compatible database. Each test
 * drops and rebuilds its own table through CreaTabla, so no test sees another test's rows. Query
 * parameters are passed positionally and bind in order to @P0, @P1 and so on.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Dal;
using Xunit;

namespace Tests.Dal
{
    /// <summary>Trabajos de MySqlDbAccess contra el MariaDB que arranca .ci/run (127.0.0.1:3306, dal_test, dal/dal).</summary>
    public class MySqlDbAccessTests
    {
        const string Conexion = "*Server=127.0.0.1;Port=3306;Database=dal_test;Uid=dal;Pwd=dal;SslMode=None;";

        /// <summary>
        /// Builds a fresh table with two seeded rows: Ana with 10.5 and a date, and Luis with 20
        /// and a NULL Fecha. RegData starts NULL in both rows, so a later save can be seen filling
        /// it. The caller owns the returned object and disposes it.
        /// </summary>
        static MySqlDbAccess CreaTabla(string tabla)
        {
            var db = new MySqlDbAccess(Conexion);
            db.SqlExecNonQuery("DROP TABLE IF EXISTS " + tabla);
            db.SqlExecNonQuery("CREATE TABLE " + tabla + " (Id INT AUTO_INCREMENT PRIMARY KEY, Nombre VARCHAR(50), Importe DECIMAL(10,2), Fecha DATETIME NULL, RegData DATETIME NULL)");
            // The six trailing values map in order onto @P0 to @P5 in a single multi-row insert.
            // The null for @P5 stores NULL in Luis's Fecha.
            db.SqlExecNonQuery("INSERT INTO " + tabla + " (Nombre, Importe, Fecha) VALUES (@P0, @P1, @P2), (@P3, @P4, @P5)",
                               "Ana", 10.5m, new DateTime(2024, 1, 13), "Luis", 20m, null);
            return db;
        }

        [Fact]
        public void SqlSelectDS_LeeLaConsultaConParametros()
        {
            using (var db = CreaTabla("dal_leer"))
            {
                // With 15 bound to @P0, only Luis (20) passes the filter and Ana (10.5) does not,
                // hence the Single assertion.
                DataSet ds = db.SqlSelectDS("SELECT Nombre, Importe FROM dal_leer WHERE Importe > @P0", 15);
                Assert.Single(ds.Tables[0].Rows);
                Assert.Equal("Luis", ds.Tables[0].Rows[0]["Nombre"]);
                Assert.Equal(20m, ds.Tables[0].Rows[0]["Importe"]);
            }
        }

        [Fact]
        public void DataSetManager_GuardaFilasNuevasYModificadas()
        {
            // Dal pasa las fechas por "dd/MM/yyyy": el programa corre con la cultura española
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // The culture is restored in the finally block, so later code on this thread does not
            // run under es-ES.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                using (var db = CreaTabla("dal_guardar"))
                {
                    DataSet ds = db.SqlSelectDS("SELECT Id, Nombre, Importe, Fecha FROM dal_guardar ORDER BY Id");
                    ds.Tables[0].Rows[0]["Importe"] = 12.75m;
                    // DBNull in Id lets AUTO_INCREMENT assign the key. This row is an added row,
                    // while row 0 is a modified one.
                    ds.Tables[0].Rows.Add(DBNull.Value, "Eva", 7.5m, new DateTime(2025, 2, 14, 9, 30, 0));

                    // The expected 3 equals every row in the DataSet, not only the two that
                    // changed. The RegData check below likewise covers Luis's untouched row.
                    Assert.Equal(3, new DataSetManager(db, "dal_guardar").setDataSet(ds, 1));

                    DataTable dt = db.SqlSelectDT("SELECT Nombre, Importe, Fecha, RegData FROM dal_guardar ORDER BY Id");
                    // Take(3) compares only Nombre, Importe and Fecha, because RegData holds a
                    // clock value that cannot be predicted.
                    Assert.Equal(new object[] { "Ana", 12.75m, new DateTime(2024, 1, 13) }, dt.Rows[0].ItemArray.Take(3));
                    Assert.Equal(new object[] { "Eva", 7.5m, new DateTime(2025, 2, 14, 9, 30, 0) }, dt.Rows[2].ItemArray.Take(3));
                    // la columna RegData, si existe, guarda cuándo se grabó cada fila
                    Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.NotEqual(DBNull.Value, r["RegData"]));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void CloseDb_GuardaLaTransaccionAbierta()
        {
            using (var db = CreaTabla("dal_cerrar"))
            {
                Assert.True(db.BeginTransaction());
                db.SqlExecNonQuery("INSERT INTO dal_cerrar (Nombre) VALUES (@P0)", "Eva");
                // CloseDb with a transaction still open keeps the insert: a new connection counts
                // 2 seeded rows plus 1 inserted, which gives 3. Convert.ToInt64 keeps the
                // assertion independent of the numeric type COUNT(*) comes back as.
                db.CloseDb();
            }
            using (var db = new MySqlDbAccess(Conexion))
                Assert.Equal(3L, Convert.ToInt64(db.SqlOneField("SELECT COUNT(*) FROM dal_cerrar")));
        }

        [Fact]
        public void ExistTable_MiraElCatalogoDeMySql()
        {
            using (var db = CreaTabla("dal_existe"))
            {
                // A table CreaTabla just built is found, and a name that was never created is not.
                Assert.True(db.ExistTable("dal_existe"));
                Assert.False(db.ExistTable("dal_no_existe"));
            }
        }
    }
}
