/*
 * Finds where an external application is installed by reading the Windows registry, copies a
 * gateway executable there, starts it through cmd.exe if no process of that name is running, and
 * connects a TcpClient to it on the local machine. Commands then travel over that single
 * connection as UTF-8 text framed as <cmd>params</cmd>, and each reply is read until it ends with
 * the matching closing tag or with </error>, which raises an exception. Callers build the object,
 * call Conectar or Conectar3, run SqlQuery or SqlNoQuery, and end with Desconectar. Query results
 * arrive as XML that XmlToDataTable turns into a typed DataTable. The install path is cached in a
 * static field shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Dal
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using Microsoft.Win32;

    using System.Diagnostics;
    using System.Globalization;
    using System.Data;
    using System.Xml;
    using System.Text;

    /// <summary>
    /// Administra y facilita uso de pasarelas de datos
    /// </summary>
    public class PasarelaNovaUtil
    {
        /// <summary>
        /// The one connection to the gateway; every command and reply goes through its stream.
        /// </summary>
        private TcpClient mTcpClient;
        private bool _Conectado = false;
        /// <summary>
        /// Filled by RutaNova and read by the methods that launch the gateway, so RutaNova must run
        /// before them; Inicializa ensures that.
        /// </summary>
        private static string NovaPath = string.Empty;
        public string Usuario = "";
        public string AppPath = (Environment.CurrentDirectory);
        private string PasarelaExe = "PasarelaNovaUtil.exe";

        /// <summary>
        /// Controla la conexión del exe PasarelaNovaUtil
        /// </summary>
        /// <param name="path">Ruta de la aplicación, ej: AppPath</param>
        public PasarelaNovaUtil(string path = "")
        {
            if (path != string.Empty)
            {
                AppPath = path;
            }
            // Inicializa throws here when the install path cannot be found, so the object is never
            // built without it.
            Thread.Sleep(100);
            Inicializa(false);
            // The gateway is started only when no process with the executable's name, without its
            // extension, is running, so several instances share one gateway.
            if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(PasarelaExe)).Length == 0)
            {
                // Launching goes on a separate thread because ExecuteShellCommand waits until the
                // process ends, which would block the constructor.
                Thread thread = new Thread(new ParameterizedThreadStart(ComandoThread));
                thread.Start("5124");
            }

            // The same port is passed to the gateway as its argument above and used here by the
            // client.
            IPEndPoint EndPointS = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 5124);
            mTcpClient = new TcpClient();
            // Up to five tries with a 500 ms pause after each failure, giving the freshly started
            // gateway time to listen; if all fail the constructor still returns, and later
            // commands fail when the stream is requested.
            for (int i = 0; i < 5; i++) //5 intentos
            {
                try
                {
                    mTcpClient.Connect(EndPointS);
                }
                catch
                {
                    Thread.Sleep(500);
                    continue;
                }
                break;
            }
        }

        public static string RutaNova
        {
            get
            {
                // Four keys are tried in order, first two uninstall entries and then two
                // application keys, each in the native and the Wow6432Node registry views; the
                // first one that exists wins.
                string[] vPath = new string[] { @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{E4CB7C5C-5383-4E87-A95E-02EA" +
                        "EB7DFE1A}_is1",
                        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{E4CB7C5C-5383-4E87-A95E-02EAEB7DFE1A}_is1",
                        @"SOFTWARE\Sellebex\Nova",
                        @"SOFTWARE\Wow6432Node\Sellebex\Nova"
                        };
                foreach (string vReg in vPath)
                {
                    RegistryKey RegKey;
                    RegKey = Registry.LocalMachine.OpenSubKey(vReg);
                    if (RegKey != null)
                    {
                        // The InstallLocation value of the key is taken as the install folder.
                        NovaPath = RegKey.GetValue("InstallLocation").ToString();
                        // One trailing backslash is removed so paths can later be built as folder
                        // + "\" + file, for example X:\dir\ becomes X:\dir.
                        if (NovaPath.EndsWith(@"" + "\\"))
                        {
                            NovaPath = NovaPath.Remove(NovaPath.Length - 1);
                        }
                        return NovaPath;
                    }
                }
                // Reaching this line means no key exists, and the empty path is what Instalado and
                // Inicializa test for.
                NovaPath = string.Empty;
                return NovaPath;
            }
        }

        public static bool Instalado
        {
            // Reads the registry again on every access and also refreshes the cached path.
            get { return RutaNova != ""; }

        }

        public bool Conectado
        {
            get { return this._Conectado; }
        }

        public bool Conectar()
        {
            // The gateway answers "ok" on success; any other reply leaves Conectado false.
            _Conectado = EnviaComando("conectar", "PasarelaNovaUtil") == "ok";
            return _Conectado;
        }
        public bool Conectar3(string Alias)
        {
            // The alias and the client name are sent as one comma-separated parameter.
            _Conectado = EnviaComando("conectar3", Alias + ",PasarelaNovaUtil") == "ok";
            return _Conectado;
        }
        public bool Desconectar()
        {
            // The reply is ignored, and Desconectar always reports true.
            EnviaComando("desconectar", "");
            // The gateway closes the connection after exit without sending the closing tag
            try { EnviaComando("exit", ""); } catch (IOException) { }
            _Conectado = false;
            return true;
        }

        public DataTable SqlQuery(string Sql)
        {
            // The reply body is the XML that XmlToDataTable parses.
            return XmlToDataTable(EnviaComando("sqlquery", Sql));
        }

        public int SqlNoQuery(string Sql)
        {
            // The reply text is read as a number, presumably the affected-row count; a non-numeric
            // reply makes Convert.ToInt32 throw.
            return Convert.ToInt32(EnviaComando("sqlnoquery", Sql));
        }

        public static DataTable XmlToDataTable(string Xml)
        {
            // The changed culture is set on the calling thread and stays in force after this
            // method returns.
            CultureInfo culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            Thread.CurrentThread.CurrentCulture = culture;

            // 65279 is the byte-order mark U+FEFF, which XmlDocument.LoadXml does not accept at
            // the start of the text.
            if (Xml[0] == 65279)
            {
                Xml = Xml.Substring(1);
            }
            DataTable Tabla = new DataTable("Table");
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.LoadXml(Xml);
            // The second top-level node holds the DataSet element, whose Columnas child lists one
            // name and type per column and whose Filas child holds one element per row.
            XmlNode XmlDataSet = XmlDoc.ChildNodes[1].SelectSingleNode("DataSet");

            foreach (XmlNode XmlCol in XmlDataSet.SelectSingleNode("Columnas").ChildNodes)
            {
                DataColumn Col = new DataColumn();
                Col.ColumnName = XmlCol.SelectSingleNode("Nombre").InnerText;
                Col.DataType = TiposCampos(XmlCol.SelectSingleNode("Tipo").InnerText);
                Tabla.Columns.Add(Col);
            }
            foreach (XmlNode XmlRow in XmlDataSet.SelectSingleNode("Filas").ChildNodes)
            {
                DataRow Fila = Tabla.NewRow();
                foreach (XmlNode XmlCampo in XmlRow.ChildNodes)
                {
                    // Field elements are matched to columns by element name; columns without a
                    // field in a row stay DBNull.
                    Fila[XmlCampo.Name] = LectorTipos(XmlCampo.InnerText, Tabla.Columns[XmlCampo.Name].DataType);
                }
                Tabla.Rows.Add(Fila);
            }
            return Tabla;
        }

        private static object LectorTipos(string Valor, Type Tipo)
        {
            // Only decimals, booleans and binary data are converted here; other types are returned
            // as text and converted by the column when assigned to the row.
            switch (Tipo.ToString())
            {
                case "System.Decimal":
                    // en-US parsing makes the dot the decimal separator whatever the current
                    // culture, so "1234.5" gives 1234.5.
                    return Decimal.Parse(Valor, new System.Globalization.CultureInfo("en-US"));
                case "System.Boolean":
                    // Only the text "1" is true; everything else, including "true", is false.
                    return Valor == "1";
                case "System.Byte[]":
                    return Convert.FromBase64String(Valor);
                default:
                    return Valor;
            }
        }

        private static Type TiposCampos(string Tipo)
        {
            // Case-insensitive mapping of the gateway's type names; unknown names become string
            // columns, so their values are kept as received.
            switch (Tipo.ToLower())
            {
                case "bool": return typeof(bool);
                case "int": return typeof(int);
                case "guid": return typeof(Guid);
                case "decimal": return typeof(decimal);
                case "binary": return typeof(byte[]);
                case "date":
                case "datetime":
                case "time":
                case "timestamp":
                    return typeof(DateTime);
                default: return typeof(string);
            }
        }

        private string EnviaComando(string Cmd, string Params = "")
        {
            // The stream belongs to the client and is reused for every command, so commands must
            // not overlap.
            NetworkStream networkStream = mTcpClient.GetStream();
            // Esperar 30 segundos respuesta
            networkStream.ReadTimeout = 30000;
            // Params is inserted as it is, so "sqlquery" with "select 1" is sent as
            // <sqlquery>select 1</sqlquery>.
            byte[] sBuffer = Encoding.UTF8.GetBytes(string.Format("<{0}>{1}</{0}>", Cmd, Params));
            networkStream.Write(sBuffer, 0, sBuffer.Length);
            // The buffer starts at 10 MB and grows by that amount whenever a reply has not ended
            // yet.
            int BufferReserva = 1024 * 1024 * 10;
            mTcpClient.ReceiveBufferSize = BufferReserva;
            byte[] Buffer = new byte[BufferReserva];
            int CadenaBytes = 0;

            int SeLeido, TamCad;
            string RecibidoFin;
            string vRespuesta;
            try
            {
                while (true)
                {
                    // A reply can arrive in several reads; each read appends after the bytes
                    // already received.
                    SeLeido = networkStream.Read(Buffer, CadenaBytes, BufferReserva);
                    // La pasarela cerro la conexion sin completar la respuesta
                    if (SeLeido == 0)
                    {
                        throw new IOException("Conexión cerrada por la pasarela");
                    }
                    CadenaBytes += SeLeido;
                    // Only the last 20 bytes are checked for the end tag, which is enough for tags
                    // such as </sqlnoquery> (13 bytes) or </error>.
                    TamCad = 20;
                    if (TamCad > CadenaBytes)
                    {
                        TamCad = CadenaBytes;
                    }

                    RecibidoFin = LeeBytes(Buffer, CadenaBytes - TamCad, TamCad);
                    // Se recibio toda la respuesta
                    if (RecibidoFin.EndsWith("</" + Cmd + ">"))
                    {
                        // Cmd is passed so LeeBytes removes the opening and closing tags and
                        // returns only the body.
                        vRespuesta = LeeBytes(Buffer, 0, CadenaBytes, Cmd);
                        break;
                    }
                    else if (RecibidoFin.EndsWith("</error>"))
                    {
                        // The gateway reports failures as an <error> element, whose body becomes
                        // the exception message.
                        throw new Exception(LeeBytes(Buffer, 0, CadenaBytes, "error"));
                    }
                    // No se recibido toda la respuesta en el buffer, volver a redimensionar
                    else
                    {
                        Array.Resize(ref Buffer, Buffer.Length + BufferReserva);
                    }
                }
            }
            catch (Exception ErrorException)
            {
                throw ErrorException;
            }
            finally
            {
                Buffer = null;
                // A forced collection runs only when the reply needed more than the first block,
                // to release the large buffer.
                if (CadenaBytes > BufferReserva)
                {
                    GC.Collect();
                }
            }
            return vRespuesta;
        }

        private string LeeBytes(byte[] Buffer, int Ini, int Count, string Cmd = "")
        {
            UTF8Encoding utf8 = new UTF8Encoding();
            if (Cmd != string.Empty)
            {
                // Skips the opening tag: for "sqlquery" (8 characters) the body starts 10 bytes
                // in, after <sqlquery>.
                Ini += Cmd.Length + 2;
                // Removes both tags: 8 × 2 + 5 = 21 bytes, which is the 10 of <sqlquery> plus the
                // 11 of </sqlquery>.
                Count -= (Cmd.Length * 2) + 5;
            }
            return utf8.GetString(Buffer, Ini, Count);
        }

        private void ComandoThread(object Entrada)
        {
            try
            {
                // The path is quoted so an install folder with spaces reaches cmd.exe as one
                // argument; the port is the gateway's command line.
                this.ExecuteShellCommand("\"" + NovaPath + @"\" + PasarelaExe + "\"", Entrada.ToString());
            }
            catch (Exception Ex)
            {
                // Launch failures are only written to debug output; the constructor notices them
                // when its connection attempts fail.
                Debug.WriteLine(Ex.Message);
            }
        }

        private string Comando(string Cmd, string Paramatro = "")
        {
            return this.ExecuteShellCommand(NovaPath + @"\" + PasarelaExe, Cmd + " " + Paramatro).Trim();
        }

        private void Inicializa(bool Silencioso)
        {
            if (NovaPath == string.Empty && RutaNova == string.Empty)
            {
                if (!Silencioso)
                {
                    throw new Exception("Nova test no instalado");
                }

                return;
            }

            // The copy in the application folder is the source; it replaces the installed copy
            // whenever the write times differ, in either direction.
            FileInfo FileExe = new FileInfo(AppPath + @"\" + PasarelaExe);
            FileInfo FileNova = new FileInfo(NovaPath + @"\" + PasarelaExe);
            if (FileExe.LastWriteTime != FileNova.LastWriteTime)
            {
                System.IO.File.Copy(AppPath + @"\" + PasarelaExe, NovaPath + @"\" + PasarelaExe, true);
            }
        }

        private string ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            string Respuesta = "";
            string RespuestaError = "";
            Process _CmdProcess = null;
            try
            {
                _CmdProcess = new Process();
                // The executable runs through cmd.exe /C from the system directory, so the command
                // line is interpreted by the shell.
                string _cmdCommandLine = string.Format(CultureInfo.InvariantCulture, @"{0}\cmd.exe", System.Environment.SystemDirectory);
                string _cmdArguments = string.Format(CultureInfo.InvariantCulture, "/C {0}", _FileToExecute);

                if (_CommandLine != null && _CommandLine.Length > 0)
                {
                    _cmdArguments += string.Format(CultureInfo.InvariantCulture, " {0}", _CommandLine, CultureInfo.InvariantCulture);
                }

                ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo(_cmdCommandLine, _cmdArguments);

                procInfo.CreateNoWindow = true;
                procInfo.UseShellExecute = false;
                // The install folder is the working directory, and reading RutaNova here queries
                // the registry again.
                procInfo.WorkingDirectory = RutaNova;
                procInfo.RedirectStandardOutput = true;
                procInfo.RedirectStandardInput = true;
                procInfo.RedirectStandardError = true;
                // Code page 850 decodes the console output of the started process.
                procInfo.StandardErrorEncoding = System.Text.Encoding.GetEncoding(850);
                procInfo.StandardOutputEncoding = System.Text.Encoding.GetEncoding(850);
                _CmdProcess.StartInfo = procInfo;
                _CmdProcess.Start();
                // Standard error is read on its own thread while this thread reads standard
                // output, so neither pipe can fill up and stall the process.
                Thread ErrorThread = new Thread(() => { RespuestaError = _CmdProcess.StandardError.ReadToEnd(); });
                ErrorThread.Start();
                Respuesta = _CmdProcess.StandardOutput.ReadToEnd();
                ErrorThread.Join();
                // The process has to end before the exit code can be read; for the gateway this
                // call returns only when it quits.
                _CmdProcess.WaitForExit();
                if (_CmdProcess.ExitCode != 0 && RespuestaError == null)
                {
                    RespuestaError = Respuesta;
                }
            }
            catch (System.ComponentModel.Win32Exception Win32)
            {
                throw new Exception("Cmd Win32 Exception: " + Win32.ToString());
            }
            catch (Exception Ex)
            {
                throw new Exception("Cmd Exception: " + Ex.ToString());
            }
            finally
            {
                if (_CmdProcess != null)
                {
                    _CmdProcess.Close();
                    _CmdProcess.Dispose();
                    _CmdProcess = null;
                }
            }
            // Any text on standard error is turned into an exception, even when the exit code is
            // zero.
            if (RespuestaError != string.Empty)
            {
                throw new Exception(RespuestaError);
            }
            return Respuesta;
        }
    }
}
