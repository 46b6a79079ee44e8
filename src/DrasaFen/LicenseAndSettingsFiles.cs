/*
 * Handles the program's XML data files and license-related reading. It fetches the activation
 * server list over HTTP, loads and saves the add-in license list, loads or creates the AppSettings
 * file, and RSA-decrypts a block-encoded license string. Every XML read sets XmlResolver to null,
 * so parsing fetches no external resources. Most failures become a null or false return value;
 * SaveSettings is the exception and passes errors to its caller, which LoadSettings then turns
 * into null.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net.Cache;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using QUARITIXStringAndFileCrypto = DrasaFen.LicenseFileCrypto;
using Properties = DaldaZa.Properties;

namespace DrasaFen
{

 
    public class QUARITIXActivationServerInfo
    {
        /// <summary>
        /// Returns a four-element string array: servers 1–3 at indexes 0–2 and the default server
        /// at index 3. Any failure returns null, including the request, the parse, or a missing
        /// node, since InnerText on a missing node throws into the catch.
        /// </summary>
        public Array GetActivationServerURL(AppSettings mySetting, bool proxyServer)
        {
            Array ActivationServerURL = Array.CreateInstance(typeof(string), 4);
            try
            {
                string QUARITIXActivationServerListURL = "http://www.vendor.example/as/ActivationServersList.xml";
                XmlDocument serverListXMLDoc = new XmlDocument();
                serverListXMLDoc.XmlResolver = null;
                HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(QUARITIXActivationServerListURL);
                // The request is abandoned after 5000 milliseconds.
                myRequest.Timeout = 5000;
                // A proxy is set only when the caller asks for one and the settings enable it;
                // otherwise the request keeps the framework's default proxy handling.
                if (proxyServer && mySetting.UseProxyServer)
                {
                    // A null or an empty user name both fall through to default credentials. The
                    // single & evaluates both tests, and null != "" is simply true.
                    if (mySetting.ProxyServerUserName != null & mySetting.ProxyServerUserName != "")
                    {
                        string key = Properties.Settings.Default.SettingsPasswordPass;
                        // The stored proxy password is decrypted with a key from application
                        // settings just to build this credential.
                        string decryptedPassword = QUARITIXStringAndFileCrypto.Decrypt(mySetting.ProxyServerPassword, key);
                        myRequest.Credentials = new NetworkCredential(mySetting.ProxyServerUserName, decryptedPassword);
                    }
                    else
                    {
                        myRequest.Credentials = CredentialCache.DefaultCredentials;
                    }
                    // The second argument makes the proxy bypass local addresses.
                    myRequest.Proxy = new WebProxy(mySetting.ProxyServerName, true);
                }
                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                Stream AS1Stream = null;
                AS1Stream = myResponse.GetResponseStream();
                serverListXMLDoc.Load(AS1Stream);
                string AS1 = serverListXMLDoc.SelectSingleNode("//ActivationServer1").InnerText;
                string AS2 = serverListXMLDoc.SelectSingleNode("//ActivationServer2").InnerText;
                string AS3 = serverListXMLDoc.SelectSingleNode("//ActivationServer3").InnerText;
                string DF = serverListXMLDoc.SelectSingleNode("//DefaultActivationServer").InnerText;

                ActivationServerURL.SetValue(AS1, 0);
                ActivationServerURL.SetValue(AS2, 1);
                ActivationServerURL.SetValue(AS3, 2);
                ActivationServerURL.SetValue(DF, 3);
            }
            catch (Exception)
            {
                return null;
            }
            return ActivationServerURL;
        }
    }


    public class ReadAndWriteLicenseClass
    {
        /// <summary>
        /// Replaces the incoming AddInsList with the deserialized file, so callers must use the
        /// return value. On failure the error text is shown in a message box and null is returned.
        /// </summary>
        public AppAddInManager AddInLicenseList(AppAddInManager AddInsList, string licenseListFileName)
        {
            TextReader tr = null;
            try
            {
                XmlSerializer sr = new XmlSerializer(typeof(AppAddInManager));
                tr = new StreamReader(licenseListFileName);
                AddInsList = (AppAddInManager)sr.Deserialize(new XmlTextReader(tr) { XmlResolver = null });
                tr.Close();
                return AddInsList;
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Close(); MessageBox.Show(ex.Message); return null;
            }
            finally
            {
                if (tr != null) tr.Close();
            }
        }



        /// <summary>
        /// Overwrites the file with the serialized list. Returns false on any error instead of
        /// throwing.
        /// </summary>
        public bool SaveTheLicense(AppAddInManager AddInsList, string licenseFileName, string productName)
        {
            TextWriter sw = null;
            try
            {
                XmlSerializer srz = new XmlSerializer(typeof(AppAddInManager));
                sw = new StreamWriter(licenseFileName);
                srz.Serialize(sw, AddInsList);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sw != null) sw.Close();
            }
            
        }
    }

    public class ReadAndWriteSettings : System.ComponentModel.Component
    {
        private System.ComponentModel.IContainer components;

        public ReadAndWriteSettings()
        {
           InitializeComponent();
        }
        /// <summary>
        /// Adding itself to the container means the component is disposed together with that
        /// container.
        /// </summary>
        public ReadAndWriteSettings(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public AppSettings LoadSettings(string settingFileName, bool useDefaultPath = false)
        {
            try
            {
                AppSettings MyAppSetting = null;
                if (useDefaultPath || String.IsNullOrEmpty(settingFileName))
                {
                    // No separator is inserted, so the stored file name needs its own leading
                    // separator to land inside the per-user data folder.
                    settingFileName = Application.UserAppDataPath + Properties.Settings.Default.AppLocalSettingsXMLFileName;
                }

                if (File.Exists(settingFileName))
                {
                    XmlSerializer settingsFileSerializer = new XmlSerializer(typeof(AppSettings));
                    TextReader tr = new StreamReader(settingFileName);
                    try
                    {
                        MyAppSetting = (AppSettings)settingsFileSerializer.Deserialize(new XmlTextReader(tr) { XmlResolver = null });
                    }
                    finally
                    {
                        tr.Close();
                    }

                    // A file that deserializes to null is deleted and replaced at the same path by
                    // freshly saved defaults.
                    if (MyAppSetting == null)
                    {
                        File.Delete(settingFileName);
                        MyAppSetting = new AppSettings();
                        SaveSettings(ref MyAppSetting, settingFileName);
                        return MyAppSetting;
                    }
                    else return MyAppSetting;
                }
                else 
                {
                    // Defaults are written straight away, so the next load finds a file.
                    MyAppSetting = new AppSettings();
                    SaveSettings(ref MyAppSetting, settingFileName);
                    return MyAppSetting;
                }
                
            }
            catch (Exception)
            {
                // Any failure, such as malformed XML or a save that throws, gives null rather than
                // default settings.
                return null;    
            }
        }

        public void SaveSettings(ref AppSettings mySetting, string settingFileName)
        {
            TextWriter tw = null;
            try
            {
                string fileName = settingFileName;
                if (String.IsNullOrEmpty(fileName))
                {
                    fileName = Application.UserAppDataPath + Properties.Settings.Default.AppLocalSettingsXMLFileName;
                }
                
                XmlSerializer settingsFileSerializer = new XmlSerializer(typeof(AppSettings));
                tw = new StreamWriter(fileName);
                settingsFileSerializer.Serialize(tw, mySetting);
                tw.Close();
            }
            catch (Exception ex)
            {
                // The error reaches the caller, and the finally block still closes the writer.
                throw ex;
            }
            finally
            {
                if (tw != null) tw.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
       
    }

    public class ReadProtectedLicense
    {
        public String DecryptString(String inputString, int dwKeySize, String xmlString)
        {           
            ArrayList decryptedListOfBytes = null;
            try
            {
                System.Security.Cryptography.RSACryptoServiceProvider rsaCryptoServiceProvider = new System.Security.Cryptography.RSACryptoServiceProvider(dwKeySize);
                // Decrypt needs the private part of the key pair, so this XML must contain it.
                rsaCryptoServiceProvider.FromXmlString(xmlString);
                // This is the Base64 length of one RSA block of dwKeySize/8 bytes. For 1024 bits
                // that is 128 bytes; 128 % 3 = 2, so (128/3)*4+4 = 42*4+4 = 172 characters.
                int base64BlockSize = ((dwKeySize / 8) % 3 != 0) ? ((((dwKeySize / 8) / 3) * 4) + 4) : ((dwKeySize / 8) / 3) * 4;
                // Integer division, so trailing characters shorter than a full block are ignored.
                int iterations = inputString.Length / base64BlockSize;
                decryptedListOfBytes = new ArrayList();
                for (int i = 0; i < iterations; i++)
                {
                    byte[] encryptedBytes = Convert.FromBase64String(inputString.Substring(base64BlockSize * i, base64BlockSize));
                    // Each block's bytes are reversed before decryption. The true argument selects
                    // OAEP padding.
                    Array.Reverse(encryptedBytes);
                    decryptedListOfBytes.AddRange(rsaCryptoServiceProvider.Decrypt(encryptedBytes, true));
                }
            }
            catch (Exception)
            {
            }
            // The decrypted bytes are read as UTF-32, four bytes per character.
            return System.Text.Encoding.UTF32.GetString(decryptedListOfBytes.ToArray(Type.GetType("System.Byte")) as byte[]);
        }
    }
}
