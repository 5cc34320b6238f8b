/*
 * Wraps a chat control. It loads the users of the chat and their unread counts from a chat web
 * service, then keeps those counts current by polling and through a websocket push. Conversations
 * are fetched when a user is opened or asks for older messages, and typed text is sent back to the
 * service. When the handle is created, CargaChat runs on a background task. It fills
 * ctlChat1.Usuarios on the UI thread and starts periodic ActualizaChat calls. Both ActualizaChat
 * and the websocket handler go through GetMensajesNuevos and EnviaNotificacion. Web-service calls
 * run off the UI thread, while every change to the bound lists is marshalled back with
 * BeginInvoke.
 */
using DatosCompartidos;
using RalriRia.Chat;
using RalriRia.Chat.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;
using static WSCliente.WS;

namespace ObdeTro.Controles.Chat
{
    public partial class GnChat : UserControl
    {
        public GnChat()
        {
            InitializeComponent();

            // Each instance subscribes once to the shared websocket client, so any incoming
            // message reaches Instance_OnMensajeReceived.
            WebSocketClient.Instance.OnMensajeReceived += Instance_OnMensajeReceived;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Loading waits for the handle because CargaChat ends with BeginInvoke, which needs a
            // window handle. Task.Run keeps its blocking service calls off the UI thread.
            Task.Run(() =>
            {
                CargaChat();
            });

        }
        private void Instance_OnMensajeReceived(WebSocketNuevoMensaje mensaje)
        {
            // Only the first user whose Id equals the sender is refreshed and notified. A sender
            // missing from the list is ignored.
            foreach (var u in ctlChat1.Usuarios)
            {
                if (u.Id == mensaje.DeUserId)
                {
                    GetMensajesNuevos(u);

                    EnviaNotificacion(new List<Usuario> { u });
                    break;
                }
            }

        }
        private void CargaChat()
        {
            //Primero se obtiene los usuarios para el chat
            List<DatosCompartidos.Modelos.Usuario> usuariosGestion = new List<DatosCompartidos.Modelos.Usuario>();

            // Both tasks are created unstarted and then started together, so the users cache and
            // the pending-messages query run in parallel. Task.WaitAll blocks this background
            // thread until both end, and rethrows any failure wrapped in an AggregateException.
            Task tUsuarios = new Task(() =>
            {
                usuariosGestion = Caches.GetUsuarios(false);
            });

            DataSet dsMensajes = new DataSet();
            Task tMensajes = new Task(() =>
            {
                dsMensajes = Servicios.MyWSChat.GetDataSetMensajesPendientes();
            });

            tUsuarios.Start();
            tMensajes.Start();

            Task.WaitAll(tUsuarios, tMensajes);

            List<Usuario> usuarios = new List<Usuario>();


            // The pseudo-user -1 stands for the general group. It is added first so that
            // lstUsuarios[0] selects it on load, and rows with no IdUsuario are mapped to it.
            Usuario usuGeneral = new Usuario
            {
                Id = -1,
                Nombre = "Grupo general",
                Activo = true,
                Imagen = Properties.Resources.Vacio
            };

            usuarios.Add(usuGeneral);

            //Recorremos cada usuario para añadirlo
            foreach (var usuario in usuariosGestion)
            {

                //El chat se comunica con el usuario logeado en Gestion
                //No es conveniente que pueda comunicarse con el directament
                if (usuario.Id != AuthHeader.UserId)
                {
                    var nuevoUsuario = new RalriRia.Chat.Modelos.Usuario
                    {
                        Id = usuario.Id,
                        Nombre = usuario.NombreCompleto,
                        Activo = usuario.Activo,
                    };
                    // The image loads in a task that is not awaited, so the user is added and can
                    // be shown before its image is set.
                    Task.Run(() =>
                    {
                        if (usuario.Id == -1)
                        {
                            nuevoUsuario.Imagen = Properties.Resources.Vacio;
                        }
                        else
                        {
                            nuevoUsuario.Imagen = CacheImagenes.CargaImagen(usuario.Id, "Usu");
                        }
                    });
                    usuarios.Add(nuevoUsuario);

                }

            }

            //Ahora añadimos los mensajes pendientes
            foreach (DataRow row in dsMensajes.Tables[0].Rows)
            {
                //Obtenemos el usuario origen userChat, normalmente será el method de this.Usuario
                RalriRia.Chat.Modelos.Usuario usuChat;
                // A row is matched to a user by IdUsuario. An id not in the list gives null, which
                // ActualizaUsuario skips.
                if (row["IdUsuario"] != DBNull.Value)
                {
                    usuChat = usuarios.FirstOrDefault(u => u.Id == Convert.ToInt32(row["IdUsuario"]));
                }
                else //Si no tiene asignado ningún usuario ponemos el general -1
                {
                    usuChat = usuarios.FirstOrDefault(u => u.Id == -1);
                }

                // The notified-users list is thrown away here, so the initial load sets counters
                // without raising any toast.
                ActualizaUsuario(usuChat, row, new List<Usuario>());

            }

            // BeginInvoke only queues the assignment, so polling can start before the control has
            // its user list.
            this.BeginInvoke((Action)(() =>
            {
                var lstUsuarios = new BindingList<Usuario>(usuarios);
                ctlChat1.Usuarios = lstUsuarios;
                ctlChat1.Usuario = lstUsuarios[0];
            }));

            //Iniciamos la actualización
            ctlChat1.IniciaActualizacion(() =>
            {
                ActualizaChat();
            });
        }


