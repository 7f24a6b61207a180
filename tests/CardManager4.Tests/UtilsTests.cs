/*
 * Calls static helpers and global state directly, without opening forms: card number and model
 * texts, the invalid-length text in two languages, certificate parsing from DER files, the rule
 * for a new secure profile, and the default language of Conf. The constructor forces English
 * before each test, since xUnit builds a new instance for every test and one test switches
 * Glob.conf to Polish.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace CardManager4.Tests
{
    /// <summary>
    /// The rules the forms rest on: texts of Utils, certificate keys, the new secure profile and
    /// the default language.
    /// </summary>
    public class UtilsTests
    {
        public UtilsTests()
        {
            // Keeps an existing conf and only resets its language.
            Glob.conf = Glob.conf ?? new Conf();
            Glob.conf.lid = Lang.CM_LANG_ENGLISH;
        }

        [Fact]
        public void CardNumberAndModelTexts()
        {
            // Digits are grouped by four with spaces, so nine digits end in a lone group; an empty
            // number gives the caption text.
            Assert.Equal("1234 5678 9", Utils.GetCardNrText("123456789"));
            Assert.Equal(Lang.mForm_LNumberCaption[1], Utils.GetCardNrText(""));
            // Model 1 with 2 and 0 gives the version and a C2 suffix; the arguments 42, 1, 1 yield
            // just the bare name.
            Assert.Equal("cryptoMinevel 3.0 C2", Utils.GetCardModelText(1, 2, 0));
            Assert.Equal("cryptoMinevel", Utils.GetCardModelText(42, 1, 1));
        }

        [Fact]
        public void InvalidLengthTextNamesTheCodeAndTheCountEntered()
        {
            // The first argument picks the code (2 is PUK, 1 is PIN), the flag picks New or Old,
            // and a count of 0 leaves out the typed-count line.
            Assert.Equal("Old PUK must contain 4 to 8 characters", Utils.GetInvalidPinLenText(2, false, 4, 8, 0));
            Assert.Equal("New PIN must contain 4 to 8 characters\nTyped characters amount: 9", Utils.GetInvalidPinLenText(1, true, 4, 8, 9));
            Glob.conf.lid = Lang.CM_LANG_POLISH;
            // With Polish set, code 0 is named plainly as PIN, without Old or New.
            Assert.Equal("PIN musi zawierać od 6 do 12 znaków", Utils.GetInvalidPinLenText(0, true, 6, 12, 0));
        }

        [Fact]
        public void CertificateDataAndKeys()
        {
            byte[] der = File.ReadAllBytes(Harness.Data("keyed.der"));
            // Bytes that do not parse give the invalid-data text with two empty strings, and a
            // null key.
            Assert.Equal(new[] { Lang.mForm_CertDataInvalid[1], "", "" }, Utils.GetCertData(new byte[] { 1, 2, 3 }));
            Assert.Null(Utils.GetCertPublicKey(new byte[] { 1, 2, 3 }));

            byte[] modulus = Utils.GetCertPublicKey(der);
            // A 256-byte modulus is a 2048-bit RSA key.
            Assert.Equal(256, modulus.Length);
            Assert.True(Utils.byteArrayCompare(modulus, (byte[])modulus.Clone()));
            Assert.False(Utils.byteArrayCompare(modulus, Utils.GetCertPublicKey(File.ReadAllBytes(Harness.Data("other.der")))));
            // Comparing with null returns false rather than throwing.
            Assert.False(Utils.byteArrayCompare(modulus, null));
        }

        [Fact]
        public void SecureProfileIsNewOnlyBeforeItsFirstPinAndCertificate()
        {
            // Starts from cleared card data so state left by other tests does not count.
            Glob.ClearCardData();
            Glob.cApp = 1;
            Glob.aInitialized = true;
            Glob.aPinStatus = 0;
            // An initialized secure application (cApp 1) with PIN status 0 and no certificates is
            // new; one certificate or PIN status 3 makes it not new.
            Assert.True(Glob.isSecureProfileNew());
            Glob.aCerts = new System.Collections.Generic.List<NlibPkcs.PKCSCertificate> { new NlibPkcs.PKCSCertificate() };
            Assert.False(Glob.isSecureProfileNew());
            Glob.aCerts = null;
            Glob.aPinStatus = 3;
            Assert.False(Glob.isSecureProfileNew());

            Glob.ClearCardData();
            Assert.False(Glob.cActive);
            Assert.False(Glob.aInitialized);
            Assert.Null(Glob.aCerts);
        }

        [Fact]
        public void LanguageDefaultsFromTheUiCulture()
        {
            using (new Harness())
            {
                CultureInfo old = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
                    Assert.Equal(Lang.CM_LANG_POLISH, new Conf().lid);
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                    // German is not Polish, so the default falls back to English.
                    Assert.Equal(Lang.CM_LANG_ENGLISH, new Conf().lid);
                }
                finally
                {
                    // Restores the thread culture so later tests on this thread see the original.
                    Thread.CurrentThread.CurrentUICulture = old;
                }
            }
        }
    }
}
