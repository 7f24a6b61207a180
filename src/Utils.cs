using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace CardManager4
{
    /// <summary>
    /// Texts and certificate helpers shared by the forms.
    /// </summary>
    internal static class Utils
    {
        private const string cardFamily = "cryptoMinevel";

        /// <summary>
        /// Model of each known card type, indexed by the type.
        /// </summary>
        private static readonly string[] cardModels = { null, " 3.0", " 3.5", " 3.6" };

        /// <summary>
        /// The card number in groups of four, e.g. "1234567890123456" gives "1234 5678 9012 3456".
        /// </summary>
        public static string GetCardNrText(string cardNr)
        {
            if (string.IsNullOrEmpty(cardNr))
                return Lang.mForm_LNumberCaption[Glob.conf.lid];

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < cardNr.Length; i++)
            {
                if ((i > 0) && (i % 4 == 0))
                    sb.Append(' ');
                sb.Append(cardNr[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Names the card from its type, then the version of each profile it holds (S secure, C
        /// common), e.g. "cryptoMinevel 3.5 S1 C2"; a type that is not known gives the family name
        /// alone.
        /// </summary>
        public static string GetCardModelText(int cardType, int commonVer, int secureVer)
        {
            if ((cardType <= 0) || (cardType >= cardModels.Length))
                return cardFamily;

            string s = cardFamily + cardModels[cardType];
            if (secureVer != 0)
                s += " S" + secureVer.ToString();
            if (commonVer != 0)
                s += " C" + commonVer.ToString();
            return s;
        }

        /// <summary>
        /// Owner, issuer and validity period of a DER certificate, as the three columns of the
        /// certificate list.
        /// </summary>
        public static string[] GetCertData(byte[] cert)
        {
            try
            {
                X509Certificate2 c = new X509Certificate2(cert);
                return new string[] {
                    c.GetNameInfo(X509NameType.SimpleName, false),
                    c.GetNameInfo(X509NameType.SimpleName, true),
                    c.NotBefore.ToShortDateString() + " - " + c.NotAfter.ToShortDateString()
                };
            }
            catch
            {
                return new string[] { Lang.mForm_CertDataInvalid[Glob.conf.lid], "", "" };
            }
        }

        /// <summary>
        /// The key value the card keeps for a certificate's public key: the RSA modulus or the EC
        /// point (04|X|Y). Null for data that is not a certificate.
        /// </summary>
        public static byte[] GetCertPublicKey(byte[] cert)
        {
            try
            {
                X509Certificate2 c = new X509Certificate2(cert);
                if (c.PublicKey.Oid.FriendlyName == "RSA")
                    return ((RSA)c.PublicKey.Key).ExportParameters(false).Modulus;
                return c.GetPublicKey();
            }
            catch
            {
                return null;
            }
        }

        public static bool byteArrayCompare(byte[] a, byte[] b)
        {
            if ((a == null) || (b == null) || (a.Length != b.Length))
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// "PIN must contain 4 to 8 characters", for kind 0 the code, 1 the new code, 2 the old
        /// one, of the PIN or the PUK; the count entered follows when it is above 0.
        /// </summary>
        public static string GetInvalidPinLenText(int kind, bool isPin, int minLen, int maxLen, int entered)
        {
            string[][] mustContain = isPin
                ? new string[][] { Lang.pinForm_PinMustContain, Lang.pinForm_NewPinMustContain, Lang.pinForm_OldPinMustContain }
                : new string[][] { Lang.pinForm_PukMustContain, Lang.pinForm_NewPukMustContain, Lang.pinForm_OldPukMustContain };

            string s = mustContain[kind][Glob.conf.lid] + minLen.ToString() + Lang.pinForm_To[Glob.conf.lid]
                + maxLen.ToString() + Lang.pinForm_Characters[Glob.conf.lid];
            if (entered > 0)
                s += "\n" + Lang.pinForm_EnteredCharacters[Glob.conf.lid] + entered.ToString();
            return s;
        }
    }
}
