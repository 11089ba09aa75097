// Game server stand-in: an SMTP sink (stands in for the mail server Mailer sends the player's logs
// to). It speaks what .NET's SmtpClient uses in Mailer: EHLO, STARTTLS (EnableSsl), AUTH LOGIN
// (any credentials), MAIL, RCPT, DATA; each message is kept as a .eml file. The TLS
// certificate is self-signed for localhost and kept as smtp.pfx / smtp.crt beside the mail
// folder: Mailer accepts only a certificate the machine trusts, so smtp.crt has to be trusted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GameServer
{
    public class SmtpSink : IDisposable
    {
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly string folder;
        private readonly X509Certificate2 certificate;
        private int count;

        public int Port { get; private set; }

        private SmtpSink(string folder, X509Certificate2 certificate)
        {
            this.folder = folder;
            this.certificate = certificate;
        }

        /// <summary>
        /// Listens on 127.0.0.1 and [::1] at the port (0: any free one).
        /// </summary>
        public static SmtpSink Start(int port, string folder)
        {
            Directory.CreateDirectory(folder);
            var sink = new SmtpSink(folder, LoadCertificate(Path.Combine(folder, "..", "smtp")));
            var v4 = new TcpListener(IPAddress.Loopback, port);
            v4.Start();
            sink.Port = ((IPEndPoint)v4.LocalEndpoint).Port;
            var v6 = new TcpListener(IPAddress.IPv6Loopback, sink.Port);
            v6.Start();
            sink.listeners.Add(v4);
            sink.listeners.Add(v6);
            foreach (var listener in sink.listeners)
            {
                sink.Accept(listener);
            }
            return sink;
        }

        private static X509Certificate2 LoadCertificate(string path)
        {
            if (!File.Exists(path + ".pfx"))
            {
                using (var key = RSA.Create(2048))
                {
                    var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    var names = new SubjectAlternativeNameBuilder();
                    names.AddDnsName("localhost");
                    names.AddIpAddress(IPAddress.Loopback);
                    names.AddIpAddress(IPAddress.IPv6Loopback);
                    request.CertificateExtensions.Add(names.Build());
                    using (var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10)))
                    {
                        File.WriteAllBytes(path + ".pfx", created.Export(X509ContentType.Pfx));
                        File.WriteAllText(path + ".crt", created.ExportCertificatePem());
                    }
                }
            }
            return X509CertificateLoader.LoadPkcs12FromFile(path + ".pfx", null);
        }

        private async void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.UTF8, false, 1024, true);
                    var from = string.Empty;
                    var to = new List<string>();
                    await Reply(stream, "220 localhost ESMTP");
                    while (true)
                    {
                        var line = await reader.ReadLineAsync();
                        if (line == null)
                        {
                            return;
                        }
                        var verb = line.Split(' ')[0].ToUpperInvariant();
                        var argument = line.Length > verb.Length ? line.Substring(verb.Length + 1) : string.Empty;
                        switch (verb)
                        {
                            case "EHLO":
                                await Reply(stream, stream is SslStream ? "250-localhost\r\n250 AUTH LOGIN" : "250-localhost\r\n250-STARTTLS\r\n250 AUTH LOGIN");
                                break;
                            case "STARTTLS":
                                await Reply(stream, "220 Ready to start TLS");
                                var tls = new SslStream(stream, false);
                                await tls.AuthenticateAsServerAsync(certificate);
                                // After the TLS handshake the sender and recipients gathered so
                                // far are kept, whereas a standard SMTP server drops what it
                                // learned from the client before STARTTLS.
                                stream = tls;
                                reader = new StreamReader(stream, Encoding.UTF8, false, 1024, true);
                                break;
                            case "AUTH":
                                if (argument.Split(' ').Length < 2)
                                {
                                    await Reply(stream, "334 VXNlcm5hbWU6");
                                    await reader.ReadLineAsync();
                                }
                                await Reply(stream, "334 UGFzc3dvcmQ6");
                                await reader.ReadLineAsync();
                                await Reply(stream, "235 Authentication successful");
                                break;
                            case "MAIL":
                                from = argument.Substring(argument.IndexOf(':') + 1).Trim();
                                to.Clear();
                                await Reply(stream, "250 OK");
                                break;
                            case "RCPT":
                                to.Add(argument.Substring(argument.IndexOf(':') + 1).Trim());
                                await Reply(stream, "250 OK");
                                break;
                            // DATA with no accepted RCPT still gets 354 here and keeps a message,
                            // whereas a standard SMTP server refuses DATA without a valid
                            // recipient, with a 503 or 554 reply.
                            case "DATA":
                                await Reply(stream, "354 End data with <CR><LF>.<CR><LF>");
                                var message = new StringBuilder();
                                message.Append("X-Sink-From: ").Append(from).Append("\r\n");
                                message.Append("X-Sink-To: ").Append(string.Join(", ", to)).Append("\r\n");
                                string data;
                                while ((data = await reader.ReadLineAsync()) != null && data != ".")
                                {
                                    message.Append(data.StartsWith("..") ? data.Substring(1) : data).Append("\r\n");
                                }
                                var name = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref count) + ".eml";
                                File.WriteAllText(Path.Combine(folder, name), message.ToString());
                                await Reply(stream, "250 OK: kept as " + name);
                                break;
                            case "QUIT":
                                await Reply(stream, "221 Bye");
                                return;
                            // Any other verb gets 502 here, HELO, RSET and NOOP among them,
                            // whereas a standard SMTP server has to accept those three.
                            default:
                                await Reply(stream, "502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
                catch (AuthenticationException)
                {
                }
            }
        }

        private static async Task Reply(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            await stream.WriteAsync(bytes, 0, bytes.Length);
            await stream.FlushAsync();
        }

        public void Dispose()
        {
            foreach (var listener in listeners)
            {
                listener.Stop();
            }
        }
    }
}
