/*
 * Sends one HTML e-mail to a single recipient. CreateMailMessage builds the message with its
 * addresses, then SendMail adds attachments, subject and body and sends it through a default
 * SmtpClient. Disposing the message at the end of the using block also disposes every attachment
 * passed in, so callers cannot reuse those attachments afterwards.
 */
using System.Collections.Generic;
using System.Net.Mail;

using ALSAZO.Eksp.Common.Code;

using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Web;

namespace ALSAZO.Eksp.Common.Code
{
    public static class EmailSender
    {
        public static void SendMail(string to, string mailSubject, string messageText, string fromDisplayNameList = "", List<Attachment> attachments = null)
        {
            using (MailMessage Message = CreateMailMessage(fromDisplayNameList, to))
            {
                if (attachments != null)
                {
                    foreach (Attachment att in attachments)
                    {
                        Message.Attachments.Add(att);
                    }
                }

                Message.Subject = mailSubject;
                // The text is HTML-decoded before it is sent as HTML, so an encoded
                // "&lt;b&gt;Hi&lt;/b&gt;" arrives as a bold "Hi" rather than as visible tags.
                Message.Body = HttpUtility.HtmlDecode(messageText);
                Message.IsBodyHtml = true;

                using (SmtpClient smtpClient = new SmtpClient())    // W Web.config ustawiony jest host i port
                {
                    smtpClient.Send(Message);
                }
            }
        }

        private static MailMessage CreateMailMessage(string fromDisplayNameList, string to)
        {
            MailMessage retVal = new MailMessage();

            MailAddress toAddress = new MailAddress(to);

            // With no display name the message gets no From address, and SmtpClient then uses the
            // sender configured in mailSettings.
            if (string.IsNullOrEmpty(fromDisplayNameList))
            {
                retVal.To.Add(toAddress);
                return retVal;
            }
            else
            {
                // The address is the configured default sender (system.net/mailSettings/smtp from),
                // and only the display name is set here.
                MailAddress fromAddress = new MailAddress(((System.Net.Configuration.SmtpSection)System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp")).From, fromDisplayNameList);
                return new MailMessage(fromAddress, toAddress);
            }
        }
    }
}
