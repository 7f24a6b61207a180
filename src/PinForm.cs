using System;
using System.Windows.Forms;

namespace CardManager4
{
    /// <summary>
    /// PIN and PUK dialog for the open profile (Glob.cApp). Mode 1 changes the PIN, mode 2 sets a
    /// new PIN with the PUK, mode 3 changes the PUK. With second, mode 2 also sets a new PUK and
    /// mode 3 a new PIN, as on a new secure profile.
    /// </summary>
    public partial class PinForm : Form
    {
        int mode;
        bool second;

        public PinForm(System.Drawing.Icon ico, int mode, bool second)
        {
            InitializeComponent();
            this.Icon = ico;
            this.mode = mode;
            this.second = second;
        }

        /// <summary>
        /// Whether the code entered first (tOld) is the PUK: in modes 2 and 3.
        /// </summary>
        bool oldIsPuk
        {
            get { return mode != 1; }
        }

        /// <summary>
        /// Whether the new code of the first step (tNew1) is the PUK: in mode 3 only.
        /// </summary>
        bool newIsPuk
        {
            get { return mode == 3; }
        }

        private void RefreshLanguage()
        {
            this.Text = Lang.appName[Glob.conf.lid];
            string[] title = { Lang.pinForm_PinChange[Glob.conf.lid], Lang.pinForm_ResetPin[Glob.conf.lid], Lang.pinForm_PukChange[Glob.conf.lid] };
            lTitle.Text = title[mode - 1] + " " + ((Glob.cApp == 1) ? Lang.pinForm_ForSecureProfile[Glob.conf.lid] : Lang.pinForm_ForCommonProfile[Glob.conf.lid]);

            // The code entered first is checked as the old code in modes 1 and 3, as the PUK itself
            // in mode 2.
            lOldLen.Text = Utils.GetInvalidPinLenText((mode == 2) ? 0 : 2, !oldIsPuk, Glob.aMinPinLen, Glob.aMaxPinLen, 0);
            if (mode == 1) lOld.Text = Lang.pinForm_OldPin[Glob.conf.lid];
            if (mode == 2) lOld.Text = Lang.pinForm_Puk[Glob.conf.lid];
            if (mode == 3) lOld.Text = Lang.pinForm_OldPuk[Glob.conf.lid];
            lNewLen.Text = Utils.GetInvalidPinLenText(1, !newIsPuk, Glob.aMinPinLen, Glob.aMaxPinLen, 0);
            lNew1.Text = newIsPuk ? Lang.pinForm_NewPuk[Glob.conf.lid] : Lang.pinForm_NewPin[Glob.conf.lid];
            lNew2.Text = newIsPuk ? Lang.pinForm_ConfirmPuk[Glob.conf.lid] : Lang.pinForm_ConfirmPin[Glob.conf.lid];
            lSecLen.Text = Utils.GetInvalidPinLenText(1, newIsPuk, Glob.aMinPinLen, Glob.aMaxPinLen, 0);
            lSec1.Text = newIsPuk ? Lang.pinForm_NewPin[Glob.conf.lid] : Lang.pinForm_NewPuk[Glob.conf.lid];
            lSec2.Text = newIsPuk ? Lang.pinForm_ConfirmPin[Glob.conf.lid] : Lang.pinForm_ConfirmPuk[Glob.conf.lid];
            lPukWarning.Text = Lang.pinForm_PUKLockWarning[Glob.conf.lid];
            lLastChance.Text = Lang.mForm_LastChanceWarningText[Glob.conf.lid];
            bCancel.Text = Lang.pinForm_CancelButton[Glob.conf.lid];
            bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
        }

        private void RefreshForm()
        {
            // The last-chance label belongs to the code entered first.
            lLastChance.Visible = ((oldIsPuk ? Glob.aPukStatus : Glob.aPinStatus) == 1);
        }

