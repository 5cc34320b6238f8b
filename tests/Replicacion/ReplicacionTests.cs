/*
 * Tests the replication registry: reading groups from a configuration file, virtual groups
 * following their master, the registered tables with their dependencies and intervals, the
 * rejection of bad registrations, copy scheduling, and which operations each group may perform.
 * xUnit builds GruposFixture once for the class, so every test shares its static group list and
 * the registry built over it. A test that changes the local group puts it back in a finally block,
 * because the next test reads the same static.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Replicacion;
using Xunit;

namespace Tests.Replicacion
{
    /// <summary>
    /// Grupos como los da la configuración: Principal (local), G1 con su virtual G1v, y G2.
    /// Se cargan antes de que ReplicasGrupos haga su registro, como hace el anfitrión.
    /// </summary>
    public class GruposFixture
    {
        public GruposFixture()
        {
            // A new list replaces any groups left from earlier use, so the registry sees exactly
            // these four.
            UtilGrupos.Grupos = new List<Grupo>();
            UtilGrupos.Grupos.Add(new Grupo("Principal", false, false, "", "", "", "", "", ""));
            UtilGrupos.Grupos.Add(new Grupo("G1", false, false, "", "", "", "", "", ""));
            // The fourth argument names G1 as the master, which makes G1v the virtual group that
            // later tests expect to travel with G1.
            UtilGrupos.Grupos.Add(new Grupo("G1v", false, false, "G1", "", "", "", "", ""));
            UtilGrupos.Grupos.Add(new Grupo("G2", false, false, "", "", "", "", "", ""));
            UtilGrupos.NombreGrupoLocal = "Principal";
            // Kept as the last step, after the groups and the local name are set, so the registry
            // is built over them.
            ReplicasGrupos.Dummy();
        }
    }

    public class ReplicacionTests : IClassFixture<GruposFixture>
    {
        [Fact]
        public void LoadGrupos_LeeLosGruposDelFicheroDeConfiguracion()
        {
            // A Guid in the name keeps concurrent runs from sharing the file; the finally block
            // deletes it.
            string config = Path.Combine(Path.GetTempPath(), "grupos-" + Guid.NewGuid() + ".config");
            // G1 uses the element name "Grupo" and G1v has its own WSGestion, yet the expected
            // result lists G1 and gives G1v the address of G1.
            File.WriteAllText(config, @"<?xml version=""1.0""?>
<configuration>
  <configSections><section name=""gruposSection"" type=""Replicacion.GrupoSection, Replicacion"" /></configSections>
  <gruposSection>
    <grupos>
      <grupo nombre=""Principal"" />
      <Grupo nombre=""G1"" WSGestion=""http://127.0.0.1/g1"" />
      <grupo nombre=""G1v"" GrupoMaestro=""G1"" WSGestion=""http://127.0.0.1/propia"" />
    </grupos>
  </gruposSection>
</configuration>");
            // la sección se lee del fichero de configuración del dominio: uno nuevo con este fichero
            var dominio = AppDomain.CreateDomain("grupos", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // CargaGrupos runs inside the new domain, so it fills that domain's static
                // UtilGrupos, not the fixture's; the result comes back as a plain string through
                // SetData and GetData.
                dominio.DoCallBack(CargaGrupos);
                Assert.Equal("Principal,G1,G1v http://127.0.0.1/g1", dominio.GetData("grupos"));
            }
            finally
            {
                // Unloading and deleting happen whether or not the assertion passes.
                AppDomain.Unload(dominio);
                File.Delete(config);
            }
        }

        static void CargaGrupos()
        {
            global::Replicacion.Configuration.LoadGruposFromConfigurationManager();
            // The lookup uses "g1v" in lower case, so a match shows that group names are found
            // regardless of case.
            AppDomain.CurrentDomain.SetData("grupos", string.Join(",", UtilGrupos.Grupos.Select(g => g.Nombre)) + " " + UtilGrupos.GetGrupo("g1v").WSGestion);
        }

        [Fact]
        public void Grupos_VirtualesVanConSuMaestro()
        {
            Tabla dispositivos = ReplicasGrupos.Tablas["NovaNet.dbo.LicenciasDispositivos"];
            // For the virtual G1v the filter covers the rows of both the master and the virtual
            // group.
            Assert.Contains("AutServGrupo IN ('G1','G1v')", dispositivos.WhereProcesado("G1v"));
            // A virtual group cannot become the local group, and an unknown name is refused rather
            // than returning null.
            Assert.Throws<Exception>(() => UtilGrupos.NombreGrupoLocal = "G1v");
            Assert.Throws<Exception>(() => UtilGrupos.GetGrupo("G3"));
        }

        [Fact]
        public void Registro_TablasConDependenciasYPrioridades()
        {
            // "novanet" here and "NovaNet" later reach the same replica, so replica keys ignore
            // case.
            Replica novaNet = ReplicasGrupos.Replicas["novanet"];
            Tabla cursos = ReplicasGrupos.Tablas["NovaNet.lanrizo.Cursos"];
            Tabla licenciasCursos = novaNet["lanrizo.LicenciasCursosLanrizo"];
            // Both masters are listed, in this order.
            Assert.Equal(new[] { "Cursos", "LicenciasLanrizo" }, licenciasCursos.DependeDe.Select(t => t.Nombre));
            Assert.Contains(licenciasCursos, cursos.Dependientes);
            // Three intervals: 5 minutes for the dependent, 15 for Cursos and 60 for Condiciones.
            Assert.Equal(5, licenciasCursos.MinutosReplicacion());
            Assert.Equal(15, cursos.MinutosReplicacion());
            Assert.Equal(60, novaNet["lanrizo.Condiciones"].MinutosReplicacion());
            Assert.Equal(new[] { "Version" }, novaNet["Nova.Contenidos"].ColumnasExcluidas);
        }

        [Fact]
        public void Registro_RechazaDuplicadosYDependenciasDesconocidas()
        {
            // The same three-part name in upper case still counts as a duplicate.
            Assert.Throws<Exception>(() => ReplicasGrupos.Tablas.AddTabla(new Tabla("NOVANET", "LANRIZO", "CURSOS")));
            Assert.Throws<Exception>(() => new Tabla("NovaNet", "dbo", "Nueva").AddDependencia("NovaNet.dbo.NoExiste"));
            // IncluirColumna returns the table, which lets the call chain here.
            Tabla tabla = new Tabla("NovaNet", "dbo", "Nueva").IncluirColumna("A");
            Assert.Throws<Exception>(() => tabla.IncluirColumna("A"));
            // Once a column has been included, excluding a different one also throws.
            Assert.Throws<Exception>(() => tabla.ExcluirColumna("B"));

            // Refused by a replica that already holds lanrizo.Cursos, the table stays out of the registry, free for another replica.
            Tabla otraBase = new Tabla("OtraBase", "lanrizo", "Cursos");
            Assert.Throws<Exception>(() => ReplicasGrupos.Replicas["novanet"].AddTabla(otraBase));
            Assert.Null(ReplicasGrupos.Tablas[otraBase.Nombre3Partes()]);
        }

        [Fact]
        public void Planificacion_AdelantaLasMaestrasAlLimiteDeLaDependiente()
        {
            Replica novaNet = ReplicasGrupos.Replicas["NovaNet"];
            Grupo g2 = UtilGrupos.GetGrupo("G2");
            Tabla cursos = novaNet["lanrizo.Cursos"];
            Tabla licenciasCursos = novaNet["lanrizo.LicenciasCursosLanrizo"];
            DateTime t0 = DateTime.Now;
            // todo copiado y comprobado en t0 (al arrancar, cada tabla queda pendiente de copia)
            foreach (Tabla t in novaNet.Tablas)
            {
                // Each table is marked as copied one minute before t0.
                ReplicasGrupos.SetTablaReplicada(novaNet, g2, t, t0.AddMinutes(-1));
                ReplicasGrupos.SetDatosReplicacionContinua(null, "G2", t.Nombre3Partes(), t0, DateTime.MinValue, true);
            }

            // Cursos (prioridad normal) cambia: se copia 15 minutos después de la comprobación
            ReplicasGrupos.SetDatosReplicacionContinua("NovaNet", "G2", cursos.Nombre3Partes(), t0, t0, true);
            // The check at t0 plus the 15-minute interval: at t0+14 nothing is due, at t0+15 the
            // copy is.
            Assert.False(ReplicasGrupos.GetReplicacionPendiente(novaNet, g2, cursos, t0.AddMinutes(14)));
            Assert.True(ReplicasGrupos.GetReplicacionPendiente(novaNet, g2, cursos, t0.AddMinutes(15)));

            // su dependiente (prioridad alta, 5 minutos) adelanta a la maestra a su límite
            ReplicasGrupos.SetDatosReplicacionContinua("NovaNet", "G2", licenciasCursos.Nombre3Partes(), t0, t0, true);
            // The dependent is due at t0+5, and its master Cursos becomes due at the same t0+5
            // instead of t0+15.
            Assert.True(ReplicasGrupos.GetReplicacionPendiente(novaNet, g2, licenciasCursos, t0.AddMinutes(5)));
            Assert.True(ReplicasGrupos.GetReplicacionPendiente(novaNet, g2, cursos, t0.AddMinutes(5)));
        }

        [Fact]
        public void OperacionPermitida_SegunGrupoLocalYPropietario()
        {
            const string dispositivos = "NovaNet.dbo.LicenciasDispositivos"; // por notificación, UpdateInverso
            try
            {
                UtilGrupos.NombreGrupoLocal = "Principal";
                // The local group Principal may insert into the device table.
                Assert.True(ReplicasGrupos.OperacionPermitidaTablaReplicada(dispositivos, OperacionTabla.Insert));

                UtilGrupos.NombreGrupoLocal = "G1";
                Assert.True(ReplicasGrupos.OperacionPermitidaTablaReplicada("NovaNet.lanrizo.Cursos", OperacionTabla.Delete));
                // The middle argument is the group the operation is for: with G1 local, inserting
                // for G1 and updating for G2 are refused, while updating for G1v is allowed.
                Assert.False(ReplicasGrupos.OperacionPermitidaTablaReplicada(dispositivos, "G1", OperacionTabla.Insert));
                Assert.True(ReplicasGrupos.OperacionPermitidaTablaReplicada(dispositivos, "G1v", OperacionTabla.Update));
                Assert.False(ReplicasGrupos.OperacionPermitidaTablaReplicada(dispositivos, "G2", OperacionTabla.Update));
                // The same refused call as the line above throws when the last argument is true
                // instead of returning false.
                Assert.Throws<Exception>(() => ReplicasGrupos.OperacionPermitidaTablaReplicada(dispositivos, "G2", OperacionTabla.Update, true));
                // An unregistered table throws instead of being treated as refused.
                Assert.Throws<Exception>(() => ReplicasGrupos.OperacionPermitidaTablaReplicada("NovaNet.dbo.NoExiste", OperacionTabla.Update));
            }
            finally
            {
                UtilGrupos.NombreGrupoLocal = "Principal";
            }
        }
    }
}
