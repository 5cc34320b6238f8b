// Stand-in for the program's remote server: the master tables' and report screens' seed rows (settings screen
// entries, privilege sets, the section's mail settings, tests, scheduled reports, statistics, DGT results).
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraMaestras(Almacen a)
        {
            // The settings screen's entries: key, group, tab, editor (a unit for numbers), label.
            string[][] ajustes =
            {
                new[] { "GRU", "General", "Alumnos", "String", "Nombre del campo grupo" },
                new[] { "Esp", "General", "Alumnos", "Check", "Lista de espera" },
                new[] { "NIF", "General", "Alumnos", "Check", "Admitir DNI/NIE sin validar" },
                new[] { "CAP", "General", "Exámenes", "minutos", "Duración del examen CAP" },
                new[] { "Tas", "General", "Exámenes", "Check", "Tasa al presentar a examen" },
                new[] { "EPN", "General", "Exámenes", "copias", "Ejemplares de la hoja de examen práctico" },
                new[] { "MoA", "General", "Facturación", "Check", "Mostrar facturas anuladas" },
                new[] { "FaS", "General", "Facturación", "Check", "Permitir facturas sin importe" },
            };
            DataTable config = a.Tabla("Configuracion");
            for (int n = 0; n < ajustes.Length; n++)
            {
                DataRow r = Almacen.PorClave(config, ajustes[n][0]).First();
                r["GCfGrupo"] = ajustes[n][1];
                r["GCfTipo"] = ajustes[n][2];
                r["GCfMedida"] = ajustes[n][3];
                r["GCfNombre"] = ajustes[n][4];
                r["GCfOrden"] = n + 1;
            }
            // Nova's test settings (Configuración Nova › Test), all off.
            string[][] nova =
            {
                new[] { "NDE", "Desordenar respuestas" }, new[] { "NRE", "Reanudación de tests de colección" }, new[] { "NCB", "Confirmar respuesta" },
                new[] { "NAA", "Ayuda visible antes de confirmar" }, new[] { "NAD", "Ayuda visible después de confirmar" }, new[] { "NYF", "Ayuda al fallar" },
                new[] { "NAL", "Test de preguntas aleatorias" }, new[] { "NDI", "Dificultades" },
            };
            for (int n = 0; n < nova.Length; n++)
            {
                a.Agrega("Configuracion", "GCfId", nova[n][0], "GCfNombre", nova[n][1], "CnfValor", 0, "CnfValorStr", "", "GCfGrupo", "Nova",
                    "GCfTipo", "Test", "GCfMedida", "Check", "GCfOrden", n + 1);
            }
            // The keys only a student has (their Configuración de tests): the repetitions limit, 0 none, and the difficulties.
            string[][] alumno = { new[] { "NLI", "Nº máximo repeticiones test" }, new[] { "ND0", "Sin dificultad" }, new[] { "ND1", "Fácil" }, new[] { "ND2", "Media" }, new[] { "ND3", "Difícil" } };
            for (int n = 0; n < alumno.Length; n++)
            {
                a.Agrega("Configuracion", "GCfId", alumno[n][0], "GCfNombre", alumno[n][1], "CnfValor", 0, "CnfValorStr", "", "GCfGrupo", "NovaSoloAlu",
                    "GCfTipo", "Test", "GCfMedida", "Check", "GCfOrden", nova.Length + n + 1);
            }
            // Zenvomex's settings (the instructors' tablets), blank.
            a.Agrega("Configuracion", "GCfId", "ZSv", "GCfNombre", "Servidor de sincronización", "CnfValor", 0, "CnfValorStr", "", "GCfGrupo", "Zenvomex",
                "GCfTipo", "Conexión", "GCfMedida", "String", "GCfOrden", 1);
            a.Agrega("Configuracion", "GCfId", "ZTa", "GCfNombre", "Licencias de tablets activas", "CnfValor", 0, "CnfValorStr", "", "GCfGrupo", "Zenvomex",
                "GCfTipo", "Conexión", "GCfMedida", "Check", "GCfOrden", 2);
            // Privilege sets of the users screen: all but those that hide menus (admin); the daily work (default).
            foreach (DataRow r in a.Tabla("Accesos").Rows)
            {
                string nombre = r["AccNombre"].ToString();
                bool oculta = nombre == "SoloPublico" || (nombre.StartsWith("No") && char.IsUpper(nombre[2]));
                Almacen.Asigna(r, "AccAdmin", !oculta, typeof(bool));
                Almacen.Asigna(r, "AccDefecto", !oculta && !new[] { "FULL", "ConcederPrivilegios", "EliminarComprasMasivo", "EliminarVentasMasivo", "CopiaSeguridad", "Preferencias" }.Contains(nombre), typeof(bool));
            }
            // Privileges seeded after these: in the admin set, not in the default one.
            a.Tabla("Accesos").Columns["AccAdmin"].DefaultValue = true;
            a.Tabla("Accesos").Columns["AccDefecto"].DefaultValue = false;
            foreach (DataRow r in a.Tabla("TipoAlumnos").Rows) Almacen.Asigna(r, "TipPropagar", false, typeof(bool));
            foreach (DataRow r in a.Tabla("Permisos").Rows) Almacen.Asigna(r, "PerEditable", false, typeof(bool));
            foreach (DataRow r in a.Tabla("Jefaturas").Rows) r["JptOrden"] = 1;
            DataRow seccion = Almacen.PorClave(a.Tabla("Secciones"), SecId.ToString()).First();
            seccion["SecEmail"] = "secretaria@autoescuela-prueba.example";
            seccion["SecSMTP"] = "smtp.autoescuela-prueba.example";
            seccion["SecSmtpPort"] = "587";
            seccion["SecSmtpUser"] = "secretaria@autoescuela-prueba.example";
            foreach (DataRow r in a.Tabla("Pagos").Rows) r["PagOrden"] = r["PagId"];
            a.Agrega("PagosSecciones", "PSeId", 1, "PSePagId", 1, "PSeSecId", SecId);
            a.Agrega("PagosSecciones", "PSeId", 2, "PSePagId", 2, "PSeSecId", SecId);
            a.Agrega("PlataformasTPV", "PTVId", 1, "PTVNombre", "Redsys");
            a.Agrega("PlataformasTPV", "PTVId", 2, "PTVNombre", "Ceca");
            // The student portal's own course (LANRIZO).
            a.Agrega("Cursos", "CurId", Almacen.SiguienteId(a.Tabla("Cursos"), "CurId"), "CurNombre", "Curso teórico online", "CurTipo", "LANRIZO", "CurActivo", true);
            a.Agrega("Aulas", "AulId", 1, "AulNombre", "Aula 1", "AulPlazas", 20, "AulActivo", true, "AulSecId", SecId);
            a.Agrega("ExamenTipo", "ETiId", 2, "ETiNombre", "Maniobras", "ETiActivo", true, "ETiDefecto", true, "ETiTMCId", 2);
            a.Agrega("ExamenTipo", "ETiId", 3, "ETiNombre", "Circulación", "ETiActivo", true, "ETiDefecto", true, "ETiTMCId", 3);
            // Nova's test collections (a family of two, in Spanish).
            string familia = "6f1c2a10-0000-4000-8000-000000000001";
            a.Agrega("NovaColecciones", "NCoId", "6f1c2a10-0000-4000-8000-000000000011", "NCoPrueba", "Permiso B", "NCoFamiliaId", familia,
                "NCoFamilia", "Test DGT", "NCoIdioma", "Español", "NCoNombre", "Señales", "NCoProhibida", false);
            a.Agrega("NovaColecciones", "NCoId", "6f1c2a10-0000-4000-8000-000000000012", "NCoPrueba", "Permiso B", "NCoFamiliaId", familia,
                "NCoFamilia", "Test DGT", "NCoIdioma", "Español", "NCoNombre", "Normas", "NCoProhibida", false);
            a.Agrega("GoogleDriveAuth", "GDaId", 1, "GDaClientId", "autoescuela-prueba.apps.example", "GDaClientSecret", "secreto-de-prueba");
            // Scheduled e-mailed reports: what the school can schedule.
            a.Agrega("InformesGenerales", "IGeId", 1, "IGeNombre", "Resumen de caja", "IGeOrden", 1, "IGeEditar", true, "IGeQuery", "select * from Caja");
            a.Agrega("InformesGenerales", "IGeId", 2, "IGeNombre", "Alumnos nuevos", "IGeOrden", 2, "IGeEditar", true, "IGeQuery", "select * from Alumnos");
            // Their frequencies, named as the client's Frecuencias.
            string[] frecuencias = { "Diaria", "Semanal", "Mensual" };
            for (int n = 0; n < frecuencias.Length; n++) a.Agrega("InformesDias", "InfDiaId", n + 1, "InfDiaDuracion", frecuencias[n]);
            // Statistics of the four Estadísticas items: what they count, by month.
            object[][] estadisticas =
            {
                new object[] { 1, "Alumnos", "Altas de alumnos por permiso", "Alumnos", "AluFAlta", "AluPermiso", "", "" },
                new object[] { 2, "Examen", "Resultados de exámenes", "ExamenAlumnos", "ExAFecha", "ExAResultado", "", "" },
                new object[] { 3, "Diario", "Clases por profesor", "Clases", "ClaFecha", "ClaPrfId", "Profesores", "" },
                new object[] { 4, "Arqueo", "Cobros por forma de pago", "Caja", "CajFAlta", "CajPagId", "Pagos", "CajImporte" },
                new object[] { 5, "DGT", "Aptos por autoescuela", "EstadisticaAptos", "EApFecha", "EApNombre", "", "EApAptos" },
            };
            foreach (object[] e in estadisticas)
            {
                a.Agrega("Estadisticas", "EtdId", e[0], "EtdTipo", e[1], "EtdNombre", e[2], "EtdTabla", e[3], "EtdCampoFecha", e[4], "EtdCampoSerie", e[5],
                    "EtdTablaSerie", e[6], "EtdCampoSuma", e[7], "EtdCruzar", false, "EtdColumnaNoPorcen", 0, "EtdComboPorcen", 0, "EtdComboGrafico", 2,
                    "EtdMostrarNumeros", true, "Etd3D", false, "EtdPorcentaje", false, "EtdSeriesOcultas", "", "EtdFiltroAlu", false);
            }
            // The DGT one is chosen by province (its third combo).
            DataRow dgt = Almacen.PorClave(a.Tabla("Estadisticas"), "5").First();
            dgt["EtdCombo3"] = "Provincia";
            dgt["EtdCombo3Campo"] = "EApProvincia";
            dgt["EtdCampoAe"] = "EApCodigo";
            string[] pruebas = { "Prueba teórica", "Prueba teórica común", "Prueba práctica" };
            for (int n = 0; n < pruebas.Length; n++) a.Agrega("EstadisticaTipos", "ETpId", n + 1, "ETpNombre", pruebas[n]);
            // The DGT's published results of last month (theory test 1, licence B) for three schools of Madrid, this one by its DGT code.
            DateTime mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            object[][] aptos = { new object[] { seccion["SecNAuto"].ToString().Replace("-", "").Replace(" ", ""), Autoescuela, 40, 30 }, new object[] { "28002", "Autoescuela Centro", 50, 25 }, new object[] { "28003", "Autoescuela Sur", 12, 10 } };
            for (int n = 0; n < aptos.Length; n++)
            {
                a.Agrega("EstadisticaAptos", "EApId", n + 1, "EApFecha", mes, "EApProvincia", "Madrid", "EApLocalidad", "Madrid", "EApCodigo", aptos[n][0], "EApNombre", aptos[n][1],
                    "EApPermiso", "B", "EApTipo", 1, "EApPresentados", aptos[n][2], "EApAptos", aptos[n][3]);
            }
        }
    }
}