        /// <summary>
        /// Rellenamos los mensajes del user con los datos del datarow de la bd
        /// </summary>
        private int ActualizaUsuario(Usuario usuario, DataRow row, List<Usuario> usuariosNotificados)
        {


            if (usuario == null)
            {
                // A row whose user was not found changes nothing and counts as zero new messages.
                return 0;
            }

            int mensajesNuevos = 0;

            // Only a change in the server's unread count counts as news. For example, a local 2
            // and a server 5 add 3 and notify; a server 1 against a local 3 adds -2, which the
            // poll leaves out of its sum.
            if (row["Nuevos"] != DBNull.Value && Convert.ToInt32(row["Nuevos"]) != usuario.MensajesNuevos)
            {
                mensajesNuevos += Convert.ToInt32(row["Nuevos"]) - usuario.MensajesNuevos;
                usuario.MensajesNuevos = Convert.ToInt32(row["Nuevos"]);
                usuariosNotificados.Add(usuario);
            }
            // Unlike the other columns, totalMensajes is converted without a DBNull check, so rows
            // are expected to carry it.
            usuario.TotalMensajes = Convert.ToInt32(row["totalMensajes"]);
            usuario.UltimoMensaje = row["UltMensaje"].ToString();

            if (row["UltFecha"] != DBNull.Value)
            {
                usuario.FechaUltimoMensaje = Convert.ToDateTime(row["UltFecha"]);
            }

            // A null last id resets UltimoIdMensaje to 0, whereas a null date leaves the previous
            // FechaUltimoMensaje in place.
            usuario.UltimoIdMensaje = (row["UltId"] != DBNull.Value) ? Convert.ToInt32(row["UltId"]) : 0;

            return mensajesNuevos;
        }
        /// <summary>
        /// Comprueba si hay nuevos mensajes para los usuarios
        /// </summary>
        private void ActualizaChat()
        {
            //Obtenemos mensaje pendientes
            var dsMensajes = Servicios.MyWSChat.GetDataSetMensajesPendientes();

            int mensajesNuevos = 0;
            List<Usuario> usuariosNotificados = new List<Usuario>();

            foreach (DataRow row in dsMensajes.Tables[0].Rows)
            {
                //Obtenemos el usuario origen userChat, normalmente será el method de this.Usuario
                RalriRia.Chat.Modelos.Usuario usuChat;
                if (row["IdUsuario"] != DBNull.Value)
                {
                    usuChat = ctlChat1.Usuarios.FirstOrDefault(u => u.Id == Convert.ToInt32(row["IdUsuario"]));
                }
                else //Si no tiene asignado ningún usuario ponemos el general -1
                {
                    usuChat = ctlChat1.Usuarios.FirstOrDefault(u => u.Id == -1);
                }


                // A negative change takes the user back out of the notification list and is not
                // summed. For example, user A at +2 and user B at -1 give a sum of 2, with only A
                // notified. A change of 0 never enters the list.
                int nuevosUsuario = ActualizaUsuario(usuChat, row, usuariosNotificados);
                if (nuevosUsuario < 0)
                {
                    usuariosNotificados.Remove(usuChat);
                }
                else
                {
                    mensajesNuevos += nuevosUsuario;
                }

            }

            //Si hay mensajes nuevos que no están leidos
            if (mensajesNuevos > 0)
            {
                // Messages are fetched, and one toast is raised, only when the net count of new
                // messages is positive.
                foreach (var u in usuariosNotificados)
                {
                    GetMensajesNuevos(u);
                }
                EnviaNotificacion(usuariosNotificados);
            }
        }
        private void GetMensajesNuevos(Usuario usuario)
        {
            //Obtenemos conversación
            var ds = Servicios.MyWSChat.GetDataSetMensajes(usuario.Id, true);
            // The second argument true here, compared with false when a conversation is first
            // opened, requests a different set of messages from the service.
            var mensajes = ConvertirLista(ds);

            foreach (var m in mensajes)
            {
                // Each message is added on the UI thread, and the Id check runs inside that
                // callback. Repeated polls or websocket pushes therefore do not duplicate a
                // message.
                this.BeginInvoke(new Action(() =>
                {
                    if (!usuario.Mensajes.Any(x => x.Id == m.Id))
                    {
                        usuario.Mensajes.Add(m);
                    }
                }));
            }

            // When the refreshed user is the open conversation, everything fetched is marked read
            // up to the Id of the last message returned.
            if (usuario.Id == ctlChat1.Usuario?.Id && mensajes.Count > 0)
            {
                Servicios.MyWSChat.setLeido(ctlChat1.Usuario.Id, mensajes.Last().Id);
            }
        }
        private List<Mensaje> ConvertirLista(DataSet ds)
        {
            var lista = new List<Mensaje>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                RalriRia.Chat.Modelos.Usuario userFrom = null;
                // De stays null when the sender column is null or is the logged-in user, so a null
                // De marks the reader's own messages.
                if (row["Usuario"] != DBNull.Value && Convert.ToInt32(row["Usuario"]) != AuthHeader.UserId)
                {
                    userFrom = ctlChat1.Usuarios.FirstOrDefault(u => u.Id == Convert.ToInt32(row["Usuario"]));
                }

                RalriRia.Chat.Modelos.Usuario userTo = null;
                if (row["Destinatario"] != DBNull.Value)
                {
                    userTo = ctlChat1.Usuarios.FirstOrDefault(u => u.Id == Convert.ToInt32(row["Destinatario"]));
                }

                Mensaje mensaje = new Mensaje
                {
                    Id = Convert.ToInt32(row["ID"]),
                    De = userFrom,
                    Para = userTo,
                    Texto = row["Mensaje"].ToString(),
                    Leido = row["Notificado"] != DBNull.Value ? Convert.ToBoolean(row["Notificado"]) : false,
                    Fecha = Convert.ToDateTime(row["Fecha"])
                };

                if (mensaje.De?.Id == AuthHeader.UserId)
                {
                    mensaje.De = null;
                }

                lista.Add(mensaje);
            }


