/*
 * Part of Privilegios: named groups of access ids so callers can ask for a privilege by name
 * instead of by number. GetPrivilegios for the area-privada course enum turns the member into its
 * int and returns whatever the int overload of GetPrivilegios returns.
 */
namespace ObdeTro
{
    public partial class Privilegios
    {
        /// <summary>
        /// Accesos (AccId) que se piden por nombre.
        /// </summary>
        public enum Permisos
        {
            /// <summary>
            /// The number, not the name, is the access id, so changing a value makes the member
            /// refer to another access.
            /// </summary>
            ArqueosCaja = 301,
            BuscarCalendarioExamenes = 302,
            BuscarProfesores = 303,
            BuscarSeguimientos = 304,
            BuscarVehiculos = 305,
            ChatHistorial = 306,
            CitacionesAUES = 307,
            CobroValesPendiente = 308,
            ConcederPrivilegios = 309,
            ConcesionPrivilegioHistorial = 310,
            ConsultasAUES = 311,
            CopiaSeguridad = 312,
            Diario = 313,
            ELPortal = 314,
            EliminarComprasMasivo = 315,
            EliminarVentasMasivo = 316,
            EstadisticaAlumnos = 317,
            EstadisticaArqueo = 318,
            EstadisticaDiario = 319,
            EstadisticaExamenes = 320,
            Examenes = 321,
            FULL = 322,
            FacturacionMasiva = 323,
            FacturasCompra = 324,
            FacturasVenta = 325,
            LANRIZONotas = 326,
            LibroIVA = 327,
            ListadosClientes = 328,
            MovimientosCaja = 329,
            MovimientosFacturacionManual = 330,
            MovimientosFacturacionManualCompras = 331,
            NoAlumnos = 332,
            NoClases = 333,
            NoConta = 334,
            NoExamenes = 335,
            NoIntegraciones = 336,
            NoSecciones = 337,
            NoUtilidades = 338,
            PortalTransparenciaA = 339,
            PortalTransparenciaB = 340,
            Preferencias = 341,
            ResOnline = 342,
            SoloPublico = 343,
            Tasas = 344,
            VerAlumnosAcceso = 345,
            VerConexiones = 346,
            VerPresupuestos = 347
        }

        public enum Nombres
        {
            Empresa = 170,
            ConfiguracionZenvomex = 171
        }

        /// <summary>
        /// Its members reach GetPrivilegios through the overload below.
        /// </summary>
        public enum PrivilegiosCursosAreaPrivada
        {
            CursosCap = 172,
            CursosHomologacion = 173
        }

        public static bool GetPrivilegios(PrivilegiosCursosAreaPrivada privilegio)
        {
            // The cast passes the member's number, e.g. CursosCap passes 172.
            return GetPrivilegios((int)privilegio);
        }
    }
}
