// Stand-in for the program's remote server: the rows a new store starts with. One school with its
// password, one section, one user with a password and privileges, the configuration keys the client
// reads at start-up and a few rows of each lookup table. The school's contracted applications,
// certificates and report files start empty.
using System;
using System.Collections.Generic;
using Dal.Encryption;

namespace WsStandIn
{
    public static partial class Semilla
    {
        public const string Autoescuela = "Autoescuela Prueba";
        public const string AutPassword = "prueba";
        public const string BBDD = "autoescuela1";
        public const int SecId = 1;
        public const string Usuario = "admin";
        public const string UsuPassword = "admin1";

        /// <summary>
        /// Privileges (Accesos) the client names as ObdeTro.Privilegios.Permisos members, ids in this
        /// order from PrimerAccId (clear of the numbers the client passes itself); ConfigurarTPV is the 146 of ePrivilegios.
        /// </summary>
        public const int PrimerAccId = 301;
        public static readonly string[] Accesos =
        {
            "ArqueosCaja", "BuscarCalendarioExamenes", "BuscarProfesores", "BuscarSeguimientos", "BuscarVehiculos",
            "ChatHistorial", "CitacionesAUES", "CobroValesPendiente", "ConcederPrivilegios", "ConcesionPrivilegioHistorial",
            "ConsultasAUES", "CopiaSeguridad", "Diario", "ELPortal", "EliminarComprasMasivo", "EliminarVentasMasivo",
            "EstadisticaAlumnos", "EstadisticaArqueo", "EstadisticaDiario", "EstadisticaExamenes", "Examenes", "FULL",
            "FacturacionMasiva", "FacturasCompra", "FacturasVenta", "LANRIZONotas", "LibroIVA", "ListadosClientes",
            "MovimientosCaja", "MovimientosFacturacionManual", "MovimientosFacturacionManualCompras", "NoAlumnos",
            "NoClases", "NoConta", "NoExamenes", "NoIntegraciones", "NoSecciones", "NoUtilidades",
            "PortalTransparenciaA", "PortalTransparenciaB", "Preferencias", "ResOnline", "SoloPublico", "Tasas",
            "VerAlumnosAcceso", "VerConexiones", "VerPresupuestos",
        };

