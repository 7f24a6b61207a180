using System.Collections.Generic;
using System.Drawing;

namespace CardManager4
{
    /// <summary>
    /// Card and profile state shared by MainForm and the dialogs. Fields, not properties, because
    /// the forms pass them by ref and out to the native wrappers.
    /// </summary>
    internal static class Glob
    {
        public static Conf conf;

        // czytniki
        public static string[] rNames = new string[0];

        // karta
        public static bool cActive;
        public static bool cManuallyClosed;
        public static int cType;
        public static byte[] cIntNr;
        public static string cNr = "";
        public static int cSVer;
        public static int cCVer;
        /// <summary>
        /// 0 the info tab, 1 the secure profile, 2 the common profile.
        /// </summary>
        public static int cApp;

        // otwarty profil
        public static bool aOpened;
        public static bool aInitialized;
        public static int aPinStatus;
        public static int aPukStatus;
        public static int aMaxPinLen;
        public static int aMinPinLen;
        public static int aRsaMinKeyLen;
        public static int aRsaMaxKeyLen;
        public static bool aEcSupported;
        public static string aErrorText = "";
        public static List<NlibPkcs.PKCSCertificate> aCerts;
        public static List<NlibPkcs.PKCSPublicKey> aKeys;

        // sprawdzanie aktualizacji
        public static bool updateThreadStarted;
        public static bool updateThreadDone;
        public static bool updateThreadNewVersionAvailable;
        public static string updateNewVersionUrl = "";

        /// <summary>
        /// Ends the card session and clears the profile with it.
        /// </summary>
        public static void ClearCardData()
        {
            cActive = false;
            cType = 0;
            cIntNr = null;
            cNr = "";
            cSVer = 0;
            cCVer = 0;
            cApp = 0;
            ClearAppData();
        }

        public static void ClearAppData()
        {
            aOpened = false;
            aInitialized = false;
            aPinStatus = 0;
            aPukStatus = 0;
            aMaxPinLen = 0;
            aMinPinLen = 0;
            aRsaMinKeyLen = 0;
            aRsaMaxKeyLen = 0;
            aEcSupported = false;
            aErrorText = "";
            aCerts = null;
            aKeys = null;
        }

        /// <summary>
        /// 1 a link button at rest, 2 hovered, 3 pressed; 5 a locked code, 6 last chance, 8 OK.
        /// </summary>
        public static Color GetColor(int n)
        {
            switch (n)
            {
                case 1: return Color.FromArgb(0, 163, 224);
                case 2: return Color.FromArgb(0, 110, 170);
                case 3: return Color.FromArgb(0, 70, 120);
                case 5: return Color.FromArgb(239, 21, 58);
                case 6: return Color.FromArgb(255, 140, 0);
                case 8: return Color.FromArgb(0, 150, 60);
                default: return SystemColors.ControlText;
            }
        }

        /// <summary>
        /// The factory state of the secure profile: initialized, PIN not yet set (status 0) and no
        /// certificate. Its first PIN is then set with the factory PUK.
        /// </summary>
        public static bool isSecureProfileNew()
        {
            return (cApp == 1) && aInitialized && (aPinStatus == 0) && ((aCerts == null) || (aCerts.Count == 0));
        }
    }
}
