/*
 * Keeps one process-wide WebSocket connection to a notification server and turns incoming text
 * messages into events. StartAsync resolves the server URL, connects, starts the receive loop
 * without awaiting it and schedules a ping every 60 seconds. ConnectAsync, HandleReconnect and the
 * receive loop call each other, so any failed connect, close frame or receive error leads to a new
 * socket after a 5-second pause. Incoming JSON is typed by WebSocketMessageConverter and reported
 * through OnMensajeReceived and OnCommandReceived. StopAsync cancels the shared token, which ends
 * the loop and every pending wait.
 */
using DatosCompartidos.Modelos;
using log4net;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static WSCliente.WS.Servicios;

namespace DatosCompartidos
{
    public sealed class WebSocketClient
    {
        private ILog logger = LogManager.GetLogger(typeof(WebSocketClient));

        /// <summary>
        /// Lazy creates the single instance on the first access to Instance, and the private
        /// constructor prevents any other instances.
        /// </summary>
        private static readonly Lazy<WebSocketClient> _lazyInstance = new Lazy<WebSocketClient>(() => new WebSocketClient());
        public static WebSocketClient Instance => _lazyInstance.Value;

        private ClientWebSocket _ws;
        /// <summary>
        /// One token source serves the whole life of the instance. Connects, receives, sends and
        /// reconnect delays all observe it, and it is never replaced after StopAsync cancels it.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        private readonly TimeSpan _reconnectDelay = TimeSpan.FromSeconds(5);
        /// <summary>
        /// Guards only the dispose-and-replace of _ws in ConnectAsync.
        /// </summary>
        private readonly object _lock = new object();
        Timer _pingTimer;
        string _uid;

        Uri _uri;

        private WebSocketClient() { }

        public event Action<string> OnCommandReceived;
        public event Action<WebSocketNuevoMensaje> OnMensajeReceived;
        public event Action OnConnected;
        public event Action OnDisconnected;

        public async Task StartAsync(string uid)
        {
            _uid = uid;
            try
            {
                string url = MyWSUtilidades.GetServidorNotificaciones();
                // A null or empty URL returns quietly: no socket, no listener and no ping timer
                // are created.
                if (string.IsNullOrEmpty(url)) return;
                url += "?userId=" + _uid;
                _uri = new Uri(url);

                // ConnectAsync returns only after a connect succeeds, retrying every 5 seconds, so
                // StartAsync waits here while the server is unreachable. Cancellation ends the
                // wait with an exception, which the catch below logs.
                await ConnectAsync();
                // The task is discarded, so the receive loop runs in the background until _cts is
                // cancelled.
                _ = ListenAsync();
                // The callback catches its own exceptions because an async timer callback has no
                // caller to pass them to. The first ping is sent 60 seconds after start.
                _pingTimer = new Timer(async _ => { try { await SendPingAsync(); } catch (Exception ex) { logger.Error("Error al enviar ping WebSocket", ex); } },
                          null,
                          TimeSpan.FromSeconds(60),  // delay inicial
                          TimeSpan.FromSeconds(60)); // intervalo
            }
            catch (Exception ex)
            {
                logger.Error("Error al iniciar WebSocketClient", ex);
            }
        }

        // 2) ConnectAsync: siempre crea un nuevo ClientWebSocket
        private async Task ConnectAsync()
        {
            lock (_lock)
            {
                // descarta el antiguo si hay
                _ws?.Dispose();
                _ws = new ClientWebSocket();
            }
            try
            {
                // On success OnConnected fires. On any failure, including cancellation, the catch
                // waits and calls ConnectAsync again, so retries nest until one succeeds or the
                // delay is cancelled.
                await _ws.ConnectAsync(_uri, _cts.Token);
                OnConnected?.Invoke();
            }
            catch
            {
                await HandleReconnect();
            }
        }

