/*
 * Runs the options dialog. When the dialog is shown it fills its checkboxes and radio buttons from
 * three sources, and pressing OK writes them back. The sources are fields on Glob.conf (persisted
 * with Glob.conf.Save), the scanner flags read and written through Conf.GetScannerConfig and
 * Conf.SetScannerConfig, and the common-profile driver state queried and switched through Conf.
 * The minidriverEnabled field carries the driver state from OptionForm_Shown to bOk_Click. Cancel
 * and Escape close the dialog without writing anything.
 */
using System;
using System.Windows.Forms;

namespace CardManager4
{
    public partial class OptionForm : Form
    {
        /// <summary>
        /// Driver state as read in OptionForm_Shown, or as flipped after a successful switch;
        /// bOk_Click compares the radio buttons against it so that an unchanged choice makes no
        /// driver call.
        /// </summary>
        private bool minidriverEnabled;

        /// <summary>
        /// The caller supplies the window icon; the layout comes from the designer part before the
        /// icon is set.
        /// </summary>
        public OptionForm(System.Drawing.Icon ico)
        {
            InitializeComponent();
            Icon = ico;
        }

        /// <summary>
        /// Every caption is looked up by the current language id Glob.conf.lid. lsDriver reuses the
        /// common driver label, and the OK and Cancel captions reuse the PIN form texts.
        /// </summary>
        private void RefreshLanguage()
        {
            this.Text = Lang.optionsForm_title[Glob.conf.lid];
            gbCommonOptions.Text = Lang.optionsForm_gbCommonOptions[Glob.conf.lid];
            cbcShowDeleteB.Text = Lang.optionsForm_chbCommonCertificateAllowDelete[Glob.conf.lid];
            cbcRememberPin.Text = Lang.optionsForm_chbCommonCSPPinCache[Glob.conf.lid];
            lcDriver.Text = Lang.optionsForm_lCommonDriver[Glob.conf.lid];
            rbcMinidriver.Text = Lang.optionsForm_rbCommonMiniDriver[Glob.conf.lid];
            rbcCsp.Text = Lang.optionsForm_rbCommonCsp[Glob.conf.lid];
            lcDriverRestart.Text = Lang.optionsForm_lCommonRestartRequired[Glob.conf.lid];
            gbSecureOptions.Text = Lang.optionsForm_gbSecureOptions[Glob.conf.lid];
            cbsShowDeleteB.Text = Lang.optionsForm_chbSecureCertificateAllowDelete[Glob.conf.lid];
            cbsRememberPin.Text = Lang.optionsForm_chbSecureCSPPinCache[Glob.conf.lid];
            lsDriver.Text = Lang.optionsForm_lCommonDriver[Glob.conf.lid];
            rbsKSP.Text = Lang.optionsForm_rbSecureKsp[Glob.conf.lid];
            rbsCSP.Text = Lang.optionsForm_rbSecureCsp[Glob.conf.lid];
            gbScannerOptions.Text = Lang.optionsForm_gbScannerOptions[Glob.conf.lid];
            cbscnSecureAutoreg.Text = Lang.optionsForm_cbscnSecureAutoreg[Glob.conf.lid];
            cbscnSecureShowWarning.Text = Lang.optionsForm_cbscnSecureShowWarning[Glob.conf.lid];
            cbscnAutoRun.Text = Lang.optionsForm_cbscnAutoRun[Glob.conf.lid];
            cbNewVersionCheck.Text = Lang.optionsForm_chbCheckUpdatesOnStartup[Glob.conf.lid];
            bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
            bCancel.Text = Lang.pinForm_CancelButton[Glob.conf.lid];
        }

