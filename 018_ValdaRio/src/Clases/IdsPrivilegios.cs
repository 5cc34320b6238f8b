namespace ValdaRio
{
    // Ids of the privileges (server table Accesos) that the screens of the program ask for by name, passed as
    // int to ObdeTro.Privilegios.GetPrivilegios / ShowPrivilegios. Each group is the area that names them.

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
    public static class PrivilegiosEnum
    {
        public const int RmIngMovFraAot = 241;
        public const int RmGasMovFraAot = 242;
    }

    /// <summary>Invoice series, numbers and dates (Facturas/DocDetalle).</summary>
    public static class PrivilegiosSeccion
    {
        public const int Facturas_Venta = 251;
        public const int Facturas_Compra = 252;
        public const int Facturas_ModificarNumVentas = 253;
        public const int Facturas_ModificarNumCompras = 254;
        public const int Facturas_FechaFuturaVentas = 255;
        public const int Facturas_FechasAnterioresVentas = 256;
    }

    /// <summary>School master data (Maestras/PanelAe).</summary>
    public static class ePrivilegiosAutoescuela
    {
        public const int ParametrosConfiguracion = 261;
        public const int Secciones = 262;
        public const int CopiaSeguridad = 263;
        public const int Usuarios = 264;
        public const int Profesores = 265;
        public const int Vehiculos = 266;
        public const int FormasPago = 267;
    }

    /// <summary>Province codes the letters compare with a section's province (SecProId).</summary>
    public static class ApProvincias
    {
        public const int _08 = 8;
    }
}
