/*
 * Asks a remote activation web service whether this computer's license is still usable, and
 * reports the answer through a bool and out-parameters. The constructor only stores the computer
 * ID, license string, serial numbers, proxy settings and the serial-number flag.
 * LicenseCheckIsExpired then picks a server URL, sets proxy credentials, calls the service and
 * reads its XML reply by position. ErrorMessage holds the reply's message only after a call has
 * parsed it.
 */
using System;
using System.Data;
using System.Web;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using QUARITIXStringAndFileCrypto = DrasaFen.LicenseFileCrypto;
using Properties = DaldaZa.Properties;

namespace DrasaFen
{
    public class LicenseCheck
    {
      private bool CheckWithSerialNumber = false;
      private AppSettings mySettings;
      private string FullFilePathBackUpLicense = "";
      private string MyEncryptedFileName = "";
      private string ComputerID = "";
      private string LicenseString = "";
      private string errorMessage = "";
      private string SerialNumbers = "";
      public string ErrorMessage
      {
          get
          {
              return errorMessage;
          }
      }

    public LicenseCheck(string pcUniqueID, string fullFilePathBackUpLicense, string myEncryptedFileName,string licenseString, 
                          AppSettings MySettings, bool checkWithSerialNumber, string serialNumbers)
        {
            mySettings = MySettings;
            ComputerID = pcUniqueID;
            FullFilePathBackUpLicense = fullFilePathBackUpLicense;
            MyEncryptedFileName = myEncryptedFileName;
            LicenseString = licenseString;
            CheckWithSerialNumber = checkWithSerialNumber;
            SerialNumbers = serialNumbers;
        }

        

        /// <summary>
        /// True means the license must be treated as unusable. False is returned both for a valid
        /// license and when no server address can be chosen.
        /// </summary>
        public bool LicenseCheckIsExpired(out string expirationDate, out string  isActivate, out string licenseCannotBeChecked)
        {
            // The out values get defaults first so every return path leaves them assigned; only
            // the server reply changes them.
            expirationDate = "";
            isActivate = "1";
            licenseCannotBeChecked = "False";
            QUARITIXActivationServerInfo ActivationServerURL = new QUARITIXActivationServerInfo();
            Array MyArray = ActivationServerURL.GetActivationServerURL(mySettings, mySettings.UseProxyServer);
           
            // With no address in the first three slots the service is never called.
            if (MyArray.GetValue(0) == null && MyArray.GetValue(1) == null && MyArray.GetValue(2) == null)
            {
                return false;
            }

            
            DrasaFen.QUARITIXActivationServerService.QUARITIXSoftwareActService activationService = new DrasaFen.QUARITIXActivationServerService.QUARITIXSoftwareActService();
            
            try
            {
                int URLIndex = 0;
                // Slot 3 holds the index of the URL to use, e.g. "2" selects slot 2. If it fails
                // to parse, TryParse leaves 0; if it is null, ToString throws and the catch
                // returns false.
                Int32.TryParse(MyArray.GetValue(3).ToString(), out URLIndex);
                activationService.Url = MyArray.GetValue(URLIndex).ToString();
            }
            catch
            {

                return false;
            }

            if (mySettings.UseProxyServer)
            {
                if (mySettings.ProxyServerUserName != null && mySettings.ProxyServerUserName != "")
                {
                    // The stored proxy password is decrypted with a key from application settings
                    // before the credential is built.
                    string pswd = QUARITIXStringAndFileCrypto.Decrypt(mySettings.ProxyServerPassword, Properties.Settings.Default.SettingsPasswordPass);

                    activationService.Proxy.Credentials = new NetworkCredential(mySettings.ProxyServerUserName, pswd);
                }
                else
                {
                    // Without a user name, the proxy gets the current process user's default
                    // credentials.
                    activationService.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
            }

            try
            {
                string ResponseString = activationService.QUARITIXSoftwareActivationValidation(ComputerID, LicenseString, SerialNumbers,CheckWithSerialNumber);
                XmlDocument myDocument = new XmlDocument();
                // With no resolver, external DTDs and entities in the reply are not fetched.
                myDocument.XmlResolver = null;
                myDocument.InnerXml = ResponseString;
                // Children are read by position: 0 expired, 1 message, 2 expiration date, 3
                // already in use, 4 active, 5 cannot be checked. A reply with fewer children
                // throws and ends in the catch below.
                string Expired = myDocument.DocumentElement.ChildNodes[0].InnerText;
                errorMessage = myDocument.DocumentElement.ChildNodes[1].InnerText;
                string MyExpirationDate = myDocument.DocumentElement.ChildNodes[2].InnerText;
                string AlreadyUsesLicense = myDocument.DocumentElement.ChildNodes[3].InnerText;
                string IsActivate = myDocument.DocumentElement.ChildNodes[4].InnerText;
                licenseCannotBeChecked = myDocument.DocumentElement.ChildNodes[5].InnerText;

                expirationDate = MyExpirationDate;

                // Checks run in this order, and only the inactive case sets isActivate to "0".
                // Flags match exact, case-sensitive strings.
                if (licenseCannotBeChecked == "True")
                {
                    return true;
                }

                if (IsActivate == "0")
                {
                       //license is not active anymore
                      isActivate = "0";
                       return true;
                }
                
                if (Expired == "True" )
                {
                    return true;
                }
                if (AlreadyUsesLicense == "True")
                {
                    return true;
                }
            }
            catch
            {
                // Any failure in the call or parsing counts as unusable, keeping whatever out
                // values were already set.
                return true;
            }
            return false;
        }

    }
}
