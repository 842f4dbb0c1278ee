/*
 * Makes the embedded Internet Explorer browser control run in the mode of the installed Internet
 * Explorer for this program. It does this by writing the FEATURE_BROWSER_EMULATION registry value
 * for the executable. FixBrowserVersion reads the installed major version from HKEY_LOCAL_MACHINE
 * and turns it into an emulation value, for example 11 becomes 11000. It compares that with the
 * value stored under HKEY_CURRENT_USER and writes new values only when the two differ.
 */
using System;
using Microsoft.Win32;

namespace OBDAVIA.Surgery.Helpers
{
    public class IEBrowser
    {
        /// <summary>
        /// Emulation values in the same major-version-times-1000 form that FixBrowserVersion
        /// writes.
        /// </summary>
        public const int IE_VERSION_11 = 11000;
        public const int IE_VERSION_10 = 10000;
        public const int IE_VERSION_9 = 9000;
        public const int IE_VERSION_8 = 8000;
        public const int IE_VERSION_7 = 7000;

        /// <summary>
        /// Pozwala na zmianę wersjii IE z stosowanej na inne wspierane
        /// </summary>
        /// <param name="appName"></param>
        public static void FixBrowserVersion(string appName)
        {
            var ieVersion = GetIEVersion()*1000;

            // Only the HKEY_CURRENT_USER value for the .exe name is compared, so a wrong
            // HKEY_LOCAL_MACHINE or vshost value alone does not trigger a rewrite.
            if (BrowserVersionForApplication(appName) != ieVersion)
            {
                //Just to add reg key in machine.
                FixBrowserVersion2("HKEY_CURRENT_USER", appName + ".exe", ieVersion);           // will create the LOCAL_USER key, if missing
                FixBrowserVersion2("HKEY_LOCAL_MACHINE", appName + ".exe", ieVersion);           // will create the LOCAL_MACHINE key if missing
                FixBrowserVersion2("HKEY_CURRENT_USER", appName + ".vshost.exe", ieVersion);     // vshost key is used for debugging with VS
                FixBrowserVersion2("HKEY_LOCAL_MACHINE", appName + ".vshost.exe", ieVersion);
            }
        }

        //https://technet.microsoft.com/pl-pl/WSUS/dn481253%28v=vs.80%29?f=255&MSPPError=-2147217396
        //http://support.microsoft.com/kb/969393
        //code from: http://stackoverflow.com/questions/17922493/webbrowser-windows-8-ie10
        private static void FixBrowserVersion2(string root, string appName, int lvl)
        {
            try
            {
                // Registry.SetValue creates the FEATURE_BROWSER_EMULATION key when it does not
                // exist, and stores the int as a DWORD.
                Registry.SetValue(root + @"\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", appName, lvl); ;
            }
            catch (Exception)
            {
                // A failed write is swallowed, such as an HKEY_LOCAL_MACHINE write without
                // administrator rights, so the remaining calls in FixBrowserVersion still run.
                ;
            }
        }

        private static int BrowserVersionForApplication(string appName)
        {
            var ver = 0;

            // GetValue returns the default 0 when the value is missing, and null when the key
            // itself is missing.
            object val = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", appName + ".exe", 0);
            if (val != null)
            {
                try
                {
                    // A value stored as another type, such as a string, gives null here, so the
                    // method returns 0.
                    int? value = val as int?;

                    if (value != null)
                        ver = value.Value;
                }
                catch (Exception ex)
                {
                    // ignored
                }
            }

            return ver;
        }

        public static int GetIEVersion()
        {
            int ver = -1;

            // http://msdn.microsoft.com/en-us/library/ms537509(v=vs.85).aspx
            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Internet Explorer");

            if (key != null)
            {
                // svcVersion is read first, and the older Version value is used only when it is
                // absent.
                string ieVer = key.GetValue("svcVersion") as string;
                if (ieVer == null)
                    ieVer = (string)key.GetValue("Version");

                if (!string.IsNullOrEmpty(ieVer))
                {
                    string[] parts = ieVer.Split('.');

                    // Only the text before the first dot is parsed, so "11.0.9600" gives 11;
                    // unparsable text leaves 0, because TryParse sets its out value on failure.
                    if (parts.Length > 0)
                        int.TryParse(parts[0], out ver);
                }
            }

            return ver;
        }
    }
}
