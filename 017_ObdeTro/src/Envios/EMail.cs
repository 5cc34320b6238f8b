/*
 * A dialog that sends one e-mail, with attachments, through the SMTP settings of the current
 * section. In free mode the user types the addresses; otherwise the caller fills destinatarios
 * before showing the form, and OnShown copies them into a read-only To box. On send, Direcciones
 * turns either source into a list of addresses, the SMTP client is built from section settings
 * read through DatoSeccion, and each address gets its own message. The form closes with OK only if
 * every send succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using RalriRia.ShowControl;

namespace ObdeTro.Envios
{
    /// <summary>
    /// Envío de un correo con el servidor SMTP de la sección actual. Con Libre, el destinatario se
    /// escribe a mano; si no, se envía a los destinatarios de la lista.
    /// </summary>
    public class EMail : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Entries may hold several addresses separated by ';', which Direcciones splits.
        /// </summary>
        public List<DestinatarioEmail> destinatarios = new List<DestinatarioEmail>();
        /// <summary>
        /// Full paths of the files to attach; listAdjuntos shows only their file names.
        /// </summary>
        private readonly List<string> adjuntos = new List<string>();
        private readonly bool Libre;

        private TextBox textPara;
        private TextBox textAsunto;
        private TextBox textCuerpo;
        private ListBox listAdjuntos;
        private Button buttonEnviar;
        private Button buttonCancelar;

        public EMail(bool Libre, string email = "")
        {
            this.Libre = Libre;
            InitializeComponent();
            textPara.Text = email;
            // Outside free mode the box only displays the list, since Direcciones then ignores its
            // text.
            textPara.ReadOnly = !Libre;
        }

        public void Adjuntar(string Fichero)
        {
            adjuntos.Add(Fichero);
            listAdjuntos.Items.Add(Path.GetFileName(Fichero));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!Libre)
                textPara.Text = string.Join("; ", destinatarios.Select(d => d.Nombre + " <" + d.EMail + ">"));
        }

        private static string DatoSeccion(string Campo)
        {
            try
            {
                // A missing value or DBNull becomes an empty string, and an ArgumentException from
                // the lookup is treated the same way.
                object valor = Memoria.DatosSeccion(Campo);
                return valor == null || valor == DBNull.Value ? "" : valor.ToString();
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        /// <summary>
        /// Direcciones a las que se envía: las escritas (separadas por ';' o ',') o las de la lista
        /// que tienen un formato válido.
        /// </summary>
        public List<string> Direcciones()
        {
            if (Libre)
                return textPara.Text.Split(';', ',').Select(s => s.Trim()).Where(s => s != "").ToList();
            // List mode: each EMail is split on ';', each part trimmed and kept only if
            // EmailValido accepts it, and a repeated address is kept once.
            return destinatarios.Where(d => !string.IsNullOrEmpty(d.EMail))
                .SelectMany(d => d.EMail.Split(';').Select(s => new DestinatarioEmail { Nombre = d.Nombre, EMail = s.Trim() }))
                .Where(d => d.EmailValido).Select(d => d.EMail).Distinct().ToList();
        }

        private void buttonEnviar_Click(object sender, EventArgs e)
        {
            List<string> para = Direcciones();
            if (para.Count == 0)
            {
                ShowWarning.Show("No hay ningún destinatario con un correo válido");
                return;
            }
            string remitente = DatoSeccion("SecEmail");
            var smtp = new SmtpClient(DatoSeccion("SecSMTP"));
            int puerto;
            // Only a positive number changes the port; an empty or non-numeric setting keeps the
            // client's default.
            if (int.TryParse(DatoSeccion("SecSmtpPort"), out puerto) && puerto > 0)
                smtp.Port = puerto;
            // This and the other flags compare with bool.TrueString, so only the exact text True
            // turns them on.
            smtp.EnableSsl = DatoSeccion("SecSmtpSSL") == bool.TrueString;
            if (DatoSeccion("SecSmtpUser") != "")
                smtp.Credentials = new NetworkCredential(DatoSeccion("SecSmtpUser"), DatoSeccion("SecSmtpPass"));
            try
            {
                // Each recipient gets its own message, so addresses are not shown to each other.
                foreach (string direccion in para)
                {
                    // Disposing each message also disposes its attachments and the files they
                    // opened.
                    using (var mensaje = new MailMessage(remitente, direccion, textAsunto.Text, textCuerpo.Text))
                    {
                        foreach (string adjunto in adjuntos)
                            mensaje.Attachments.Add(new Attachment(adjunto));
                        if (DatoSeccion("SecSmtpCopia") == bool.TrueString)
                            mensaje.Bcc.Add(remitente);
                        if (DatoSeccion("SecMailCDO") == bool.TrueString)
                            new EmailByCDO(smtp).Send(mensaje);
                        else
                            smtp.Send(mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failure stops the loop, so earlier addresses may already have been
                // sent while the dialog stays open.
                ShowWarning.Show("No se ha podido enviar el correo\n{0}", ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The Fill box is added first so it takes whatever space the bottom list, the button panel
        /// and the top boxes leave.
        /// </summary>
        private void InitializeComponent()
        {
            textPara = new TextBox { Dock = DockStyle.Top };
            textAsunto = new TextBox { Dock = DockStyle.Top };
            textCuerpo = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            listAdjuntos = new ListBox { Dock = DockStyle.Bottom, Height = 60 };
            buttonEnviar = new Button { Text = "Enviar", Dock = DockStyle.Right };
            buttonCancelar = new Button { Text = "Cancelar", Dock = DockStyle.Right };
            var panelBotones = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            panelBotones.Controls.Add(buttonEnviar);
            panelBotones.Controls.Add(buttonCancelar);
            buttonEnviar.Click += buttonEnviar_Click;
            buttonCancelar.Click += (s, e) => Close();
            Controls.Add(textCuerpo);
            Controls.Add(listAdjuntos);
            Controls.Add(panelBotones);
            // Docked from the last added: each label above its box.
            Controls.Add(textAsunto);
            Controls.Add(new Label { Text = "Asunto", Dock = DockStyle.Top, Height = 18 });
            Controls.Add(textPara);
            Controls.Add(new Label { Text = "Para", Dock = DockStyle.Top, Height = 18 });
            Text = "Enviar correo";
            ClientSize = new System.Drawing.Size(560, 420);
        }
    }
}
