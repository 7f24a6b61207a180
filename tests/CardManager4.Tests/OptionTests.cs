/*
 * Tests the options dialog, help, about, the update check and the diagnostic report. Options
 * dialog tests change controls and press OK or Escape. They then read the settings back through a
 * new Conf or the Conf static calls, which read the registry the Harness moved. A new Conf
 * therefore stands for a restart. Update checks call Program.CheckUpdate directly on a file URL
 * and inspect the Glob update fields. One test then lets the window ask its question.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// Options, help, about, the update check and the diagnostic report (issue "Options, help …").
    /// </summary>
    public class OptionTests
    {
        /// <summary>
        /// Sets a checkbox of the dialog directly, as a user click would.
        /// </summary>
        static void Check(Form f, string box, bool on) => Ctl<CheckBox>(f, box).Checked = on;

        /// <summary>
        /// A fresh Conf after OK must hold every changed option. Escape in a later dialog must
        /// leave the saved values as they were.
        /// </summary>
        [Fact]
        public void OptionsSavedWithOkAreThereAfterARestartAndEscapeKeepsThem()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                h.WithDialog(m, "ssOptions_ButtonClick", f =>
                {
                    Assert.True(Ctl<CheckBox>(f, "cbcShowDeleteB").Checked);
                    Check(f, "cbcShowDeleteB", false);
                    Check(f, "cbNewVersionCheck", true);
                    Check(f, "cbscnAutoRun", true);
                    Ctl<RadioButton>(f, "rbsCSP").Checked = true;
                    Click(f, "bOk_Click");
                });

                Conf c = new Conf();
                Assert.False(c.allowCommonProfileCertRemove);
                Assert.True(c.autoCheckUpdates);
                Assert.False(c.secureUseKsp);
                // Each starting value is the opposite of the expected one: true, true, false
                // against false, false, true. So the call must have written all three.
                bool autoreg = true, warning = true, autorun = false;
                Conf.GetScannerConfig(ref autoreg, ref warning, ref autorun);
                Assert.Equal(new[] { false, false, true }, new[] { autoreg, warning, autorun });

                h.WithDialog(m, "ssOptions_ButtonClick", f =>
                {
                    Assert.False(Ctl<CheckBox>(f, "cbcShowDeleteB").Checked);
                    Check(f, "cbcShowDeleteB", true);
                    // Character 27 is Escape, sent through the form's own KeyPress handler.
                    Call(f, "OptionForm_KeyPress", f, new KeyPressEventArgs((char)27));
                });
                Assert.False(new Conf().allowCommonProfileCertRemove);
                Assert.Empty(h.Messages);
            }
        }

        /// <summary>
        /// The common driver starts as CSP. Switching it to the minidriver asks for a restart and
        /// registers the minidriver for profile 2. The next opening of the dialog reflects the
        /// change.
        /// </summary>
        [Fact]
        public void SwitchingTheCommonDriverAsksForARestartAndIsShownNextTime()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                h.WithDialog(m, "ssOptions_ButtonClick", f =>
                {
                    Assert.True(Ctl<RadioButton>(f, "rbcCsp").Checked);
                    Ctl<RadioButton>(f, "rbcMinidriver").Checked = true;
                    Click(f, "bOk_Click");
                });
                Assert.Equal(Lang.optionsForm_restartRequired[1], h.LastMessage);
                Assert.True(Conf.IsStarcos3MinidriverRegistered(2));

                bool shown = false;
                // The script only records the radio button. WithDialog closes the dialog
                // afterwards.
                h.WithDialog(m, "ssOptions_ButtonClick", f => shown = Ctl<RadioButton>(f, "rbcMinidriver").Checked);
                Assert.True(shown);
            }
        }

        [Fact]
        public void WithoutAccessToTheMachineSettingsTheDriverStaysAsItWas()
        {
            // Even root may not create folders in sysfs: the machine's registry cannot be written.
            using (Harness h = new Harness("/sys/kernel"))
            {
                // The direct call reports both the failure and, by reference, that access was
                // denied.
                bool denied = false;
                Assert.False(Conf.SetStarcos3Minidriver(true, ref denied));
                Assert.True(denied);

                MainForm m = h.OpenMain();
                bool stayed = false;
                h.WithDialog(m, "ssOptions_ButtonClick", f =>
                {
                    Ctl<RadioButton>(f, "rbcMinidriver").Checked = true;
                    Click(f, "bOk_Click");
                    // Read before WithDialog closes the dialog: OK does not close it when the
                    // driver cannot be saved, and no message box is shown.
                    stayed = f.Visible;
                });
                Assert.True(stayed);
                Assert.Empty(h.Messages);
                Assert.False(Conf.IsStarcos3MinidriverRegistered(2));
            }
        }

        /// <summary>
        /// With the secure tab selected, switching the secure driver to CSP re-registers profile
        /// 1's certificate into the CSP folder, silently.
        /// </summary>
        [Fact]
        public void ChangingTheSecureDriverOnTheSecureTabRegistersItsCertificatesAgain()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                h.Add("1.cert", "AB " + System.BitConverter.ToString(File.ReadAllBytes(Data("keyed.der"))).Replace("-", ""));
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpSecure");

                h.WithDialog(m, "ssOptions_ButtonClick", f =>
                {
                    Ctl<RadioButton>(f, "rbsCSP").Checked = true;
                    Click(f, "bOk_Click");
                });
                Assert.True(File.Exists(Path.Combine(h.Registered, "cryptoCertum3CSP", "AB.der")));
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void HelpOpensAndEscapeClosesIt()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                string title = null;
                bool open = true;
                h.WithDialog(m, "ssHelp_ButtonClick", f =>
                {
                    // The title is captured inside the script because the form is closed before
                    // the assertions below.
                    title = f.Text;
                    Assert.Equal(Lang.helpForm_Text1[1], Text(f, "lText1"));
                    Assert.Equal(Lang.helpForm_Text5[1], Text(f, "lText5"));
                    // Escape through the help form's KeyPress handler must hide it. Open records
                    // whether it is still visible.
                    Call(f, "Help2Form_KeyPress", f, new KeyPressEventArgs((char)27));
                    open = f.Visible;
                });
                Assert.Equal(Lang.helpForm_title[1], title);
                Assert.False(open);
            }
        }

        [Fact]
        public void AboutListsTheApplicationAndShowsTheLicenceInTheCurrentLanguage()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                // The first row of the versions list is the executable with its file version. The
                // licence text is checked only by its opening words.
                h.WithDialog(m, "ssAbout_ButtonClick", f =>
                {
                    ListViewItem row = Ctl<ListView>(f, "lvVersions").Items[0];
                    Assert.Equal("CardManager4.exe", row.SubItems[0].Text);
                    Assert.Equal("4.0.0.0", row.SubItems[1].Text);
                    Assert.Equal("Version: 4.0.0", Text(f, "llVersion"));
                    Assert.StartsWith("proMinevel CardManager software license", Text(f, "rtLicense"));
                });
                Assert.Empty(h.Messages);
            }
        }

        /// <summary>
        /// The version file has a version line and a URL line with CRLF endings. CheckUpdate runs
        /// to completion in this call, since Done is already true right after it. Version 9.1.0
        /// counts as newer, and the second line becomes the update URL.
        /// </summary>
        [Fact]
        public void UpdateCheckAsksOnlyForANewerVersion()
        {
            using (Harness h = new Harness())
            {
                string file = Path.Combine(h.Dir, "version.txt");
                File.WriteAllText(file, "9.1.0\r\nhttp://127.0.0.1:9/page\r\n");
                Glob.conf.updateUrl = new System.Uri(file).AbsoluteUri;
                Program.CheckUpdate();
                Assert.True(Glob.updateThreadDone);
                Assert.True(Glob.updateThreadNewVersionAvailable);
                Assert.Equal("http://127.0.0.1:9/page", Glob.updateNewVersionUrl);

                // Marking the check as started keeps the window from starting its own. The window
                // reports the stored result as its only message box, and the answer No declines
                // it.
                Glob.updateThreadStarted = true;
                h.Answer = DialogResult.No;
                MainForm m = h.OpenMain();
                Until(() => h.Messages.Count > 0);
                Assert.Equal(new[] { Lang.mForm_NewVersionAvailable[1] }, h.Messages);
            }
        }

        /// <summary>
        /// Version 3.9.9 with LF endings is not newer. A missing file still ends the check, with
        /// nothing new.
        /// </summary>
        [Fact]
        public void UpdateCheckIsDoneWithoutNewsForAnOlderVersionOrNoFile()
        {
            using (Harness h = new Harness())
            {
                string file = Path.Combine(h.Dir, "version.txt");
                File.WriteAllText(file, "3.9.9\nhttp://127.0.0.1:9/page\n");
                Glob.conf.updateUrl = new System.Uri(file).AbsoluteUri;
                Program.CheckUpdate();
                Assert.True(Glob.updateThreadDone);
                Assert.False(Glob.updateThreadNewVersionAvailable);

                // Cleared first, so the assertion after the second call shows that this run set it
                // again.
                Glob.updateThreadDone = false;
                Glob.conf.updateUrl = new System.Uri(Path.Combine(h.Dir, "none.txt")).AbsoluteUri;
                Program.CheckUpdate();
                Assert.True(Glob.updateThreadDone);
                Assert.False(Glob.updateThreadNewVersionAvailable);
            }
        }

        /// <summary>
        /// Pressing the report button when its program is not available gives the diagnostic error
        /// message.
        /// </summary>
        [Fact]
        public void DiagnosticReportWithoutItsProgramSaysSo()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                Click(m, "bRaport_Click");
                Assert.Equal(Lang.mForm_DiagnosticRunError[1], h.LastMessage);
            }
        }
    }
}
