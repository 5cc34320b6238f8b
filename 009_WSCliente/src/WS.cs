/*
 * Builds the SOAP client proxies for twelve web services, points them at a server and chooses
 * between a main server and an alternative one. A constructor creates the clients and calls
 * RutaWS. RutaWS reads optional URLs from a parameter table with Servicio and Url columns, applies
 * any forced server, and sets the proxy and TLS protocols. It then pings the utilities service and
 * moves every client to the alternative server if the ping fails with a WebException.
 * SetServerDefecto gives each client its URL, SetAuthHeaders copies the static AuthHeader context
 * into each client, and Servicios exposes one shared instance to the rest of the program.
 */
namespace WSCliente
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Net;

    public class WS
    {
        /// <summary>
        /// Main base used when the table has no "*" row and no server is forced. RutaWS reads it on
        /// each call, and the shared Servicios instance reads it when first touched, so it must be
        /// set before then to take effect there.
        /// </summary>
        public static string ServerDefecto = "https://servidor-principal.example/pro";
        /// <summary>
        /// Fallback base, overridden by a "!" row or by ServerAlternativoForzado; when it is empty
        /// or equals the main base, the ping and the switch are skipped.
        /// </summary>
        public static string ServerAlternativo = "https://servidor-alternativo.example/Pro";
        /// <summary>
        /// Null after the parameterless constructor until RutaWS fills it with the system proxy.
        /// </summary>
        public IWebProxy Proxy;
        /// <summary>
        /// Copied into every header by AuthHeader.SetAuthHeader.
        /// </summary>
        public static String Version;
        /// <summary>
        /// Only the parameterless RutaWS reads this; the overloads that take a table pass their own
        /// value instead.
        /// </summary>
        public static string ServerForzado;
        /// <summary>
        /// When neither null nor empty, it replaces the alternative base in every RutaWS call,
        /// whatever the table says.
        /// </summary>
        public static string ServerAlternativoForzado;
        /// <summary>
        /// Optional callback that receives the message of a failure during the ping that is not a
        /// WebException; when it is unset, such failures are ignored.
        /// </summary>
        public static Action<String> ShowError;
        public WSCliente.WSGeneral.WSGeneral MyWSGeneral;
        public WSCliente.WSUtilidades.WSUtilidades MyWSUtilidades;
        public WSCliente.WSBuscadorAe.WSBuscadorAe MyWSBuscadorAe;
        public WSCliente.WSAlumnos.WSAlumnos MyWSAlumnos;
        public WSCliente.WSSecciones.WSSessiones MyWSSecciones;
        public WSCliente.WSChat.WSChat MyWSChat;
        public WSCliente.WSCursos.WSCursos MyWSCursos;
        public WSCliente.WSCursosRenvoTec.WSCursosRenvoTec MyWSCursosRenvoTec;
        public WSCliente.WSConta.WSConta MyWSConta;
        public WSCliente.WSDiario.WSDiario MyWSDiario;
        public WSCliente.WSExamenes.WSExamenes MyWSExamenes;
        public WSCliente.WSAdministracion.WSAdministracion MyWSAdministracion;
        /// <summary>
        /// Url of the table's "BBDD" row, or empty when there is no table or no such row.
        /// </summary>
        private string _BBDD;
        /// <summary>
        /// Base finally chosen by RutaWS after the ping.
        /// </summary>
        private string _ServerDestino;
        /// <summary>
        /// Table kept for ValordtParams; it is cleared when a server is forced.
        /// </summary>
        private DataTable dtParams;

        /// <summary>
        /// Origins of the follow-up search; each value is the position of its entry in the search's
        /// origin combo (Todos, Profesores, Vehiculos, Secciones, Usuarios).
        /// </summary>
        public static class Enumerados
        {
            public static class EnumeradosSeguimientos
            {
                public const int typeObjectSecciones = 3;
            }
        }

        /// <summary>
        /// Shared instance built with the parameterless constructor, so at type load it uses the
        /// system proxy and the forced or static default servers, including the ping. Callers
        /// reach its members as WS.Servicios.X or, with using static, as bare X.
        /// </summary>
        public static class Servicios
        {
            /// <summary>
            /// Any exception thrown by this constructor surfaces as a type initialization error on
            /// the first access to Servicios.
            /// </summary>
            private static readonly WS Instancia = new WS();
            public static WSCliente.WSGeneral.WSGeneral MyWSGeneral { get { return Instancia.MyWSGeneral; } }
            public static WSCliente.WSUtilidades.WSUtilidades MyWSUtilidades { get { return Instancia.MyWSUtilidades; } }
            public static WSCliente.WSAlumnos.WSAlumnos MyWSAlumnos { get { return Instancia.MyWSAlumnos; } }
            public static WSCliente.WSSecciones.WSSessiones MyWSSecciones { get { return Instancia.MyWSSecciones; } }
            public static WSCliente.WSChat.WSChat MyWSChat { get { return Instancia.MyWSChat; } }
            public static WSCliente.WSCursos.WSCursos MyWSCursos { get { return Instancia.MyWSCursos; } }
            public static WSCliente.WSCursosRenvoTec.WSCursosRenvoTec MyWSCursosRenvoTec { get { return Instancia.MyWSCursosRenvoTec; } }
            public static WSCliente.WSConta.WSConta MyWSConta { get { return Instancia.MyWSConta; } }
            public static WSCliente.WSDiario.WSDiario MyWSDiario { get { return Instancia.MyWSDiario; } }
            public static WSCliente.WSExamenes.WSExamenes MyWSExamenes { get { return Instancia.MyWSExamenes; } }
            public static WSCliente.WSAdministracion.WSAdministracion MyWSAdministracion { get { return Instancia.MyWSAdministracion; } }
            /// <summary>
            /// BBDD read by the shared instance's most recent RutaWS call.
            /// </summary>
            public static string BBDD { get { return Instancia.BBDD; } }
            public static bool EsLocal { get { return Instancia.EsLocal; } }
            public static void SetAuthHeaders() { Instancia.SetAuthHeaders(); }
            public static void SetServerDefecto(String ServerDefecto) { Instancia.SetServerDefecto(ServerDefecto); }
            /// <summary>
            /// Reroutes the shared instance from a parameter set, reading only its first table and
            /// with no forced server.
            /// </summary>
            public static void RutaWS(DataSet ds) { Instancia.RutaWS(ds); }
        }
        /// <summary>
        /// Looks at the shared Servicios instance, not at this one. It is true when "localhost"
        /// appears after the first character of that instance's general URL.
        /// </summary>
        public bool EnLocal
        {
            get
            {
                return Servicios.MyWSGeneral.Url.IndexOf("localhost") > 0;
            }
        }


        /// <summary>
        /// Gives every client the supplied proxy before routing. Because Proxy is then non-null,
        /// RutaWS keeps it instead of the system proxy. Routing uses no table and the static forced
        /// server, so URLs start from the static defaults.
        /// </summary>
        public WS(IWebProxy proxy)
        {
            Proxy = proxy;
            MyWSGeneral = new WSCliente.WSGeneral.WSGeneral();
            MyWSGeneral.Proxy = Proxy;
            MyWSUtilidades = new WSCliente.WSUtilidades.WSUtilidades();
            MyWSUtilidades.Proxy = Proxy;
            MyWSBuscadorAe = new WSCliente.WSBuscadorAe.WSBuscadorAe();
            MyWSBuscadorAe.Proxy = Proxy;
            MyWSAlumnos = new WSCliente.WSAlumnos.WSAlumnos();
            MyWSAlumnos.Proxy = Proxy;
            MyWSSecciones = new WSCliente.WSSecciones.WSSessiones();
            MyWSSecciones.Proxy = Proxy;
            MyWSChat = new WSCliente.WSChat.WSChat();
            MyWSChat.Proxy = Proxy;
            MyWSCursos = new WSCliente.WSCursos.WSCursos();
            MyWSCursos.Proxy = Proxy;
            MyWSCursosRenvoTec = new WSCliente.WSCursosRenvoTec.WSCursosRenvoTec();
            MyWSCursosRenvoTec.Proxy = Proxy;
            MyWSConta = new WSCliente.WSConta.WSConta();
            MyWSConta.Proxy = Proxy;
            MyWSDiario = new WSCliente.WSDiario.WSDiario();
            MyWSDiario.Proxy = Proxy;
            MyWSExamenes = new WSCliente.WSExamenes.WSExamenes();
            MyWSExamenes.Proxy = Proxy;
            MyWSAdministracion = new WSCliente.WSAdministracion.WSAdministracion();
            MyWSAdministracion.Proxy = Proxy;
            RutaWS();
        }

        /// <summary>
        /// Leaves Proxy null, so RutaWS installs the system proxy. That proxy is given only to the
        /// general, utilities and search clients; the other nine clients are not given it here.
        /// </summary>
        public WS()
        {
            MyWSGeneral = new WSCliente.WSGeneral.WSGeneral();
            MyWSUtilidades = new WSCliente.WSUtilidades.WSUtilidades();
            MyWSBuscadorAe = new WSCliente.WSBuscadorAe.WSBuscadorAe();
            MyWSAlumnos = new WSCliente.WSAlumnos.WSAlumnos();
            MyWSSecciones = new WSCliente.WSSecciones.WSSessiones();
            MyWSChat = new WSCliente.WSChat.WSChat();
            MyWSCursos = new WSCliente.WSCursos.WSCursos();
            MyWSCursosRenvoTec = new WSCliente.WSCursosRenvoTec.WSCursosRenvoTec();
            MyWSConta = new WSCliente.WSConta.WSConta();
            MyWSDiario = new WSCliente.WSDiario.WSDiario();
            MyWSExamenes = new WSCliente.WSExamenes.WSExamenes();
            MyWSAdministracion = new WSCliente.WSAdministracion.WSAdministracion();
            RutaWS();
        }

        public bool EsLocal
        {
            get
            {
                // Case-insensitive prefix test on the general URL; an https localhost address does
                // not count.
                return MyWSGeneral.Url.ToLower().StartsWith("http://localhost");
            }
        }
        public bool EsDesarrollo
        {
            get
            {
                return EsLocal || MyWSGeneral.Url.ToLower().IndexOf("/beta/") > 0;
            }
        }

        public string BBDD
        {
            get
            {
                return _BBDD;
            }
        }


        /// <summary>
        /// Routes with no table, so only the static defaults and the static ServerForzado apply; a
        /// null ServerForzado is turned into an empty string, which means no forcing.
        /// </summary>
        public void RutaWS()
        {
            RutaWS((DataTable)null, ServerForzado ?? String.Empty);
        }

        /// <summary>
        /// Only the first table of the set is used; a set with no tables fails here.
        /// </summary>
        public void RutaWS(DataSet ds)
        {
            RutaWS(ds.Tables[0]);
        }

        public void RutaWS(DataSet ds, String ServerForzado)
        {
            RutaWS(ds.Tables[0],ServerForzado);
        }

        /// <summary>
        /// Passes an empty forced server, so the static ServerForzado is not applied on this path.
        /// </summary>
        public void RutaWS(DataTable dt)
        {
            RutaWS(dt, String.Empty);
        }

        public void RutaWS(DataTable dt,String ServerForzado)
        {
            dtParams = dt;
            _BBDD = ValordtParams("BBDD");
            // The "*" row gives the main base and the "!" row the alternative; without those rows
            // the static fields are used.
            String ServerDefecto = ValordtParams("*", WS.ServerDefecto);
            String ServerAlternativo = ValordtParams("!", WS.ServerAlternativo);
            if (ServerForzado != string.Empty)
            {
                dtParams = null;
                ServerDefecto = ServerForzado;
            }

            if (!(ServerAlternativoForzado == null || ServerAlternativoForzado == string.Empty))
            {
                ServerAlternativo = ServerAlternativoForzado;

            }

            // Set only when no proxy was given; the system proxy then authenticates with the
            // current user's default credentials.
            if (Proxy == null)
            {
                Proxy = WebRequest.GetSystemWebProxy();
                Proxy.Credentials = CredentialCache.DefaultCredentials;
               

            }
            // SetServerDefecto below assigns this URL again, together with the URL of every other
            // client.
            MyWSGeneral.Url = ValordtParams("WSGeneral", ServerDefecto) + "/WSGeneral.asmx";
            MyWSGeneral.ServerGeneral = MyWSGeneral.Url;
            MyWSGeneral.Proxy = Proxy;
            SetServerDefecto(ServerDefecto);
            // In this method only the general, utilities and search clients receive the proxy.
            MyWSUtilidades.Proxy = Proxy;

            MyWSBuscadorAe.Proxy = Proxy;
            MyWSGeneral.ServerAlternativo = ServerAlternativo + "/WSGeneral.asmx";
            MyWSUtilidades.ServerAlternativo = ServerAlternativo + "/WSUtilidades.asmx";
            MyWSBuscadorAe.ServerAlternativo = ServerAlternativo + "/WSBuscadorAe.asmx";
            MyWSAlumnos.ServerAlternativo = ServerAlternativo + "/WSAlumnos.asmx";
            MyWSSecciones.ServerAlternativo = ServerAlternativo + "/WSSecciones.asmx";
            MyWSChat.ServerAlternativo = ServerAlternativo + "/WSChat.asmx";
            MyWSCursos.ServerAlternativo = ServerAlternativo + "/WSCursos.asmx";
            MyWSCursosRenvoTec.ServerAlternativo = ServerAlternativo + "/WSCursosRenvoTec.asmx";
            MyWSConta.ServerAlternativo = ServerAlternativo + "/WSConta.asmx";
            MyWSDiario.ServerAlternativo = ServerAlternativo + "/WSDiario.asmx";
            MyWSExamenes.ServerAlternativo = ServerAlternativo + "/WSExamenes.asmx";
            MyWSAdministracion.ServerAlternativo = ServerAlternativo + "/WSAdministracion.asmx";

            // Process-wide setting that affects every later HTTPS request in the application
            // domain, including the ping below; only TLS 1.1 and 1.2 are enabled.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 |
               SecurityProtocolType.Tls12;


            // Comprobar si el servidor padre está activo ok
            if (String.IsNullOrEmpty(ServerAlternativo) == false && ServerDefecto != ServerAlternativo)
                try
                {
                    // The ping goes to the URL of MyWSUtilidades as set by SetServerDefecto, so a
                    // "WSUtilidades" row decides which server is tested, even though the check
                    // above compares the two bases. The 5 second limit keeps an unreachable server
                    // from stalling routing, and 100000 ms is set back once the ping returns.
                    MyWSUtilidades.Timeout = 5000;
                    MyWSUtilidades.Ping(new Byte[0]);
                    MyWSUtilidades.Timeout = 100000;
                }
                catch (WebException ex)
                {
                    // On a network failure the bases are swapped and every client URL is rebuilt
                    // from the former alternative plus its file name, bypassing any table rows.
                    String Aux = ServerDefecto;
                    ServerDefecto = ServerAlternativo;
                    ServerAlternativo = Aux;
                    
                     MyWSGeneral.Url = ServerDefecto + "/WSGeneral.asmx";
                     MyWSUtilidades.Url = ServerDefecto + "/WSUtilidades.asmx";
                     MyWSBuscadorAe.Url = ServerDefecto + "/WSBuscadorAe.asmx";
                     MyWSAlumnos.Url = ServerDefecto + "/WSAlumnos.asmx";
                     MyWSSecciones.Url = ServerDefecto + "/WSSecciones.asmx";
                     MyWSChat.Url = ServerDefecto + "/WSChat.asmx";
                     MyWSCursos.Url = ServerDefecto + "/WSCursos.asmx";
                     MyWSCursosRenvoTec.Url = ServerDefecto + "/WSCursosRenvoTec.asmx";
                     MyWSConta.Url = ServerDefecto + "/WSConta.asmx";
                     MyWSDiario.Url = ServerDefecto + "/WSDiario.asmx";
                     MyWSExamenes.Url = ServerDefecto + "/WSExamenes.asmx";
                     MyWSAdministracion.Url = ServerDefecto + "/WSAdministracion.asmx";
                }
                catch (Exception ex)
                {
                    // Any other failure leaves the main server in place and is only reported
                    // through ShowError when a callback is set.
                    if (ShowError != null)
                    {
                        ShowError(ex.Message);
                    }
                }
            // This is the main base when the ping succeeded or was skipped, and the former
            // alternative after a WebException.
            _ServerDestino = ServerDefecto;
        }

        public void SetServerDefecto(String ServerDefecto)
        {
            MyWSGeneral.Url = ValordtParams("WSGeneral", ServerDefecto) + "/WSGeneral.asmx";
            MyWSGeneral.ServerGeneral = MyWSGeneral.Url;
            MyWSUtilidades.Url = ValordtParams("WSUtilidades", ServerDefecto) + "/WSUtilidades.asmx";
            MyWSUtilidades.ServerGeneral = MyWSUtilidades.Url;
            MyWSBuscadorAe.Url = ValordtParams("WSBuscadorAe", ServerDefecto) + "/WSBuscadorAe.asmx";
            MyWSBuscadorAe.ServerGeneral = MyWSBuscadorAe.Url;
            MyWSAlumnos.Url = ValordtParams("WSAlumnos", ServerDefecto) + "/WSAlumnos.asmx";
            MyWSAlumnos.ServerGeneral = MyWSAlumnos.Url;
            MyWSSecciones.Url = ValordtParams("WSSecciones", ServerDefecto) + "/WSSecciones.asmx";
            MyWSSecciones.ServerGeneral = MyWSSecciones.Url;
            MyWSChat.Url = ValordtParams("WSChat", ServerDefecto) + "/WSChat.asmx";
            MyWSChat.ServerGeneral = MyWSChat.Url;
            MyWSCursos.Url = ValordtParams("WSCursos", ServerDefecto) + "/WSCursos.asmx";
            MyWSCursos.ServerGeneral = MyWSCursos.Url;

            // CursosRenvoTec reads the "WSCursos" row, so it follows the same base as WSCursos.
            MyWSCursosRenvoTec.Url = ValordtParams("WSCursos", ServerDefecto) + "/WSCursosRenvoTec.asmx";
            MyWSCursosRenvoTec.ServerGeneral = MyWSCursosRenvoTec.Url;

            MyWSConta.Url = ValordtParams("WSConta", ServerDefecto) + "/WSConta.asmx";
            MyWSConta.ServerGeneral = MyWSConta.Url;
            MyWSDiario.Url = ValordtParams("WSDiario", ServerDefecto) + "/WSDiario.asmx";
            MyWSDiario.ServerGeneral = MyWSDiario.Url;
            MyWSExamenes.Url = ValordtParams("WSExamenes", ServerDefecto) + "/WSExamenes.asmx";
            MyWSExamenes.ServerGeneral = MyWSExamenes.Url;
            MyWSAdministracion.Url = ValordtParams("WSAdministracion", ServerDefecto) + "/WSAdministracion.asmx";
            MyWSAdministracion.ServerGeneral = MyWSAdministracion.Url;
           }

        /// <summary>
        /// Builds a fresh header for each of the twelve clients and fills it from the static
        /// AuthHeader context at this moment. The services do not see later changes to AuthHeader
        /// fields or to WS.Version until this runs again, for example after login or after
        /// Inicializa.
        /// </summary>
        public void SetAuthHeaders()
        {
            WSCliente.WSGeneral.AuthHeader AuthHeaderBase = new WSCliente.WSGeneral.AuthHeader();
            WSCliente.WSUtilidades.AuthHeader AuthHeaderUtili = new WSCliente.WSUtilidades.AuthHeader();
            WSCliente.WSBuscadorAe.AuthHeader AuthHeaderBuscadorAe = new WSCliente.WSBuscadorAe.AuthHeader();
            WSCliente.WSAlumnos.AuthHeader AuthHeaderAlum = new WSCliente.WSAlumnos.AuthHeader();
            WSCliente.WSSecciones.AuthHeader AuthHeaderSecciones = new WSCliente.WSSecciones.AuthHeader();
            WSCliente.WSChat.AuthHeader AuthHeaderChat = new WSCliente.WSChat.AuthHeader();

            WSCliente.WSCursos.AuthHeader AuthHeaderCursos = new WSCliente.WSCursos.AuthHeader();

            WSCliente.WSCursosRenvoTec.AuthHeader AuthHeaderCursosRenvoTec = new WSCliente.WSCursosRenvoTec.AuthHeader();

            WSCliente.WSConta.AuthHeader AuthHeaderConta = new WSCliente.WSConta.AuthHeader();
            WSCliente.WSDiario.AuthHeader AuthHeaderDiario = new WSCliente.WSDiario.AuthHeader();
            WSCliente.WSExamenes.AuthHeader AuthHeaderExamenes = new WSCliente.WSExamenes.AuthHeader();
            WSCliente.WSAdministracion.AuthHeader AuthHeaderAdmin = new WSCliente.WSAdministracion.AuthHeader();

            MyWSGeneral.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderBase);
            MyWSUtilidades.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderUtili);
            MyWSBuscadorAe.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderBuscadorAe);
            MyWSAlumnos.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderAlum);
            MyWSSecciones.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderSecciones);
            MyWSChat.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderChat);
            MyWSCursos.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderCursos);
            MyWSCursosRenvoTec.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderCursosRenvoTec);

            MyWSConta.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderConta);
            MyWSDiario.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderDiario);
            MyWSExamenes.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderExamenes);
            MyWSAdministracion.AuthHeaderValue = AuthHeader.SetAuthHeader(AuthHeaderAdmin);
         }

        /// <summary>
        /// Lookup with an empty default, used for the BBDD row.
        /// </summary>
        private String ValordtParams(String Servicio)
        {
            return ValordtParams(Servicio, String.Empty);
        }
        /// <summary>
        /// Returns the Url column of the row whose Servicio column equals the name, or the default
        /// when there is no table or no matching row. The table must therefore have both Servicio
        /// and Url columns.
        /// </summary>
        private String ValordtParams(String Servicio,String Defecto)
        {
            if (dtParams == null) return Defecto;
            // The name is concatenated into the filter expression, so a quote in Servicio would
            // break the expression. Only the first matching row is used when there are duplicates.
            DataRow[] drsParams = dtParams.Select("Servicio='" + Servicio + "'");
            if (drsParams.Length >= 1) return drsParams[0]["Url"].ToString();
            return Defecto;
        }
    }
}
