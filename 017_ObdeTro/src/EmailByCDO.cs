/*
 * Sends a System.Net.Mail.MailMessage through the System.Web.Mail (CDO) API, using the SmtpClient
 * only to hold host, port, credentials, SSL flag and timeout. Send copies those settings into CDO
 * configuration fields, carries over sender, recipients, subject, body and reply-to, writes each
 * attachment to a temporary file because a CDO attachment is built from a path, sends, and then
 * deletes the temporary folder.
 */
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.IO;

namespace ObdeTro;

public class EmailByCDO
{
    /// <summary>
    /// The new SmtpClient keeps its defaults; Host, Port and above all Credentials must be set on
    /// it before Send reads them.
    /// </summary>
    public EmailByCDO()
    {
        smtpClient = new SmtpClient();
    }

    public EmailByCDO(SmtpClient smtpClient)
    {
        this.smtpClient = smtpClient;
    }

    public SmtpClient smtpClient { get; set; }

    /// <summary>
    /// 通过CDO.Message发送电子邮件 
    /// </summary>
    public void Send(MailMessage mailMessage)
    {
        //http://schemas.microsoft.com/cdo/configuration/ 这些参数在cdo/cdosys.h文件里
        System.Web.Mail.MailMessage objMail = new System.Web.Mail.MailMessage();
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserverport"] = smtpClient.Port; //邮件服务器端口 
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserver"] = smtpClient.Host;  //邮件服务器 
        /*************是否需要验证***************/
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/sendusing"] = 2;
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"] = 1;
        // Credentials must be a NetworkCredential: another type makes the cast throw, and null
        // Credentials throw when UserName is read.
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/sendusername"] = ((NetworkCredential)smtpClient.Credentials).UserName; //邮箱用户名 
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"] = ((NetworkCredential)smtpClient.Credentials).Password; //邮箱密码  
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpusessl"] = smtpClient.EnableSsl.ToString(); //是否需要加密 
        // SmtpClient.Timeout is in milliseconds and this field takes seconds; integer division
        // truncates, so 100000 gives 100 and 1500 gives 1.
        objMail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpconnectiontimeout"] = smtpClient.Timeout / 1000;  //发送超时时间(秒) 

        objMail.BodyFormat = mailMessage.IsBodyHtml ? System.Web.Mail.MailFormat.Html : System.Web.Mail.MailFormat.Text; //正文为HTML格式还是文本格式
        objMail.From = mailMessage.From.Address; //发件人 
        StringBuilder toAddress = new StringBuilder(); 
        foreach (MailAddress item in mailMessage.To)
        {
            // Each address is followed by a semicolon, so a and b give "a;b;"; with no recipients
            // the field is an empty string.
            toAddress.Append(item.Address+";");
        }
        objMail.To = toAddress.ToString();  //收件人
        StringBuilder ccAddress = new StringBuilder();
        foreach (MailAddress item in mailMessage.CC)
        {
            ccAddress.Append(item.Address + ";");
        }
        objMail.Cc = ccAddress.ToString();  //抄送给
        StringBuilder bccAddress = new StringBuilder();
        foreach (MailAddress item in mailMessage.Bcc)
        {
            bccAddress.Append(item.Address + ";");
        }
        objMail.Bcc = bccAddress.ToString();  //密件抄送
        objMail.Subject = mailMessage.Subject;  //主题  
        objMail.Body = mailMessage.Body;   //正文  
        objMail.BodyEncoding = Encoding.UTF8;     //编码  
        if (mailMessage.ReplyToList.Count > 0)
        {
            objMail.Headers["Reply-To"] = string.Join(",", mailMessage.ReplyToList.Select(a => a.Address).ToArray());
        }
        string tempDir = null;
        if (mailMessage.Attachments.Count > 0)
        {
            // A random folder name under the temp path keeps the files of separate calls apart.
            tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            int index = 0;
            foreach (Attachment item in mailMessage.Attachments)
            {
                // Each attachment gets its own numbered subfolder, so two attachments with the
                // same name don't overwrite each other; GetFileName keeps only the name part of
                // Name.
                string dir = Path.Combine(tempDir, (index++).ToString());
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, string.IsNullOrEmpty(item.Name) ? "attachment" : Path.GetFileName(item.Name));
                using (FileStream fs = File.Create(file))
                {
                    // Copies from the stream's current position to its end.
                    item.ContentStream.CopyTo(fs);
                }
                objMail.Attachments.Add(new System.Web.Mail.MailAttachment(file, System.Web.Mail.MailEncoding.Base64));
            }
        }

        // SmtpServer is static, so this value is shared by every send in the process.
        System.Web.Mail.SmtpMail.SmtpServer = smtpClient.Host; 
        try
        {
            System.Web.Mail.SmtpMail.Send(objMail);  
        }
        finally
        {
            // Runs whether or not the send throws, removing the folder and every attachment file
            // written above.
            if (tempDir != null) Directory.Delete(tempDir, true);
        }
    }
}