            return lista;
        }


        /// <summary>
        /// Muestra una notificación toast en Windows con los mensajes sin leer de cada usuario.
        /// </summary>
        private void EnviaNotificacion(List<Usuario> usuariosNotificados)
        {
            // An empty list shows nothing.
            if (usuariosNotificados.Count == 0)
            {
                return;
            }

            string titulo = "Tienes mensajes nuevos";
            string texto = "";
            // With one user the toast names them and shows their last message. With several users
            // it shows only a generic title.
            if (usuariosNotificados.Count == 1)
            {
                titulo = "Mensaje de " + usuariosNotificados[0].Nombre;
                texto = usuariosNotificados[0].UltimoMensaje;
            }
            // The toast is built and shown with the Windows Community Toolkit notifications
            // builder.
            var builder = new Microsoft.Toolkit.Uwp.Notifications.ToastContentBuilder();
            builder.AddText(titulo);
            if (!string.IsNullOrEmpty(texto))
            {
                builder.AddText(texto);
            }

            // Mostrar toast
            builder.Show();
        }

        /// <summary>
        /// Works on ctlChat1.Usuario rather than on e. An empty conversation is loaded in full and
        /// replaced. After that, only messages with new Ids are appended, and only while the unread
        /// count is above zero.
        /// </summary>
        private void ctlChat1_GetMensajesUsuario(object sender, Usuario e)
        {
            //Si no tiene mensajes carga la conversación
            if (ctlChat1.Usuario.Mensajes.Count==0)
            {
                //Obtenemos conversación
                var ds = Servicios.MyWSChat.GetDataSetMensajes(ctlChat1.Usuario.Id, false);
                var mensajes = ConvertirLista(ds);
                ctlChat1.Usuario.Mensajes = new BindingList<Mensaje>(mensajes);
            }
            else if (ctlChat1.Usuario.MensajesNuevos > 0)
            {
                var ds = Servicios.MyWSChat.GetDataSetMensajes(ctlChat1.Usuario.Id, true);
                var mensajes = ConvertirLista(ds);
                var usuario = ctlChat1.Usuario;

                this.BeginInvoke(new Action(() =>
                {
                    foreach (var m in mensajes)
                    {
                        if (!usuario.Mensajes.Any(x => x.Id == m.Id))
                        {
                            usuario.Mensajes.Add(m);
                        }
                    }
                }));
            }
        }

