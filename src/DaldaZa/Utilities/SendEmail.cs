/*
 * Sends one email through MailBee's SMTP client to each address in a semicolon-separated list,
 * building a new Smtp and SmtpServer from the parameters for every non-empty address and calling
 * Send. The first failed send ends the run. MailBee exceptions become a false result with their
 * message in errorMessage, and the static mailer field is shared by all calls.
 */
using System;

using MailBee;
using MailBee.SmtpMail;

namespace DaldaZa.Utilities
{
    public static class SendEmail
    {


        /// <summary>
        /// Replaced with a new Smtp for each recipient, so after a call it holds the instance used
        /// for the last address tried.
        /// </summary>
        static Smtp mailer = null;


        /// <summary>
        /// Returns true only when every non-empty address was sent; errorMessage is set on each
        /// false result except when Send itself returns false.
        /// </summary>
        public static bool SendEmailMessage(string EmailSubject,
                                        string emailMessage,
                                        bool sendAsHTML,
                                        string sendEMailTO,
                                        string senderEmail,
                                        string senderName,
                                        string smtpServerAddress,
                                        bool useSSL,
                                        int port,
                                        MailBee.Security.SecurityProtocol securityProtocol,
                                        MailBee.AuthenticationMethods authenticationMethods,
                                        MailBee.Security.SslStartupMode sslStartupMode,
                                        bool serverRequiredAuthentication,
                                        string userName,
                                        string password,
                                        out string errorMessage)
        {


            errorMessage = string.Empty;

            try
            {



                MailBee.Global.LicenseKey = "YOUR-MAILBEE-LICENSE-KEY";


                string[] sendToEmails = sendEMailTO.Split(';');


                foreach (string mailTo in sendToEmails)
                {
                    if (string.IsNullOrEmpty(mailTo))
                    {
                        continue;
                    }


                    mailer = new Smtp();


                    SmtpServer newserver = new SmtpServer();





                    // Checked inside the loop, so an empty server name is reported only when there
                    // is at least one non-empty address; otherwise the method returns true without
                    // sending.
                    if (smtpServerAddress.Length > 0)
                    {
                        newserver.Name = smtpServerAddress;
                    }
                    else
                    {
                        errorMessage = "Server name is empty.";
                        return false;
                    }


                    if (serverRequiredAuthentication)
                    {

                        newserver.AuthMethods = authenticationMethods;
                        newserver.AuthOptions = MailBee.AuthenticationOptions.UseSmtpAuth;
                        newserver.AccountName = userName;
                        newserver.Password = password;

                    }

                    try
                    {
                        newserver.Port = port;
                    }
                    catch (FormatException ex)
                    {
                        errorMessage = ex.Message;
                        return false;
                    }

                    if (useSSL)
                    {
                        newserver.SslMode = sslStartupMode;
                    }

                    mailer.SmtpServers.Add(newserver);


                    if (sendAsHTML)
                    {
                        mailer.Message.BodyHtmlText = emailMessage;
                    }
                    else
                    {
                        mailer.Message.BodyPlainText = emailMessage;
                    }

                    mailer.From.DisplayName = senderName;
                    mailer.From.Email = senderEmail;
                    mailer.To.AsString = mailTo;
                    mailer.Subject = EmailSubject;


                    // A false result returns at once, leaving later addresses unsent and
                    // errorMessage empty.
                    bool sendMail = mailer.Send();

                    if (sendMail == false)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (MailBeeException ex)
            {
                errorMessage = ex.Message;

                // An SSL handshake failure gets a hint about SSL on a plain port in place of the
                // library's message.
                if (ex is MailBee.Security.MailBeeSslWin32Exception)
                {
                    errorMessage = "This error often means you're attempting to connect to a regular port as it was SSL port.\r\nTo connect to regular port 25 in SSL mode, use TLS Over Regular Port option.";
                }


                return false;

            }

        }
    }
}
