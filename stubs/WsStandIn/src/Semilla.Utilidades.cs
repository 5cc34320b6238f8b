// Stand-in for the program's remote server: the utilities' seed rows. A second user of the section, the front desk, who
// holds only the right to ask for a privilege on the spot (46), so a refusal can be granted by the administrator.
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
        }
    }
}
