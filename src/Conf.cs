/*
 * Keeps the program's settings in the current user's registry hive and the minidriver registration
 * in the local machine hive. The constructor loads each option once into instance fields. It falls
 * back to a default whenever a value is missing, unreadable or of the wrong type, and Save writes
 * the switches back as 1 or 0. The static helpers go through getValue and setValue, which open the
 * key anew on each call and swallow every registry exception, so failed reads yield defaults and
 * failed writes are dropped silently. Minidriver checks and changes walk the card-type table, one
 * subkey per type named by its model text.
 */
using System;
using System.Globalization;
using System.Security;
using Microsoft.Win32;

namespace CardManager4
{
    /// <summary>
    /// Application settings, kept in the registry under one key of the current user. An instance
    /// holds the option fields (Glob.conf); the static calls read and write single values, the
    /// scanner's settings and the minidriver registration.
    /// </summary>
    internal class Conf
    {
        /// <summary>
        /// Subkey of HKEY_CURRENT_USER holding the options, the last reader and the default
        /// profile.
        /// </summary>
        private const string confKey = @"Software\Minevel\CardManager4";
        private const string scannerKey = @"Software\Minevel\cryptoMinevelScanner";
        private const string smartCardsKey = @"SOFTWARE\Microsoft\Cryptography\Calais\SmartCards\";
        private const string minidriverValue = "80000001";

        /// <summary>
        /// Minidriver library of the common profile for each known card type.
        /// </summary>
        private static readonly string[] minidrivers = { null, "crypto3md.dll", "crypto35md.dll", "crypto36md.dll" };

        public int lid;
        public bool allowCommonProfileCertRemove;
        public bool allowSecureProfileCertRemove;
        public bool cspCommonPinCache;
        public bool cspSecurePinCache;
        public bool secureUseKsp;
        public bool secureCspAvailable;
        public bool autoCheckUpdates;
        public string updateUrl;

        /// <summary>
        /// Reads the settings; a missing value takes its default, the language that of the UI
        /// culture.
        /// </summary>
        public Conf()
        {
            // A Polish UI culture picks Polish as the default language; any other culture falls
            // back to English.
            int defLid = Lang.CM_LANG_ENGLISH;
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "pl")
                defLid = Lang.CM_LANG_POLISH;

            lid = getInt("lid", defLid);
            // A stored index outside 0 to CM_LANG_COUNT - 1, such as -1, would index past the Lang
            // tables used with lid, so it is replaced by the default.
            if ((lid < 0) || (lid >= Lang.CM_LANG_COUNT))
                lid = defLid;
            // Any non-zero value counts as on; a value stored as a string is not an int, so it too
            // falls back to the default.
            allowCommonProfileCertRemove = getInt("allowCommonProfileCertRemove", 1) != 0;
            allowSecureProfileCertRemove = getInt("allowSecureProfileCertRemove", 0) != 0;
            cspCommonPinCache = getInt("cspCommonPinCache", 1) != 0;
            cspSecurePinCache = getInt("cspSecurePinCache", 0) != 0;
            secureUseKsp = getInt("secureUseKsp", 1) != 0;
            secureCspAvailable = getInt("secureCspAvailable", 1) != 0;
            autoCheckUpdates = getInt("autoCheckUpdates", 0) != 0;
            updateUrl = getString("updateUrl", "https://www.vendor.example/cardmanager/version.txt");
        }

        public void Save()
        {
            try
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(confKey))
                {
                    // Each switch is written as a boxed int, so as a DWORD holding 1 or 0, which
                    // the constructor reads back through its non-zero test.
                    k.SetValue("allowCommonProfileCertRemove", allowCommonProfileCertRemove ? 1 : 0);
                    k.SetValue("allowSecureProfileCertRemove", allowSecureProfileCertRemove ? 1 : 0);
                    k.SetValue("cspCommonPinCache", cspCommonPinCache ? 1 : 0);
                    k.SetValue("cspSecurePinCache", cspSecurePinCache ? 1 : 0);
                    k.SetValue("secureUseKsp", secureUseKsp ? 1 : 0);
                    k.SetValue("autoCheckUpdates", autoCheckUpdates ? 1 : 0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the key read-only for one lookup; a missing key, a missing value or any exception
        /// gives null, which callers turn into their own default.
        /// </summary>
        private static object getValue(string key, string name)
        {
            try
            {
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                {
                    if (k != null) return k.GetValue(name);
                }
            }
            catch
            {
            }
            return null;
        }

        private static void setValue(string key, string name, object value)
        {
            try
            {
                // CreateSubKey opens the key for writing and creates it when absent; any failure
                // is swallowed, so a write can be lost without notice.
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key))
                {
                    k.SetValue(name, value);
                }
            }
            catch
            {
            }
        }

