/*
 * Each test puts a card into the harness, opens the main form and selects a profile tab. It then
 * runs a dialog opened by a main-form handler, typing codes into its text boxes and clicking OK.
 * Assertions read the last message shown, the values the harness keeps under keys such as "2.pin"
 * or "1.puk", and the status labels of the main form. In these tests the common tab goes with keys
 * starting "2." and the secure tab with keys starting "1.".
 */
using System;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// Initializing a profile, changing the PIN, resetting it with the PUK and changing the PUK
    /// (issue "PIN and PUK").
    /// </summary>
    public class PinTests
    {
        /// <summary>
        /// Arguments alternate box name and text, so order matters; an odd count makes the last
        /// pair read one index past the end of the array.
        /// </summary>
        static void Codes(Form f, params string[] boxesAndCodes)
        {
            for (int i = 0; i < boxesAndCodes.Length; i += 2)
                Type(f, boxesAndCodes[i], boxesAndCodes[i + 1]);
        }

        [Fact]
        public void InitializeTheCommonProfile()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpCommon");

                // The first PUK confirmation differs in its last digit, so OK is refused; emptying
                // both PUK boxes gives the not-entered text instead; only the third try with
                // matching PUKs goes through.
                h.WithDialog(m, "tpsbInit_Click", f =>
                {
                    Codes(f, "tPuk1", "22222222", "tPuk2", "22222229", "tPin1", "1111", "tPin2", "1111");
                    Click(f, "bOk_Click");
                    Assert.Equal(Lang.pinForm_PukNotConfirmedTxt[1], h.LastMessage);
                    Codes(f, "tPuk1", "", "tPuk2", "");
                    Click(f, "bOk_Click");
                    Assert.Equal(Lang.pinForm_NewPukNotEnteredTxt[1], h.LastMessage);
                    Codes(f, "tPuk1", "22222222", "tPuk2", "22222222");
                    Click(f, "bOk_Click");
                });

                // A count of 2 matches the two refusals, so the successful initialization added no
                // further message.
                Assert.Equal(2, h.Messages.Count);
                Assert.Equal("1", h.Get("2.initialized"));
                Assert.Equal("1111", h.Get("2.pin"));
                Assert.Equal("22222222", h.Get("2.puk"));
                // A freshly initialized profile starts with three PIN tries.
                Assert.Equal("3", h.Get("2.pintries"));
                Assert.True(Ctl<Panel>(m, "tpcpShow").Visible);
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "clPinStatus"));
            }
        }

        [Fact]
        public void ChangePinThenWrongOldPinsDownToLocked()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpCommon");

                // 1111 is the PIN the common card starts with, so this change succeeds.
                h.WithDialog(m, "sbChangePin_Click", f => { Codes(f, "tOld", "1111", "tNew1", "5555", "tNew2", "5555"); Click(f, "bOk_Click"); });
                Assert.Equal(Lang.pinForm_PinChangeOkTxt[1], h.LastMessage);
                Assert.Equal("5555", h.Get("2.pin"));

                // A second press of OK, queued while the first is handled, does not try the PIN again.
                h.WithDialog(m, "sbChangePin_Click", f =>
                {
                    Codes(f, "tOld", "9999", "tNew1", "4444", "tNew2", "4444");
                    // The queued click runs only after the current handler returns; pintries
                    // falling from 3 to just 2 shows one wrong attempt was charged, not two.
                    f.BeginInvoke(new Action(Ctl<Button>(f, "bOk").PerformClick));
                    Click(f, "bOk_Click");
                });
                Assert.Equal(Lang.pinForm_PinFailTxt[1], h.LastMessage);
                Assert.Equal("2", h.Get("2.pintries"));

                h.WithDialog(m, "sbChangePin_Click", f => { Codes(f, "tOld", "9999", "tNew1", "4444", "tNew2", "4444"); Click(f, "bOk_Click"); });
                // With one try left, the failure text gets the last-chance warning after a blank
                // line, and the main status label changes with it.
                Assert.Equal(Lang.pinForm_PinFailTxt[1] + "\n\n" + Lang.mForm_LastChanceWarningText[1], h.LastMessage);
                Assert.Equal(Lang.mForm_PinOkLastChance[1], Text(m, "clPinStatus"));

                bool lastChanceShown = false;
                h.WithDialog(m, "sbChangePin_Click", f =>
                {
                    // Read before typing, so it reflects the dialog as opened with one try left.
                    lastChanceShown = Ctl<Label>(f, "lLastChance").Visible;
                    Codes(f, "tOld", "9999", "tNew1", "4444", "tNew2", "4444");
                    Click(f, "bOk_Click");
                    // After the last wrong try the dialog closes or hides itself.
                    Assert.True(f.IsDisposed || !f.Visible);
                });
                Assert.True(lastChanceShown);
                Assert.Equal(Lang.pinForm_PinLockedTxt[1], h.LastMessage);
                Assert.Equal("0", h.Get("2.pintries"));
                // Failed attempts leave the stored PIN at the value set by the first change.
                Assert.Equal("5555", h.Get("2.pin"));
                Assert.Equal(Lang.mForm_PinLocked[1], Text(m, "clPinStatus"));
                // A locked PIN disables the change-PIN menu item.
                Assert.False(Ctl<ToolStripMenuItem>(m, "tsmisPinChangePin").Enabled);
            }
        }

        [Fact]
        public void ResetLockedPinWithPukThenChangePuk()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                // Setting pintries to 0 before opening the main form makes the card load as
                // locked.
                h.Set("2.pintries", "0");
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpCommon");
                Assert.Equal(Lang.mForm_PinLocked[1], Text(m, "clPinStatus"));

                bool warned = false;
                h.WithDialog(m, "sbResetPin_Click", f =>
                {
                    // On the common profile the reset shows the PUK warning and hides tSec1, which
                    // the secure-profile tests below do fill in.
                    warned = Ctl<Label>(f, "lPukWarning").Visible && !Ctl<TextBox>(f, "tSec1").Visible;
                    // In a reset, tOld takes the PUK rather than the old PIN.
                    Codes(f, "tOld", "22222222", "tNew1", "6666", "tNew2", "6666");
                    Click(f, "bOk_Click");
                });
                Assert.True(warned);
                Assert.Equal(Lang.pinForm_PinNewOkTxt[1], h.LastMessage);
                Assert.Equal("6666", h.Get("2.pin"));
                // A successful reset restores the tries counter to 3.
                Assert.Equal("3", h.Get("2.pintries"));
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "clPinStatus"));

                // The PUK is wrong in its last digit, so puktries falls from 3 to 2 and the PUK
                // stays unchanged.
                h.WithDialog(m, "sbChangePuk_Click", f => { Codes(f, "tOld", "22222229", "tNew1", "33333333", "tNew2", "33333333"); Click(f, "bOk_Click"); });
                Assert.Equal(Lang.pinForm_PukFailTxt[1], h.LastMessage);
                Assert.Equal("2", h.Get("2.puktries"));

                h.WithDialog(m, "sbChangePuk_Click", f => { Codes(f, "tOld", "22222222", "tNew1", "33333333", "tNew2", "33333333"); Click(f, "bOk_Click"); });
                Assert.Equal(Lang.pinForm_PukChangeOkTxt[1], h.LastMessage);
                Assert.Equal("33333333", h.Get("2.puk"));
                // The correct PUK resets its counter back to 3.
                Assert.Equal("3", h.Get("2.puktries"));
            }
        }

        [Fact]
        public void ResetPinOnTheFactorySecureProfileAlsoSetsTheNewPuk()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpSecure");

                h.WithDialog(m, "sbResetPin_Click", f =>
                {
                    // The title joins the reset text and the secure-profile suffix with a single
                    // space.
                    Assert.Equal(Lang.pinForm_ResetPin[1] + " " + Lang.pinForm_ForSecureProfile[1], Text(f, "lTitle"));
                    // tOld gets the sample card's starting secure code, tNew the new PIN, and
                    // tSec1/tSec2 the new PUK.
                    Codes(f, "tOld", "12345678", "tNew1", "1234", "tNew2", "1234", "tSec1", "87654321", "tSec2", "87654321");
                    Click(f, "bOk_Click");
                });

                // Both results come in one message, PIN first, separated by a blank line.
                Assert.Equal(Lang.pinForm_PinNewOkTxt[1] + "\n\n" + Lang.pinForm_PukChangeOkTxt[1], h.LastMessage);
                Assert.Equal("1234", h.Get("1.pin"));
                Assert.Equal("87654321", h.Get("1.puk"));
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "slPinStatus"));
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "slPukStatus"));
                // Once PIN and PUK are set, the secure profile no longer counts as new.
                Assert.False(Glob.isSecureProfileNew());
            }
        }

        [Fact]
        public void ChangePukOnTheFactorySecureProfileAlsoSetsThePin()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpSecure");

                h.WithDialog(m, "sbChangePuk_Click", f =>
                {
                    // The roles are swapped here: tNew takes the new PUK and tSec the PIN, and the
                    // joined message below lists the PUK first.
                    Codes(f, "tOld", "12345678", "tNew1", "87654321", "tNew2", "87654321", "tSec1", "1234", "tSec2", "1234");
                    Click(f, "bOk_Click");
                });

                Assert.Equal(Lang.pinForm_PukChangeOkTxt[1] + "\n\n" + Lang.pinForm_PinNewOkTxt[1], h.LastMessage);
                Assert.Equal("1234", h.Get("1.pin"));
                Assert.Equal("87654321", h.Get("1.puk"));
                Assert.Equal(Lang.mForm_PinOk[1], Text(m, "slPinStatus"));
            }
        }

        [Fact]
        public void CodesAreCheckedBeforeTheCardIsAsked()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpCommon");

                h.WithDialog(m, "sbChangePin_Click", f =>
                {
                    // With nothing typed, the first check to fail is the missing old PIN.
                    Click(f, "bOk_Click");
                    Assert.Equal(Lang.pinForm_OldPinNotEnteredTxt[1], h.LastMessage);
                    Codes(f, "tOld", "1111", "tNew1", "123456789", "tNew2", "123456789");
                    Click(f, "bOk_Click");
                    // Nine characters exceed the 4 to 8 range, and the text reports the count that
                    // was typed.
                    Assert.Equal(Utils.GetInvalidPinLenText(1, true, 4, 8, 9), h.LastMessage);
                    Codes(f, "tNew1", "4444", "tNew2", "4445");
                    Click(f, "bOk_Click");
                    Assert.Equal(Lang.pinForm_PinNotConfirmedTxt[1], h.LastMessage);
                    // The harness answers No to the question raised by the non-ASCII PIN; the
                    // stored PIN stays 1111 below.
                    h.Answer = DialogResult.No;
                    Codes(f, "tNew1", "ąbcd", "tNew2", "ąbcd");
                    Click(f, "bOk_Click");
                    Assert.Equal(Lang.pinForm_NonASCIIPinCharacters[1], h.LastMessage);
                });

                // Four messages, one per refused attempt; with PIN and tries unchanged, the card
                // was never asked.
                Assert.Equal(4, h.Messages.Count);
                Assert.Equal("1111", h.Get("2.pin"));
                Assert.Equal("3", h.Get("2.pintries"));
            }
        }
    }
}