        // 3) ListenAsync: usa siempre el campo _ws interno
        private async Task ListenAsync()
        {
            // Messages longer than 4096 bytes arrive in several reads, which are joined until the
            // end of the message.
            var buffer = new byte[4096];
            while (!_cts.IsCancellationRequested)
            {
                try
                {
                    // Also covers the time before the first socket exists and the state after a
                    // failed reconnect.
                    if (_ws == null || _ws.State != WebSocketState.Open)
                    {
                        await HandleReconnect();
                        continue;
                    }

                    WebSocketReceiveResult result = await _ws.ReceiveAsync(new ArraySegment<byte>(buffer), _cts.Token);
                    var ms = new MemoryStream();
                    ms.Write(buffer, 0, result.Count);
                    while (!result.EndOfMessage && result.MessageType != WebSocketMessageType.Close)
                    {
                        result = await _ws.ReceiveAsync(new ArraySegment<byte>(buffer), _cts.Token);
                        ms.Write(buffer, 0, result.Count);
                    }
                    // A close frame, even one that arrives mid-message, drops the partial data,
                    // raises OnDisconnected and reconnects without processing anything.
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        OnDisconnected?.Invoke();
                        await HandleReconnect();
                        continue;
                    }

                    // Text and binary frames are both decoded as UTF-8. procesaMensaje catches its
                    // own errors, so a bad message does not stop the loop.
                    string msg = Encoding.UTF8.GetString(ms.ToArray());
                    procesaMensaje(msg);
                }
                catch
                {
                    // Any receive error raises OnDisconnected before the reconnect attempt. Once
                    // _cts is cancelled, the delay inside HandleReconnect throws out of this catch
                    // and ends the loop.
                    OnDisconnected?.Invoke();
                    await HandleReconnect();
                }
            }
        }
        private async Task procesaMensaje(string msg)
        {
            try
            {
                // Plain "ping" texts (in any case) and anything not starting with '{' are dropped
                // without raising an event.
                if (!msg.Equals("ping", StringComparison.CurrentCultureIgnoreCase) && msg.Trim().StartsWith("{"))
                {
                    // The converter picks the subtype from Tipo. An unknown or missing Tipo throws
                    // NotSupportedException, which the catch below logs, so no event is raised for
                    // that message.
                    WebSocketMessage message = JsonConvert.DeserializeObject<WebSocketMessage>(msg);
                    if(message != null)
                    {
                        if (message.GetType() == typeof(WebSocketMessageLogin))
                        {
                            var loginMessage = message as WebSocketMessageLogin;
                            logger.Info($"Usuario {loginMessage.UserId} ha iniciado sesión.");
                        }
                        else if (message.GetType() == typeof(WebSocketMessageLogout))
                        {
                            var logoutMessage = message as WebSocketMessageLogout;
                            logger.Info($"Usuario {logoutMessage.UserId} ha cerrado sesión.");
                        }
                        else if (message.GetType() == typeof(WebSocketNuevoMensaje))
                        {
                            var nuevoMensaje = message as WebSocketNuevoMensaje;
                            logger.Info($"Usuario {nuevoMensaje.DeUserId} ha enviado un mensaje.");
                            OnMensajeReceived?.Invoke(nuevoMensaje);
                        }
                        // Raised with the raw JSON for every recognised type, and after
                        // OnMensajeReceived for NuevoMensaje.
                        OnCommandReceived?.Invoke(msg);
                    } 
                }
            }
            catch(Exception ex)
            {
                logger.Error("Error al procesar mensaje WebSocket", ex);
            }
        }
        // 4) HandleReconnect: delega en ConnectAsync
        private async Task HandleReconnect()
        {
            // Throws TaskCanceledException once _cts is cancelled, which is what ends the nested
            // retry chain.
            await Task.Delay(_reconnectDelay, _cts.Token);
            await ConnectAsync();
        }

        // 5) SendAsync: siempre sobre la misma _ws
        public async Task SendAsync(string message)
        {
            // Messages sent while disconnected are dropped silently, with no error and no queue.
            if (_ws == null || _ws.State != WebSocketState.Open) return;
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            await _ws.SendAsync(new ArraySegment<byte>(bytes),
                                WebSocketMessageType.Text,
                                true,
                                _cts.Token);
        }

        private async Task SendPingAsync()
        {
            if (_ws != null && _ws.State == WebSocketState.Open)
            {
                // The server receives a text frame "ping". An incoming "ping" is ignored by
                // procesaMensaje.
                await SendAsync("ping");
            }
        }

        public async Task StopAsync()
        {
            _cts.Cancel();
            if (_ws != null && _ws.State == WebSocketState.Open)
                await _ws.CloseAsync(WebSocketCloseStatus.NormalClosure, "Closed by client", CancellationToken.None);
            _ws?.Dispose();
        }
    }
}
