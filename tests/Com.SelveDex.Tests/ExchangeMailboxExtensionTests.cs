/*
 * Writes one .eml message into a temporary mailbox folder, copies the extension's assembly by
 * itself into an Extensions folder and lets ExtensionBL load it from there, so the test uses the
 * same loading path as the service. An ExchangeStandInServer serves the mailbox folder on a free
 * loopback port with a fixed user name and password. The loaded extension reads a Mailbox aimed at
 * the server's Url, and the delegate records what reaches it. The message is then read, so a
 * second read must not call the delegate again. Dispose removes the work folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Extensions.Mailboxes;
using Com.SelveDex.Extension.Mailbox.exchangeServer;
using ExchangeStandIn;
using Xunit;

namespace Com.SelveDex.Tests
{
    // The service's mailbox job loads the Exchange extension from its extension folder through
    // ExtensionBL and reads each mailbox with it: an e-mail kept in the Exchange stand-in's folder
    // reaches the ProcessEmail callback with its subject, body and sender, and is marked read.
    public class ExchangeMailboxExtensionTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives every test instance its own folder, so parallel or repeated runs
        /// never share files.
        /// </summary>
        private readonly string workDir = Path.Combine(Path.GetTempPath(), "selvedex-exchange-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void EmailInStandInFolderReachesProcessEmailCallback()
        {
            string mailDir = Path.Combine(workDir, "mailbox");
            string extensionDir = Path.Combine(workDir, "Extensions");
            Directory.CreateDirectory(mailDir);
            Directory.CreateDirectory(extensionDir);
            File.WriteAllText(Path.Combine(mailDir, "0001.eml"),
                "From: Alice Sender <alice@example.com>\r\n" +
                "To: orders@example.com\r\n" +
                "Subject: Order 42\r\n" +
                "Date: Sun, 13 Dec 2026 09:30:00 +0000\r\n" +
                "Content-Type: text/plain; charset=utf-8\r\n" +
                "\r\n" +
                "Please ship order 42.\r\n");

            // The extension folder of the service holds the extension's dll alone.
            string extensionFile = typeof(ExchangeMailboxExtension).Assembly.Location;
            File.Copy(extensionFile, Path.Combine(extensionDir, Path.GetFileName(extensionFile)));
            new ExtensionBL().LoadExtensions(extensionDir);
            // A count of one checks that the copied assembly, and nothing else, was taken up as an
            // e-mail server extension.
            Assert.Equal(1, ExtensionBL.EmailServerExtensions.Count);
            IMailboxExtension extension = null;
            // The loop keeps the last entry; because the count was just asserted as one, that
            // entry is the only one.
            foreach (Com.SelveDex.Common.Entities.Extension loaded in ExtensionBL.EmailServerExtensions)
            {
                extension = (IMailboxExtension)loaded.Instance;
            }

            // The using block disposes the server even when an assertion inside it fails.
            using (ExchangeStandInServer server = new ExchangeStandInServer(mailDir, FreePort(), "reader", "secret", null))
            {
                server.Start();

                Mailbox mailbox = new Mailbox();
                mailbox.Name = "Orders";
                mailbox.Enabled = true;
                mailbox.Url = server.Url;
                mailbox.LoginDomain = "CORP";
                mailbox.LoginUserName = "reader";
                mailbox.LoginPassword = "secret";
                mailbox.OperationAfter = 0;

                StringBuilder log = new StringBuilder();
                Email received = null;
                int calls = 0;
                // The anonymous delegate captures received and calls, so the assertions below can
                // see what the extension handed over and how often.
                extension.ReadEmails(mailbox, log, delegate(Email email)
                {
                    received = email;
                    calls++;
                });

                Assert.Equal(1, calls);
                Assert.Equal("Order 42", received.Subject);
                Assert.Equal("Please ship order 42.", received.Body.Trim());
                Assert.Equal("alice@example.com", received.EmailFrom);
                // Cast<string> turns EmailTo into strings so it can be compared with a plain
                // array.
                Assert.Equal(new[] { "orders@example.com" }, received.EmailTo.Cast<string>().ToArray());

                // Marked read: a second run finds nothing.
                Assert.True(server.Store.IsRead("0001.eml"));
                // calls is still 1 from the first read; any new callback would raise it to 2.
                extension.ReadEmails(mailbox, log, delegate(Email email) { calls++; });
                Assert.Equal(1, calls);
            }
        }

        /// <summary>
        /// Binding to port 0 lets the operating system choose a free port, which is read back and
        /// released so the server can bind it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            // If the test failed before creating the folders, there is nothing to delete, and
            // Delete would throw on a missing path.
            if (Directory.Exists(workDir))
            {
                // The recursive flag also removes the .eml file and the copied dll inside the
                // folder.
                Directory.Delete(workDir, true);
            }
        }
    }
}
