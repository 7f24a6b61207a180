/*
 * Checks how the main window reads a card from the readers folder and shows it: the reader button
 * caption, the card number and model, the secure and common profile pages, and the certificate
 * list. Each test builds a Harness first, which sets up the readers folder and the registry and
 * answers message boxes. It then puts a card file in place, opens the window and waits until Glob
 * reports the card state. Assertions read private controls through the Harness reflection helpers.
 * The last test calls the reader functions of NlibPcsc directly, without a window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// Reading a card and showing its profiles (issue "Build, test and start …").
    /// </summary>
    public class CardTests
    {
        /// <summary>
        /// Writes bytes as uppercase hex with no separators, for example { 0x0A, 0xFF } gives
        /// "0AFF". This is the form the card file uses for certificate bytes after their id.
        /// </summary>
        static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "");

        /// <summary>
        /// Other test classes also use this to switch tabs. It looks the TabPage up by its field
        /// name and selects it by its position in the TabControl. It then pumps for 100 ms so the
        /// selection handlers and layout run before anything is asserted.
        /// </summary>
        internal static void SelectTab(MainForm m, string page)
        {
            TabControl tc = Ctl<TabControl>(m, "tc");
            tc.SelectedIndex = tc.TabPages.IndexOf(Ctl<TabPage>(m, page));
            // Without this pump the page's panels would still show the previous tab's state.
            Pump(100);
        }

        /// <summary>
        /// With no card file present, the window offers to connect a reader. A card file that
        /// appears later is picked up by the window's own polling, with no click.
        /// </summary>
        [Fact]
        public void NoReaderSaysSoAndSampleCardOpensByItself()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                // Element 1 of each Lang array is the text compared with throughout. It is the
                // language the Harness sets in Glob.conf.
                Assert.Equal(Lang.mForm_BReaderCaptionConnectReader[1], Text(m, "bReader"));
                Assert.Equal(Lang.NoReader[1], Text(m, "cReader"));

                h.PutSampleCard();
                // Until gives up silently after 10 s, so a card that never opens fails on the
                // assertions below, not here.
                Until(() => Glob.cActive);
                Pump();

                // The number is shown in groups of four, while Glob.cNr keeps it without spaces
                // (see the removal test).
                Assert.Equal("1234 5678 9012 3456", Text(m, "tpilCardNumber"));
                Assert.Equal("cryptoMinevel 3.5 S1 C1", Text(m, "tpilCardModel"));
                Assert.Equal(Lang.mForm_BReaderCaptionCloseCard[1], Text(m, "bReader"));
                // An empty list means no message box was shown at any point.
                Assert.Empty(h.Messages);
            }
        }

        /// <summary>
        /// The sample card is in place before the window opens, so it is read during OpenMain. Its
        /// secure profile is new and its common profile is not initialized.
        /// </summary>
        [Fact]
        public void SecureTabShowsFactoryStateAndCommonTabNotInitialized()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();

                SelectTab(m, "tpSecure");
                Assert.Equal(Lang.mForm_PinStatusSetNewPin[1], Text(m, "slPinStatus"));
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "slPukStatus"));
                Assert.True(Ctl<Panel>(m, "tpspNoCerts").Visible);
                Assert.False(Ctl<Panel>(m, "tpspCertList").Visible);
                // Glob.isSecureProfileNew follows the selected tab: true on the secure page here,
                // false after switching to the common page below.
                Assert.True(Glob.isSecureProfileNew());

                SelectTab(m, "tpCommon");
                Assert.True(Ctl<Panel>(m, "tpcpInit").Visible);
                Assert.Equal(Lang.mForm_S3LSignInitTxtCaption[1], Text(m, "tpclInit"));
                Assert.False(Glob.isSecureProfileNew());
            }
        }

        /// <summary>
        /// Two certificates are stored under profile 2 with ids 01 and 02, in "id hex" form. They
        /// are listed in the order of the file.
        /// </summary>
        [Fact]
        public void CertificatesOnTheCardAreListedWithOwnerIssuerAndValidity()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                h.Add("2.cert", "01 " + Hex(File.ReadAllBytes(Data("keyed.der"))));
                h.Add("2.cert", "02 " + Hex(File.ReadAllBytes(Data("other.der"))));
                MainForm m = h.OpenMain();

                SelectTab(m, "tpCommon");
                ListView lv = Ctl<ListView>(m, "cvCertList");
                Assert.Equal(2, lv.Items.Count);
                Assert.Equal("Jan Kowalski keyed", lv.Items[0].SubItems[0].Text);
                Assert.Equal("Test CA", lv.Items[0].SubItems[1].Text);
                Assert.Equal("Test CA", lv.Items[1].SubItems[0].Text);
                // The validity column joins its two dates with " - ".
                Assert.Contains(" - ", lv.Items[0].SubItems[2].Text);
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "clPinStatus"));
            }
        }

        /// <summary>
        /// A card file emptied to zero length counts as a card taken out. Refilling it makes the
        /// polling open the card again without a click.
        /// </summary>
        [Fact]
        public void TakingTheCardOutClosesItAndPuttingItBackOpensIt()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();
                Assert.True(Glob.cActive);

                File.WriteAllText(h.CardPath("Reader 0"), "");
                Until(() => !Glob.cActive);
                Assert.False(Glob.cActive);
                Assert.Equal(Lang.mForm_BReaderCaptionReadCard[1], Text(m, "bReader"));
                // While no card is open, the profile tabs are hidden.
                Assert.False(Ctl<TabControl>(m, "tc").Visible);

                h.PutSampleCard();
                Until(() => Glob.cActive);
                Assert.Equal("1234567890123456", Glob.cNr);
                Assert.Empty(h.Messages);
            }
        }

        /// <summary>
        /// The card file's type and state values drive the failure paths. The message boxes are
        /// answered by the Harness timer while the handler waits in them, so LastMessage is already
        /// set when Click returns.
        /// </summary>
        [Fact]
        public void RefusedAndMuteCardsShowTheirMessages()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                // Type 99 is not accepted, so the card is not opened when the window starts. The
                // error only appears once the reader button is pressed.
                h.Set("type", "99");
                MainForm m = h.OpenMain();
                Assert.False(Glob.cActive);
                Click(m, "bReader_Click");
                Assert.Contains("[ATR: 3B:D5:18:00:81:31:FE:7D:80:73:C8:21:10:F4]", h.LastMessage);
                Assert.StartsWith(Lang.mForm_CardErrorTxt[1], h.LastMessage);

                h.Set("type", "2");
                // With type 2 accepted, state 3 gives the reset error instead, and the card still
                // stays closed.
                h.Set("state", "3");
                Click(m, "bReader_Click");
                Assert.Equal(Lang.mForm_CardResetErrorTxt[1], h.LastMessage);
                Assert.False(Glob.cActive);

                File.WriteAllText(h.CardPath("Reader 0"), "");
                Click(m, "bReader_Click");
                Assert.Equal(Lang.mForm_NoCardInReaderTxt[1], h.LastMessage);
            }
        }

        /// <summary>
        /// Closing the card by hand must hold against the reader polling. The 1.5 s pump lets
        /// several polls pass with the card file still present.
        /// </summary>
        [Fact]
        public void CloseCardStaysClosedAndCloseEndsTheWindow()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();
                Assert.True(Glob.cActive);

                Click(m, "bReader_Click");
                Pump(1500);
                Assert.False(Glob.cActive);
                Assert.Equal(Lang.mForm_BReaderCaptionReadCard[1], Text(m, "bReader"));

                Click(m, "bReader_Click");
                Assert.True(Glob.cActive);

                // The close button may dispose the window or only hide it, so either state is
                // accepted.
                Click(m, "ssClose_ButtonClick");
                Assert.True(m.IsDisposed || !m.Visible);
            }
        }

        /// <summary>
        /// Conf values are written before the window opens, into the registry the Harness moved.
        /// The window restores them: reader B rather than the first one, and profile 2 in
        /// Glob.cApp.
        /// </summary>
        [Fact]
        public void TheLastReaderAndProfileAreChosenAgain()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard("Reader A");
                h.PutSampleCard("Reader B");
                h.Set("number", "1111222233334444", "Reader A");
                Conf.SetLastReaderName("Reader B");
                Conf.SetDefaultProfile(2);
                MainForm m = h.OpenMain();

                Assert.Equal("Reader B", Text(m, "cReader"));
                Assert.Equal(2, Glob.cApp);
                // Profile 2 of the sample card is not initialized, so its init panel shows.
                Assert.True(Ctl<Panel>(m, "tpcpInit").Visible);
            }
        }

        /// <summary>
        /// This test has no Harness. It clears NLIB_READERS itself, so the reader calls run with no
        /// readers folder set.
        /// </summary>
        [Fact]
        public void ReaderCallsNeverGiveNull()
        {
            Environment.SetEnvironmentVariable("NLIB_READERS", null);
            Assert.Equal(0, NlibPcsc.ListReaders(out string[] names, out string err));
            Assert.Empty(names);

            int type = 7, sv = 5, cv = 6;
            // An unknown reader returns 0x201. It leaves the type passed by reference untouched,
            // gives empty outputs instead of null, and sets an error text.
            Assert.Equal(0x201, NlibPcsc.GetCard("none", ref type, out byte[] inr, out string nr, ref sv, ref cv, out err));
            Assert.Empty(inr);
            Assert.Equal("", nr);
            Assert.Equal(7, type);
            Assert.NotEqual("", err);
        }
    }
}
