/*
 * Drives certificate import, registration, display and removal through the main window and its
 * dialogs. It also calls NlibPkcs directly for the card's refusals. Card contents are set up as
 * "profile.field=value" lines in the Harness card file. Certificates are stored as "id hex" and
 * keys as "id type size hex". After each action the tests read the same lines back. Registration
 * is checked by the files that appear under the Harness folder Registered. Dialog steps run as
 * scripts through WithDialog, and every message box text is compared in order.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// Importing, registering, showing and removing certificates, and removing keys left without
    /// one (issue "Certificates").
    /// </summary>
    public class CertTests
    {
        /// <summary>
        /// Same encoding as the card file: uppercase hex with no separators.
        /// </summary>
        static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "");

        /// <summary>
        /// Read once, when the class is first used, from the test data folder.
        /// </summary>
        static readonly byte[] keyedDer = File.ReadAllBytes(Data("keyed.der"));

        /// <summary>The key of keyed.der, under id AB, as the card keeps it.</summary>
        static string KeyedKey => "AB 0 2048 " + Hex(Utils.GetCertPublicKey(keyedDer));

        /// <summary>Fills ImpForm as the browse button would, then the password and PIN, and presses OK.</summary>
        static void Import(Form f, string file, string password, string pin)
        {
            Type(f, "tCertFile", file);
            // The browse button is bypassed, so the private isP12 flag is set here from the file
            // extension alone. Because of this, a DER file copied to cert.p12 is treated as
            // PKCS#12.
            f.GetType().GetField("isP12", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, file.EndsWith(".p12"));
            // RefreshForm makes the form match the flag, for example whether a password applies,
            // before the fields are filled.
            Call(f, "RefreshForm");
            Type(f, "tCertPass", password);
            Type(f, "tPin", pin);
            Click(f, "bOk_Click");
        }

        static MainForm OpenCommon(Harness h)
        {
            MainForm m = h.OpenMain();
            CardTests.SelectTab(m, "tpCommon");
            return m;
        }

        /// <summary>
        /// The same dialog is used for four attempts: wrong password, empty PIN, a .p12 name over
        /// DER content, and finally a good import. Each failure leaves the dialog open with one
        /// message. The success adds no message, hence the count of 3.
        /// </summary>
        [Fact]
        public void ImportPkcs12ListsAndRegistersIt()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                MainForm m = OpenCommon(h);
                string notP12 = Path.Combine(h.Dir, "cert.p12");
                File.Copy(Data("keyed.der"), notP12);

                h.WithDialog(m, "sbStoreCert_Click", f =>
                {
                    Import(f, Data("rsa.p12"), "wrong", "1111");
                    Assert.Equal(Lang.impCertForm_pfxPasswordErrorTxt[1], h.LastMessage);
                    Import(f, Data("rsa.p12"), "secret", "");
                    Assert.Equal(Lang.delCertForm_NoPinTxt[1], h.LastMessage);
                    Import(f, notP12, "secret", "1111");
                    Assert.Equal(Lang.impCertForm_pfxFileErrorTxt[1], h.LastMessage);
                    Import(f, Data("rsa.p12"), "secret", "1111");
                });

                Assert.Equal(3, h.Messages.Count);
                ListView lv = Ctl<ListView>(m, "cvCertList");
                Assert.Single(lv.Items);
                Assert.Equal("Jan Kowalski rsa", lv.Items[0].Text);
                // The id comes from the first stored certificate line. The key must be stored
                // under that same id, with 0 and 2048 as its next fields.
                string id = h.Get("2.cert").Split(' ')[0];
                Assert.StartsWith(id + " 0 2048 ", h.Get("2.key"));
                Assert.True(File.Exists(Path.Combine(h.Registered, "crypto3CSP", id + ".der")));
            }
        }

        /// <summary>
        /// For an EC PKCS#12, the key line gets 3 and KEY_EC_P256 in the places that hold 0 and
        /// 2048 for RSA. Its key bytes equal the public key taken from the stored certificate.
        /// </summary>
        [Fact]
        public void EcKeyOfAPkcs12IsKeptAsItsCertificateGivesIt()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                MainForm m = OpenCommon(h);
                h.WithDialog(m, "sbStoreCert_Click", f => Import(f, Data("ec.p12"), "secret", "1111"));

                string[] key = h.Get("2.key").Split(' ');
                Assert.Equal(new[] { "3", NlibPkcs.KEY_EC_P256.ToString() }, new[] { key[1], key[2] });
                byte[] cert = Glob.aCerts[0].value;
                Assert.Equal(Hex(Utils.GetCertPublicKey(cert)), key[3]);
                Assert.Empty(h.Messages);
            }
        }

        /// <summary>
        /// Key AB has no certificate, so opening the common tab asks about it first. The answer No
        /// keeps the key. Then a duplicate import is refused, and so is a certificate without a
        /// matching key. The keyed certificate is finally appended under the key's id AB.
        /// </summary>
        [Fact]
        public void ImportCertificateForAKeyOnTheCard()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                h.Add("2.key", KeyedKey);
                h.Add("2.cert", "CD " + Hex(File.ReadAllBytes(Data("other.der"))));
                h.Answer = DialogResult.No;
                MainForm m = OpenCommon(h);

                h.WithDialog(m, "sbStoreCert_Click", f =>
                {
                    Import(f, Data("other.der"), "", "1111");
                    Assert.Equal(Lang.impCertForm_certAlreadyExistTxt[1], h.LastMessage);
                    Import(f, Data("rsa.der"), "", "1111");
                    Assert.Equal(Lang.impKCertForm_noPrivateKey[1], h.LastMessage);
                    Import(f, Data("keyed.der"), "", "1111");
                });

                Assert.Equal(new[] { Lang.mForm_NakedKeysDetectedTxt[1], Lang.impCertForm_certAlreadyExistTxt[1], Lang.impKCertForm_noPrivateKey[1] }, h.Messages);
                Assert.Equal("AB " + Hex(keyedDer), h.All("2.cert")[1]);
                Assert.Equal(2, Ctl<ListView>(m, "cvCertList").Items.Count);
            }
        }

        /// <summary>
        /// Direct card calls, where status is returned by reference. A wrong PIN gives
        /// SP_AUTHENTICATION_FAIL with status 2. With the right PIN, a certificate whose key is
        /// absent gives SP_NOT_FOUND with status 3 and an error text. Deleting a key or certificate
        /// that is not there gives SP_NOT_FOUND too.
        /// </summary>
        [Fact]
        public void CardRefusesAWrongPinAndACertificateWithoutItsKey()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                MainForm m = OpenCommon(h);
                int status = -1;

                Assert.Equal(NlibPkcs.SP_AUTHENTICATION_FAIL, NlibPkcs.ImportCertificate("9999", keyedDer, true, ref status, out string err));
                Assert.Equal(2, status);
                Assert.Equal(NlibPkcs.SP_NOT_FOUND, NlibPkcs.ImportCertificate("1111", keyedDer, true, ref status, out err));
                Assert.Equal(3, status);
                Assert.NotEqual("", err);
                Assert.Equal(NlibPkcs.SP_NOT_FOUND, NlibPkcs.DeleteKey("1111", new byte[] { 1 }, true, ref status, out err));
                Assert.Equal(NlibPkcs.SP_NOT_FOUND, NlibPkcs.DeleteCertificate("1111", keyedDer, true, ref status, out err));
            }
        }

        [Fact]
        public void RegisterShowAndRemoveACertificate()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                h.Add("2.key", KeyedKey);
                h.Add("2.cert", "AB " + Hex(keyedDer));
                MainForm m = OpenCommon(h);

                Click(m, "sbRegCerts_Click");
                Assert.Equal(Lang.mForm_InstallCertOkTxt[1], h.LastMessage);
                // Registration writes the certificate bytes unchanged to a file named by its id.
                Assert.Equal(keyedDer, File.ReadAllBytes(Path.Combine(h.Registered, "crypto3CSP", "AB.der")));

                Click(m, "sbShowCert_Click");
                // Showing the certificate adds no message box: the single message is still the one
                // from registering.
                Assert.Single(h.Messages);

                h.WithDialog(m, "sbRemoveCert_Click", f =>
                {
                    // A second press of OK waits in the queue while the first is handled: it must
                    // not try the PIN again.
                    Type(f, "tPin", "9999");
                    f.BeginInvoke(new Action(Ctl<Button>(f, "bOk").PerformClick));
                    Click(f, "bOk_Click");
                    Assert.Equal(Lang.pinForm_PinFailTxt[1], h.LastMessage);
                    // The failed PIN, tried only once despite the queued second click, takes the
                    // counter from 3 to 2.
                    Assert.Equal("2", h.Get("2.pintries"));
                    Type(f, "tPin", "1111");
                    Click(f, "bOk_Click");
                });
                // Removal with the right PIN deletes both the certificate and its key.
                Assert.Null(h.Get("2.cert"));
                Assert.Null(h.Get("2.key"));
                Assert.True(Ctl<Panel>(m, "tpcpNoCerts").Visible);
            }
        }

        /// <summary>
        /// Profile 1 is given a PIN and a certificate. The secureUseKsp option chooses the KSP
        /// folder or the CSP folder, and only the chosen one is created.
        /// </summary>
        [Fact]
        public void SecureRsaCertificatesGoToTheKspOrTheCspByTheOption()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                h.Set("1.pin", "1234");
                h.Set("1.pintries", "3");
                h.Add("1.cert", "AB " + Hex(keyedDer));
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpSecure");

                Glob.conf.secureUseKsp = true;
                Click(m, "sbRegCerts_Click");
                Assert.True(File.Exists(Path.Combine(h.Registered, "cryptoCertum3KSP", "AB.der")));
                Assert.False(Directory.Exists(Path.Combine(h.Registered, "cryptoCertum3CSP")));

                Glob.conf.secureUseKsp = false;
                Click(m, "sbRegCerts_Click");
                Assert.True(File.Exists(Path.Combine(h.Registered, "cryptoCertum3CSP", "AB.der")));
                Assert.Equal(Lang.mForm_InstallCertOkTxt[1], h.LastMessage);
            }
        }

        /// <summary>
        /// Key AB has no certificate. Selecting the tab asks about it, and the Harness answers Yes.
        /// A PIN dialog then deletes it. The opener is a lambda because the dialog comes from tab
        /// selection, not from a button handler.
        /// </summary>
        [Fact]
        public void KeyWithoutCertificateIsOfferedForRemoval()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                h.Add("2.key", KeyedKey);
                MainForm m = h.OpenMain();

                h.WithDialog(() => CardTests.SelectTab(m, "tpCommon"), f =>
                {
                    Type(f, "tPin", "1111");
                    Click(f, "bOk_Click");
                });

                Assert.Equal(Lang.mForm_NakedKeysDetectedTxt[1], h.Messages[0]);
                Assert.Equal(Lang.delKeysForm_NakedKeysDeletedTxt[1], h.LastMessage);
                Assert.Null(h.Get("2.key"));
            }
        }
    }
}
