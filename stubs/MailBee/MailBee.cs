// Stand-in for MailBee.NET SMTP (the commercial mail library the settings dialog and SendEmail
// use): only the types and members they call, written from those callers. Sending hands on to
// System.Net.Mail, so a message really goes to the configured SMTP server.
using System;
using System.Collections.Generic;
using System.Net;

namespace MailBee
{
    /// <summary>
    /// Library-wide settings. The licence key is only kept; nothing checks it.
    /// </summary>
    public static class Global
    {
        public static string LicenseKey { get; set; }
    }

    /// <summary>
    /// The SMTP authentication mechanisms a server may use. System.Net.Mail picks the mechanism
    /// itself from those the server offers, so the only choice that acts is None (send no
    /// credentials) against any other value; Any (4095, every bit) lets it use any of them.
    /// </summary>
    [Flags]
    public enum AuthenticationMethods
    {
        None = 0,
        Any = 4095
    }

    /// <summary>
    /// Whether credentials are sent at all.
    /// </summary>
    [Flags]
    public enum AuthenticationOptions
    {
        None = 0,
        UseSmtpAuth = 1
    }

    /// <summary>
    /// Any failure while sending: connection, TLS, authentication or a refused command.
    /// </summary>
    public class MailBeeException : Exception
    {
        public MailBeeException(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace MailBee.Security
{
    /// <summary>
    /// How TLS starts on the connection. System.Net.Mail knows only STARTTLS.
    /// </summary>
    public enum SslStartupMode
    {
        /// <summary>No TLS: the session stays plain text.</summary>
        None = 0,
        /// <summary>Connect in plain text, then switch to TLS with STARTTLS.</summary>
        UseStartTls = 1
    }

    /// <summary>
    /// TLS protocol versions allowed. Default (4095, every bit) allows whatever the system allows;
    /// the value is not applied to the connection.
    /// </summary>
    [Flags]
    public enum SecurityProtocol
    {
        Default = 4095
    }

    /// <summary>
    /// The TLS handshake with the server failed.
    /// </summary>
    public class MailBeeSslWin32Exception : MailBeeException
    {
        public MailBeeSslWin32Exception(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace MailBee.Mime
{
    /// <summary>
    /// One address with an optional display name.
    /// </summary>
    public class EmailAddress
    {
        public string Email { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// A list of addresses kept as one comma- or semicolon-separated string.
    /// </summary>
    public class EmailAddressCollection
    {
        public string AsString { get; set; }
    }

    /// <summary>
    /// The message being composed. BodyHtmlText, when set, is sent as an HTML body; otherwise
    /// BodyPlainText is sent as plain text.
    /// </summary>
    public class MailMessage
    {
        public EmailAddress From { get; } = new EmailAddress();
        public EmailAddressCollection To { get; } = new EmailAddressCollection();
        public string Subject { get; set; }
        public string BodyHtmlText { get; set; }
        public string BodyPlainText { get; set; }
    }
}

namespace MailBee.SmtpMail
{
    using MailBee.Mime;
    using MailBee.Security;

    /// <summary>
    /// Connection settings of one SMTP server.
    /// </summary>
    public class SmtpServer
    {
        public string Name { get; set; }
        public int Port { get; set; } = 25;
        public AuthenticationMethods AuthMethods { get; set; }
        public AuthenticationOptions AuthOptions { get; set; }
        public string AccountName { get; set; }
        public string Password { get; set; }
        public SslStartupMode SslMode { get; set; }
    }

    /// <summary>
    /// Sends Message through the first server in SmtpServers.
    /// </summary>
    public class Smtp
    {
        public List<SmtpServer> SmtpServers { get; } = new List<SmtpServer>();
        public MailMessage Message { get; } = new MailMessage();
        public EmailAddress From => Message.From;
        public EmailAddressCollection To => Message.To;
        public string Subject { get => Message.Subject; set => Message.Subject = value; }

        /// <summary>
        /// Returns true once the server has accepted the message; any failure throws
        /// MailBeeException (MailBeeSslWin32Exception when the TLS handshake fails).
        /// </summary>
        public bool Send()
        {
            try
            {
                SmtpServer server = SmtpServers[0];
                using (var client = new System.Net.Mail.SmtpClient(server.Name, server.Port))
                using (var msg = new System.Net.Mail.MailMessage())
                {
                    client.EnableSsl = server.SslMode == SslStartupMode.UseStartTls;
                    if ((server.AuthOptions & AuthenticationOptions.UseSmtpAuth) != 0 && server.AuthMethods != AuthenticationMethods.None)
                        client.Credentials = new NetworkCredential(server.AccountName, server.Password);
                    msg.From = new System.Net.Mail.MailAddress(From.Email, From.DisplayName);
                    msg.To.Add(To.AsString.Replace(';', ','));
                    msg.Subject = Subject;
                    msg.IsBodyHtml = Message.BodyHtmlText != null;
                    msg.Body = Message.BodyHtmlText ?? Message.BodyPlainText;
                    client.Send(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                for (Exception e = ex; e != null; e = e.InnerException)
                    if (e is System.Security.Authentication.AuthenticationException)
                        throw new MailBeeSslWin32Exception(e.Message, ex);
                throw new MailBeeException(ex.Message, ex);
            }
        }
    }
}
