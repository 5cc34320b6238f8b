// Stand-in for the program's remote server: the utilities' seed rows. A second user of the section, the front desk, who
// holds only the right to ask for a privilege on the spot (46), so a refusal can be granted by the administrator; a few postal codes.
using Dal.Encryption;

namespace WsStandIn
{
    public static partial class Semilla
    {
        public const string Recepcion = "recepcion";
        public const string RecPassword = "recepcion1";

        static partial void SiembraUtilidades(Almacen a)
        {
            a.Agrega("Usuarios", "UsuId", 2, "UsuNombre", Recepcion, "UsuPassword", Encryption.EncryptData(RecPassword),
                "UsuNombreCompleto", "Recepción", "UsuActivo", true, "UsuCambioPass", "0", "UsuAccesoGestion", true, "UsuAccesoAula", false);
            a.Agrega("UsuariosSecciones", "USeId", 2, "USeUsuId", 2, "USeSecId", SecId);
            a.Agrega("UsuariosAccesos", "UacId", 1000, "UacUsuId", 2, "UacAccId", 46);
            // A few postal codes of the seeded province (Madrid, 28): province, town, its name, the place and the code.
            object[][] poblaciones = { new object[] { 79, "Madrid", "Madrid", 28001 }, new object[] { 79, "Madrid", "Madrid", 28002 },
                new object[] { 6, "Alcobendas", "Alcobendas", 28100 }, new object[] { 6, "Alcobendas", "La Moraleja", 28100 } };
            for (int n = 0; n < poblaciones.Length; n++)
                a.Agrega("Poblaciones", "PobId", n + 1, "UPCPRO", 28, "UPCMUM", poblaciones[n][0], "UPDMUN50", poblaciones[n][1], "UPNENTSI50", poblaciones[n][2], "RTCPOS", poblaciones[n][3]);
            // The school's kinds of licence of El Portal del Alumno, in groups.
            a.Agrega("LicenciasLanrizoGrupos", "LLGId", 1, "LLGNombre", "Permiso B", "LLGActivo", true);
            a.Agrega("LicenciasLanrizo", "LLaId", 1, "LLaLLGId", 1, "LLaNombre", "Teórico B", "LLaActivo", true);
        }
    }
}