        /// <summary>
        /// Privileges the client checks by number (GetPrivilegios/ShowPrivilegios/CheckPrivilegio, the ids of
        /// IdsPrivilegios.cs and ObdeTro's enums), with the name getAcceso shows in a refusal.
        /// </summary>
        public static readonly Dictionary<int, string> AccesosNumerados = new Dictionary<int, string>
        {
            { 3, "Vales: cambiar importe" }, { 4, "Vales: cambiar tarifa" }, { 5, "Vales: historial de impresiones" },
            { 9, "Alumnos: cambiar tarifa y descuento" }, { 10, "Alumnos: cambiar sección (nuevo)" }, { 11, "Alumnos: cambiar tipo" },
            { 12, "Exámenes: borrar de la lista a otro usuario" }, { 13, "Exámenes: borrar prueba anterior" },
            { 14, "Alumnos: acceso a clases" }, { 15, "Alumnos: disponibilidad" }, { 16, "Alumnos: ficha económica" },
            { 18, "Alumnos: facturas" }, { 19, "Alumnos: cartas / informes" }, { 20, "Alumnos: exámenes" },
            { 21, "Exámenes: ver examen" }, { 22, "Exámenes: convocar" }, { 24, "Exámenes: dar de baja convocatoria" },
            { 25, "Exámenes: cambiar resultado" }, { 32, "Accesos de profesores / bajas" }, { 37, "Profesores: altas y bajas" },
            { 38, "Clases: modificar" }, { 39, "Vehículos: guardar" }, { 46, "Pedir concesión de privilegios" },
            { 48, "Exámenes: borrar de la lista de otra sección" }, { 49, "Vales: configurar impresión" },
            { 50, "Cartas: modificar formatos" }, { 52, "Envíos: SMS" }, { 55, "Alumnos: conceptos" },
            { 56, "Seguimientos" }, { 61, "Arqueos: otra sección" }, { 62, "Arqueos: ver importes" },
            { 63, "Arqueos: no ciego" }, { 64, "Arqueos: modificar" }, { 67, "Alumnos: historial de accesos" },
            { 93, "Vales: privilegio de clase" }, { 99, "Alumnos: cambiar número" }, { 100, "Alumnos: cambiar sección" },
            { 103, "Cargos: fecha del cargo" }, { 104, "Cargos: fecha del pago" }, { 109, "Arqueos: revisado" },
            { 110, "Alumnos: descuento" }, { 111, "Alumnos: conceptos del registro" }, { 118, "Copia de seguridad" },
            { 119, "Alumnos: cambiar permiso" }, { 123, "Exámenes: elegir jefatura" }, { 124, "Diario: elegir zona" },
            { 125, "Espera: elegir zona" }, { 126, "Clases: cambiar estado revisado" }, { 137, "Vales: número de vale" },
            { 143, "Alumnos: opción de tarifa" }, { 147, "Caja: fecha del movimiento" }, { 148, "Caja: fecha del pago" },
            { 152, "Tablas maestras" }, { 163, "Cursos A" }, { 166, "Cursos RenvoTec / B" }, { 170, "Empresa" },
            { 171, "Configuración Zenvomex" }, { 172, "Cursos CAP" }, { 173, "Cursos de homologación" },
            { 174, "Actividades complementarias" },
            { 201, "Arqueo de caja" }, { 202, "Arqueo de entrada" }, { 203, "Arqueo de salida" },
            { 204, "Arqueo: cambiar caja" }, { 205, "Arqueo: ver datos" }, { 206, "Arqueo: otra vez en el día" },
            { 211, "Solicitud de teórico con deuda" }, { 212, "DGT: información de exámenes" }, { 213, "Exámenes: seleccionar jefatura" },
            { 221, "Alumnos de otra sección" }, { 222, "Convocar: interrupción" }, { 223, "Convocar: grabar nuevo" },
            { 224, "Convocar: motivo de modificación" }, { 231, "Cartas: propagar" }, { 232, "Cartas: modificar formatos de letras" },
            { 241, "Ingresos: movimiento de factura" }, { 242, "Gastos: movimiento de factura" },
            { 251, "Facturas de venta" }, { 252, "Facturas de compra" }, { 253, "Facturas: número de venta" },
            { 254, "Facturas: número de compra" }, { 255, "Facturas: fecha futura" }, { 256, "Facturas: fechas anteriores" },
            { 261, "Parámetros de configuración" }, { 262, "Secciones" }, { 263, "Copia de seguridad (autoescuela)" },
            { 264, "Usuarios" }, { 265, "Profesores" }, { 266, "Vehículos" }, { 267, "Formas de pago" },
        };

        /// <summary>Configuration keys (GCfId) that the client reads at start-up; a missing key throws there.</summary>
        public static readonly string[] Configuracion =
        {
            "GRU", "EPJ", "TBL", "VaC", "EPP", "EPN", "DFA", "CAP", "Tas", "AUD", "DWT", "DWP", "ETN", "TBX",
            "MoA", "FaS", "TBU", "UMT", "UDP", "UDA", "CP8", "AUU", "AUA", "AUE", "NIF", "Esp", "ETJ", "AIn", "OrT", "OrM", "OrC",
        };

        static partial void SiembraAlumnos(Almacen a);
        static partial void SiembraExamenesDiario(Almacen a);
        static partial void SiembraMaestras(Almacen a);
        static partial void SiembraReportes(Almacen a);
        static partial void SiembraAddons(Almacen a);
        static partial void SiembraUtilidades(Almacen a);
        static partial void SiembraCaja(Almacen a);