        private void OptionForm_Shown(object sender, EventArgs e)
        {
            // Captions are set before the state is loaded; the loading below only sets Checked and
            // Enabled, never text.
            RefreshLanguage();

            if (Glob.conf.allowCommonProfileCertRemove)
                cbcShowDeleteB.Checked = true;
            else
                cbcShowDeleteB.Checked = false;

            if (Glob.conf.cspCommonPinCache)
                cbcRememberPin.Checked = true;
            else
                cbcRememberPin.Checked = false;

            // The result picks which of the two common driver radio buttons starts checked, and it
            // is kept for bOk_Click.
            minidriverEnabled = Conf.IsStarcos3MinidriverRegistered(2);
            if (minidriverEnabled)
                rbcMinidriver.Checked = true;
            else
                rbcCsp.Checked = true;


            if (Glob.conf.allowSecureProfileCertRemove)
                cbsShowDeleteB.Checked = true;
            else
                cbsShowDeleteB.Checked = false;

            if (Glob.conf.cspSecurePinCache)
                cbsRememberPin.Checked = true;
            else
                cbsRememberPin.Checked = false;

            if (Glob.conf.secureUseKsp)
                rbsKSP.Checked = true;
            else
                rbsCSP.Checked = true;


            // This only enables or disables rbsCSP; it does not change which secure driver button
            // is checked.
            if (Glob.conf.secureCspAvailable)
                rbsCSP.Enabled = true;
            else
                rbsCSP.Enabled = false;

            if (Glob.conf.autoCheckUpdates)
                cbNewVersionCheck.Checked = true;
            else
                cbNewVersionCheck.Checked = false;

            bool bCheckCertOnReg = false;
            bool bCheckCertOnRegWarning = false;
            bool bSetLaunchSettingsOnInit = false;
            // All three flags start false and are filled in by reference before being mapped onto
            // the scanner checkboxes.
            Conf.GetScannerConfig(ref bCheckCertOnReg, ref bCheckCertOnRegWarning, ref bSetLaunchSettingsOnInit);
            if (bCheckCertOnReg)
                cbscnSecureAutoreg.Checked = true;
            else
                cbscnSecureAutoreg.Checked = false;

            if (bCheckCertOnRegWarning)
                cbscnSecureShowWarning.Checked = true;
            else
                cbscnSecureShowWarning.Checked = false;

            if (bSetLaunchSettingsOnInit)
                cbscnAutoRun.Checked = true;
            else
                cbscnAutoRun.Checked = false;

            // Initial focus goes to Cancel rather than to the first checkbox.
            bCancel.Focus();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Work is done in a fixed order: Glob.conf is saved first, then the scanner flags, then
        /// any driver switch. If the switch fails, the method returns with the dialog still open,
        /// but the first two groups are already written.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            if (cbcShowDeleteB.Checked)
                Glob.conf.allowCommonProfileCertRemove = true;
            else
                Glob.conf.allowCommonProfileCertRemove = false;

            if (cbcRememberPin.Checked)
                Glob.conf.cspCommonPinCache = true;
            else
                Glob.conf.cspCommonPinCache = false;

            if (cbsShowDeleteB.Checked)
                Glob.conf.allowSecureProfileCertRemove = true;
            else
                Glob.conf.allowSecureProfileCertRemove = false;

            if (cbsRememberPin.Checked)
                Glob.conf.cspSecurePinCache = true;
            else
                Glob.conf.cspSecurePinCache = false;

            if (rbsKSP.Checked)
                Glob.conf.secureUseKsp = true;
            else
                Glob.conf.secureUseKsp = false;
            
            if (cbNewVersionCheck.Checked)
                Glob.conf.autoCheckUpdates = true;
            else
                Glob.conf.autoCheckUpdates = false;

            Glob.conf.Save();


            bool bCheckCertOnReg = false;
            bool bCheckCertOnRegWarning = false;
            bool bSetLaunchSettingsOnInit = false;
            // Each flag stays false unless its checkbox is checked; SetScannerConfig always
            // receives all three.
            if (cbscnSecureAutoreg.Checked)
                bCheckCertOnReg = true;
            if (cbscnSecureShowWarning.Checked)
                bCheckCertOnRegWarning = true;
            if (cbscnAutoRun.Checked)
                bSetLaunchSettingsOnInit = true;
            Conf.SetScannerConfig(bCheckCertOnReg, bCheckCertOnRegWarning, bSetLaunchSettingsOnInit);


            bool driverSwitched = false;

            // True only when the chosen button differs from the stored state. For example, with
            // minidriverEnabled true and rbcCsp chosen, SetStarcos3Minidriver is called with
            // false.
            if ((rbcCsp.Checked && minidriverEnabled) || (rbcMinidriver.Checked && !minidriverEnabled))
            {
                bool permissionDenied = false;
                driverSwitched = Conf.SetStarcos3Minidriver(!minidriverEnabled, ref permissionDenied);

                if (driverSwitched)
                {
                    // Keeps the field in step with the driver just set, so a later OK on the same
                    // form instance does not switch back.
                    minidriverEnabled = !minidriverEnabled;
                }
                else
                {
                    // An error box appears only when the failure was not flagged as a permission
                    // denial; in both cases the dialog stays open.
                    if (!permissionDenied) System.Windows.Forms.MessageBox.Show(Lang.optionsForm_setDriverError[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The restart notice is shown only after a switch that succeeded.
            if (driverSwitched) MessageBox.Show(Lang.optionsForm_restartRequired[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// The Cancel button's text colour tracks mouse state through Glob.GetColor; leaving the
        /// button and releasing the mouse button both restore index 1.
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

        private void OptionForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Escape reaches this handler even while a
            // child control has focus, and it closes the dialog without saving.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
