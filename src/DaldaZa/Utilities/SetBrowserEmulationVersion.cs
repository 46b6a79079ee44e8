using Microsoft.Win32;
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Security.AccessControl;
using System.Diagnostics;

namespace DaldaZa.Utilities
{
    public class SetBrowserEmulationVersion
    {



        /// <summary>
        /// Writes value as a DWORD named after the executable's file name, such as "App.exe", under
        /// HKLM at the path exactly as given, including Wow6432Node. Needs write access to HKLM and
        /// throws otherwise.
        /// </summary>
        public static void SetFeatureBrowserEmulation(uint value)      
        {

            string assemblyName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);

            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", assemblyName, value, RegistryValueKind.DWord);


        }

        /// <summary>
        /// CreateSubKey opens the key if it already exists, so repeated calls overwrite the value.
        /// </summary>
        private static void SetBrowserFeatureControlKey(string feature, string appName, uint value)
        {

            try
            {
                using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\" + feature, RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    rk.SetValue(appName, value, RegistryValueKind.DWord);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public static bool SetBrowserFeatureControl(uint IEEmulationMode)
        {

            try
            {
                return SetBrowserFeatureControl(out _, false, IEEmulationMode);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Always returns true or throws. IEVersion stays "11" unless getInstalledIE is set. In
        /// that case both the mode and IEVersion come from the installed browser, and
        /// IEEmulationMode is ignored.
        /// </summary>
        public static bool SetBrowserFeatureControl(out string IEVersion, bool getInstalledIE, uint IEEmulationMode)
        {


            string fileName = System.IO.Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);


            IEVersion = "11";


            try
            {




                if (getInstalledIE)
                {
                    SetBrowserFeatureControlKey("FEATURE_BROWSER_EMULATION", fileName, GetBrowserEmulationMode(out IEVersion));
                }
                else
                {
                    SetBrowserFeatureControlKey("FEATURE_BROWSER_EMULATION", fileName, IEEmulationMode);
                }


                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Reads svcVersion first, then Version. Only svcVersion updates IEVersion; on the Version
        /// fallback it stays "11".
        /// </summary>
        public static uint GetBrowserEmulationMode(out string IEVersion)
        {

            int ieVersion = 7;
            IEVersion = "11";

            using (var ieKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues))
            {
                // No Internet Explorer key at all (as under Mono's registry): the version is
                // unknown and the default mode below applies.
                if (ieKey == null) { IEVersion = ""; return 11001; }

                var version = ieKey.GetValue("svcVersion");

                if (version == null)
                {

                    version = ieKey.GetValue("Version");

                    if (version == null)
                        throw new ApplicationException("Microsoft Internet Explorer is required!");
                }
                else
                {
                    IEVersion = version.ToString();

                }

                // The major version is the text before the first dot: "11.0.9600" gives 11. A
                // failed parse sets ieVersion to 0.
                int.TryParse(version.ToString().Split('.')[0], out ieVersion);

            }


            // Anything outside 7 to 10, including 11, later versions and 0, maps to 11001.
            uint mode = 11001;

            switch (ieVersion)
            {
                case 7:
                    mode = 7000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE7 Standards mode.Default value for applications hosting the WebBrowser Control.
                    break;
                case 8:
                    mode = 8000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE8 mode. Default value for Internet Explorer 8

                    break;
                case 9:
                    mode = 9999; // Webpages containing standards-based !DOCTYPE directives are displayed in IE9 mode. Default value for Internet Explorer 9.

                    break;
                case 10:
                    mode = 10001; // Webpages containing standards-based !DOCTYPE directives are displayed in IE10 Standards mode. Default value for Internet Explorer 10.

                    break;

            }



            return mode;

        }


        /// <summary>
        /// Returns the app's stored mode. When none is stored, it derives one from the installed
        /// browser, writes it and returns it.
        /// </summary>
        public static uint GetBrowserCurrentEmulationMode(out string IEVersion)
        {


            IEVersion = "";

            string assemblyName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);

            uint ieMode = 11001;



            using (var ieKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues))
            {

                var browserEMVal = ieKey?.GetValue(assemblyName);

                if (browserEMVal == null)
                {

                    uint mode = GetBrowserEmulationMode(out IEVersion);


                    // The short cases never come from GetBrowserEmulationMode, which returns only
                    // 7000, 8000, 9999, 10001 or 11001. Of those, 8000 becomes 8888 and the rest
                    // are kept.
                    switch (mode)
                    {
                        case 7:
                        case 7000:
                            // Webpages containing standards-based !DOCTYPE directives are displayed in IE7 Standards mode.Default value for applications hosting the WebBrowser Control.
                            ieMode = 7000;
                            break;
                        case 8:
                        case 8000:
                        case 8888:
                            // Webpages containing standards-based !DOCTYPE directives are displayed in IE8 mode. Default value for Internet Explorer 8
                            ieMode = 8888;

                            break;
                        case 9:
                        case 9000:
                        case 9999:
                            // Webpages containing standards-based !DOCTYPE directives are displayed in IE9 mode. Default value for Internet Explorer 9.
                            ieMode = 9999;

                            break;
                        case 10:
                        case 10000:
                        case 10001:
                            // Webpages containing standards-based !DOCTYPE directives are displayed in IE10 Standards mode. Default value for Internet Explorer 10.
                            ieMode = 10001;

                            break;
                        case 11:
                        case 11000:
                        case 11001:
                            // Webpages containing standards-based !DOCTYPE directives are displayed in IE11 Standards mode. Default value for Internet Explorer 11.
                            ieMode = 11001;

                            break;

                    }

                    try
                    {

                        SetBrowserFeatureControl(out IEVersion, false, ieMode);

                    }
                    catch (Exception ex)
                    {

                        // SetBrowserFeatureControl with getInstalledIE false resets IEVersion to
                        // "11", so it is read again here and after a successful write.
                        GetBrowserEmulationMode(out IEVersion);



                        throw ex;

                    }


                    GetBrowserEmulationMode(out IEVersion);

                }
                else
                {

                    // Called only to fill IEVersion; the returned mode is discarded.
                    GetBrowserEmulationMode(out IEVersion);

                    // The stored DWORD is read back as decimal text, such as "11001". If it
                    // doesn't parse, 0 is returned.
                    uint.TryParse(browserEMVal.ToString().Split('.')[0], out ieMode);

                }

            }




            return ieMode;

        }



















    }



}
