namespace ObdeTro
{
    public partial class Privilegios
    {
        /// <summary>
        /// Accesos (AccId) que se piden por nombre.
        /// </summary>
        public enum Permisos
        {
            ArqueosCaja = 1,
            BuscarCalendarioExamenes = 2,
            BuscarProfesores = 3,
            BuscarSeguimientos = 4,
            BuscarVehiculos = 5,
            ChatHistorial = 6,
            CitacionesAUES = 7,
            CobroValesPendiente = 8,
            ConcederPrivilegios = 9,
            ConcesionPrivilegioHistorial = 10,
            ConsultasAUES = 11,
            CopiaSeguridad = 12,
            Diario = 13,
            ELPortal = 14,
            EliminarComprasMasivo = 15,
            EliminarVentasMasivo = 16,
            EstadisticaAlumnos = 17,
            EstadisticaArqueo = 18,
            EstadisticaDiario = 19,
            EstadisticaExamenes = 20,
            Examenes = 21,
            FULL = 22,
            FacturacionMasiva = 23,
            FacturasCompra = 24,
            FacturasVenta = 25,
            LANRIZONotas = 26,
            LibroIVA = 27,
            ListadosClientes = 28,
            MovimientosCaja = 29,
            MovimientosFacturacionManual = 30,
            MovimientosFacturacionManualCompras = 31,
            NoAlumnos = 32,
            NoClases = 33,
            NoConta = 34,
            NoExamenes = 35,
            NoIntegraciones = 36,
            NoSecciones = 37,
            NoUtilidades = 38,
            PortalTransparenciaA = 39,
            PortalTransparenciaB = 40,
            Preferencias = 41,
            ResOnline = 42,
            SoloPublico = 43,
            Tasas = 44,
            VerAlumnosAcceso = 45,
            VerConexiones = 46,
            VerPresupuestos = 47
        }

        public enum Nombres
        {
            Empresa = 170,
            ConfiguracionZenvomex = 171
        }

        public enum PrivilegiosCursosAreaPrivada
        {
            CursosCap = 172,
            CursosHomologacion = 173
        }

        public static bool GetPrivilegios(PrivilegiosCursosAreaPrivada privilegio)
        {
            return GetPrivilegios((int)privilegio);
        }
    }
}
