/*
 * Runs a loopback TCP server that reads newline-terminated commands and answers them. Inicia
 * starts one background thread that accepts connections, and each client then gets its own reading
 * thread. All open clients are kept in the shared Clientes list, which is guarded by a lock on the
 * list itself. Every line is split at the first '|' into a command and a text, Comando dispatches
 * it, and Envia writes the replies. A failed write or a closed stream removes the client, and
 * Finaliza stops the listener and closes every client.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NovaSincronizadorServicio
{
    /// <summary>
    /// Escucha TCP en 127.0.0.1 para la gestión (NucleoNovaSincronizador) y Nova. Mensajes "comando|texto\n"
    /// en UTF-8, en los dos sentidos; las respuestas van al cliente que pregunta y los avisos (sincroniza,
    /// pausa, reanuda) a todos.
    /// </summary>
    internal static class Listener
    {
        private static TcpListener Servidor;
        private static Thread HiloEscucha;
        /// <summary>
        /// Shared by the accept thread, the client threads and callers of EnviaRespuestaGlobal.
        /// Every access locks the list itself.
        /// </summary>
        private static readonly List<TcpClient> Clientes = new List<TcpClient>();

        public static void Inicia(int Puerto)
        {
            // It binds to loopback only, so only local processes can connect.
            Servidor = new TcpListener(IPAddress.Loopback, Puerto);
            Servidor.Start();
            // This is a background thread, so it does not keep the process alive after the service
            // stops.
            HiloEscucha = new Thread(Escucha) { IsBackground = true, Name = "Listener" };
            HiloEscucha.Start();
            Program.AppLog.Info("Escuchando en 127.0.0.1:" + Puerto);
        }

        public static void Finaliza()
        {
            // Stopping the listener makes the pending AcceptTcpClient throw, and that ends the
            // accept thread.
            if (Servidor != null)
                Servidor.Stop();
            Servidor = null;
            lock (Clientes)
            {
                foreach (TcpClient Cliente in Clientes)
                    Cliente.Close();
                Clientes.Clear();
            }
        }

        /// <summary>Envía el mensaje a todos los clientes conectados.</summary>
        public static void EnviaRespuestaGlobal(string Comando, string Texto)
        {
            TcpClient[] Todos;
            lock (Clientes)
                Todos = Clientes.ToArray();
            foreach (TcpClient Cliente in Todos)
                Envia(Cliente, Comando, Texto);
        }

        private static void Envia(TcpClient Cliente, string Comando, string Texto)
        {
            // One message is the command, a '|', the text and a newline. For example, the reply to
            // ping is "pong|\n".
            byte[] Bytes = Encoding.UTF8.GetBytes(Comando + "|" + Texto + "\n");
            try
            {
                // Locking the client stops replies and broadcasts from different threads from
                // interleaving their bytes on the same stream.
                lock (Cliente)
                    Cliente.GetStream().Write(Bytes, 0, Bytes.Length);
            }
            catch (Exception)
            {
                // Any write failure drops the client, because its connection is taken as gone.
                Quita(Cliente);
            }
        }

        private static void Quita(TcpClient Cliente)
        {
            lock (Clientes)
                Clientes.Remove(Cliente);
            Cliente.Close();
        }

        private static void Escucha()
        {
            // Keeps its own reference, because Finaliza sets Servidor to null while this thread
            // may still be looping.
            TcpListener Escuchando = Servidor;
            while (true)
            {
                TcpClient Cliente;
                try
                {
                    Cliente = Escuchando.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Accept fails once the listener is stopped, and that ends the thread.
                    return;
                }
                // NoDelay sends short replies at once instead of holding them back to batch them.
                Cliente.NoDelay = true;
                lock (Clientes)
                    Clientes.Add(Cliente);
                // Each client gets its own thread, so a slow command blocks only that client.
                new Thread(() => Atiende(Cliente)) { IsBackground = true, Name = "Cliente" }.Start();
            }
        }

        private static void Atiende(TcpClient Cliente)
        {
            byte[] Bytes = new byte[1024];
            StringBuilder Buffer = new StringBuilder();
            try
            {
                NetworkStream Stream = Cliente.GetStream();
                int Leidos;
                while ((Leidos = Stream.Read(Bytes, 0, Bytes.Length)) > 0)
                {
                    Buffer.Append(Encoding.UTF8.GetString(Bytes, 0, Leidos));
                    string Recibido = Buffer.ToString();
                    int Fin;
                    // A read may hold several lines or only part of one. Every complete line is
                    // handled and the rest stays buffered. For example, "ping\nalive\nse" handles
                    // ping and alive and keeps "se" for the next read.
                    while ((Fin = Recibido.IndexOf('\n')) >= 0)
                    {
                        // Strips a trailing carriage return, so clients that send CRLF are handled
                        // too.
                        string Linea = Recibido.Substring(0, Fin).TrimEnd('\r');
                        Recibido = Recibido.Substring(Fin + 1);
                        // Only the first '|' splits the line, so the text may contain more of
                        // them. A line without '|' is a command with empty text.
                        int Separador = Linea.IndexOf('|');
                        if (Separador >= 0)
                            Comando(Cliente, Linea.Substring(0, Separador), Linea.Substring(Separador + 1));
                        else
                            Comando(Cliente, Linea, "");
                    }
                    Buffer = new StringBuilder(Recibido);
                }
            }
            catch (Exception)
            {
            }
            // Reached when the client closes the connection, so Read returns 0, or when the stream
            // fails. Either way the client leaves the list.
            Quita(Cliente);
        }

        private static void Comando(TcpClient Cliente, string Comando, string Texto)
        {
            // Commands are matched without case and without surrounding spaces.
            Comando = Comando.Trim().ToLower();
            try
            {
                switch (Comando)
                {
                    case "ping":
                        Envia(Cliente, "pong", "");
                        break;
                    case "alive":
                        Envia(Cliente, "alived", "");
                        break;
                    case "activo":
                        Envia(Cliente, "activo", Hermanamiento(Texto.Trim()));
                        break;
                    case "connect":
                        using (NovaUtil Nova = new NovaUtil())
                            Nova.CallConectar();
                        Envia(Cliente, "connected", "127.0.0.1 Connected!");
                        break;
                    // Answers with the database server's current time, formatted with the current
                    // culture.
                    case "fechanova":
                        using (NovaUtil Nova = new NovaUtil())
                            Envia(Cliente, "fechanova", Convert.ToDateTime(Nova.SQLSelect("select current_timestamp").Rows[0][0]).ToString());
                        break;
                    case "versionnova":
                        using (NovaUtil Nova = new NovaUtil())
                            Program.AppLog.Info("Versión BBDD Nova: " + Nova.VersionDDBBNova);
                        Envia(Cliente, "versionnova", "");
                        break;
                    case "sincinicial":
                        // Runs the initial sync on this client's thread, so the reply is sent only
                        // after the call returns.
                        NovaSincronizador.SincInicial();
                        Envia(Cliente, "sincinicial", "");
                        break;
                    case "sincroniza":
                        // No reply is sent for this command.
                        NovaSincronizador.IniciaSincronizado();
                        break;
                    case "pausa":
                        NovaSincronizador.PausaSincronizador();
                        // Pause and resume are announced to every client, the sender included,
                        // with the same text.
                        EnviaRespuestaGlobal("pausa", Texto);
                        break;
                    case "reanuda":
                        NovaSincronizador.ReanudaSincronizador();
                        EnviaRespuestaGlobal("reanuda", Texto);
                        break;
                    default:
                        Program.AppLog.Warning("Comando no reconocido: " + Comando);
                        Envia(Cliente, "error", "Comando no reconocido: " + Comando);
                        break;
                }
            }
            catch (Exception ex)
            {
                Program.AppLog.Error(ex);
                // Newlines and '|' are replaced in the message so the error still parses as one
                // command line.
                Envia(Cliente, "error", ex.Message.Replace("\n", " ").Replace("|", " "));
            }
        }

        /// <summary>Vacío si Nova está hermanado con la autoescuela dada; si no, el motivo.</summary>
        private static string Hermanamiento(string Autoescuela)
        {
            using (NovaUtil Nova = new NovaUtil())
            {
                // Expects AE to have at least one row. The comparison below is exact, so case and
                // spaces count.
                string GestionNet = Nova.SQLSelect("select GestionNet from AE").Rows[0][0].ToString();
                if (GestionNet == string.Empty)
                    return "Nova no hermanado";
                if (GestionNet != Autoescuela)
                    return "Nova hermanado con otra autoescuela";
                return "";
            }
        }
    }
}
