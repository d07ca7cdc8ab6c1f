// Stands in for the script host's e-mail variables (ClassName "VarEMail": SYSTEM.EDVAPPLI.EMAIL, ADMIN.EXPORT.EMAIL,
// GLOBAL.BACKUP.EMAIL): SEND=true sends TO, SUBJECT, MESSAGE (HTML if ISHTML) and the ATTACHMENTS (one path a line) with
// System.Net.Mail through the SMTP server of the variable's SMTP child (value: host; PORT, FROM, USER, PASSWORD).
// STATUS is "Sending" at once, then "Ok" or the error; SEND goes back to false when the server has answered.
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Threading;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public class VarEMail : VarClass
    {
        static readonly string[] parts = { "TO", "SUBJECT", "MESSAGE", "ISHTML", "ATTACHMENTS", "SEND", "STATUS", "SMTP" };

        public override void Init(Variable v)
        {
            foreach (string part in parts)
                v.Child(part, true);
        }

        public override void Act(Variable owner, string path, Variable set)
        {
            if (path != "SEND" || !JSConvert.ToBoolean(set.StoredValue, true))
                return;
            owner.Child("STATUS", true).Value = "Sending";
            Variable smtp = owner.Child("SMTP", true);
            MailMessage message = null;
            SmtpClient client;
            try
            {
                message = new MailMessage { From = new MailAddress(Text(smtp, "FROM")), Subject = Text(owner, "SUBJECT"), Body = Text(owner, "MESSAGE"),
                    IsBodyHtml = JSConvert.ToBoolean(owner.Child("ISHTML", true).Value, true) };
                message.To.Add(Text(owner, "TO").Replace(';', ','));
                foreach (string file in Text(owner, "ATTACHMENTS").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    if (File.Exists(file.Trim()))
                        message.Attachments.Add(new Attachment(file.Trim()));
                client = new SmtpClient(Text(smtp, ""), (int)JSConvert.ToNumber(smtp.Child("PORT", true).Value));
                if (Text(smtp, "USER").Length > 0)
                    client.Credentials = new NetworkCredential(Text(smtp, "USER"), Text(smtp, "PASSWORD"));
            }
            catch (Exception e)
            {
                message?.Dispose();
                owner.Child("STATUS", true).Value = e.Message;
                set.Value = false;
                return;
            }
            new Thread(() =>
            {
                string status = "Ok";
                try { client.Send(message); }
                catch (Exception e) { status = e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message; }
                finally { message.Dispose(); }
                owner.Child("STATUS", true).Value = status;
                owner.Child("SEND", true).Value = false;
            }).Start();
        }

        /// <summary>The text of a child ("" for the variable itself), its WHERE script run if it has one, else its value
        /// with each <?=NAME?> replaced by NAME's value; "" when it has no value.</summary>
        static string Text(Variable v, string child)
        {
            object value = edvServer.edvcode(child.Length == 0 ? v : v.Child(child, true), null, null);
            return value == null || value is DBNull ? "" : JSConvert.ToString(value, true);
        }
    }
}
