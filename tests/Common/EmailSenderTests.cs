/*
 * Sends real mail through EmailSender and reads it back from disk. SmtpServerFixture starts one
 * aiosmtpd process for the test class at the host and port in the smtp mail settings, waits until
 * it accepts connections and kills it on disposal. Each message is stored as a file in the new
 * subfolder of the fixture's maildir, and Received picks the one addressed to a given recipient.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Net.Sockets;
using System.Threading;
using ALSAZO.Eksp.Common.Code;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    /// <summary>
    /// Runs Debian's aiosmtpd at the configured SMTP host and port, storing what it receives in a
    /// temporary maildir.
    /// </summary>
    public class SmtpServerFixture : IDisposable
    {
        private readonly Process server;

        public SmtpServerFixture()
        {
            var network = ((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp")).Network;

            // A fresh Guid-named directory keeps each run's mail apart from mail left by earlier
            // runs.
            MailDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l " + network.Host + ":" + network.Port + " -c aiosmtpd.handlers.Mailbox " + MailDir) { UseShellExecute = false });
            // Polls up to 100 times at 100 ms each, about ten seconds. If the port never opens it
            // carries on anyway, so a slow start shows up as send failures in the tests.
            for (int i = 0; i < 100 && !Listening(network.Host, network.Port); i++)
                Thread.Sleep(100);
        }

        public string MailDir { get; private set; }

        private static bool Listening(string host, int port)
        {
            try
            {
                // A successful connect is the only readiness signal; the client is closed straight
                // away.
                using (new TcpClient(host, port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    public class EmailSenderTests : IClassFixture<SmtpServerFixture>
    {
        private readonly SmtpServerFixture smtp;

        public EmailSenderTests(SmtpServerFixture smtp)
        {
            this.smtp = smtp;
        }

        private string Received(string recipient)
        {
            // Single throws unless exactly one stored message has this To header, so each test
            // must use its own recipient.
            return Directory.GetFiles(Path.Combine(smtp.MailDir, "new")).Select(File.ReadAllText).Single(m => m.Contains("To: " + recipient));
        }

        [Fact]
        public void SendsFromTheConfiguredSender()
        {
            EmailSender.SendMail("jan@example.com", "Faktura gotowa", "Faktura &lt;FV/1&gt; gotowa");

            string mail = Received("jan@example.com");
            Assert.Contains("From: biuro@example.com", mail);
            Assert.Contains("Subject: Faktura gotowa", mail);
            // The HTML entities in the body given to SendMail must come back as plain angle
            // brackets in the received text.
            Assert.Contains("Faktura <FV/1> gotowa", mail);
        }

        [Fact]
        public void SendsUnderTheDisplayName()
        {
            EmailSender.SendMail("anna@example.com", "Raport", "Raport miesieczny", "Biuro Rachunkowe");

            string mail = Received("anna@example.com");
            Assert.Contains("From: \"Biuro Rachunkowe\" <biuro@example.com>", mail);
            Assert.Contains("Subject: Raport", mail);
        }

        [Fact]
        public void IllFormedRecipientThrows()
        {
            Assert.Throws<FormatException>(() => EmailSender.SendMail("not an address", "Raport", "Raport"));
        }
    }
}