        private void PinForm_Shown(object sender, EventArgs e)
        {
            RefreshLanguage();

            // Without the second pair the form is shortened by its height.
            if (!second)
            {
                int shift = tSec2.Top - tNew2.Top;
                lSecLen.Hide(); lSec1.Hide(); tSec1.Hide(); lSec2.Hide(); tSec2.Hide();
                lPukWarning.Top -= shift;
                bOk.Top -= shift;
                bCancel.Top -= shift;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - shift);
            }
            if (mode == 1)
            {
                lPukWarning.Hide();
            }

            RefreshForm();
            tOld.Focus();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// As in InitForm: true if any character falls outside printable ASCII (32–126).
        /// </summary>
        bool isNonAsciiCharacter(string pin)
        {
            foreach (Char c in pin)
            {
                if ((c < 32) || (c > 126))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Enter moves to the next field, and from the last one to OK.
        /// </summary>
        private void tCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SelectNextControl((Control)sender, true, true, false, false);
            }
        }

        /// <summary>
        /// Checks one entered code: empty, then its length in UTF-8 bytes. Shows the message and
        /// focuses the field when it fails.
        /// </summary>
        bool checkCode(TextBox t, string notEntered, int kind, bool isPin)
        {
            string lError = "";
            int iSize = System.Text.Encoding.UTF8.GetByteCount(t.Text);
            if (iSize == 0)
                lError = notEntered;
            else if (iSize < Glob.aMinPinLen || iSize > Glob.aMaxPinLen)
                lError = Utils.GetInvalidPinLenText(kind, isPin, Glob.aMinPinLen, Glob.aMaxPinLen, iSize);
            if (lError != "")
            {
                MessageBox.Show(lError, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                t.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a new code and its confirmation.
        /// </summary>
        bool checkNewCode(TextBox t1, TextBox t2, bool isPin)
        {
            if (!checkCode(t1, isPin ? Lang.pinForm_NewPinNotEnteredTxt[Glob.conf.lid] : Lang.pinForm_NewPukNotEnteredTxt[Glob.conf.lid], 1, isPin))
                return false;
            if (t1.Text != t2.Text)
            {
                MessageBox.Show(isPin ? Lang.pinForm_PinNotConfirmedTxt[Glob.conf.lid] : Lang.pinForm_PukNotConfirmedTxt[Glob.conf.lid],
                    Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                t2.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Answers a card call. A wrong code (SP_AUTHENTICATION_FAIL) names the code checked, PIN
        /// or PUK, with the tries left; once it is locked the dialog closes. Returns true on
        /// success.
        /// </summary>
        bool checkResult(int lRet, bool isPuk, int lStatus, string call, string lError)
        {
            if (lRet == NlibPkcs.SP_OK)
                return true;

            string lMessage;
            if (lRet == NlibPkcs.SP_AUTHENTICATION_FAIL)
            {
                if (lStatus == 0)
                {
                    lMessage = isPuk ? Lang.pinForm_PukLockedTxt[Glob.conf.lid] : Lang.pinForm_PinLockedTxt[Glob.conf.lid];
                }
                else
                {
                    lMessage = isPuk ? Lang.pinForm_PukFailTxt[Glob.conf.lid] : Lang.pinForm_PinFailTxt[Glob.conf.lid];
                    if (lStatus == 1)
                        lMessage = lMessage + "\n\n" + Lang.mForm_LastChanceWarningText[Glob.conf.lid];
                }
            }
            else
            {
                lMessage = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[" + call + "(" + Glob.cApp.ToString() + "):" + lRet.ToString("X") + "H]";
                if (lError != "")
                    lMessage = lMessage + "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + lError;
            }
            MessageBox.Show(lMessage, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Error);

            if ((lRet == NlibPkcs.SP_AUTHENTICATION_FAIL) && (lStatus == 0))
            {
                this.Close();
            }
            else
            {
                RefreshForm();
                tOld.Focus();
            }
            return false;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            string notEntered = Lang.pinForm_OldPinNotEnteredTxt[Glob.conf.lid];
            if (mode == 2) notEntered = Lang.pinForm_PukNotEnteredTxt[Glob.conf.lid];
            if (mode == 3) notEntered = Lang.pinForm_OldPukNotEnteredTxt[Glob.conf.lid];
            if (!checkCode(tOld, notEntered, (mode == 2) ? 0 : 2, !oldIsPuk))
                return;
            if (!checkNewCode(tNew1, tNew2, !newIsPuk))
                return;
            if (second && !checkNewCode(tSec1, tSec2, newIsPuk))
                return;
            // As in InitForm, "No" (the default) goes back to the first new code with such
            // characters.
            if (this.isNonAsciiCharacter(tNew1.Text) || (second && this.isNonAsciiCharacter(tSec1.Text)))
            {
                if (MessageBox.Show(Lang.pinForm_NonASCIIPinCharacters[Glob.conf.lid],
                      Lang.appName[Glob.conf.lid],
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    if (this.isNonAsciiCharacter(tNew1.Text))
                        tNew1.Focus();
                    else
                        tSec1.Focus();
                    return;
                }
            }

            // wykonaj zadanie
            bool ok;
            string lOk;
            if (mode == 1)
            {
                ok = changePin(false, tOld.Text, tNew1.Text);
                lOk = Lang.pinForm_PinChangeOkTxt[Glob.conf.lid];
            }
            else if (mode == 2)
            {
                ok = resetPin(tOld.Text, tNew1.Text) && (!second || changePin(true, tOld.Text, tSec1.Text));
                lOk = Lang.pinForm_PinNewOkTxt[Glob.conf.lid];
                if (second) lOk = lOk + "\n\n" + Lang.pinForm_PukChangeOkTxt[Glob.conf.lid];
            }
            else
            {
                ok = changePin(true, tOld.Text, tNew1.Text) && (!second || resetPin(tNew1.Text, tSec1.Text));
                lOk = Lang.pinForm_PukChangeOkTxt[Glob.conf.lid];
                if (second) lOk = lOk + "\n\n" + Lang.pinForm_PinNewOkTxt[Glob.conf.lid];
            }

            if (ok)
            {
                MessageBox.Show(lOk, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// Changes the PIN, or the PUK when isPuk; the status the card reports is kept in Glob.
        /// </summary>
        bool changePin(bool isPuk, string oldCode, string newCode)
        {
            int lStatus = -1;
            string lError;
            // OK stays off during the card call, so that a press queued meanwhile does not try
            // the code again.
            bOk.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the blocking card call.
            Application.DoEvents();
            int lRet = NlibPkcs.ChangePin(isPuk, oldCode, newCode, ref lStatus, out lError);
            this.Cursor = Cursors.Default;
            Application.DoEvents();
            bOk.Enabled = true;
            if (lStatus != -1)
            {
                if (isPuk)
                    Glob.aPukStatus = lStatus;
                else
                    Glob.aPinStatus = lStatus;
            }
            return checkResult(lRet, isPuk, lStatus, "ChangePin", lError);
        }

        /// <summary>
        /// Sets a new PIN with the PUK; afterwards the PIN counts as OK.
        /// </summary>
        bool resetPin(string puk, string newPin)
        {
            int lStatus = -1;
            string lError;
            bOk.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            int lRet = NlibPkcs.ResetPin(puk, newPin, ref lStatus, out lError);
            this.Cursor = Cursors.Default;
            Application.DoEvents();
            bOk.Enabled = true;
            if (lStatus != -1)
                Glob.aPukStatus = lStatus;
            if (!checkResult(lRet, true, lStatus, "ResetPin", lError))
                return false;
            Glob.aPinStatus = 3;
            return true;
        }

        private void bCancel_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(3);
        }

        private void bCancel_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(2);
        }

        private void bCancel_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        private void bCancel_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        private void PinForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the dialog from any field, because KeyPreview is on.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }
    }
}
