namespace ValdaRio
{
    // Ids of the privileges (server table Accesos) that the screens of the program ask for by name, passed as
    // int (the enums cast, as their callers do) to ObdeTro.Privilegios.GetPrivilegios / ShowPrivilegios. Each
    // group is the area that names them.

    /// <summary>Cash desk counts (Caja/InicioArqueo).</summary>
    public static class FmPrivilegios
    {
        public const int ArqueoDeCaja = 201;
        public const int ArqueoDeEntrada = 202;
        public const int ArqueoDeSalida = 203;
        public const int ArqueoCajasPermitidasCambiar = 204;
        public const int ArqueoCajaVerDatosArqueo = 205;
        public const int ArqueosDiaOtraVez = 206;
    }

    /// <summary>Exams (Examenes/Examen.Core).</summary>
    public static class PrivilegioId
    {
        public const int SolicitudTeorico = 211;
        public const int DgtInformacionExamenes = 212;
        public const int PermitirSeleccionarJefatura = 213;
    }

    /// <summary>Calling students to an exam (Examenes/ConvocarAlumno).</summary>
    public static class Accesos
    {
        public const int Alumnos_OtraSeccion = 221;
        public const int Examenes_ConvocarInterrupcion = 222;
        public const int Examenes_ConvocarGrabar_Nuevo = 223;
        public const int AlumnoExamen_Convocar_PrivModif_Motivo = 224;
    }

    /// <summary>Letters and reports (Alumnos/CartasImpresos/Cartas).</summary>
    public static class ApAutoescuelaPriv
    {
        public const int PropagarCartas = 231;
        public const int ModificarFormatosLetras = 232;
    }

    /// <summary>Manual movements billed from the student's invoices (Alumnos/FraCli).</summary>
    public enum PrivilegiosEnum
    {
        RmIngMovFraAot = 241,
        RmGasMovFraAot = 242
    }

    /// <summary>Invoice series, numbers and dates (Facturas/DocDetalle).</summary>
    public enum PrivilegiosSeccion
    {
        Facturas_Venta = 251,
        Facturas_Compra = 252,
        Facturas_ModificarNumVentas = 253,
        Facturas_ModificarNumCompras = 254,
        Facturas_FechaFuturaVentas = 255,
        Facturas_FechasAnterioresVentas = 256
    }

    /// <summary>School master data (Maestras/PanelAe).</summary>
    public enum ePrivilegiosAutoescuela
    {
        ParametrosConfiguracion = 261,
        Secciones = 262,
        CopiaSeguridad = 263,
        Usuarios = 264,
        Profesores = 265,
        Vehiculos = 266,
        FormasPago = 267
    }

    /// <summary>Province codes the letters compare with a section's province (SecProId).</summary>
    public enum ApProvincias
    {
        _08 = 8
    }
}
