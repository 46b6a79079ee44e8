using System;
using System.Collections;
using System.Collections.Generic;

namespace DrasaFen
{
    /// <summary>
    /// The user's settings, read and written as XML by ReadAndWriteSettings and dlgSettings.
    /// A new instance holds the values a first start works with: every option off, no proxy, no
    /// delay drawn between requests, and the numbers the settings dialog shows by default.
    /// </summary>
    public class AppSettings
    {
        // Network
        public bool UseProxyServer = false;
        public string ProxyServerName = "";
        public int ProxyServerPort = 0;
        public int ProxyServerConnectionTimeOut = 0;
        public bool ProxyServerRequiredAuth = false;
        public string ProxyServerUserName = "";

        /// <summary>
        /// Kept encrypted with Settings.Default.SettingsPasswordPass.
        /// </summary>
        public string ProxyServerPassword = "";

        public bool UseProxyServerList = false;
        public bool UseProxyQUARITIXServerList = false;

        /// <summary>
        /// The upper bound (exclusive) of the random pause, in seconds, drawn between two
        /// requests: 0 draws no pause. It must not be negative.
        /// </summary>
        public int DelayBetweenRequest = 0;

        /// <summary>
        /// The proxy list of the settings dialog. Each password is kept encrypted.
        /// </summary>
        public List<ProxyServer> ProxyServers = new List<ProxyServer>();

        // Page visits
        public bool EnableWebPageVisitCustomDelayInSec = false;
        public int WebPageVisitCustomDelayInSec = 5;
        public bool MakeApauseAfterVisited = false;
        public int MakePauseAfterTotalPages = 5;
        public int MakePauseDelayInSecond = 3;

        // Search options
        public int MaximunMinutes = 600;

        /// <summary>
        /// When on, one search stops after MaximumSearchPerKeyword contacts.
        /// </summary>
        public bool enableMaximunSearchPerKeyword = false;
        public int MaximumSearchPerKeyword = 1;
        public bool AddAddressFieldInOneLine = false;
        public bool ShowRequiredLocationAgain = false;

        // Email filter and categories: lists of strings
        public bool UseEmailAddressPhrases = false;
        public ArrayList EmailAddressPhraseList = new ArrayList();
        public ArrayList CustomCategoriesList = new ArrayList();

        // Duplicates
        public bool CheckForDuplicates = false;
        public bool CheckDuplicateWithTelephone = false;
        public bool CheckDuplicateWithCompany = false;
        public bool CheckDuplicateWithAddress = false;

        // Auto save
        public bool EnableAutoSave = false;
        public int AutoSaveEvery = 30;

        // Email notification
        public bool EnableEmailNotification = false;
        public string SMTPServerAddress = "";
        public int SMTPPort = 25;
        public bool UseSSL = false;

        /// <summary>
        /// SMTPSecurityProtocol, SSLMode and AuthenticationMethods hold the int values of the mail
        /// library's enums; the defaults are the dialog's own fallbacks.
        /// </summary>
        public int SMTPSecurityProtocol = 4095;
        public int SSLMode = 1;
        public int AuthenticationMethods = 4095;
        public bool ServerRequiredAuthentication = false;
        public string SMTPServerUserName = "";

        /// <summary>
        /// Kept encrypted with Settings.Default.SettingsPasswordPass; "" when there is none.
        /// </summary>
        public string SMTPServerPassword = "";

        public string SendEmailTo = "";
        public string SenderEmail = "";
        public string SenderName = "";
        public bool SendAsHTML = false;
        public string EmailSubject = "";
        public string EmailMessage = "";

        public AppSettings()
        {
        }

        public void ClearProxyServer()
        {
            ProxyServers.Clear();
        }

        public void AddProxyServer(ProxyServer proxyServer)
        {
            ProxyServers.Add(proxyServer);
        }
    }

    /// <summary>
    /// One proxy server of the settings' proxy list.
    /// </summary>
    public class ProxyServer
    {
        public Guid Id = Guid.Empty;
        public string ProxyServerName = "";
        public string Port = "";
        public string UserName = "";

        /// <summary>
        /// Kept encrypted with Settings.Default.SettingsPasswordPass, or null when there is none.
        /// </summary>
        public string Password = null;

        public string TimeOut = "";
        public bool RequiredAuthentication = false;

        public ProxyServer()
        {
        }

        public ProxyServer(Guid id, string proxyServer, string port, string userName, string password, string timeOut, bool requiredAuthentication)
        {
            Id = id;
            ProxyServerName = proxyServer;
            Port = port;
            UserName = userName;
            Password = password;
            TimeOut = timeOut;
            RequiredAuthentication = requiredAuthentication;
        }
    }

    /// <summary>
    /// The add-in licence list read and written as XML by ReadAndWriteLicenseClass. Nothing reads
    /// a member of it.
    /// </summary>
    public class AppAddInManager
    {
        public AppAddInManager()
        {
        }
    }
}
