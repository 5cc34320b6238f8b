/*
 * Seeds course 1221 with code "123" and NAut "45", one student with DNI 12345678Z, a class today
 * and one "H" entry. It then exports the day's attendance from AsistenciaClases into a temporary
 * folder and checks that the text file holds exactly one line with the expected padded prefix.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using solmeVia;
using Tests.addonAccesoManual;
using Tests.addonADR;
using Xunit;

namespace Tests.addonSolmeVia
{
    [Collection("WsStandIn")]
    public class ExportacionAsistenciaTests
    {
        [Fact]
        public void LaExportacionDelDiaEscribeUnaLineaPorAcceso()
        {
            WsStandIn.Almacen almacen = Tests.ObdeTro.Sesion.Inicia();
            almacen.Agrega("Cursos", "CurId", 1221, "CurNombre", "CAP exportado", "CurTicId", 1, "CurActivo", true, "CurEstado", "Iniciado",
                "CurFechaInicio", DateTime.Today, "CurCodigo", "123", "CurNaut", "45");
            almacen.Agrega("Alumnos", "AluId", 1221, "AluNombre", "Sara", "AluApellido1", "Lago", "AluDNI", "12345678Z", "AluActivo", true);
            almacen.Agrega("CursosAlumnos", "CuaId", 1221, "CuaCurId", 1221, "CuaAluId", 1221);
            almacen.Agrega("CursosClases", "CucId", 1221, "CucCurId", 1221, "CucDia", DateTime.Today, "CucHora", DateTime.Today.AddHours(9));
            almacen.Agrega("AccesosCursos", "AcuId", 1221, "AcuAluId", 1221, "AcuCucId", 1221, "AcuFecha", DateTime.Today.AddHours(9), "AcuEntrada", true, "AcuTipo", "H", "AcuObservaciones", "");
            string destino = Path.Combine(Path.GetTempPath(), "boe_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(destino);
            using (var avisos = new Avisos())
            using (var carpeta = global::Tests.addonADR.Pantalla.ContestaCarpeta(destino))
            {
                Pantalla.Abre(new AsistenciaClases(1221), f => Pantalla.Llama(f, "toolStripExportarTxt_Click"));
                Assert.Contains("Datos exportados correctamente", avisos.Textos);
            }

            // The file name is the course code followed by today as ddMMyyyy, e.g. "123" plus
            // eight digits and ".txt".
            string[] lineas = File.ReadAllLines(Path.Combine(destino, "123" + DateTime.Today.ToString("ddMMyyyy") + ".txt"));
            // Removed before the assertion so the folder is deleted even if it fails.
            Directory.Delete(destino, true);
            // The prefix is NAut 45 padded to ten digits ("0000000045"), then code 123 padded to
            // ten ("0000000123"), then the DNI.
            Assert.StartsWith("0000000045000000012312345678Z", Assert.Single(lineas));
        }
    }
}
