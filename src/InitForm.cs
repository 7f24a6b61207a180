/*
 * Collects a new PUK and a new PIN, each typed twice, checks them, and passes them to
 * NlibPkcs.InitToken. The form starts with designer placeholder texts; RefreshLanguage replaces
 * them when the form is shown. Enter moves focus PUK, PUK confirmation, PIN, PIN confirmation,
 * then OK. After the card call, bOk_Click stores any reported PUK and PIN statuses in Glob before
 * the error check. Cancel and Escape close the form without touching the card.
 */
using System;
using System.Windows.Forms;

namespace CardManager4
{
    public partial class InitForm : Form
    {
        /// <summary>
        /// The caller supplies the window icon. The form does not choose one itself.
        /// </summary>
        public InitForm(System.Drawing.Icon ico)
        {
            InitializeComponent();
            this.Icon = ico;
        }

        /// <summary>
        /// Every string is picked from a Lang table by Glob.conf.lid. The title is set only when
        /// Glob.cApp is 1 or 2; any other value leaves the designer text "lTitle".
        /// </summary>
        private void RefreshLanguage()
        {
            this.Text = Lang.appName[Glob.conf.lid];
            if (Glob.cApp == 1)
                lTitle.Text = Lang.uCMInitForm_LPKTitle[Glob.conf.lid];
            if (Glob.cApp == 2)
                lTitle.Text = Lang.uCMInitForm_LPTitle[Glob.conf.lid];

            // PUK and PIN hints share the same Glob.aMinPinLen..aMaxPinLen bounds and differ only
            // in the boolean. bOk_Click passes the entered size in the last argument; this call
            // passes 0.
            lPukLen.Text = Utils.GetInvalidPinLenText(1, false, Glob.aMinPinLen, Glob.aMaxPinLen, 0);
            lPuk1.Text = Lang.pinForm_NewPuk[Glob.conf.lid];
            lPuk2.Text = Lang.pinForm_ConfirmPuk[Glob.conf.lid];
            lPinLen.Text = Utils.GetInvalidPinLenText(1, true, Glob.aMinPinLen, Glob.aMaxPinLen, 0);
            lPin1.Text = Lang.pinForm_NewPin[Glob.conf.lid];
            lPin2.Text = Lang.pinForm_ConfirmPin[Glob.conf.lid];
            bCancel.Text = Lang.pinForm_CancelButton[Glob.conf.lid];
            bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
        }

        private void InitForm_Shown(object sender, EventArgs e)
        {
            RefreshLanguage();
            tPuk1.Focus();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true as soon as one character falls outside printable ASCII 32..126. For
        /// example, "12é4" gives true (é is 233), and so does a tab (9). An empty string gives
        /// false.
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
        /// These four Enter handlers form the focus chain; tPin2's handler ends it on the OK
        /// button.
        /// </summary>
        private void tPuk1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                tPuk2.Focus();
            }
        }

        private void tPuk2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                tPin1.Focus();
            }
        }

        private void tPin1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                tPin2.Focus();
            }
        }

        private void tPin2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                bOk.Focus();
            }
        }

        /// <summary>
        /// Checks run in a fixed order: PUK length, PUK match, PIN length, PIN match, then
        /// non-ASCII. The first failure shows a warning, focuses the field at fault and returns.
        /// Length is counted in UTF-8 bytes, not characters: "1234" is 4, "ą234" is 5. Every error
        /// path returns, so lError is still empty when the PIN check reuses it.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            int iSize;
            string lError = "";

            iSize = System.Text.Encoding.UTF8.GetByteCount(tPuk1.Text);
            if (iSize == 0)
            {
                lError = Lang.pinForm_NewPukNotEnteredTxt[Glob.conf.lid];
            }
            else if (iSize < Glob.aMinPinLen || iSize > Glob.aMaxPinLen)
                lError = Utils.GetInvalidPinLenText(1, false, Glob.aMinPinLen, Glob.aMaxPinLen, iSize);
            if (lError != "")
            {
                MessageBox.Show(lError, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tPuk1.Focus();
                return;
            }
            if (tPuk1.Text != tPuk2.Text)
            {
                MessageBox.Show(Lang.pinForm_PukNotConfirmedTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tPuk2.Focus();
                return;
            }
            iSize = System.Text.Encoding.UTF8.GetByteCount(tPin1.Text);
            if (iSize == 0)
            {
                lError = Lang.pinForm_NewPinNotEnteredTxt[Glob.conf.lid];
            }
            else if (iSize < Glob.aMinPinLen || iSize > Glob.aMaxPinLen)
                lError = Utils.GetInvalidPinLenText(1, true, Glob.aMinPinLen, Glob.aMaxPinLen, iSize);
            if (lError != "")
            {
                MessageBox.Show(lError, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tPin1.Focus();
                return;
            }
            if (tPin1.Text != tPin2.Text)
            {
                MessageBox.Show(Lang.pinForm_PinNotConfirmedTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tPin2.Focus();
                return;
            }
            // The prompt defaults to No. On No, focus goes to the PUK field if it holds the odd
            // character, otherwise to the PIN field. Yes goes on to the card call.
            if (this.isNonAsciiCharacter(tPuk1.Text) || this.isNonAsciiCharacter(tPin1.Text))
            {
                if (MessageBox.Show(Lang.pinForm_NonASCIIPinCharacters[Glob.conf.lid],
                      Lang.appName[Glob.conf.lid],
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    if (this.isNonAsciiCharacter(tPuk1.Text))
                    {
                        tPuk1.Focus();
                        return;
                    }
                    else
                    {
                        tPin1.Focus();
                        return;
                    }
                }
            }
            // wykonaj zadanie
            int lRet;
            // -1 is the sentinel for "InitToken reported no status".
            int lPukStatus = -1;
            int lPinStatus = -1;
            // OK stays off during the card call, so that a press queued meanwhile does not try
            // the PUK again.
            bOk.Enabled = false;
            // The wait cursor and the disabled button need DoEvents to paint before the blocking
            // card call.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            lRet = NlibPkcs.InitToken(tPuk1.Text, tPin1.Text, ref lPukStatus, ref lPinStatus, out lError);
            this.Cursor = Cursors.Default;
            Application.DoEvents();
            bOk.Enabled = true;
            // Statuses are stored only when a PUK status came back. If no PIN status came back
            // with it, 0 is stored for the PIN.
            if (lPukStatus != -1)
            {
                Glob.aPukStatus = lPukStatus;
                if (lPinStatus != -1)
                    Glob.aPinStatus = lPinStatus;
                else
                    Glob.aPinStatus = 0;
            }
            if (lRet != NlibPkcs.SP_OK)
            {
                // The code is shown in hex with an H suffix: a return of 26 appears as
                // "[InitToken(1):1AH]" when cApp is 1.
                string lMessage = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[InitToken("+Glob.cApp.ToString()+"):" + lRet.ToString("X") + "H]";
                if (lError != "")
                    lMessage = lMessage + "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + lError;
                MessageBox.Show(lMessage, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If InitToken reported a PUK status, the form still closes after the error. Only
                // without one does it stay open for another try.
                if (lPukStatus == -1) // sprawdź czy funkcja nie zwróciła odpowiednich wartości
                    return;
            }
            this.Close();
        }

        /// <summary>
        /// The Cancel button's text colour follows the mouse through Glob.GetColor: 3 while
        /// pressed, 2 while hovered, 1 after leaving or releasing.
        /// </summary>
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

        /// <summary>
        /// With KeyPreview on, this fires for keys typed in any field, so Escape closes the form
        /// from anywhere.
        /// </summary>
        private void InitForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

    }
}
