/*
 * Sends one HTML e-mail through an SMTP server with explicit credentials and SSL on port 587, to
 * one To and one Bcc address, and reports the outcome both through ShowWarning and as the return
 * value.
 */
using System;
using System.Net;
using System.Net.Mail;
using RalriRia.ShowControl;

namespace ValdaRio.Clases
{
    class Correos
    {
        bool Mandar(string smtpHost, string sendFrom, string credentialsUser, string credentialsPass, string sendTo, string subject, string bcc, string body)
        {
            bool enviado = false; 
            SmtpClient smtp = new SmtpClient();
            MailMessage mail = new MailMessage();

            try
            {
                smtp.Host = smtpHost;
                smtp.Port = 587;
                smtp.EnableSsl = true;
                smtp.UseDefaultCredentials = false;
                smtp.Credentials = new NetworkCredential(credentialsUser, credentialsPass);
                mail.From = new MailAddress(sendFrom);
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                ShowWarning.Show("Asegúrese de que tiene correctamente configurado el servidor de correo");
            }
            
            mail.To.Add(new MailAddress(sendTo));
            mail.Subject = subject;
            mail.Bcc.Add(bcc);
            mail.Body = body;
            mail.IsBodyHtml = true;
            mail.Priority = MailPriority.Normal;

            try
            {
                // enviado becomes true only if Send returns without throwing.
                smtp.Send(mail);
                enviado = true;
                mail.Dispose();
                ShowWarning.Show("Correo enviado correctamente");
            }
            catch (Exception ex)
            {
                enviado = false;
                // Shows the inner exception's message when there is one, otherwise the outer
                // message; the method then returns false.
                ShowWarning.Show((ex.InnerException ?? ex).Message);
            }
                       
            return enviado;
        }

    }
}