        private static int getInt(string name, int def)
        {
            object o = getValue(confKey, name);
            // Only a boxed int counts: for example a string "1" stored under the name returns def.
            return (o is int) ? (int)o : def;
        }

        private static string getString(string name, string def)
        {
            string s = getValue(confKey, name) as string;
            return (s != null) ? s : def;
        }

        public static string GetLastReaderName()
        {
            return getString("lastReader", "");
        }

        public static void SetLastReaderName(string name)
        {
            setValue(confKey, "lastReader", name);
        }

        /// <summary>
        /// 0 the info tab, 1 the secure profile, 2 the common profile.
        /// </summary>
        public static int GetDefaultProfile()
        {
            return getInt("defaultProfile", 0);
        }

        public static void SetDefaultProfile(int profile)
        {
            setValue(confKey, "defaultProfile", profile);
        }

        public static void GetScannerConfig(ref bool checkCertOnReg, ref bool checkCertOnRegWarning, ref bool setLaunchSettingsOnInit)
        {
            // Each ref argument serves as the default: it is overwritten only when the scanner key
            // holds that value as an int, non-zero meaning true.
            checkCertOnReg = getValue(scannerKey, "CheckCertOnReg") is int a ? a != 0 : checkCertOnReg;
            checkCertOnRegWarning = getValue(scannerKey, "CheckCertOnRegWarning") is int b ? b != 0 : checkCertOnRegWarning;
            setLaunchSettingsOnInit = getValue(scannerKey, "SetLaunchSettingsOnInit") is int c ? c != 0 : setLaunchSettingsOnInit;
        }

        public static void SetScannerConfig(bool checkCertOnReg, bool checkCertOnRegWarning, bool setLaunchSettingsOnInit)
        {
            setValue(scannerKey, "CheckCertOnReg", checkCertOnReg ? 1 : 0);
            setValue(scannerKey, "CheckCertOnRegWarning", checkCertOnRegWarning ? 1 : 0);
            setValue(scannerKey, "SetLaunchSettingsOnInit", setLaunchSettingsOnInit ? 1 : 0);
        }

        /// <summary>
        /// Whether the common profile of this card type is served by its minidriver (registered in
        /// the local machine's smart card list) rather than by the CSP.
        /// </summary>
        public static bool IsStarcos3MinidriverRegistered(int cardType)
        {
            // Index 0 of minidrivers is null, so valid types are 1 to 3; 0, negatives and 4 or
            // more report not registered without touching the registry.
            if ((cardType <= 0) || (cardType >= minidrivers.Length))
                return false;
            try
            {
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(smartCardsKey + Utils.GetCardModelText(cardType, 0, 0)))
                {
                    // Exact string match against this type's library; another library name, or a
                    // value that is not a string, counts as not registered.
                    return (k != null) && (k.GetValue(minidriverValue) as string == minidrivers[cardType]);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Registers (enable) or unregisters the minidriver for every known card type. True when
        /// the registration was changed; false, with permissionDenied set, when access is refused.
        /// </summary>
        public static bool SetStarcos3Minidriver(bool enable, ref bool permissionDenied)
        {
            try
            {
                // Starts at 1 to skip the null entry. Writes under the local machine hive need
                // elevated rights, and when refused they throw into the filter below.
                for (int t = 1; t < minidrivers.Length; t++)
                {
                    using (RegistryKey k = Registry.LocalMachine.CreateSubKey(smartCardsKey + Utils.GetCardModelText(t, 0, 0)))
                    {
                        // Deleting passes false so an absent value is not an error; an exception
                        // part way leaves the earlier types already changed and returns false.
                        if (enable)
                            k.SetValue(minidriverValue, minidrivers[t]);
                        else
                            k.DeleteValue(minidriverValue, false);
                    }
                }
                return true;
            }
            catch (Exception ex) when ((ex is UnauthorizedAccessException) || (ex is SecurityException))
            {
                // This flag is only ever set, never cleared, so the caller must pass it in as
                // false.
                permissionDenied = true;
            }
            catch
            {
            }
            return false;
        }
    }
}
