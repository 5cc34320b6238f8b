/*
 * Holds the session's login context in static fields shared across the whole process and copies it
 * into the SOAP header objects of each service. Inicializa clears the context and draws a fresh
 * random SessionId. The login code then fills the fields, and Autentificado reports whether the
 * minimum set is present. Each SetAuthHeader overload fills one generated service's AuthHeader
 * type with the same eleven values, taking the version from WS.Version. WS.SetAuthHeaders calls
 * every overload, so what the services receive only changes when it runs again after these fields
 * change.
 */
namespace WSCliente
{
    using System;
    using System.Text;
    using System.Security.Cryptography;
    
    public static class AuthHeader
    {
        /// <summary>
        /// Cryptographic generator created once for the class and used only by SiguienteAleatorio
        /// to draw session ids.
        /// </summary>
        private static RandomNumberGenerator MyRandom = RandomNumberGenerator.Create();

        /// <summary>
        /// Zero means no user; Autentificado requires a value above zero.
        /// </summary>
        public static int UserId = 0;
        public static string Username = "";
        /// <summary>
        /// Backing field for Password; it is public, so writing here and writing through Password
        /// change the same value.
        /// </summary>
        public static string _Password = "";
        public static string Autoescuela = "";
        public static string BBDD = "";
        /// <summary>
        /// Starts as "1", but Inicializa sets it to an empty string, so after Inicializa
        /// Autentificado stays false until a section is assigned again.
        /// </summary>
        public static string Seccion = "1";
        public static string Lang = "";
        public static string IP = "";
        /// <summary>
        /// Computer name and current user name joined by a backslash, computed at type load and
        /// again in Inicializa.
        /// </summary>
        public static string Maquina = System.Environment.MachineName + "\\" + System.Environment.UserName;
        /// <summary>
        /// Zero until Inicializa replaces it with a random non-negative number.
        /// </summary>
        public static int SessionId = 0;
        public static string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// Resets the context before a new login: every text field becomes empty, UserId becomes 0,
        /// Maquina is recomputed and SessionId is drawn anew. Nothing is sent here; the new values
        /// reach the services only when WS.SetAuthHeaders runs afterwards.
        /// </summary>
        public static void Inicializa()
        {
            UserId = 0;
            Username = "";
            Password = "";
            Autoescuela = "";
            BBDD = "";
            Seccion = "";
            Lang = "";
            IP = "";
            Maquina = System.Environment.MachineName + "\\" + System.Environment.UserName;
            SessionId = SiguienteAleatorio();
        }

        private static int SiguienteAleatorio()
        {
            byte[] Bytes = new byte[4];
            MyRandom.GetBytes(Bytes);
            // Four random bytes are read as an Int32, then the sign bit is cleared so the id is
            // never negative. Bytes that read as -1 give 2147483647, and bytes that read as
            // -2147483648 give 0, so the range is 0 to int.MaxValue.
            return BitConverter.ToInt32(Bytes, 0) & int.MaxValue;
        }

        /// <summary>
        /// True only when UserId is positive and Username, BBDD and Seccion are all non-empty;
        /// Password, Autoescuela, Lang and IP are not checked. Example: UserId 5, Username "u1",
        /// BBDD "x" and Seccion "" gives false.
        /// </summary>
        public static bool Autentificado
        {
            get
            {
                return (UserId > 0 &&
                   Username != String.Empty &&
                   BBDD != String.Empty &&
                   Seccion != String.Empty);
            }
        }

        /// <summary>
        /// Reads the static WS.Version at call time, so it is null in the headers unless the
        /// application assigns it first.
        /// </summary>
        private static String getVersion()
        {
            return WS.Version;
        }
        /// <summary>
        /// Copies every context field plus the version into the given header, changing and
        /// returning that same object. The overloads below repeat this copy for each generated
        /// service namespace because each namespace defines its own unrelated AuthHeader type. A
        /// field added to the context must therefore be added to every overload.
        /// </summary>
        public static WSCliente.WSGeneral.AuthHeader SetAuthHeader(WSCliente.WSGeneral.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }
        /// <summary>
        /// Same copy for the search service's header type, used for MyWSBuscadorAe.
        /// </summary>
        public static WSCliente.WSBuscadorAe.AuthHeader SetAuthHeader(WSCliente.WSBuscadorAe.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }
        /// <summary>
        /// Same copy for the utilities header, which travels with the ping and other utility calls
        /// once SetAuthHeaders has run.
        /// </summary>
        public static WSCliente.WSUtilidades.AuthHeader SetAuthHeader(WSCliente.WSUtilidades.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }
        public static WSCliente.WSAlumnos.AuthHeader SetAuthHeader(WSCliente.WSAlumnos.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }

        /// <summary>
        /// Header type from the WSSecciones namespace, whose client class is WSSessiones.
        /// </summary>
        public static WSCliente.WSSecciones.AuthHeader SetAuthHeader(WSCliente.WSSecciones.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }
        public static WSCliente.WSChat.AuthHeader SetAuthHeader(WSCliente.WSChat.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }

        public static WSCliente.WSCursos.AuthHeader SetAuthHeader(WSCliente.WSCursos.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }

        /// <summary>
        /// WSCursosRenvoTec has its own header type even though WS takes its URL base from the
        /// WSCursos row.
        /// </summary>
        public static WSCliente.WSCursosRenvoTec.AuthHeader SetAuthHeader(WSCliente.WSCursosRenvoTec.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }

        public static WSCliente.WSConta.AuthHeader SetAuthHeader(WSCliente.WSConta.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }
        /// <summary>
        /// Same copy for the WSDiario header type.
        /// </summary>
        public static WSCliente.WSDiario.AuthHeader SetAuthHeader(WSCliente.WSDiario.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }

        public static WSCliente.WSExamenes.AuthHeader SetAuthHeader(WSCliente.WSExamenes.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }

        /// <summary>
        /// Last of the twelve overloads; WS.SetAuthHeaders calls each of them once, one per client
        /// field.
        /// </summary>
        public static WSCliente.WSAdministracion.AuthHeader SetAuthHeader(WSCliente.WSAdministracion.AuthHeader MyHeader)
        {
            MyHeader.UserId = UserId;
            MyHeader.Username = Username;
            MyHeader.Password = Password;
            MyHeader.BBDD = BBDD;
            MyHeader.Autoescuela = Autoescuela;
            MyHeader.Seccion = Seccion;
            MyHeader.Lang = Lang;
            MyHeader.IP = IP;
            MyHeader.Maquina = Maquina;
            MyHeader.SessionId = SessionId;
            MyHeader.Version = getVersion();
            return MyHeader;
        }
    }
}
