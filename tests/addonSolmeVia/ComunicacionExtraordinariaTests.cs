using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using solmeVia;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonSolmeVia
{
    [Collection("WsStandIn")]
    public class ComunicacionExtraordinariaTests
    {
        [Fact]
        public void ElFicheroDeAlumnosSeEscribeAntesDeIrAPorSuDtd()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1231, "CurNombre", "CAP comunicado", "CurTicId", 1, "CurActivo", true, "CurEstado", "Iniciado", "CurFechaInicio", DateTime.Today);
            almacen.Agrega("Alumnos", "AluId", 1231, "AluNombre", "Marta", "AluApellido1", "Rey", "AluApellido2", "Sol", "AluDNI", "11223344B", "AluActivo", true,
                "AluFNaci", new DateTime(1990, 5, 4), "AluLugarNaci", "España", "AluProId", 28, "AluPueblo", "Madrid", "AluLocalidad", "Madrid", "AluDomicilio", "Mayor", "AluNAlumno", "7");
            almacen.Agrega("CursosAlumnos", "CuaId", 1231, "CuaCurId", 1231, "CuaAluId", 1231);
            string destino = Path.Combine(Path.GetTempPath(), "cap_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(destino);
            Exception error;
            using (new Avisos())
            using (var carpeta = new Timer { Interval = 50 })
            {
                // El diálogo de carpeta (Mono) se contesta con la carpeta de destino.
                carpeta.Tick += (s, e) =>
                {
                    Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Browse For Folder");
                    if (dialogo == null) return;
                    var fbd = (FolderBrowserDialog)dialogo.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
                    fbd.SelectedPath = destino;
                    dialogo.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                carpeta.Start();
                error = Assert.ThrowsAny<Exception>(() => Pantalla.Abre(new MecanicaCursos(), f =>
                {
                    Pantalla.Pulsa(f, "gnToolStripButtonBuscar1");
                    Pantalla.Control<DataGridView>(f, "dgvCursos").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["CurId2"].Value) == 1231).Selected = true;
                    Pantalla.Llama(f, "toolStripComunicacionExtraordinaria_Click");
                }));
            }

            // La DTD del Ministerio (clave UDA) no está a mano: la descarga es donde acaba el trabajo.
            Assert.Contains("DownloadFile", error.InnerException.InnerException.StackTrace);
            string xml = File.ReadAllText(Path.Combine(destino, "alumnos.xml"));
            Directory.Delete(destino, true);
            Assert.Contains("<dni>11223344B</dni>", xml);
            Assert.Contains("<motivo valor=\"CUALIFICACIÓN_INICIAL_MERCANCÍAS\" />", xml);
        }
    }
}