        public static void Siembra(Almacen a)
        {
            a.Agrega("AutoEscuelas", "AutId", 1, "AutNombre", Autoescuela, "AutPassword", Encryption.EncryptData(AutPassword),
                "AutBBDD", BBDD, "AutActivo", true);
            a.Agrega("Secciones", "SecId", SecId, "SecNombre", "Sede central", "SecDenominacion", Autoescuela,
                "SecCif", "B00000000", "SecActivo", true, "SecNAuto", "1", "SecJefatura", "1", "SecDoSId", 1,
                "SecDomicilio", "Calle Mayor 1", "SecLocalidad", "Madrid", "SecCodPos", "28001", "SecProId", 28);
            a.Agrega("Usuarios", "UsuId", 1, "UsuNombre", Usuario, "UsuPassword", Encryption.EncryptData(UsuPassword),
                "UsuNombreCompleto", "Administrador", "UsuDni", "00000000T", "UsuActivo", true, "UsuCambioPass", "0",
                "UsuAccesoGestion", true, "UsuAccesoAula", false);
            a.Agrega("UsuariosSecciones", "USeId", 1, "USeUsuId", 1, "USeSecId", SecId);
            for (int n = 0; n < Accesos.Length; n++)
            {
                a.Agrega("Accesos", "AccId", PrimerAccId + n, "AccNombre", Accesos[n], "AccActivo", true);
                // SoloPublico and the No* entries hide menus, so the user is not granted them.
                if (Accesos[n] != "SoloPublico" && !(Accesos[n].StartsWith("No") && char.IsUpper(Accesos[n][2])))
                {
                    a.Agrega("UsuariosAccesos", "UacId", PrimerAccId + n, "UacUsuId", 1, "UacAccId", PrimerAccId + n);
                }
            }
            a.Agrega("Accesos", "AccId", 146, "AccNombre", "ConfigurarTPV", "AccActivo", true);
            a.Agrega("UsuariosAccesos", "UacId", 146, "UacUsuId", 1, "UacAccId", 146);
            // The school's administrator holds every privilege the client checks by number.
            foreach (var acc in AccesosNumerados)
            {
                a.Agrega("Accesos", "AccId", acc.Key, "AccNombre", acc.Value, "AccActivo", true);
                a.Agrega("UsuariosAccesos", "UacId", acc.Key, "UacUsuId", 1, "UacAccId", acc.Key);
            }
            foreach (string clave in Configuracion)
            {
                a.Agrega("Configuracion", "GCfId", clave, "GCfNombre", clave, "CnfValor", 0, "CnfValorStr", "");
            }
            a.Agrega("Permisos", "PerId", "B", "PerNombre", "B", "PerActivo", true, "PerDefecto", true, "PerOrden", 1);
            a.Agrega("Permisos", "PerId", "A", "PerNombre", "A", "PerActivo", true, "PerDefecto", false, "PerOrden", 2);
            a.Agrega("Tarifas", "TarId", 1, "TarNombre", "General", "TarActivo", true, "TarDefecto", true);
            a.Agrega("TarifasOpciones", "TaOId", 1, "TaONombre", "Normal", "TaOActivo", true, "TaOOrden", 1);
            a.Agrega("TipoAlumnos", "TipId", 1, "TipNombre", "Normal", "TipActivo", true, "TipDefecto", true);
            a.Agrega("Grupos", "GruId", 1, "GruNombre", "General", "GruActivo", true, "GruDefecto", true);
            a.Agrega("Idiomas", "IdiId", 1, "IdiNombre", "Español", "IdiNombreDGT", "Castellano", "IdiActivo", true, "IdiActivoDGT", "1", "IdiOrden", 1);
            a.Agrega("Provincias", "ProId", 28, "ProNombre", "Madrid", "ProActivo", true);
            a.Agrega("Paises", "PaiCodigo", "724", "PaiNombre", "España", "PaiAlpha2", "ES", "PaiAlpha3", "ESP", "PaiOrden", 1);
            a.Agrega("Zonas", "ZonId", 1, "ZonNombre", "Centro", "ZonActivo", true, "ZonDefecto", true);
            a.Agrega("Jefaturas", "JptId", 1, "JptNombre", "Madrid", "JptActivo", true, "JptDefecto", true);
            a.Agrega("Pagos", "PagId", 1, "PagNombre", "Efectivo", "PagActivo", true, "PagDefecto", true);
            a.Agrega("Pagos", "PagId", 2, "PagNombre", "Tarjeta", "PagActivo", true, "PagDefecto", false);
            a.Agrega("TipoIva", "IvaId", 1, "IvaNombre", "General", "IvaValor", 21m, "IvaOrden", "1", "IvaActivo", true, "IvaDefecto", true);
            a.Agrega("TipoIva", "IvaId", 2, "IvaNombre", "Exento", "IvaValor", 0m, "IvaOrden", "2", "IvaActivo", true, "IvaDefecto", false);
            a.Agrega("Conceptos", "ConId", 1, "ConNombre", "Clase práctica", "ConActivo", true, "ConDefecto", true, "ConIvaId", 1, "ConOrden", 1);
            a.Agrega("Conceptos", "ConId", 2, "ConNombre", "Matrícula", "ConActivo", true, "ConDefecto", false, "ConIvaId", 1, "ConOrden", 2);
            // Lesson states (Clases.ClaEstado), as the diary's state menu names them.
            string[] estados = { "Falta vale", "Recibida", "No asistida", "Justificada", "Sin revisar" };
            for (int n = 0; n < estados.Length; n++) a.Agrega("EstadosClases", "EClId", n, "EClNombre", estados[n]);
            a.Agrega("DocSeries", "DoSId", 1, "DoSNombre", "Serie A", "DoSTipo", "1", "DoSActivo", true, "DoSNombreFiscal", Autoescuela, "DoSCifFiscal", "B00000000");
            a.Agrega("Numeraciones", "NumId", 1, "NumNombre", "General", "NumActivo", true, "NumDefecto", true);
            a.Agrega("ExamenTipo", "ETiId", 1, "ETiNombre", "Teórico", "ETiActivo", true, "ETiDefecto", true, "ETiTMCId", 1);
            a.Agrega("ExamenGrupo", "EGrId", 1, "EGrNombre", "General", "EGrActivo", true, "EGrDefecto", true, "EGrTMCId", 1);
            // Course types of the CAP and B course add-ons (TiCTipo: the list that shows them).
            a.Agrega("TiposCursos", "TicId", 1, "TiCClaseCurso", "Cualificación inicial", "TiCCualificacion", "Ordinaria", "TiCSeccion", "Mercancías", "TiCTipo", "CAP", "TiCActivo", true);
            a.Agrega("TiposCursos", "TicId", 2, "TiCClaseCurso", "Formación continua", "TiCCualificacion", "", "TiCSeccion", "Viajeros", "TiCTipo", "CAP", "TiCActivo", true);
            a.Agrega("TiposCursos", "TicId", 3, "TiCClaseCurso", "Curso B", "TiCCualificacion", "", "TiCSeccion", "", "TiCTipo", "B", "TiCActivo", true);
            // DGT fee types (Tasa.TasVersion): 2.1 exam applications (the default), 4.1 file transfers.
            a.Agrega("TasasTipos", "TaTId", "2.1", "TaTNombre", "2.1 Examen", "TaTDefecto", true);
            a.Agrega("TasasTipos", "TaTId", "4.1", "TaTNombre", "4.1 Traslado de expediente", "TaTDefecto", false);
            // Each area's own rows (Semilla.<Area>.cs).
            SiembraAlumnos(a);
            SiembraExamenesDiario(a);
            SiembraMaestras(a);
            SiembraReportes(a);
            SiembraAddons(a);
            SiembraUtilidades(a);
            SiembraCaja(a);
            a.Datos.AcceptChanges();
        }
    }
}
