using System;
using System.IO;
using System.Windows.Forms;
using DrasaFen;
using Settings = DaldaZa.Properties.Settings;

namespace VelteNex
{
    public static class Program
    {
        /// <summary>
        /// Loads the settings (created on a first start), checks the licence and runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppSettings settings = new ReadAndWriteSettings().LoadSettings(Application.UserAppDataPath + Settings.Default.AppLocalSettingsXMLFileName) ?? new AppSettings();
            CheckLicense(settings);
            Application.Run(new VelteNexForm(settings));
        }

        /// <summary>
        /// The demo edition stays in force unless a licence file exists and the activation service
        /// answers that it is valid and unexpired.
        /// </summary>
        public static void CheckLicense(AppSettings settings)
        {
            string licenseFile = Application.UserAppDataPath + "\\..\\" + Settings.Default.LicenseFileName;
            if (!File.Exists(licenseFile))
                return;
            try
            {
                string expirationDate, isActivate, licenseCannotBeChecked;
                LicenseCheck check = new LicenseCheck(Environment.MachineName, Application.UserAppDataPath + "\\..\\" + Settings.Default.LicenseBackUpFileName,
                    licenseFile, File.ReadAllText(licenseFile), settings, false, "");
                if (!check.LicenseCheckIsExpired(out expirationDate, out isActivate, out licenseCannotBeChecked) && isActivate == "1")
                {
                    GlobalSettings.IsDEMO = false;
                    GlobalSettings.AppName = GlobalSettings.GlobalEdition;
                }
            }
            catch (Exception)
            {
                // The check could not be made: the demo edition stays in force.
            }
        }
    }
}