        private void ctlChat1_GetMensajesAnteriores(object sender, GetMasMensajesEventArgs e)
        {
            // Older messages are requested only while fewer are loaded than the TotalMensajes
            // reported by the service. The request is anchored on the smallest loaded Id.
            if (ctlChat1.Usuario.Mensajes.Count < ctlChat1.Usuario.TotalMensajes)
            {
                int idMasAntiguo = ctlChat1.Usuario.Mensajes.Min(m => m.Id);
                var ds = Servicios.MyWSChat.getMasMensajes(ctlChat1.Usuario.Id, idMasAntiguo);

                var lista = new List<Mensaje>();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    RalriRia.Chat.Modelos.Mensaje mensaje = new RalriRia.Chat.Modelos.Mensaje
                    {
                        Id = Convert.ToInt32(row["ID"]),
                        De = ctlChat1.Usuarios.FirstOrDefault(u => u.Id == Convert.ToInt32(row["Usuario"])),
                        Para = row["Destinatario"] != DBNull.Value ? ctlChat1.Usuarios.FirstOrDefault(u => u.Id == Convert.ToInt32(row["Destinatario"])) : null,
                        Texto = row["Texto"].ToString(),
                        Fecha = Convert.ToDateTime(row["Fecha"]),
                        Leido = true
                    };

                    lista.Add(mensaje);
                }

                ctlChat1.AgregaMensajesAnteriores(lista);
            }
        }


        /// <summary>
        /// Sends what is typed in the chat's box to the chosen conversation (ctlChat1_Enviar).
        /// </summary>
        public void Envia()
        {
            ctlChat1.EnviaMensaje();
        }

        private void ctlChat1_Enviar(object sender, Mensaje e)
        {
            // Nothing is sent when no conversation is selected or the text is empty.
            if (ctlChat1.Usuario == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(e.Texto))
            {
                return;
            }

            //Es un chat general de gestion
            if (ctlChat1.Usuario.Id < 0)
            {
                Servicios.MyWSChat.SetChat(e.Texto);
            }
            else
            {
                Servicios.MyWSChat.AddMensajeria(e.Texto, ctlChat1.Usuario.Id);
            }
        }


        /// <summary>
        /// Cuando el usuario acutal del chat es leído se actualiza en bd.
        /// </summary>  
        private void ctlChat1_UsuarioLeido(object sender, UsuarioLeidoEventArgs e)
        {
            // A null last-message Id is sent as 0.
            Servicios.MyWSChat.setLeido(e.Usuario.Id, e.UltimoMsgId ?? 0);
        }





    }
}
