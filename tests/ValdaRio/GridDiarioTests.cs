using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using WSCliente;
using WsStandIn;
using Xunit;

namespace Tests.ValdaRio
{
    /// <summary>
    /// The day column of the diary (ValdaRio.Diario.GridDiario) against the server stand-in: the hours of the
    /// instructor's timetable, and a lesson put on one of them that is saved and read back.
    /// </summary>
    [Collection("WsStandIn")]
    public class GridDiarioTests : IDisposable
    {
        private readonly string _datos = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public GridDiarioTests()
        {
            // Port 0 gives a free port, whose number is read before the listener closes.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Servidor.Start(puerto, _datos);
            WS.ServerForzado = Servidor.BaseUrl;
            WS.Servicios.SetServerDefecto(Servidor.BaseUrl);
            // The fields are set only after Inicializa, and SetAuthHeaders comes last so the
            // services send these values.
            AuthHeader.Inicializa();
            AuthHeader.Username = Semilla.Usuario;
            // The password is sent encrypted, in the same form Encryption.EncryptData produces
            // elsewhere in the client.
            AuthHeader.Password = global::Dal.Encryption.Encryption.EncryptData(Semilla.UsuPassword);
            AuthHeader.Autoescuela = Semilla.Autoescuela;
            AuthHeader.BBDD = Semilla.BBDD;
            AuthHeader.Seccion = Semilla.SecId.ToString();
            WS.Servicios.SetAuthHeaders();
        }

        public void Dispose()
        {
            Servidor.Stop();
            if (Directory.Exists(_datos)) Directory.Delete(_datos, true);
        }

        [Fact]
        public void UnaClaseAsignadaAUnaHoraSeGuardaYSeLeeDeNuevo()
        {
            // Two active hours for instructor 7, ordered by HorOrden, so the grid shows two rows
            // with 08:00 first.
            Servidor.Almacen.Agrega("Horarios", "HorId", 1, "HorPrfId", 7, "HorHora", "08:00", "HorOrden", 1, "HorActivo", true);
            Servidor.Almacen.Agrega("Horarios", "HorId", 2, "HorPrfId", 7, "HorHora", "09:00", "HorOrden", 2, "HorActivo", true);
            Servidor.Almacen.Agrega("Alumnos", "AluId", 5, "AluNombre", "Ana", "AluApellido1", "Ruiz", "AluActivo", true);
            var dia = new DateTime(2026, 3, 10);

            using (var grid = new global::ValdaRio.Diario.GridDiario())
            {
                // The rows are counted only after both the day and the instructor are set.
                grid.Calendario = dia;
                grid.Profesor = new global::ValdaRio.Diario.ProfesorDiario(7, "Luis");
                Assert.Equal(2, grid.dataSet.Tables[0].Rows.Count);

                DataRow ocho = grid.dataSet.Tables[0].Rows[0];
                // Puts student 5 on the 08:00 row with state "4", a string in this column.
                ocho["ClaAluId"] = 5;
                ocho["ClaEstado"] = "4";
                // Graba saves, and the same row is then read again. It now has a ClaId from the
                // store, and its name-and-phone column starts with the student's first name and
                // first surname.
                grid.Graba();

                DataRow leida = grid.dataSet.Tables[0].Rows[0];
                Assert.NotEqual(DBNull.Value, leida["ClaId"]);
                Assert.Equal(5, Convert.ToInt32(leida["ClaAluId"]));
                Assert.StartsWith("Ana Ruiz", leida["AluNombreTlf"].ToString());
                // The 09:00 row was not touched, so it still has no lesson id.
                Assert.Equal(DBNull.Value, grid.dataSet.Tables[0].Rows[1]["ClaId"]);
            }
        }

        [Fact]
        public void LaColumnaConceptoMuestraElNombreYDevuelveElIdDelElegido()
        {
            Servidor.Almacen.Agrega("Horarios", "HorId", 1, "HorPrfId", 7, "HorHora", "08:00", "HorOrden", 1, "HorActivo", true);
            // A lesson at 08:00 on the same day, with concept 2.
            Servidor.Almacen.Agrega("Clases", "ClaId", 1, "ClaPrfId", 7, "ClaFecha", new DateTime(2026, 3, 10), "ClaHora", "08:00", "ClaConID", 2);

            using (var form = new System.Windows.Forms.Form())
            using (var grid = new global::ValdaRio.Diario.GridDiario())
            {
                form.Controls.Add(grid);
                // The grid is placed on a form whose controls are created before its data is set,
                // so dataGridClases has rows and formatted cells to read.
                form.CreateControl();
                grid.Calendario = new DateTime(2026, 3, 10);
                grid.Profesor = new global::ValdaRio.Diario.ProfesorDiario(7, "Luis");

                var celda = grid.dataGridClases.Rows[0].Cells["Concepto"];
                // The Concepto cell shows the name for concept id 2. Parsing a name goes the other
                // way: the name typed here becomes id 1.
                Assert.Equal("Matrícula", celda.FormattedValue);
                Assert.Equal(1, celda.ParseFormattedValue("Clase práctica", celda.InheritedStyle, null, null));
            }
        }
    }
}
