/*
 * Drives the main window of a smart card manager: it polls the PC/SC readers, reads an inserted
 * card, and shows an info tab plus a secure and a common profile tab with PIN, PUK and certificate
 * actions. MainForm_Shown lists the readers and starts tReaderWatcher. Each tick of that timer
 * refreshes the reader combo and, unless the user closed the last session, calls bReader_Click on
 * the first reader holding a usable card. bReader_Click reads the card into the static Glob
 * fields, rebuilds the tabs and starts tCardWatcher, which ends the session when the card leaves
 * or changes. Selecting a tab runs tc_SelectedIndexChanged, which opens that profile into Glob's
 * app fields. RefreshForm then draws every panel from Glob, and the modal dialogs it opens are
 * recorded in openDialog so the card watcher can close them.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;

namespace CardManager4
{
    /// <summary>
    /// The two timers hand control to each other: the reader watcher stops itself while a card is
    /// active, and the card watcher stops itself and restarts the reader watcher when the card goes
    /// away.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Minimum client width used in every state. Only the height changes between the no-card,
        /// info-tab and profile-tab layouts.
        /// </summary>
        static private int mForm_Min_Size_W = 700;
        /// <summary>
        /// Height of the form with no card open: just the reader row and the bottom buttons,
        /// because RefreshForm hides the tab control in that state.
        /// </summary>
        static private int mForm_Min_Size_H = 136;
        /// <summary>
        /// Height set by RefreshForm while the info tab is selected. It is large enough for the
        /// card number and model labels.
        /// </summary>
        static private int mForm_Min_Size_Info1_H = 246;
        /// <summary>
        /// Minimum height while a profile tab is selected. tc_SelectedIndexChanged grows the form
        /// to this height only when it is smaller, so a taller window the user chose is kept.
        /// </summary>
        static private int mForm_Min_Size_Profile_H = 494;
        /// <summary>
        /// Static, so it is shared by every instance. tpibMoreInfo_Click toggles it, and closing
        /// the card or switching to the info tab resets it to false.
        /// </summary>
        static private bool cAppInfoExtended = false;
        /// <summary>
        /// Holds whichever modal dialog is open so that tCardWatcher_Tick can close it when the
        /// card goes away. Every caller sets it just before ShowDialog and clears it right after.
        /// Each dialog is disposed as soon as ShowDialog returns: under Mono a form left to the
        /// garbage collector is disposed on the finalizer thread, and the message boxes a dialog
        /// showed (owned by it) then lay out the closed dialog there, on images and buffers that
        /// may already be finalized.
        /// </summary>
        System.Windows.Forms.Form openDialog = null;
        /// <summary>
        /// Bounds of the profile pages' controls that are anchored right or bottom, each with its
        /// parent's client size, as the designer placed them (see AnchorProfilePage).
        /// </summary>
        Dictionary<Control, KeyValuePair<Rectangle, Size>> designBounds = new Dictionary<Control, KeyValuePair<Rectangle, Size>>();

        /// <summary>
        /// Sequential Unicode layout that sbShowCert_Click copies to unmanaged memory for
        /// CryptUIDlgViewCertificateW. Field order must match the native structure exactly, because
        /// the native side reads it by offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CRYPTUI_VIEWCERTIFICATE_STRUCT32
        {
            /// <summary>
            /// sbShowCert_Click fills this with Marshal.SizeOf of this struct, so the native side
            /// learns how large the block it was handed is.
            /// </summary>
            public Int32 dwSize;
            public IntPtr hwndParent;
            public Int32 dwFlags;
            /// <summary>
            /// Marshalled as a pointer to a UTF-16 string when StructureToPtr copies the struct.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]public String szTitle;
            /// <summary>
            /// sbShowCert_Click takes this from X509Certificate2.Handle. It therefore points into a
            /// certificate object that must stay alive until the dialog returns.
            /// </summary>
            public IntPtr pCertContext;
            /// <summary>
            /// sbShowCert_Click never assigns these, so they reach the native side as zero
            /// pointers.
            /// </summary>
            public IntPtr z01, z02, z03, z04, z05, z06, z07, z08, z09, z10, z11, z12, z13;
        }

        /// <summary>
        /// Same leading fields as the 32-bit variant, followed by ten trailing pointer fields
        /// instead of thirteen.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CRYPTUI_VIEWCERTIFICATE_STRUCT64
        {
            public Int32 dwSize;
            public IntPtr hwndParent;
            public Int32 dwFlags;
            [MarshalAs(UnmanagedType.LPWStr)]public String szTitle;
            public IntPtr pCertContext;
            public IntPtr z01, z02, z03, z04, z05, z06, z07, z08, z09, z10;
        }

        /// <summary>
        /// SetLastError is true, so Marshal.GetLastWin32Error in sbShowCert_Click reads the error
        /// of this call. A return of zero is treated as failure there.
        /// </summary>
        [DllImport("Cryptui", EntryPoint = "CryptUIDlgViewCertificateW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Int32 CryptUIDlgViewCertificateW(IntPtr pCertViewInfo, ref Int32 pfPropertiesChanged);

        /// <summary>
        /// The three RegisterCertificate imports share one signature: key id bytes with their
        /// length, then certificate DER bytes with their length. They return nothing, so a missing
        /// library or entry point shows up only as an exception at call time, which
        /// sbRegCerts_Click catches.
        /// </summary>
        [DllImport("cryptoCertum3CSP", EntryPoint = "RegisterCertificate")]
        static public extern void regCertcryptoCertum3CSP(byte[] id, int idLen, byte[] cert, int certLen);

        /// <summary>
        /// The only import sbRegCerts_Click uses for the common profile, and only for RSA
        /// certificates.
        /// </summary>
        [DllImport("crypto3CSP", EntryPoint = "RegisterCertificate")]
        static public extern void regCertcrypto3CSP(byte[] id, int idLen, byte[] cert, int certLen);

        /// <summary>
        /// Used for the secure profile: for RSA when Glob.conf.secureUseKsp is set, and for every
        /// ECC certificate.
        /// </summary>
        [DllImport("cryptoCertum3KSP", EntryPoint = "RegisterCertificate")]
        static public extern void regCertcryptoCertum3KSP(byte[] id, int idLen, byte[] cert, int certLen);

        /// <summary>
        /// Builds the controls, gives the four certificate link buttons their resting colour, and
        /// records the profile pages' designer layout.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            // Colour 1 is the resting colour the link-button mouse handlers return to on leave and
            // on mouse up, so the buttons start in the same state they return to.
            this.sbRemoveCert.ForeColor = Glob.GetColor(1);
            this.sbShowCert.ForeColor = Glob.GetColor(1);
            this.cbRemoveCert.ForeColor = Glob.GetColor(1);
            this.cbShowCert.ForeColor = Glob.GetColor(1);
            // Must run right after InitializeComponent, while every control still has its designer
            // bounds. Once the form has been resized, the recorded values would no longer be the
            // designer layout.
            this.KeepDesignBounds(this.tpSecure);
            this.KeepDesignBounds(this.tpCommon);
        }

        /// <summary>
        /// Walks the whole control tree under parent depth-first. It records only controls anchored
        /// right or bottom, because these are the only ones whose bounds depend on the parent's
        /// size. A control anchored only top and left keeps its designer position.
        /// </summary>
        private void KeepDesignBounds(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // A control anchored Top|Right matches, and so does one anchored
                // Bottom|Left|Right. A control anchored Top|Left does not, but it is still
                // descended into, because nested panels may hold anchored children.
                if ((c.Anchor & (AnchorStyles.Right | AnchorStyles.Bottom)) != 0)
                {
                    // Stores the parent's client size together with the bounds, because
                    // AnchorProfilePage works from the difference between that size and the
                    // parent's current size. Recording the same control again overwrites its
                    // entry.
                    this.designBounds[c] = new KeyValuePair<Rectangle, Size>(c.Bounds, parent.ClientSize);
                }
                this.KeepDesignBounds(c);
            }
        }

        /// <summary>
        /// Under Mono a page or panel takes the anchor distances of its children anew from their
        /// bounds of the moment each time it is shown, hidden or moved to another parent, and it
        /// lays out no hidden child. The profile panels, squeezed or left behind while the form had
        /// the height of the info tab or of no card, would keep those sizes. Once the page has its
        /// size, its controls are placed again from the designer bounds, parents first.
        /// </summary>
        private void AnchorProfilePage(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Controls absent from designBounds keep their current bounds, but their children
                // are still visited below.
                KeyValuePair<Rectangle, Size> d;
                if (this.designBounds.TryGetValue(c, out d))
                {
                    Rectangle b = d.Key;
                    // Growth of the parent since the design. Example: if a panel recorded 493 wide
                    // and is now 593, dx is 100.
                    int dx = parent.ClientSize.Width - d.Value.Width;
                    int dy = parent.ClientSize.Height - d.Value.Height;
                    // Anchored to both sides, the control stretches by dx. Anchored right only, it
                    // slides by dx. Example: sbPinActions at X 449, anchored Top|Right, moves to X
                    // 549 when dx is 100.
                    if ((c.Anchor & AnchorStyles.Right) != 0)
                    {
                        if ((c.Anchor & AnchorStyles.Left) != 0)
                            b.Width += dx;
                        else
                            b.X += dx;
                    }
                    // Same rule vertically. A Top|Bottom control grows by dy, and a Bottom-only
                    // control such as sbShowCert moves down by dy.
                    if ((c.Anchor & AnchorStyles.Bottom) != 0)
                    {
                        if ((c.Anchor & AnchorStyles.Top) != 0)
                            b.Height += dy;
                        else
                            b.Y += dy;
                    }
                    // Assigning the full rectangle at once sets position and size together from
                    // the designer values, so repeated calls never accumulate offsets.
                    c.Bounds = b;
                }
                // Recurses after c.Bounds is set, so each child computes dx and dy from its
                // parent's new client size.
                this.AnchorProfilePage(c);
            }
        }

        /// <summary>
        /// Closing the main form ends the application's message loop. The components container then
        /// disposes the timers, so no watcher tick runs afterwards.
        /// </summary>
        private void ssClose_ButtonClick(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Re-applies every visible caption from the Lang tables, indexed by Glob.conf.lid. It runs
        /// on startup and after the options dialog, so a language change takes effect without
        /// restarting.
        /// </summary>
        private void RefreshLanguage()
        {
            this.ttOptions.SetToolTip(this.bAbout, Lang.mForm_BAboutCaption[Glob.conf.lid]);            
            this.ttOptions.SetToolTip(this.bHelp, Lang.mForm_BHelpCaption[Glob.conf.lid]);
            this.ttOptions.SetToolTip(this.bOptions, Lang.mForm_BOptionsCaption[Glob.conf.lid]);
            this.ttOptions.SetToolTip(this.bRaport, Lang.mForm_BRaportCaption[Glob.conf.lid]);
            this.ttOptions.SetToolTip(this.sbPinActions, Lang.mForm_BAvailableActionsCaption[Glob.conf.lid]);
            this.ttOptions.SetToolTip(this.sbCertActions, Lang.mForm_BAvailableActionsCaption[Glob.conf.lid]);
            this.ttOptions.SetToolTip(this.cbPinActions, Lang.mForm_BAvailableActionsCaption[Glob.conf.lid]);
            this.ttOptions.SetToolTip(this.cbCertActions, Lang.mForm_BAvailableActionsCaption[Glob.conf.lid]);
            this.lReader.Text = Lang.mForm_LReaderNameCaption[Glob.conf.lid];
            // The reader button caption follows the same three states that RefreshForm and
            // SetReaders use: close the card, read the card, or connect a reader when none is
            // listed.
            if (Glob.cActive)
            {
                this.bReader.Text = Lang.mForm_BReaderCaptionCloseCard[Glob.conf.lid];
            }
            else
            {
                if (Glob.rNames.Length > 0)
                {
                    this.bReader.Text = Lang.mForm_BReaderCaptionReadCard[Glob.conf.lid];
                }
                else
                {
                    this.bReader.Text = Lang.mForm_BReaderCaptionConnectReader[Glob.conf.lid];
                }
            }
            this.ssClose.Text = Lang.mForm_BCloseCaption[Glob.conf.lid];
            this.tpInfo.Text = Lang.mForm_ShInfoCaption[Glob.conf.lid];
            this.tpSecure.Text = Lang.mForm_ShPKSignCaption[Glob.conf.lid];
            this.tpCommon.Text = Lang.mForm_ShPSignCaption[Glob.conf.lid];
            this.tpillCardNumber.Text = Lang.mForm_LLNumberCaption[Glob.conf.lid];
            this.tpillCardModel.Text = Lang.mForm_LLModelCaption[Glob.conf.lid];
            // Language id 1 selects the _en logo images; any other id gets the _pl images.
            if (Glob.conf.lid == 1)
            {
                this.tpsLogo.Image = Properties.Resources.pscurelogo2_en;
            }
            else
            {
                this.tpsLogo.Image = Properties.Resources.pscurelogo2_pl;
            }
            this.tpslError.Text = Lang.mForm_CardAppErrorTxt[Glob.conf.lid];
            this.tpsbError.Text = Lang.mForm_BKSignTryAgainCaption[Glob.conf.lid];
            this.tpslInit.Text = Lang.mForm_S3LKSignInitTxtCaption[Glob.conf.lid];
            this.tpsbInit.Text = Lang.mForm_S3BSignInit[Glob.conf.lid];
            this.tsmisPinChangePin.Text = Lang.mForm_PINChange[Glob.conf.lid];
            this.tsmisPinResetPin.Text = Lang.mForm_PINReset[Glob.conf.lid];
            this.tsmisPinChangePuk.Text = Lang.mForm_PUKChange[Glob.conf.lid];
            this.sllPinPad.Text = Lang.mForm_LPinAndPuk[Glob.conf.lid];
            this.sllPinStatus.Text = Lang.mForm_LPINStatus[Glob.conf.lid];
            this.sllPukStatus.Text = Lang.mForm_LPUKStatus[Glob.conf.lid];
            this.sllCertList.Text = Lang.mForm_CertificateList[Glob.conf.lid];
            this.tpslNoCerts.Text = Lang.mForm_NoCertificatesS3KSign[Glob.conf.lid];
            // Column captions are set by index, so the designer's column order (owner, issuer,
            // validity) must match what Utils.GetCertData returns for each row.
            this.svCertList.Columns[0].Text = Lang.mForm_CertOwner[Glob.conf.lid];
            this.svCertList.Columns[1].Text = Lang.mForm_CertIssuer[Glob.conf.lid];
            this.svCertList.Columns[2].Text = Lang.mForm_Validity[Glob.conf.lid];
            this.sbRemoveCert.Text = Lang.mForm_RemoveCertificate[Glob.conf.lid];
            this.sbShowCert.Text = Lang.mForm_ShowCertDetails[Glob.conf.lid];
            this.bGetCert.Text = Lang.mForm_GetCertS3KSign[Glob.conf.lid];
            this.tsmisCertImport.Text = Lang.mForm_BSignImpKCertCaption[Glob.conf.lid];
            this.tsmisCertRegister.Text = Lang.mForm_RegisterCertificate[Glob.conf.lid];
            this.tsmisCertShow.Text = Lang.mForm_ShowCertDetails[Glob.conf.lid];
            this.tsmisCertRemove.Text = Lang.mForm_RemoveCertificate[Glob.conf.lid];
            if (Glob.conf.lid == 1)
            {
                this.tpcLogo.Image = Properties.Resources.pcommonlogo2_en;
            }
            else
            {
                this.tpcLogo.Image = Properties.Resources.pcommonlogo2_pl;
            }
            this.tpclError.Text = Lang.mForm_CardAppErrorTxt[Glob.conf.lid];
            this.tpcbError.Text = Lang.mForm_BKSignTryAgainCaption[Glob.conf.lid];
            this.tpclInit.Text = Lang.mForm_S3LSignInitTxtCaption[Glob.conf.lid];
            this.tpcbInit.Text = Lang.mForm_S3BSignInit[Glob.conf.lid];
            this.cllPinPad.Text = Lang.mForm_LPinAndPuk[Glob.conf.lid];
            this.cllPinStatus.Text = Lang.mForm_LPINStatus[Glob.conf.lid];
            this.cllPukStatus.Text = Lang.mForm_LPUKStatus[Glob.conf.lid];
            this.cllCertList.Text = Lang.mForm_CertificateList[Glob.conf.lid];
            this.tpclNoCerts.Text = Lang.mForm_NoCertificates[Glob.conf.lid];
            this.cvCertList.Columns[0].Text = Lang.mForm_CertOwner[Glob.conf.lid];
            this.cvCertList.Columns[1].Text = Lang.mForm_CertIssuer[Glob.conf.lid];
            this.cvCertList.Columns[2].Text = Lang.mForm_Validity[Glob.conf.lid];
            this.cbRemoveCert.Text = Lang.mForm_RemoveCertificate[Glob.conf.lid];
            this.cbShowCert.Text = Lang.mForm_ShowCertDetails[Glob.conf.lid];
        }

        /// <summary>
        /// Shows one PIN or PUK status value as coloured text. Status 0 means locked, unless
        /// setNewPin asks for the set-new-PIN prompt instead. Status 1 is the last-chance warning
        /// (colour 6). Status 2 or 3 is OK (colour 8). Any other value leaves the label empty.
        /// </summary>
        private void setPinLabel(Label lPin, int pinStatus, bool setNewPin)
        {
            // Resets text and colour first, so a status that matches no case blanks the label
            // instead of keeping the previous card's text.
            lPin.ForeColor = SystemColors.ControlText;
            lPin.Text = "";

            switch (pinStatus)
            {
                case 0:
                    // RefreshForm passes Glob.isSecureProfileNew() here only for the secure
                    // profile's PIN label. For a new secure profile, status 0 then reads as "set a
                    // new PIN" in the normal colour rather than as locked.
                    if (setNewPin)
                    {
                        lPin.Text = Lang.mForm_PinStatusSetNewPin[Glob.conf.lid];
                        lPin.ForeColor = Glob.GetColor(8);
                    }
                    else
                    {
                        lPin.Text = Lang.mForm_PinLocked[Glob.conf.lid];
                        lPin.ForeColor = Glob.GetColor(5);
                    }
                    break;
                case 1:
                    lPin.Text = Lang.mForm_PinOkLastChance[Glob.conf.lid];
                    lPin.ForeColor = Glob.GetColor(6);
                    break;
                case 2:
                case 3:
                    lPin.Text = Lang.mForm_PinOk[Glob.conf.lid];
                    lPin.ForeColor = Glob.GetColor(8);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Redraws the whole form from Glob without talking to the card. With an active card it
        /// fills the panel matching Glob.cApp. Without one it hides the tabs and shrinks the form.
        /// Callers run it after every change to Glob, so it must stay free of card I/O.
        /// </summary>
        private void RefreshForm()
        {
            // Clears any progress text left from a card operation.
            this.ssNotify.Visible = false;
            if (Glob.cActive)
            {
                // The reader choice is locked while a card is open, so cReader.Text keeps naming
                // the reader the session belongs to. The card watcher polls that reader by name.
                this.cReader.Enabled = false;
                this.bReader.Text = Lang.mForm_BReaderCaptionCloseCard[Glob.conf.lid];

                switch (Glob.cApp)
                {
                    // Info tab: only the card number and model, with the form set to the fixed
                    // info height.
                    case 0:
                        this.tpilCardNumber.Text = Utils.GetCardNrText(Glob.cNr);
                        this.tpilCardModel.Text = Utils.GetCardModelText(Glob.cType, Glob.cCVer, Glob.cSVer);

                        this.MinimumSize = new Size(mForm_Min_Size_W, mForm_Min_Size_Info1_H);
                        this.Height = mForm_Min_Size_Info1_H;
                        break;

                    case 1:
                        // All three secure panels are hidden first, so exactly one of error, init
                        // or show ends up visible.
                        this.tpspError.Hide();
                        this.tpspInit.Hide();
                        this.tpspShow.Hide();
                        if (Glob.aOpened)
                        {
                            if (Glob.aInitialized)
                            {
                                this.setPinLabel(this.slPinStatus, Glob.aPinStatus, Glob.isSecureProfileNew());
                                this.setPinLabel(this.slPukStatus, Glob.aPukStatus, false);
                                // A PIN status of 0 disables PIN change, and a PUK status of 0
                                // disables both PIN reset and PUK change. The menu is shared by
                                // both profiles, so both cases set it each time.
                                if (Glob.aPinStatus == 0)
                                {
                                    this.tsmisPinChangePin.Enabled = false;
                                }
                                else
                                {
                                    this.tsmisPinChangePin.Enabled = true;
                                }
                                if(Glob.aPukStatus == 0)
                                {
                                    this.tsmisPinResetPin.Enabled = false;
                                    this.tsmisPinChangePuk.Enabled = false;
                                }
                                else
                                {
                                    this.tsmisPinResetPin.Enabled = true;
                                    this.tsmisPinChangePuk.Enabled = true;
                                }

                                // With no certificates, registering has nothing to act on, so that
                                // menu entry is hidden and the no-certificates panel is shown
                                // instead of the list.
                                if ((Glob.aCerts == null) || (Glob.aCerts.Count == 0))
                                {
                                    this.tsmisCertRegister.Visible = false;

                                    this.tpspCertList.Hide();
                                    this.tpspNoCerts.Show();
                                }
                                else
                                {
                                    // The list is rebuilt in Glob.aCerts order, so a row index is
                                    // also an index into Glob.aCerts. The remove and show handlers
                                    // rely on this.
                                    svCertList.Items.Clear();
                                    for (int i = 0; i < Glob.aCerts.Count; i++)
                                    {
                                        svCertList.Items.Add(new ListViewItem(Utils.GetCertData(Glob.aCerts[i].value)));
                                    }
                                    // Count is at least one here. Selecting the first row raises
                                    // svCertList_SelectedIndexChanged, which enables the show and
                                    // remove buttons and attaches the row context menu.
                                    svCertList.Items[0].Selected = true;

                                    // Whether certificates may be removed from this profile is a
                                    // configuration setting. The button and the context-menu entry
                                    // are toggled together.
                                    if (Glob.conf.allowSecureProfileCertRemove)
                                    { 
                                        this.sbRemoveCert.Visible = true;
                                        this.tsmisCertRemove.Visible = true;
                                    }
                                    else
                                    {
                                        this.sbRemoveCert.Visible = false;
                                        this.tsmisCertRemove.Visible = false;
                                    }
                                    this.tsmisCertRegister.Visible = true;

                                    this.tpspNoCerts.Hide();
                                    this.tpspCertList.Show();
                                }

                                this.tpspShow.Show();
                            }
                            else
                            {
                                // The profile opened but is not initialised, so only the init
                                // panel is shown. tpsbInit_Click starts from there.
                                this.tpspInit.Show();
                            }
                        }
                        else
                        {
                            // aErrorText was built by tc_SelectedIndexChanged and holds the
                            // failing call, its hex code and any library text.
                            this.tpslError.Text = Glob.aErrorText;
                            this.tpspError.Show();
                        }
                        break;

                    // Common profile: the same panel logic as the secure profile, with its own
                    // controls and removal setting. The secure-profile new-PIN prompt is not used
                    // here.
                    case 2:
                        this.tpcpError.Hide();
                        this.tpcpInit.Hide();
                        this.tpcpShow.Hide();
                        if (Glob.aOpened)
                        {
                            if (Glob.aInitialized)
                            {
                                this.setPinLabel(this.clPinStatus, Glob.aPinStatus, false);
                                this.setPinLabel(this.clPukStatus, Glob.aPukStatus, false);
                                if (Glob.aPinStatus == 0)
                                {
                                    this.tsmisPinChangePin.Enabled = false;
                                }
                                else
                                {
                                    this.tsmisPinChangePin.Enabled = true;
                                }
                                if (Glob.aPukStatus == 0)
                                {
                                    this.tsmisPinResetPin.Enabled = false;
                                    this.tsmisPinChangePuk.Enabled = false;
                                }
                                else
                                {
                                    this.tsmisPinResetPin.Enabled = true;
                                    this.tsmisPinChangePuk.Enabled = true;
                                }

                                if ((Glob.aCerts == null) || (Glob.aCerts.Count == 0))
                                {
                                    this.tsmisCertRegister.Visible = false;

                                    this.tpcpCertList.Hide();
                                    this.tpcpNoCerts.Show();
                                }
                                else
                                {
                                    cvCertList.Items.Clear();
                                    for (int i = 0; i < Glob.aCerts.Count; i++)
                                    {
                                        cvCertList.Items.Add(new ListViewItem(Utils.GetCertData(Glob.aCerts[i].value)));
                                    }
                                    cvCertList.Items[0].Selected = true;

                                    if (Glob.conf.allowCommonProfileCertRemove)
                                    {
                                        this.cbRemoveCert.Visible = true;
                                        this.tsmisCertRemove.Visible = true;
                                    }
                                    else
                                    {
                                        this.cbRemoveCert.Visible = false;
                                        this.tsmisCertRemove.Visible = false;
                                    }

                                    // For the common profile, the register entry is hidden when
                                    // Conf reports a minidriver registered for this card type.
                                    if (Conf.IsStarcos3MinidriverRegistered(Glob.cType))
                                    {
                                        this.tsmisCertRegister.Visible = false;
                                    }
                                    else
                                    {
                                        this.tsmisCertRegister.Visible = true;
                                    }

                                    this.tpcpNoCerts.Hide();
                                    this.tpcpCertList.Show();
                                }

                                this.tpcpShow.Show();
                            }
                            else
                            {
                                this.tpcpInit.Show();
                            }
                        }
                        else
                        {
                            this.tpclError.Text = Glob.aErrorText;
                            this.tpcpError.Show();
                        }
                        break;
                }

                // The tab control is hidden whenever there is no card, so it is shown again on the
                // first redraw of an active card.
                if(!tc.Visible)
                    tc.Show();

                // Runs after the tab control is visible and sized. Controls under a hidden parent
                // are not laid out, so anchoring before this point would use stale sizes.
                if (Glob.cApp == 1)
                    this.AnchorProfilePage(this.tpSecure);
                else if (Glob.cApp == 2)
                    this.AnchorProfilePage(this.tpCommon);
            }
            else
            {
                // No card: the combo is usable only when at least one reader is listed.
                if (Glob.rNames.Length > 0)
                {
                    this.bReader.Text = Lang.mForm_BReaderCaptionReadCard[Glob.conf.lid];
                    this.cReader.Enabled = true;
                }
                else
                {
                    this.bReader.Text = Lang.mForm_BReaderCaptionConnectReader[Glob.conf.lid];
                    this.cReader.Enabled = false;
                }

                this.tc.Hide();
                // Dropping all tabs means the next read starts from an empty tab set. If this
                // clearing raises tc_SelectedIndexChanged, that handler returns early because
                // Glob.cActive is already false.
                this.tc.TabPages.Clear();

                this.MinimumSize = new Size(mForm_Min_Size_W, mForm_Min_Size_H);
                this.Height = mForm_Min_Size_H;
            }

            // Paints immediately and pumps pending messages, so the new state is on screen before
            // the caller starts another blocking card call.
            this.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Re-reads the PC/SC reader list and rebuilds the combo only when it differs from what is
        /// shown, returning whether it did. A rebuild keeps the last-used reader selected when it
        /// is still present.
        /// </summary>
        private bool SetReaders()
        {
            bool change = false;
            string[] temp_rNames;
            string err;

            NlibPcsc.ListReaders(out temp_rNames, out err);

            // A combo with nothing selected, as on the first call, always counts as a change.
            if (this.cReader.SelectedIndex < 0)
            {
                change = true;
            }
            else if (this.cReader.Text == Lang.NoReader[Glob.conf.lid])
            {
                if (temp_rNames.Length > 0)
                {
                    change = true;
                }
            }
            else
            {
                if (temp_rNames.Length > 0)
                {
                    // Compares the shown names with the new names by concatenating each list in
                    // order. A reordering of the same readers therefore also counts as a change.
                    string s1 = "";
                    foreach (string s in this.cReader.Items)
                    {
                        s1 += s;
                    }
                    string s2 = "";
                    foreach (string s in temp_rNames)
                    {
                        s2 += s;
                    }
                    if (s1 != s2)
                    {
                        change = true;
                    }
                }
                else
                {
                    change = true;
                }
            }

            if (change)
            {
                // Prefers the reader last used for a successful read. If none is stored and the
                // combo is active, it keeps the current selection instead.
                string readerLastName = Conf.GetLastReaderName();

                if ((readerLastName == "") && (this.cReader.Enabled))
                {
                    readerLastName = this.cReader.Text;
                }

                this.cReader.Items.Clear();
                // With no readers, a single disabled placeholder item keeps cReader.Text
                // meaningful for the checks above.
                if (temp_rNames.Length == 0)
                {
                    this.cReader.Items.Add(Lang.NoReader[Glob.conf.lid]);
                    this.cReader.SelectedIndex = 0;                    
                    this.cReader.Enabled = false;
                    this.bReader.Text = Lang.mForm_BReaderCaptionConnectReader[Glob.conf.lid]; 
                }
                else
                {
                    int i;

                    for (i = 0; i < temp_rNames.Length; i++)
                    {
                        this.cReader.Items.Add(temp_rNames[i]);
                    }

                    // Looks for the preferred name among the new items. Example: items "R1" and
                    // "R2" with preferred "R2" give index 1. Preferred "R3" runs i to 2, which
                    // equals Count, so the first reader is chosen.
                    for (i = 0; i < this.cReader.Items.Count; i++)
                    {
                        if (this.cReader.Items[i].ToString() == readerLastName)
                        {
                            break;
                        }
                    }

                    if (i == this.cReader.Items.Count)
                        i = 0;

                    this.cReader.SelectedIndex = i;
                    this.cReader.Enabled = true;
                    this.bReader.Text = Lang.mForm_BReaderCaptionReadCard[Glob.conf.lid];
                    // Focus moves to the read button so that pressing Enter reads the card in the
                    // chosen reader.
                    this.bReader.Focus();
                }
                
                // Glob.rNames is replaced only when the combo was rebuilt. The reader button
                // captions and bReader_Click read it as the current reader list.
                Glob.rNames = temp_rNames;
            }

            return change;
        }

        /// <summary>
        /// Runs once the window is first shown. It resets the card flags, starts the update poll if
        /// the update thread runs, draws the no-card layout, and fails hard if the reader list
        /// cannot be read.
        /// </summary>
        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            Glob.cActive = false;
            // Clearing the manual-close flag lets the first reader pass open a card that is
            // already inserted.
            Glob.cManuallyClosed = false;

            if (Glob.updateThreadStarted)
            {
                this.tUpdateCheck.Start();
            }

            this.MinimumSize = new Size(mForm_Min_Size_W, mForm_Min_Size_H);
            this.Height = mForm_Min_Size_H;

            Application.DoEvents();

            this.RefreshLanguage();
            // Captions are applied before RefreshForm so the first visible frame is already in the
            // configured language.
            this.RefreshForm();

            string err;
            // Fills Glob.rNames directly, so SetReaders' later comparisons start from this list.
            int rv = NlibPcsc.ListReaders(out Glob.rNames, out err);
            if (rv != NlibPcsc.SP_OK)
            {
                string es;
                es = Lang.NlibError[Glob.conf.lid];
                // The return code is shown in hex, e.g. 255 shows as FF, together with the failing
                // call name.
                es += "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[ListReaders:"
                    + rv.ToString("X") + "]";
                if (err != "")
                {
                    es += "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + err;
                }
                MessageBox.Show(es, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Without a working reader list the form closes, which ends the application.
                Close();
                return;                
            }

            // One reader pass runs at once, so an inserted card opens without waiting for the
            // first 1000 ms tick.
            this.tReaderWatcher_Tick(this, EventArgs.Empty);
            this.tReaderWatcher.Start();
        }

        /// <summary>
        /// Polls once a second for a result from the background update check. It stops itself once
        /// the check is done, so the question is asked at most once.
        /// </summary>
        private void tUpdateCheck_Tick(object sender, EventArgs e)
        {
            if(Glob.updateThreadDone)
            {
                this.tUpdateCheck.Stop();
                if(Glob.updateThreadNewVersionAvailable)
                {
                    if (MessageBox.Show(Lang.mForm_NewVersionAvailable[Glob.conf.lid], Lang.appName[Glob.conf.lid],
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // UseShellExecute lets the operating system open the address in the
                        // default browser.
                        Process.Start(new ProcessStartInfo(Glob.updateNewVersionUrl) { UseShellExecute = true });
                    }
                }
            }
        }

        /// <summary>
        /// Repaints once a drag of the window border ends.
        /// </summary>
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void MainForm_Resize(object sender, System.EventArgs e)
        {
            // Maximizing is handled here. The repaint after dragging the border comes from
            // MainForm_ResizeEnd.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.Refresh();
            }
        }

        // step 1 - read card
        private void bReader_Click(object sender, System.EventArgs e)
        {
            // Acts as a toggle: with a card open it closes the session, otherwise it reads the
            // card in the selected reader.
            if (Glob.cActive)
            {
                // The card watcher stops first, so it cannot tick against card data that is being
                // cleared.
                this.tCardWatcher.Stop();

                cAppInfoExtended = false;
                if (Glob.aOpened) NlibPkcs.CloseApp();
                Glob.ClearCardData();

                // Set after ClearCardData, so the reader watcher restarted below does not reopen
                // the card the user just closed. tReaderWatcher_Tick skips its auto-open while
                // this is set.
                Glob.cManuallyClosed = true;

                this.tReaderWatcher.Start();
            }
            else
            {
                // The reader watcher is stopped while the card is read. Message boxes and DoEvents
                // below pump messages, and a tick then could call this method again.
                this.tReaderWatcher.Stop();

                // Every early return below restarts the reader watcher, so polling resumes after
                // each refusal.
                if (Glob.rNames.Length == 0)
                {
                    MessageBox.Show(Lang.ReaderNotFoundTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    this.tReaderWatcher.Start();
                    return;
                }

                int readerState = 0;
                int cardType = 0;
                string atr, err;

                // Only the selected reader is queried. cReader.Text is the combo's current item.
                int rv = NlibPcsc.GetReaderState(this.cReader.Text, ref readerState, ref cardType, out atr, out err);
                if (rv != NlibPcsc.SP_OK)
                {
                    string es;
                    es = Lang.mForm_CardErrorTxt[Glob.conf.lid];
                    es += "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[GetReaderState:"
                        + rv.ToString("X") + "H]";
                    if (err != "")
                    {
                        es += "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + err;
                    }
                    MessageBox.Show(es, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // After a failure cManuallyClosed is set so that the reader watcher does not
                    // retry the same card every second. The no-card case (CARD_STATE_ABSENT) leaves
                    // it unset, so inserting a card later still opens it automatically.
                    Glob.cManuallyClosed = true;

                    this.tReaderWatcher.Start();
                    return;
                }

                switch (readerState)
                {
                    case NlibPcsc.CARD_STATE_PRESENT:
                        // Remembers this reader for SetReaders, which preselects it the next time
                        // the list is rebuilt.
                        Conf.SetLastReaderName(this.cReader.Text);
                        break;
                    case NlibPcsc.CARD_STATE_ABSENT:
                        MessageBox.Show(Lang.mForm_NoCardInReaderTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.tReaderWatcher.Start();
                        return;
                    // A card that does not answer is reported and marked as manually closed. The
                    // watcher will not retry it until it is removed or read by hand.
                    case NlibPcsc.CARD_STATE_MUTE:
                        MessageBox.Show(Lang.mForm_CardResetErrorTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Glob.cManuallyClosed = true;
                        this.tReaderWatcher.Start();
                        return;
                    default:
                        // Any other state is shown as its number, so unexpected reader states can
                        // be told apart.
                        MessageBox.Show(Lang.mForm_CardErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[GetReaderState:state=" + readerState.ToString() + "]", Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Glob.cManuallyClosed = true;
                        this.tReaderWatcher.Start();                       
                        return;
                }

                // Card type 99 is refused here and skipped by the reader watcher, and its ATR is
                // shown in the message.
                if (cardType == 99)
                {
                    MessageBox.Show(Lang.mForm_CardErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[ATR: " + atr + "]", Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    Glob.cManuallyClosed = true;
                    this.tReaderWatcher.Start();
                    return;
                }

                int cardSver;
                int cardCver;
                byte[] cardIntNr;
                string cardNr;

                // Initialised because they are passed by ref. GetCard may leave them unchanged,
                // and a version of 0 later means that profile is absent.
                cardSver = 0;
                cardCver = 0;

                this.ssNotify.Text = Lang.mForm_CheckCardTxt[Glob.conf.lid];
                this.ssNotify.Visible = true;
                this.Cursor = Cursors.WaitCursor;

                // Pumps messages so the progress text and wait cursor are painted before the
                // blocking GetCard call.
                Application.DoEvents();

                rv = NlibPcsc.GetCard(this.cReader.Text, ref cardType, out cardIntNr, out cardNr,
                    ref cardSver, ref cardCver, out err);

                this.ssNotify.Visible = false;
                this.Cursor = Cursors.Default;

                Application.DoEvents();

                if (rv != NlibPcsc.SP_OK)
                {
                    string es;
                    es = Lang.mForm_CardErrorTxt[Glob.conf.lid];
                    es += "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[GetCard:"
                        + rv.ToString("X") + "H]";
                    if(err != "")
                    {
                        es += "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + err;
                    }
                    MessageBox.Show(es, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    Glob.cManuallyClosed = true;

                    this.tReaderWatcher.Start();
                    return;
                }

                // The card type returned by GetCard is kept. tCardWatcher_Tick compares the type
                // of later reader states against it to notice a different card.
                Glob.cType = cardType;
                Glob.cIntNr = cardIntNr;
                Glob.cNr = cardNr;
                Glob.cSVer = cardSver;                
                Glob.cCVer = cardCver;
                // A new card always starts on the info tab state until a profile tab is opened.
                Glob.cApp = 0;
                cAppInfoExtended = false;

                // Set before the tabs are rebuilt. tc_SelectedIndexChanged, raised by the changes
                // below, returns early unless a card is active.
                Glob.cActive = true;
                Glob.cManuallyClosed = false;

                // Read before the tabs are rebuilt: under Mono adding the first page selects it, and
                // tc_SelectedIndexChanged saves that as the default.
                int defaultProfile = Conf.GetDefaultProfile();

                // The info tab is always index 0. The secure tab is added when the card reports a
                // secure-profile version, and the common tab when it reports a common-profile
                // version.
                this.tc.TabPages.Clear();
                this.tc.TabPages.Add(this.tpInfo);
                int sidx = 0;
                int cidx = 0;
                if (cardSver != 0)
                {
                    this.tc.TabPages.Add(this.tpSecure);
                    sidx = 1;
                }
                if (cardCver != 0)
                {
                    this.tc.TabPages.Add(this.tpCommon);

                    // The common tab's index depends on whether the secure tab came first.
                    // Example: a card with only a common profile has tabs Info and Common, so cidx
                    // is 1.
                    if (sidx == 0)
                        cidx = 1;
                    else
                        cidx = 2;
                }

                int selectProfile = 0;

                // The saved default is honoured only if that profile exists on this card. Example:
                // default 1 on a card without a secure profile leaves the selection at 0.
                if ((defaultProfile == 1) && (sidx > 0))
                {
                    selectProfile = sidx;
                }
                if ((defaultProfile == 2) && (cidx > 0))
                {
                    selectProfile = cidx;
                }
                // When this changes the index, tc_SelectedIndexChanged runs and opens the chosen
                // profile before the card watcher starts.
                this.tc.SelectedIndex = selectProfile;

                this.tCardWatcher.Start();
            }

            this.RefreshForm();
        }

        // step 2 - open profile
        private void tc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Opens the profile behind the selected tab. It closes any open profile and resets the
            // app data first, then fills Glob's app fields, and finally redraws and stores the tab
            // as the default.
            int rv;
            string err = "";
            bool nakedKeys = false;

            if (Glob.aOpened)
                rv = NlibPkcs.CloseApp();

            // Clearing here means a failed open below never shows data from the previously
            // selected profile.
            Glob.ClearAppData();

            // All six profile panels are hidden, so a profile whose open fails or is skipped shows
            // none of the old panels.
            this.tpspError.Hide();
            this.tpspInit.Hide();
            this.tpspShow.Hide();
            this.tpcpError.Hide();
            this.tpcpInit.Hide();
            this.tpcpShow.Hide();

            if (!Glob.cActive)
            {
                return;
            }

            int currentApp = 0;

            // Pages are matched by reference, not by index, because the index of each profile tab
            // depends on which profiles the card has.
            if (tc.TabPages[tc.SelectedIndex] == tpSecure)
                currentApp = 1;
            else if (tc.TabPages[tc.SelectedIndex] == tpCommon)
                currentApp = 2;

            switch (currentApp)
            {
                case 0:
                    if (Glob.cApp != 0)
                    {
                        rv = NlibPkcs.CloseApp();
                    }
                    cAppInfoExtended = false;
                    Glob.cApp = 0;

                    break;

                case 1:
                    // Only grows the window, so a user-enlarged window keeps its height. The
                    // minimum then stops it from being shrunk below the profile layout.
                    if (this.Height < mForm_Min_Size_Profile_H)
                        this.Height = mForm_Min_Size_Profile_H;

                    this.MinimumSize = new Size(mForm_Min_Size_W, mForm_Min_Size_Profile_H);

                    this.ssNotify.Text = Lang.mForm_CheckAppTxt[Glob.conf.lid];
                    this.ssNotify.Visible = true;
                    this.Cursor = Cursors.WaitCursor;

                    Application.DoEvents();

                    // Stays false until every step below succeeds, so RefreshForm shows the error
                    // panel after any failure.
                    Glob.aOpened = false;
                    // Opens profile 1 on this reader and card number, filling initialisation
                    // state, PIN and PUK status, PIN length limits, RSA key length limits and EC
                    // support into Glob by ref.
                    rv = NlibPkcs.OpenApp(this.cReader.Text, Glob.cNr, 1, ref Glob.aInitialized,
                        ref Glob.aPinStatus, ref Glob.aPukStatus, ref Glob.aMaxPinLen, ref Glob.aMinPinLen,
                        ref Glob.aRsaMinKeyLen, ref Glob.aRsaMaxKeyLen, ref Glob.aEcSupported, out err);

                    // Steps run in order OpenApp, ListCertificates, ListPublicKeys. The first
                    // failure records its call name and hex code, and the steps after it are
                    // skipped. An uninitialised profile skips both lists and still counts as
                    // opened.
                    if (rv != NlibPkcs.SP_OK)
                    {
                        Glob.aErrorText = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[OpenApp(1):"
                                + rv.ToString("X") + "H]";
                    }
                    else if (Glob.aInitialized)
                    {
                        rv = NlibPkcs.ListCertificates(out Glob.aCerts, out err);
                        if (rv != NlibPkcs.SP_OK)
                        {
                            Glob.aErrorText = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[ListCertificates(1):" 
                                + rv.ToString("X") + "H]";
                        }
                        else
                        {
                            rv = NlibPkcs.ListPublicKeys(out Glob.aKeys, out err);
                            if (rv != NlibPkcs.SP_OK)
                            {
                                Glob.aErrorText = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[ListPublicKeys(1):"
                                    + rv.ToString("X") + "H]";
                            }
                        }
                    }

                    this.ssNotify.Visible = false;
                    this.Cursor = Cursors.Default;

                    Application.DoEvents();

                    // rv holds the last step that ran, so success here means every executed step
                    // succeeded.
                    if (rv == NlibPkcs.SP_OK)
                    {
                        Glob.aOpened = true;
                    }
                    else
                    {
                        // Library detail text is appended only on failure and only when there is
                        // any.
                        if (err != "")
                        {
                            Glob.aErrorText += "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + err;
                        }
                    }
                    // Set even after a failure, so RefreshForm shows this profile's error panel
                    // with its retry button.
                    Glob.cApp = 1;

                    break;

                case 2:
                    if (this.Height < mForm_Min_Size_Profile_H)
                        this.Height = mForm_Min_Size_Profile_H;

                    this.MinimumSize = new Size(mForm_Min_Size_W, mForm_Min_Size_Profile_H);

                    // Moves the common tab's underline to match its tab. Tabs have a fixed width
                    // of 168, so the common tab starts at 168 when it is the second tab and at 336
                    // when it is the third.
                    if (Glob.cSVer == 0)
                    {
                        this.pbCommonUnderline.Left = 168;
                    }
                    else
                    {
                        this.pbCommonUnderline.Left = 336;
                    }

                    this.ssNotify.Text = Lang.mForm_CheckAppTxt[Glob.conf.lid];
                    this.ssNotify.Visible = true;
                    this.Cursor = Cursors.WaitCursor;

                    Application.DoEvents();

                    Glob.aOpened = false;
                    rv = NlibPkcs.OpenApp(this.cReader.Text, Glob.cNr, 2, ref Glob.aInitialized,
                        ref Glob.aPinStatus, ref Glob.aPukStatus, ref Glob.aMaxPinLen, ref Glob.aMinPinLen,
                        ref Glob.aRsaMinKeyLen, ref Glob.aRsaMaxKeyLen, ref Glob.aEcSupported, out err);

                    if (rv != NlibPkcs.SP_OK)
                    {
                        Glob.aErrorText = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[OpenApp(2):"
                                + rv.ToString("X") + "H]";
                    }
                    else if (Glob.aInitialized)
                    {
                        rv = NlibPkcs.ListCertificates(out Glob.aCerts, out err);
                        if (rv != NlibPkcs.SP_OK)
                        {
                            Glob.aErrorText = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid]
                                + "[ListCertificates(2):" + rv.ToString("X") + "H]";
                        }
                        else
                        {
                            rv = NlibPkcs.ListPublicKeys(out Glob.aKeys, out err);
                            if (rv != NlibPkcs.SP_OK)
                            {
                                Glob.aErrorText = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid]
                                    + "[ListPublicKeys(2):" + rv.ToString("X") + "H]";
                            }
                            else
                            {
                                // Every public key must match the public key of at least one
                                // certificate, compared byte for byte. The first key without a
                                // match sets nakedKeys and stops the search. Example: 3 keys and 2
                                // certificates always leave at least one key unmatched.
                                for (int i = 0; i < Glob.aKeys.Count; i++)
                                {
                                    bool found = false;

                                    for (int j = 0; j < Glob.aCerts.Count; j++)
                                    {
                                        if (Utils.byteArrayCompare(Glob.aKeys[i].value, Utils.GetCertPublicKey(Glob.aCerts[j].value)))
                                        {
                                            found = true;
                                            break;
                                        }
                                    }

                                    if (!found)
                                    {
                                        nakedKeys = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    this.ssNotify.Visible = false;
                    this.Cursor = Cursors.Default;

                    Application.DoEvents();

                    if (rv == NlibPkcs.SP_OK)
                    {
                        Glob.aOpened = true;
                    }
                    else
                    {
                        if (err != "")
                        {
                            Glob.aErrorText += "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + err;
                        }
                    }
                    Glob.cApp = 2;

                    break;
            }

            // Redraws before the question below, so the profile panel is already visible behind
            // the message box.
            this.RefreshForm();

            // Stores the tab just opened, including 0 for the info tab. bReader_Click reads this
            // value to choose the starting tab for the next card.
            Conf.SetDefaultProfile(currentApp);

            // Only the common profile is checked for keys without a certificate. The question
            // defaults to No, and Yes opens the key deletion dialog.
            if (nakedKeys && (Glob.cApp == 2))
            {
                if(MessageBox.Show(Lang.mForm_NakedKeysDetectedTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    System.Windows.Forms.Form mf = new DelKeysForm(this.Icon);
                    // Recorded so tCardWatcher_Tick can close the dialog if the card is pulled
                    // while it is open.
                    openDialog = mf;
                    mf.ShowDialog();
                    mf.Dispose();
                    openDialog = null;
                    this.RefreshForm();
                }
            }
        }

        /// <summary>
        /// Flips the extended-info flag and redraws.
        /// </summary>
        private void tpibMoreInfo_Click(object sender, EventArgs e)
        {
            cAppInfoExtended = !cAppInfoExtended;

            this.RefreshForm();
        }

        /// <summary>
        /// Runs every 333 ms while a card is open and ends the session as soon as the selected
        /// reader stops reporting the same card.
        /// </summary>
        private void tCardWatcher_Tick(object sender, EventArgs e)
        {
            int readerState = 0;
            int cardType = 0;

            // If the session was already closed elsewhere, control passes back to the reader
            // watcher.
            if (!Glob.cActive)
            {
                this.tCardWatcher.Stop();
                this.tReaderWatcher.Start();
                return;
            }

            // The session ends on any of three conditions: a failed state query, a reader state
            // other than CARD_STATE_PRESENT, or a card type that differs from the one stored when
            // the card was read. In each case the open profile is closed before the card data is
            // cleared.
            if (NlibPcsc.GetReaderState(this.cReader.Text, ref readerState, ref cardType, out _, out _) != NlibPcsc.SP_OK || readerState != NlibPcsc.CARD_STATE_PRESENT || cardType != Glob.cType)
            {
                this.tCardWatcher.Stop();

                // Timers keep ticking while a modal dialog runs. Closing it ends that dialog's
                // ShowDialog, and the caller then disposes it.
                if (openDialog != null)
                {
                    openDialog.Close();
                    openDialog = null;
                }

                cAppInfoExtended = false;
                if (Glob.aOpened) NlibPkcs.CloseApp();
                Glob.ClearCardData();

                // Redraws the no-card layout before the reader pass, so a message box shown from
                // that pass appears over the shrunk form.
                this.RefreshForm();

                // Runs one reader pass at once, so a card already present in another reader opens
                // without waiting for the 1000 ms interval.
                this.tReaderWatcher_Tick(this, EventArgs.Empty);
                this.tReaderWatcher.Start();
            }
        }

        /// <summary>
        /// The retry button of both error panels reruns the tab handler, which closes and reopens
        /// the profile of the current tab.
        /// </summary>
        private void tpsbError_Click(object sender, EventArgs e)
        {
            this.tc_SelectedIndexChanged(sender, e);
        }

        // step 3 - initialize of secure profile
        private void tpsbInit_Click(object sender, EventArgs e)
        {
            // Shared by the init buttons of both profiles.
            System.Windows.Forms.Form mf = new InitForm(this.Icon);
            openDialog = mf;
            mf.ShowDialog();
            mf.Dispose();
            openDialog = null;
            // The card watcher may have ended the session while the dialog was open. The profile
            // is reopened only when a card is still active.
            if (Glob.cActive)
            {
                this.tc_SelectedIndexChanged(sender, e);
            }
        }

        // step end show options form
        private void ssOptions_ButtonClick(object sender, System.EventArgs e)
        {
            // Captures the setting before the dialog so a change can be detected afterwards.
            bool secureKspFlag;

            secureKspFlag = Glob.conf.secureUseKsp;

            System.Windows.Forms.Form of = new OptionForm(this.Icon);
            of.ShowDialog();
            of.Dispose();
            // The language may have changed in the dialog, so captions are re-applied before the
            // redraw.
            this.RefreshLanguage();
            this.RefreshForm();
            // If the secure profile's provider choice changed while that tab is selected, the
            // certificates are registered again through the other provider. A null sender keeps
            // that registration silent. SelectedIndex is -1 when no card has built any tabs.
            if ((this.tc.SelectedIndex != -1) && (Glob.conf.secureUseKsp != secureKspFlag) && (tc.TabPages[tc.SelectedIndex] == tpSecure))
            {
                this.sbRegCerts_Click(null, e);
            }
        }

        /// <summary>
        /// Help and About are not recorded in openDialog, so a card removal does not close them.
        /// </summary>
        private void ssHelp_ButtonClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form hf = new Help2Form(this.Icon);
            hf.ShowDialog();
            hf.Dispose();
        }

        private void ssAbout_ButtonClick(object sender, EventArgs e)
        {
            System.Windows.Forms.Form af = new AboutForm(this.Icon);
            af.ShowDialog();
            af.Dispose();
        }

        private void sbChangePin_Click(object sender, System.EventArgs e)
        {
            // The second argument selects the PIN dialog's operation; 1 is used for PIN change.
            System.Windows.Forms.Form mf = new PinForm(this.Icon, 1, false);
            openDialog = mf;
            mf.ShowDialog();
            mf.Dispose();
            openDialog = null;
            // Redraws the PIN and PUK labels from Glob after the dialog.
            this.RefreshForm();
        }

        private void sbResetPin_Click(object sender, System.EventArgs e)
        {
            bool changePuk = false;

            // The extra flag passed to the dialog is true only for an initialised secure profile
            // that Glob.isSecureProfileNew reports as new.
            if(Glob.cApp == 1)
            {
                if(Glob.aInitialized)
                {
                    changePuk = Glob.isSecureProfileNew();
                }
            }

            System.Windows.Forms.Form mf = new PinForm(this.Icon, 2, changePuk);
            openDialog = mf;
            mf.ShowDialog();
            mf.Dispose();
            openDialog = null;
            this.RefreshForm();
        }

        private void sbChangePuk_Click(object sender, System.EventArgs e)
        {
            bool changePin = false;

            // Same flag rule as PIN reset, passed to the dialog with operation 3.
            if (Glob.cApp == 1)
            {
                if (Glob.aInitialized)
                {
                    changePin = Glob.isSecureProfileNew();
                }
            }

            System.Windows.Forms.Form mf = new PinForm(this.Icon, 3, changePin);
            openDialog = mf;
            mf.ShowDialog();
            mf.Dispose();
            openDialog = null;
            this.RefreshForm();
        }

        private void sbStoreCert_Click(object sender, EventArgs e)
        {
            // Only the common profile takes a key file (.p12, .pfx); the secure profile takes a
            // certificate for a key already on the card.
            bool allowKeyImport = false;

            // Any other value of Glob.cApp, including the secure profile, leaves key import off.
            if(Glob.cApp == 2)
                allowKeyImport = true;

            System.Windows.Forms.Form imf = new ImpForm(this.Icon, allowKeyImport);
            openDialog = imf;
            DialogResult dr = imf.ShowDialog();
            imf.Dispose();
            openDialog = null;

            // After a successful import the profile is reopened so Glob.aCerts includes the new
            // certificate, then all certificates are registered without a message.
            if (dr == DialogResult.OK)
            {
                tc_SelectedIndexChanged(sender, e);
                sbRegCerts_Click(null, e);
            }
            else
            {
                this.RefreshForm();
            }
        }

        private void sbRemoveCert_Click(object sender, EventArgs e)
        {
            // Takes the selected row from the current profile's list. With no selection nothing
            // happens.
            int selectedindex = 0;

            if (Glob.cApp == 1)
            {
                if (this.svCertList.SelectedIndices.Count == 0)
                    return;

                selectedindex = this.svCertList.SelectedIndices[0];
            }

            if (Glob.cApp == 2)
            {
                if (this.cvCertList.SelectedIndices.Count == 0)
                    return;

                selectedindex = this.cvCertList.SelectedIndices[0];
            }

            // The row index is also an index into Glob.aCerts, because RefreshForm builds the rows
            // in that order.
            System.Windows.Forms.Form dcf = new DelCertForm(this.Icon, selectedindex);
            openDialog = dcf;
            DialogResult dr = dcf.ShowDialog();
            dcf.Dispose();
            openDialog = null;

            if (dr == DialogResult.OK)
            {
                // Reopening the profile reloads the certificate list from the card after a
                // removal.
                tc_SelectedIndexChanged(sender, e);
            }
            else
            {
                this.RefreshForm();
            }
        }

        /// <summary>
        /// Shared by both Show buttons, both list double-clicks and the context menu. It picks the
        /// list by Glob.cApp and opens the Windows certificate viewer on the selected certificate.
        /// </summary>
        private void sbShowCert_Click(object sender, EventArgs e)
        {
            int selectedindex = 0;

            if (Glob.cApp == 1)
            {
                if (this.svCertList.SelectedIndices.Count == 0)
                    return;

                selectedindex = this.svCertList.SelectedIndices[0];
            }

            if (Glob.cApp == 2)
            {
                if (this.cvCertList.SelectedIndices.Count == 0)
                    return;

                selectedindex = this.cvCertList.SelectedIndices[0];
            }

            try
            {
                // Invalid certificate bytes make this constructor throw, and the catch below
                // reports that like any other failure.
                X509Certificate2 cert = new X509Certificate2(Glob.aCerts[selectedindex].value);

                CRYPTUI_VIEWCERTIFICATE_STRUCT32 cvc = new CRYPTUI_VIEWCERTIFICATE_STRUCT32();

                cvc.dwSize = Marshal.SizeOf(typeof(CRYPTUI_VIEWCERTIFICATE_STRUCT32));
                // Parenting the viewer to this form keeps it modal over the main window.
                cvc.hwndParent = this.Handle;
                cvc.dwFlags = 0x4 | 0x10;
                cvc.szTitle = Lang.appName[Glob.conf.lid];
                cvc.pCertContext = cert.Handle;
                // The struct is copied to unmanaged memory because the import takes a raw pointer.
                // The memory is freed on both the error path and the normal path.
                IntPtr ptrOut = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CRYPTUI_VIEWCERTIFICATE_STRUCT32)));
                Marshal.StructureToPtr(cvc, ptrOut, false);

                Int32 pfPropertiesChanged = 0;
                if (CryptUIDlgViewCertificateW(ptrOut, ref pfPropertiesChanged) == 0)
                {
                    int lastError = Marshal.GetLastWin32Error();
                    if (lastError != 1223)  // user closed window with close botton, not an error
                    {
                        Marshal.FreeHGlobal(ptrOut);
                        // The Win32 error number becomes the exception message, which the catch
                        // shows after the error-code label.
                        throw new Exception(lastError.ToString());
                    }
                }

                Marshal.FreeHGlobal(ptrOut);
            }
            catch(Exception ex)
            {
                MessageBox.Show(Lang.mForm_CantShowCertTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + ex.Message, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Registers every certificate of the open profile with the matching native provider. A
        /// null sender means a silent call (after options change or import). Otherwise the result
        /// is reported in a message box.
        /// </summary>
        private void sbRegCerts_Click(object sender, EventArgs e)
        {
            bool installOk = false;

            try
            {
                // A null Glob.aCerts throws here, which the catch turns into a failed result.
                for (int i = 0; i < Glob.aCerts.Count; i++)
                {
                    X509Certificate2 cert = new X509Certificate2(Glob.aCerts[i].value);
                    // The provider is chosen by the key algorithm's friendly name. Certificates
                    // whose key is neither RSA nor ECC are skipped.
                    if (cert.PublicKey.Oid.FriendlyName == "RSA")
                    {
                        if (Glob.cApp == 1)
                        {
                            if(Glob.conf.secureUseKsp)
                            {
                                regCertcryptoCertum3KSP(Glob.aCerts[i].id, Glob.aCerts[i].id.Length,
                                    Glob.aCerts[i].value, Glob.aCerts[i].value.Length);
                            }
                            else
                            {
                                regCertcryptoCertum3CSP(Glob.aCerts[i].id, Glob.aCerts[i].id.Length,
                                    Glob.aCerts[i].value, Glob.aCerts[i].value.Length);
                            }

                            // Set after any single registration, so one registered certificate is
                            // enough for the success message. An exception later in the loop still
                            // turns the result into failure.
                            installOk = true;
                        }
                        else if (Glob.cApp == 2)
                        {
                            regCertcrypto3CSP(Glob.aCerts[i].id, Glob.aCerts[i].id.Length,
                                Glob.aCerts[i].value, Glob.aCerts[i].value.Length);
                            installOk = true;
                        }
                    }
                    else if(cert.PublicKey.Oid.FriendlyName == "ECC")
                    {
                        // ECC certificates are registered only for the secure profile, and always
                        // through the KSP import. In the common profile they are skipped.
                        if(Glob.cApp == 1)
                        {
                            regCertcryptoCertum3KSP(Glob.aCerts[i].id, Glob.aCerts[i].id.Length,
                                        Glob.aCerts[i].value, Glob.aCerts[i].value.Length);

                            installOk = true;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a missing native library or unreadable certificate bytes,
                // reports the whole registration as failed. An empty certificate list also ends as
                // failure.
                installOk = false;
            }

            if (sender != null)
            {
                if (installOk)
                {
                    MessageBox.Show(Lang.mForm_InstallCertOkTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(Lang.mForm_InstallCertErrorTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Keeps the show and remove buttons and the row context menu tied to having a selected
        /// row. Right-clicking an empty list then shows no menu.
        /// </summary>
        private void svCertList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.svCertList.SelectedItems.Count == 0)
            {
                this.sbRemoveCert.Enabled = false;
                this.sbShowCert.Enabled = false;
                this.svCertList.ContextMenuStrip = null;
            }
            else
            {
                this.sbRemoveCert.Enabled = true;
                this.sbShowCert.Enabled = true;
                // Both lists share cmssCertMenu2. Its items call handlers that choose the list
                // from Glob.cApp.
                this.svCertList.ContextMenuStrip = this.cmssCertMenu2;
            }
        }

        private void cvCertList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cvCertList.SelectedItems.Count == 0)
            {
                this.cbRemoveCert.Enabled = false;
                this.cbShowCert.Enabled = false;
                this.cvCertList.ContextMenuStrip = null;
            }
            else
            {
                this.cbRemoveCert.Enabled = true;
                this.cbShowCert.Enabled = true;
                this.cvCertList.ContextMenuStrip = this.cmssCertMenu2;
            }
        }

        /// <summary>
        /// Link-style buttons use colour 1 at rest, 2 while hovered and 3 while pressed. Mouse up
        /// returns to the resting colour.
        /// </summary>
        private void _linkButtonMouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(3);
        }

        private void _linkButtonMouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(2);
        }

        private void _linkButtonMouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        private void _linkButtonMouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        /// <summary>
        /// The same three colours for the close button and the init and retry buttons. The cast
        /// assumes these handlers are wired only to buttons.
        /// </summary>
        private void ssClose_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(2);
        }

        private void ssClose_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        private void ssClose_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(3);
        }

        private void ssClose_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        /// <summary>
        /// Double-click opens the same viewer as the Show button for the selected row.
        /// </summary>
        private void svCertList_DoubleClick(object sender, EventArgs e)
        {
            this.sbShowCert_Click(this, EventArgs.Empty);
        }

        private void cvCertList_DoubleClick(object sender, EventArgs e)
        {
            this.sbShowCert_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the PIN menu directly below the clicked button. The point (0, Height) is its
        /// lower-left corner in client coordinates, converted to screen. Example: a 40 px high
        /// button gets the menu 40 px below its top-left corner.
        /// </summary>
        private void sbPinActions_Click(object sender, EventArgs e)
        {
            Button sourceControl = (Button)sender;

            Point sourcePoint = new Point(0, sourceControl.Height);

            sourcePoint = sourceControl.PointToScreen(sourcePoint);
            this.cmssPinMenu.Show(sourcePoint);
        }

        /// <summary>
        /// Same placement for the certificate menu. Both profiles' certificate action buttons use
        /// this handler.
        /// </summary>
        private void sbCertActions_Click(object sender, EventArgs e)
        {
            Button sourceControl = (Button)sender;

            Point sourcePoint = new Point(0, sourceControl.Height);

            sourcePoint = sourceControl.PointToScreen(sourcePoint);
            this.cmssCertMenu.Show(sourcePoint);
        }

        /// <summary>
        /// Hover swaps each bottom button's image between its _h and _d resources.
        /// </summary>
        private void bOptions_MouseEnter(object sender, EventArgs e)
        {
            this.bOptions.Image = Properties.Resources.options_h;
        }

        private void bOptions_MouseLeave(object sender, EventArgs e)
        {
            this.bOptions.Image = Properties.Resources.options_d;
        }

        private void bHelp_MouseEnter(object sender, EventArgs e)
        {
            this.bHelp.Image = Properties.Resources.support_h;
        }

        private void bHelp_MouseLeave(object sender, EventArgs e)
        {
            this.bHelp.Image = Properties.Resources.support_d;
        }

        private void bAbout_MouseEnter(object sender, EventArgs e)
        {
            this.bAbout.Image = Properties.Resources.about_h;
        }

        private void bAbout_MouseLeave(object sender, EventArgs e)
        {
            this.bAbout.Image = Properties.Resources.about_d;
        }

        /// <summary>
        /// Both profiles' PIN and certificate action buttons share this dots image pair.
        /// </summary>
        private void sbPinActions_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).Image = Properties.Resources.dots_h;
        }

        private void sbPinActions_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).Image = Properties.Resources.dots_d;
        }

        /// <summary>
        /// Runs every 1000 ms while no card is open. It refreshes the reader list and, unless the
        /// user closed the last session, opens the first reader that holds a usable card.
        /// </summary>
        private void tReaderWatcher_Tick(object sender, EventArgs e)
        {
            if (Glob.cActive)
            {
                // A card is open, so the card watcher is in charge and this timer stands down.
                this.tReaderWatcher.Stop();
                return;
            }

            // refresh list of readers - probably when user connected one
            this.SetReaders();

            // In this class cManuallyClosed is cleared only at startup and after a successful
            // read. After a refusal or a manual close, the user must press the read button.
            if ((!Glob.cManuallyClosed) && (Glob.rNames.Length > 0))
            {
                int readerState = 0;
                int cardType = 0;

                // A reader qualifies when its state is CARD_STATE_PRESENT and its card type is not
                // 99. These are the same values bReader_Click accepts without showing an error.
                if (NlibPcsc.GetReaderState(this.cReader.Text, ref readerState, ref cardType, out _, out _) == NlibPcsc.SP_OK
                        && readerState == NlibPcsc.CARD_STATE_PRESENT && cardType != 99)
                {
                    // The selected reader is tried first, so a card there wins over cards in other
                    // readers.
                    bReader_Click(this, EventArgs.Empty);
                    return;
                }

                // Then the other readers in combo order. Switching the selection makes
                // bReader_Click read that reader, since it uses cReader.Text.
                for (int i = 0; i < this.cReader.Items.Count; i++)
                {
                    if (this.cReader.Items[i].ToString() == this.cReader.Text)
                        continue;

                    if (NlibPcsc.GetReaderState(this.cReader.Items[i].ToString(), ref readerState, ref cardType, out _, out _) == NlibPcsc.SP_OK
                            && readerState == NlibPcsc.CARD_STATE_PRESENT && cardType != 99)
                    {
                        this.cReader.SelectedIndex = i;
                        bReader_Click(this, EventArgs.Empty);
                        return;
                    }
                }
            }
        }

        private void bRaport_MouseEnter(object sender, EventArgs e)
        {
            this.bRaport.Image = Properties.Resources.raportd_h;
        }

        private void bRaport_MouseLeave(object sender, EventArgs e)
        {
            this.bRaport.Image = Properties.Resources.raportd_d;
        }

        /// <summary>
        /// Opens a web page through the shell for obtaining a certificate. Failures to start the
        /// browser are ignored.
        /// </summary>
        private void bGetCert_Click(object sender, EventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo("https://panel.cardvendor.example/");
            psi.UseShellExecute = true;
            try
            {
                Process.Start(psi);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Starts a diagnostic executable from the entry assembly's directory. A missing file or a
        /// failed start shows an error message.
        /// </summary>
        private void bRaport_Click(object sender, EventArgs e)
        {
            try
            {
                string appDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                Process.Start(appDir + Path.DirectorySeparatorChar.ToString() + "lordeLinDiagnostic.exe");
            }
            catch
            {
                MessageBox.Show(Lang.mForm_DiagnosticRunError[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposing the components container stops and releases the timers, menus, tooltip and
        /// image list created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Among other things it wires shared handlers (one Show,
        /// Remove, Init and Retry handler for both profiles), sets a fixed tab width of 168 used by
        /// the common underline offsets, and sets the timer intervals: 1000 ms for update and
        /// reader polling, 333 ms for card polling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lReader = new System.Windows.Forms.Label();
            this.bReader = new System.Windows.Forms.Button();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.pbInfoUnderline = new System.Windows.Forms.PictureBox();
            this.tpilCardModel = new System.Windows.Forms.Label();
            this.tpillCardModel = new System.Windows.Forms.Label();
            this.tpilCardNumber = new System.Windows.Forms.Label();
            this.tpillCardNumber = new System.Windows.Forms.Label();
            this.tpSecure = new System.Windows.Forms.TabPage();
            this.pbSecureUnderline = new System.Windows.Forms.PictureBox();
            this.tpsLogo = new System.Windows.Forms.PictureBox();
            this.tpspShow = new System.Windows.Forms.Panel();
            this.sbCertActions = new System.Windows.Forms.Button();
            this.sbPinActions = new System.Windows.Forms.Button();
            this.slsCertList = new System.Windows.Forms.PictureBox();
            this.slsPinPad = new System.Windows.Forms.PictureBox();
            this.sllCertList = new System.Windows.Forms.Label();
            this.slPukStatus = new System.Windows.Forms.Label();
            this.slPinStatus = new System.Windows.Forms.Label();
            this.sllPukStatus = new System.Windows.Forms.Label();
            this.sllPinStatus = new System.Windows.Forms.Label();
            this.sllPinPad = new System.Windows.Forms.Label();
            this.tpspNoCerts = new System.Windows.Forms.Panel();
            this.bGetCert = new System.Windows.Forms.Button();
            this.tpslNoCerts = new System.Windows.Forms.Label();
            this.tpspCertList = new System.Windows.Forms.Panel();
            this.sbShowCert = new System.Windows.Forms.Button();
            this.sbRemoveCert = new System.Windows.Forms.Button();
            this.svCertList = new System.Windows.Forms.ListView();
            this.svCol1 = new System.Windows.Forms.ColumnHeader();
            this.svCol2 = new System.Windows.Forms.ColumnHeader();
            this.svCol3 = new System.Windows.Forms.ColumnHeader();
            this.cmssCertMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmisCertShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmisCertRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tpspInit = new System.Windows.Forms.Panel();
            this.tpsbInit = new System.Windows.Forms.Button();
            this.tpslInit = new System.Windows.Forms.Label();
            this.tpspError = new System.Windows.Forms.Panel();
            this.tpsbError = new System.Windows.Forms.Button();
            this.tpslError = new System.Windows.Forms.Label();
            this.tpCommon = new System.Windows.Forms.TabPage();
            this.pbCommonUnderline = new System.Windows.Forms.PictureBox();
            this.tpcLogo = new System.Windows.Forms.PictureBox();
            this.tpcpShow = new System.Windows.Forms.Panel();
            this.cbCertActions = new System.Windows.Forms.Button();
            this.cbPinActions = new System.Windows.Forms.Button();
            this.clsCertList = new System.Windows.Forms.PictureBox();
            this.clsPinPad = new System.Windows.Forms.PictureBox();
            this.cllCertList = new System.Windows.Forms.Label();
            this.clPukStatus = new System.Windows.Forms.Label();
            this.clPinStatus = new System.Windows.Forms.Label();
            this.cllPukStatus = new System.Windows.Forms.Label();
            this.cllPinStatus = new System.Windows.Forms.Label();
            this.cllPinPad = new System.Windows.Forms.Label();
            this.tpcpCertList = new System.Windows.Forms.Panel();
            this.cbShowCert = new System.Windows.Forms.Button();
            this.cbRemoveCert = new System.Windows.Forms.Button();
            this.cvCertList = new System.Windows.Forms.ListView();
            this.cvCol1 = new System.Windows.Forms.ColumnHeader();
            this.cvCol2 = new System.Windows.Forms.ColumnHeader();
            this.cvCol3 = new System.Windows.Forms.ColumnHeader();
            this.tpcpNoCerts = new System.Windows.Forms.Panel();
            this.tpclNoCerts = new System.Windows.Forms.Label();
            this.tpcpInit = new System.Windows.Forms.Panel();
            this.tpcbInit = new System.Windows.Forms.Button();
            this.tpclInit = new System.Windows.Forms.Label();
            this.tpcpError = new System.Windows.Forms.Panel();
            this.tpcbError = new System.Windows.Forms.Button();
            this.tpclError = new System.Windows.Forms.Label();
            this.ilProfiles = new System.Windows.Forms.ImageList(this.components);
            this.tUpdateCheck = new System.Windows.Forms.Timer(this.components);
            this.tCardWatcher = new System.Windows.Forms.Timer(this.components);
            this.ssClose = new System.Windows.Forms.Button();
            this.ssNotify = new System.Windows.Forms.Label();
            this.cmssPinMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmisPinChangePin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmisPinResetPin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmisPinChangePuk = new System.Windows.Forms.ToolStripMenuItem();
            this.ttOptions = new System.Windows.Forms.ToolTip(this.components);
            this.cmssCertMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmisCertImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmisCertRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.cReader = new System.Windows.Forms.ComboBox();
            this.tReaderWatcher = new System.Windows.Forms.Timer(this.components);
            this.bRaport = new System.Windows.Forms.Button();
            this.bAbout = new System.Windows.Forms.Button();
            this.bHelp = new System.Windows.Forms.Button();
            this.bOptions = new System.Windows.Forms.Button();
            this.tc.SuspendLayout();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoUnderline)).BeginInit();
            this.tpSecure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSecureUnderline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpsLogo)).BeginInit();
            this.tpspShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slsCertList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slsPinPad)).BeginInit();
            this.tpspNoCerts.SuspendLayout();
            this.tpspCertList.SuspendLayout();
            this.cmssCertMenu2.SuspendLayout();
            this.tpspInit.SuspendLayout();
            this.tpspError.SuspendLayout();
            this.tpCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCommonUnderline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpcLogo)).BeginInit();
            this.tpcpShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsCertList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsPinPad)).BeginInit();
            this.tpcpCertList.SuspendLayout();
            this.tpcpNoCerts.SuspendLayout();
            this.tpcpInit.SuspendLayout();
            this.tpcpError.SuspendLayout();
            this.cmssPinMenu.SuspendLayout();
            this.cmssCertMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lReader
            // 
            this.lReader.AutoSize = true;
            this.lReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lReader.Location = new System.Drawing.Point(8, 21);
            this.lReader.Name = "lReader";
            this.lReader.Size = new System.Drawing.Size(52, 16);
            this.lReader.TabIndex = 2;
            this.lReader.Text = "Czytnik:";
            // 
            // bReader
            // 
            this.bReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bReader.BackColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.bReader.FlatAppearance.BorderSize = 0;
            this.bReader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bReader.ForeColor = System.Drawing.Color.White;
            this.bReader.Location = new System.Drawing.Point(519, 16);
            this.bReader.Name = "bReader";
            this.bReader.Size = new System.Drawing.Size(151, 26);
            this.bReader.TabIndex = 4;
            this.bReader.Text = "Connect the rea&der";
            this.bReader.UseCompatibleTextRendering = true;
            this.bReader.UseVisualStyleBackColor = false;
            this.bReader.Click += new System.EventHandler(this.bReader_Click);
            // 
            // tc
            // 
            this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc.Controls.Add(this.tpInfo);
            this.tc.Controls.Add(this.tpSecure);
            this.tc.Controls.Add(this.tpCommon);
            this.tc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tc.ImageList = this.ilProfiles;
            this.tc.ItemSize = new System.Drawing.Size(168, 26);
            this.tc.Location = new System.Drawing.Point(10, 54);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(666, 348);
            this.tc.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tc.TabIndex = 6;
            this.tc.SelectedIndexChanged += new System.EventHandler(this.tc_SelectedIndexChanged);
            // 
            // tpInfo
            // 
            this.tpInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tpInfo.Controls.Add(this.pbInfoUnderline);
            this.tpInfo.Controls.Add(this.tpilCardModel);
            this.tpInfo.Controls.Add(this.tpillCardModel);
            this.tpInfo.Controls.Add(this.tpilCardNumber);
            this.tpInfo.Controls.Add(this.tpillCardNumber);
            this.tpInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpInfo.ImageIndex = 0;
            this.tpInfo.Location = new System.Drawing.Point(4, 30);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(658, 314);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "Informacja o karcie";
            // 
            // pbInfoUnderline
            // 
            this.pbInfoUnderline.BackColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.pbInfoUnderline.Location = new System.Drawing.Point(0, 0);
            this.pbInfoUnderline.Name = "pbInfoUnderline";
            this.pbInfoUnderline.Size = new System.Drawing.Size(166, 2);
            this.pbInfoUnderline.TabIndex = 4;
            this.pbInfoUnderline.TabStop = false;
            // 
            // tpilCardModel
            // 
            this.tpilCardModel.Location = new System.Drawing.Point(108, 40);
            this.tpilCardModel.Name = "tpilCardModel";
            this.tpilCardModel.Size = new System.Drawing.Size(159, 14);
            this.tpilCardModel.TabIndex = 3;
            this.tpilCardModel.Text = "cryptoCertum";
            // 
            // tpillCardModel
            // 
            this.tpillCardModel.Location = new System.Drawing.Point(6, 40);
            this.tpillCardModel.Name = "tpillCardModel";
            this.tpillCardModel.Size = new System.Drawing.Size(95, 14);
            this.tpillCardModel.TabIndex = 2;
            this.tpillCardModel.Text = "Model karty:";
            // 
            // tpilCardNumber
            // 
            this.tpilCardNumber.Location = new System.Drawing.Point(108, 17);
            this.tpilCardNumber.Name = "tpilCardNumber";
            this.tpilCardNumber.Size = new System.Drawing.Size(159, 14);
            this.tpilCardNumber.TabIndex = 1;
            this.tpilCardNumber.Text = "0000 0000 0000 0000";
            // 
            // tpillCardNumber
            // 
            this.tpillCardNumber.Location = new System.Drawing.Point(6, 16);
            this.tpillCardNumber.Name = "tpillCardNumber";
            this.tpillCardNumber.Size = new System.Drawing.Size(95, 14);
            this.tpillCardNumber.TabIndex = 0;
            this.tpillCardNumber.Text = "Numer karty:";
            // 
            // tpSecure
            // 
            this.tpSecure.BackColor = System.Drawing.SystemColors.Control;
            this.tpSecure.Controls.Add(this.pbSecureUnderline);
            this.tpSecure.Controls.Add(this.tpsLogo);
            this.tpSecure.Controls.Add(this.tpspShow);
            this.tpSecure.Controls.Add(this.tpspInit);
            this.tpSecure.Controls.Add(this.tpspError);
            this.tpSecure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpSecure.ImageIndex = 1;
            this.tpSecure.Location = new System.Drawing.Point(4, 30);
            this.tpSecure.Name = "tpSecure";
            this.tpSecure.Padding = new System.Windows.Forms.Padding(3);
            this.tpSecure.Size = new System.Drawing.Size(658, 314);
            this.tpSecure.TabIndex = 1;
            this.tpSecure.Text = "Profil bezpieczny";
            // 
            // pbSecureUnderline
            // 
            this.pbSecureUnderline.BackColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.pbSecureUnderline.Location = new System.Drawing.Point(168, 0);
            this.pbSecureUnderline.Name = "pbSecureUnderline";
            this.pbSecureUnderline.Size = new System.Drawing.Size(166, 2);
            this.pbSecureUnderline.TabIndex = 5;
            this.pbSecureUnderline.TabStop = false;
            // 
            // tpsLogo
            // 
            this.tpsLogo.Image = Properties.Resources.pscurelogo2_pl;
            this.tpsLogo.Location = new System.Drawing.Point(4, 6);
            this.tpsLogo.Name = "tpsLogo";
            this.tpsLogo.Size = new System.Drawing.Size(160, 304);
            this.tpsLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tpsLogo.TabIndex = 4;
            this.tpsLogo.TabStop = false;
            // 
            // tpspShow
            // 
            this.tpspShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpspShow.Controls.Add(this.sbCertActions);
            this.tpspShow.Controls.Add(this.sbPinActions);
            this.tpspShow.Controls.Add(this.slsCertList);
            this.tpspShow.Controls.Add(this.slsPinPad);
            this.tpspShow.Controls.Add(this.sllCertList);
            this.tpspShow.Controls.Add(this.slPukStatus);
            this.tpspShow.Controls.Add(this.slPinStatus);
            this.tpspShow.Controls.Add(this.sllPukStatus);
            this.tpspShow.Controls.Add(this.sllPinStatus);
            this.tpspShow.Controls.Add(this.sllPinPad);
            this.tpspShow.Controls.Add(this.tpspNoCerts);
            this.tpspShow.Controls.Add(this.tpspCertList);
            this.tpspShow.Location = new System.Drawing.Point(169, 6);
            this.tpspShow.Name = "tpspShow";
            this.tpspShow.Size = new System.Drawing.Size(493, 308);
            this.tpspShow.TabIndex = 1;
            // 
            // sbCertActions
            // 
            this.sbCertActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCertActions.BackColor = System.Drawing.SystemColors.Control;
            this.sbCertActions.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.sbCertActions.FlatAppearance.BorderSize = 0;
            this.sbCertActions.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.sbCertActions.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.sbCertActions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbCertActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbCertActions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sbCertActions.Image = Properties.Resources.dots_d;
            this.sbCertActions.Location = new System.Drawing.Point(449, 88);
            this.sbCertActions.Name = "sbCertActions";
            this.sbCertActions.Size = new System.Drawing.Size(40, 40);
            this.sbCertActions.TabIndex = 7;
            this.sbCertActions.UseVisualStyleBackColor = false;
            this.sbCertActions.Click += new System.EventHandler(this.sbCertActions_Click);
            this.sbCertActions.MouseEnter += new System.EventHandler(this.sbPinActions_MouseEnter);
            this.sbCertActions.MouseLeave += new System.EventHandler(this.sbPinActions_MouseLeave);
            // 
            // sbPinActions
            // 
            this.sbPinActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPinActions.BackColor = System.Drawing.SystemColors.Control;
            this.sbPinActions.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.sbPinActions.FlatAppearance.BorderSize = 0;
            this.sbPinActions.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.sbPinActions.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.sbPinActions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbPinActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbPinActions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sbPinActions.Image = Properties.Resources.dots_d;
            this.sbPinActions.Location = new System.Drawing.Point(449, 0);
            this.sbPinActions.Name = "sbPinActions";
            this.sbPinActions.Size = new System.Drawing.Size(40, 40);
            this.sbPinActions.TabIndex = 6;
            this.sbPinActions.UseVisualStyleBackColor = false;
            this.sbPinActions.Click += new System.EventHandler(this.sbPinActions_Click);
            this.sbPinActions.MouseEnter += new System.EventHandler(this.sbPinActions_MouseEnter);
            this.sbPinActions.MouseLeave += new System.EventHandler(this.sbPinActions_MouseLeave);
            // 
            // slsCertList
            // 
            this.slsCertList.Image = Properties.Resources.cert2;
            this.slsCertList.Location = new System.Drawing.Point(8, 100);
            this.slsCertList.Name = "slsCertList";
            this.slsCertList.Size = new System.Drawing.Size(16, 16);
            this.slsCertList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.slsCertList.TabIndex = 15;
            this.slsCertList.TabStop = false;
            // 
            // slsPinPad
            // 
            this.slsPinPad.Image = Properties.Resources.pin2;
            this.slsPinPad.Location = new System.Drawing.Point(8, 8);
            this.slsPinPad.Name = "slsPinPad";
            this.slsPinPad.Size = new System.Drawing.Size(16, 16);
            this.slsPinPad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.slsPinPad.TabIndex = 14;
            this.slsPinPad.TabStop = false;
            // 
            // sllCertList
            // 
            this.sllCertList.AutoSize = true;
            this.sllCertList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sllCertList.Location = new System.Drawing.Point(28, 100);
            this.sllCertList.Name = "sllCertList";
            this.sllCertList.Size = new System.Drawing.Size(69, 16);
            this.sllCertList.TabIndex = 11;
            this.sllCertList.Text = "Certyfikaty";
            // 
            // slPukStatus
            // 
            this.slPukStatus.AutoSize = true;
            this.slPukStatus.Location = new System.Drawing.Point(114, 61);
            this.slPukStatus.Name = "slPukStatus";
            this.slPukStatus.Size = new System.Drawing.Size(22, 13);
            this.slPukStatus.TabIndex = 5;
            this.slPukStatus.Text = "OK";
            // 
            // slPinStatus
            // 
            this.slPinStatus.AutoSize = true;
            this.slPinStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.slPinStatus.Location = new System.Drawing.Point(114, 40);
            this.slPinStatus.Name = "slPinStatus";
            this.slPinStatus.Size = new System.Drawing.Size(22, 13);
            this.slPinStatus.TabIndex = 4;
            this.slPinStatus.Text = "OK";
            // 
            // sllPukStatus
            // 
            this.sllPukStatus.AutoSize = true;
            this.sllPukStatus.Location = new System.Drawing.Point(6, 61);
            this.sllPukStatus.Name = "sllPukStatus";
            this.sllPukStatus.Size = new System.Drawing.Size(92, 13);
            this.sllPukStatus.TabIndex = 3;
            this.sllPukStatus.Text = "Status kodu PUK:";
            // 
            // sllPinStatus
            // 
            this.sllPinStatus.AutoSize = true;
            this.sllPinStatus.Location = new System.Drawing.Point(6, 40);
            this.sllPinStatus.Name = "sllPinStatus";
            this.sllPinStatus.Size = new System.Drawing.Size(88, 13);
            this.sllPinStatus.TabIndex = 2;
            this.sllPinStatus.Text = "Status kodu PIN:";
            // 
            // sllPinPad
            // 
            this.sllPinPad.AutoSize = true;
            this.sllPinPad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sllPinPad.Location = new System.Drawing.Point(30, 8);
            this.sllPinPad.Name = "sllPinPad";
            this.sllPinPad.Size = new System.Drawing.Size(65, 16);
            this.sllPinPad.TabIndex = 1;
            this.sllPinPad.Text = "PIN i PUK";
            // 
            // tpspNoCerts
            // 
            this.tpspNoCerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpspNoCerts.Controls.Add(this.bGetCert);
            this.tpspNoCerts.Controls.Add(this.tpslNoCerts);
            this.tpspNoCerts.Location = new System.Drawing.Point(0, 130);
            this.tpspNoCerts.Name = "tpspNoCerts";
            this.tpspNoCerts.Size = new System.Drawing.Size(487, 178);
            this.tpspNoCerts.TabIndex = 13;
            // 
            // bGetCert
            // 
            this.bGetCert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bGetCert.BackColor = System.Drawing.Color.White;
            this.bGetCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.bGetCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.bGetCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bGetCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bGetCert.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.bGetCert.Location = new System.Drawing.Point(130, 120);
            this.bGetCert.Name = "bGetCert";
            this.bGetCert.Size = new System.Drawing.Size(228, 26);
            this.bGetCert.TabIndex = 2;
            this.bGetCert.Text = "Przejdź do Panelu Zentrix";
            this.bGetCert.UseVisualStyleBackColor = false;
            this.bGetCert.Click += new System.EventHandler(this.bGetCert_Click);
            this.bGetCert.MouseDown += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseDown);
            this.bGetCert.MouseEnter += new System.EventHandler(this._linkButtonMouseEnter);
            this.bGetCert.MouseLeave += new System.EventHandler(this._linkButtonMouseLeave);
            this.bGetCert.MouseUp += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseUp);
            // 
            // tpslNoCerts
            // 
            this.tpslNoCerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpslNoCerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpslNoCerts.Location = new System.Drawing.Point(4, 18);
            this.tpslNoCerts.Name = "tpslNoCerts";
            this.tpslNoCerts.Size = new System.Drawing.Size(477, 86);
            this.tpslNoCerts.TabIndex = 0;
            this.tpslNoCerts.Text = "Brak certyfikatów";
            this.tpslNoCerts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpspCertList
            // 
            this.tpspCertList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpspCertList.Controls.Add(this.sbShowCert);
            this.tpspCertList.Controls.Add(this.sbRemoveCert);
            this.tpspCertList.Controls.Add(this.svCertList);
            this.tpspCertList.Location = new System.Drawing.Point(8, 130);
            this.tpspCertList.Name = "tpspCertList";
            this.tpspCertList.Size = new System.Drawing.Size(481, 175);
            this.tpspCertList.TabIndex = 13;
            // 
            // sbShowCert
            // 
            this.sbShowCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbShowCert.BackColor = System.Drawing.Color.White;
            this.sbShowCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.sbShowCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.sbShowCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbShowCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbShowCert.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.sbShowCert.Location = new System.Drawing.Point(328, 143);
            this.sbShowCert.Name = "sbShowCert";
            this.sbShowCert.Size = new System.Drawing.Size(150, 26);
            this.sbShowCert.TabIndex = 2;
            this.sbShowCert.Text = "Pok&aż szczegóły";
            this.sbShowCert.UseVisualStyleBackColor = false;
            this.sbShowCert.Click += new System.EventHandler(this.sbShowCert_Click);
            this.sbShowCert.MouseDown += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseDown);
            this.sbShowCert.MouseEnter += new System.EventHandler(this._linkButtonMouseEnter);
            this.sbShowCert.MouseLeave += new System.EventHandler(this._linkButtonMouseLeave);
            this.sbShowCert.MouseUp += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseUp);
            // 
            // sbRemoveCert
            // 
            this.sbRemoveCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRemoveCert.BackColor = System.Drawing.Color.White;
            this.sbRemoveCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.sbRemoveCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.sbRemoveCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbRemoveCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRemoveCert.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.sbRemoveCert.Location = new System.Drawing.Point(173, 143);
            this.sbRemoveCert.Name = "sbRemoveCert";
            this.sbRemoveCert.Size = new System.Drawing.Size(150, 26);
            this.sbRemoveCert.TabIndex = 1;
            this.sbRemoveCert.Text = "U&suń certyfikat";
            this.sbRemoveCert.UseVisualStyleBackColor = false;
            this.sbRemoveCert.Click += new System.EventHandler(this.sbRemoveCert_Click);
            this.sbRemoveCert.MouseDown += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseDown);
            this.sbRemoveCert.MouseEnter += new System.EventHandler(this._linkButtonMouseEnter);
            this.sbRemoveCert.MouseLeave += new System.EventHandler(this._linkButtonMouseLeave);
            this.sbRemoveCert.MouseUp += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseUp);
            // 
            // svCertList
            // 
            this.svCertList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.svCertList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.svCertList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.svCol1,
            this.svCol2,
            this.svCol3});
            this.svCertList.ContextMenuStrip = this.cmssCertMenu2;
            this.svCertList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.svCertList.FullRowSelect = true;
            this.svCertList.HideSelection = false;
            this.svCertList.Location = new System.Drawing.Point(2, 0);
            this.svCertList.MultiSelect = false;
            this.svCertList.Name = "svCertList";
            this.svCertList.Size = new System.Drawing.Size(477, 137);
            this.svCertList.TabIndex = 0;
            this.svCertList.UseCompatibleStateImageBehavior = false;
            this.svCertList.View = System.Windows.Forms.View.Details;
            this.svCertList.SelectedIndexChanged += new System.EventHandler(this.svCertList_SelectedIndexChanged);
            this.svCertList.DoubleClick += new System.EventHandler(this.svCertList_DoubleClick);
            // 
            // svCol1
            // 
            this.svCol1.Text = "Właściciel certyfikatu";
            this.svCol1.Width = 160;
            // 
            // svCol2
            // 
            this.svCol2.Text = "Wystawca certyfikatu";
            this.svCol2.Width = 160;
            // 
            // svCol3
            // 
            this.svCol3.Text = "Data ważności";
            this.svCol3.Width = 130;
            // 
            // cmssCertMenu2
            // 
            this.cmssCertMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisCertShow,
            this.tsmisCertRemove});
            this.cmssCertMenu2.Name = "cmssCertMenu2";
            this.cmssCertMenu2.ShowImageMargin = false;
            this.cmssCertMenu2.Size = new System.Drawing.Size(81, 48);
            // 
            // tsmisCertShow
            // 
            this.tsmisCertShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmisCertShow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisCertShow.Name = "tsmisCertShow";
            this.tsmisCertShow.Size = new System.Drawing.Size(80, 22);
            this.tsmisCertShow.Text = "pokaz";
            this.tsmisCertShow.Click += new System.EventHandler(this.sbShowCert_Click);
            // 
            // tsmisCertRemove
            // 
            this.tsmisCertRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmisCertRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisCertRemove.Name = "tsmisCertRemove";
            this.tsmisCertRemove.Size = new System.Drawing.Size(80, 22);
            this.tsmisCertRemove.Text = "usun";
            this.tsmisCertRemove.Click += new System.EventHandler(this.sbRemoveCert_Click);
            // 
            // tpspInit
            // 
            this.tpspInit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpspInit.Controls.Add(this.tpsbInit);
            this.tpspInit.Controls.Add(this.tpslInit);
            this.tpspInit.Location = new System.Drawing.Point(169, 6);
            this.tpspInit.Name = "tpspInit";
            this.tpspInit.Size = new System.Drawing.Size(483, 308);
            this.tpspInit.TabIndex = 2;
            // 
            // tpsbInit
            // 
            this.tpsbInit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpsbInit.BackColor = System.Drawing.Color.White;
            this.tpsbInit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.tpsbInit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.tpsbInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpsbInit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpsbInit.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.tpsbInit.Location = new System.Drawing.Point(157, 174);
            this.tpsbInit.Name = "tpsbInit";
            this.tpsbInit.Size = new System.Drawing.Size(167, 26);
            this.tpsbInit.TabIndex = 1;
            this.tpsbInit.Text = "I&nicjalizuj profil";
            this.tpsbInit.UseVisualStyleBackColor = false;
            this.tpsbInit.Click += new System.EventHandler(this.tpsbInit_Click);
            this.tpsbInit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseDown);
            this.tpsbInit.MouseEnter += new System.EventHandler(this.ssClose_MouseEnter);
            this.tpsbInit.MouseLeave += new System.EventHandler(this.ssClose_MouseLeave);
            this.tpsbInit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseUp);
            // 
            // tpslInit
            // 
            this.tpslInit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpslInit.Location = new System.Drawing.Point(10, 126);
            this.tpslInit.Name = "tpslInit";
            this.tpslInit.Size = new System.Drawing.Size(460, 14);
            this.tpslInit.TabIndex = 0;
            this.tpslInit.Text = "Profil zwykły nie został jeszcze zainicjalizowany";
            this.tpslInit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpspError
            // 
            this.tpspError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpspError.Controls.Add(this.tpsbError);
            this.tpspError.Controls.Add(this.tpslError);
            this.tpspError.Location = new System.Drawing.Point(169, 6);
            this.tpspError.Name = "tpspError";
            this.tpspError.Size = new System.Drawing.Size(489, 308);
            this.tpspError.TabIndex = 3;
            // 
            // tpsbError
            // 
            this.tpsbError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpsbError.BackColor = System.Drawing.Color.White;
            this.tpsbError.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.tpsbError.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.tpsbError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpsbError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpsbError.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.tpsbError.Location = new System.Drawing.Point(145, 208);
            this.tpsbError.Name = "tpsbError";
            this.tpsbError.Size = new System.Drawing.Size(186, 26);
            this.tpsbError.TabIndex = 1;
            this.tpsbError.Text = "Spróbuj ponownie";
            this.tpsbError.UseVisualStyleBackColor = false;
            this.tpsbError.Click += new System.EventHandler(this.tpsbError_Click);
            this.tpsbError.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseDown);
            this.tpsbError.MouseEnter += new System.EventHandler(this.ssClose_MouseEnter);
            this.tpsbError.MouseLeave += new System.EventHandler(this.ssClose_MouseLeave);
            this.tpsbError.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseUp);
            // 
            // tpslError
            // 
            this.tpslError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpslError.Location = new System.Drawing.Point(3, 74);
            this.tpslError.Name = "tpslError";
            this.tpslError.Size = new System.Drawing.Size(480, 119);
            this.tpslError.TabIndex = 0;
            this.tpslError.Text = "Błąd odczytu profilu bezpiecznego";
            this.tpslError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpCommon
            // 
            this.tpCommon.BackColor = System.Drawing.SystemColors.Control;
            this.tpCommon.Controls.Add(this.pbCommonUnderline);
            this.tpCommon.Controls.Add(this.tpcLogo);
            this.tpCommon.Controls.Add(this.tpcpShow);
            this.tpCommon.Controls.Add(this.tpcpInit);
            this.tpCommon.Controls.Add(this.tpcpError);
            this.tpCommon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpCommon.ImageIndex = 2;
            this.tpCommon.Location = new System.Drawing.Point(4, 30);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpCommon.Size = new System.Drawing.Size(658, 314);
            this.tpCommon.TabIndex = 2;
            this.tpCommon.Text = "Profil zwykły";
            // 
            // pbCommonUnderline
            // 
            this.pbCommonUnderline.BackColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.pbCommonUnderline.Location = new System.Drawing.Point(336, 0);
            this.pbCommonUnderline.Name = "pbCommonUnderline";
            this.pbCommonUnderline.Size = new System.Drawing.Size(166, 2);
            this.pbCommonUnderline.TabIndex = 7;
            this.pbCommonUnderline.TabStop = false;
            // 
            // tpcLogo
            // 
            this.tpcLogo.Image = Properties.Resources.pcommonlogo2_pl;
            this.tpcLogo.Location = new System.Drawing.Point(4, 6);
            this.tpcLogo.Name = "tpcLogo";
            this.tpcLogo.Size = new System.Drawing.Size(160, 304);
            this.tpcLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tpcLogo.TabIndex = 6;
            this.tpcLogo.TabStop = false;
            // 
            // tpcpShow
            // 
            this.tpcpShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcpShow.Controls.Add(this.cbCertActions);
            this.tpcpShow.Controls.Add(this.cbPinActions);
            this.tpcpShow.Controls.Add(this.clsCertList);
            this.tpcpShow.Controls.Add(this.clsPinPad);
            this.tpcpShow.Controls.Add(this.cllCertList);
            this.tpcpShow.Controls.Add(this.clPukStatus);
            this.tpcpShow.Controls.Add(this.clPinStatus);
            this.tpcpShow.Controls.Add(this.cllPukStatus);
            this.tpcpShow.Controls.Add(this.cllPinStatus);
            this.tpcpShow.Controls.Add(this.cllPinPad);
            this.tpcpShow.Controls.Add(this.tpcpCertList);
            this.tpcpShow.Controls.Add(this.tpcpNoCerts);
            this.tpcpShow.Location = new System.Drawing.Point(169, 6);
            this.tpcpShow.Name = "tpcpShow";
            this.tpcpShow.Size = new System.Drawing.Size(493, 308);
            this.tpcpShow.TabIndex = 5;
            // 
            // cbCertActions
            // 
            this.cbCertActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCertActions.BackColor = System.Drawing.SystemColors.Control;
            this.cbCertActions.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCertActions.FlatAppearance.BorderSize = 0;
            this.cbCertActions.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCertActions.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCertActions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCertActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCertActions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbCertActions.Image = Properties.Resources.dots_d;
            this.cbCertActions.Location = new System.Drawing.Point(449, 88);
            this.cbCertActions.Name = "cbCertActions";
            this.cbCertActions.Size = new System.Drawing.Size(40, 40);
            this.cbCertActions.TabIndex = 2;
            this.cbCertActions.UseVisualStyleBackColor = false;
            this.cbCertActions.Click += new System.EventHandler(this.sbCertActions_Click);
            this.cbCertActions.MouseEnter += new System.EventHandler(this.sbPinActions_MouseEnter);
            this.cbCertActions.MouseLeave += new System.EventHandler(this.sbPinActions_MouseLeave);
            // 
            // cbPinActions
            // 
            this.cbPinActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPinActions.BackColor = System.Drawing.SystemColors.Control;
            this.cbPinActions.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbPinActions.FlatAppearance.BorderSize = 0;
            this.cbPinActions.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbPinActions.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbPinActions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPinActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPinActions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPinActions.Image = Properties.Resources.dots_d;
            this.cbPinActions.Location = new System.Drawing.Point(449, 0);
            this.cbPinActions.Name = "cbPinActions";
            this.cbPinActions.Size = new System.Drawing.Size(40, 40);
            this.cbPinActions.TabIndex = 1;
            this.cbPinActions.UseVisualStyleBackColor = false;
            this.cbPinActions.Click += new System.EventHandler(this.sbPinActions_Click);
            this.cbPinActions.MouseEnter += new System.EventHandler(this.sbPinActions_MouseEnter);
            this.cbPinActions.MouseLeave += new System.EventHandler(this.sbPinActions_MouseLeave);
            // 
            // clsCertList
            // 
            this.clsCertList.Image = Properties.Resources.cert2;
            this.clsCertList.Location = new System.Drawing.Point(8, 100);
            this.clsCertList.Name = "clsCertList";
            this.clsCertList.Size = new System.Drawing.Size(16, 16);
            this.clsCertList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.clsCertList.TabIndex = 15;
            this.clsCertList.TabStop = false;
            // 
            // clsPinPad
            // 
            this.clsPinPad.Image = Properties.Resources.pin2;
            this.clsPinPad.Location = new System.Drawing.Point(8, 8);
            this.clsPinPad.Name = "clsPinPad";
            this.clsPinPad.Size = new System.Drawing.Size(16, 16);
            this.clsPinPad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.clsPinPad.TabIndex = 14;
            this.clsPinPad.TabStop = false;
            // 
            // cllCertList
            // 
            this.cllCertList.AutoSize = true;
            this.cllCertList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cllCertList.Location = new System.Drawing.Point(28, 100);
            this.cllCertList.Name = "cllCertList";
            this.cllCertList.Size = new System.Drawing.Size(69, 16);
            this.cllCertList.TabIndex = 11;
            this.cllCertList.Text = "Certyfikaty";
            // 
            // clPukStatus
            // 
            this.clPukStatus.AutoSize = true;
            this.clPukStatus.Location = new System.Drawing.Point(114, 61);
            this.clPukStatus.Name = "clPukStatus";
            this.clPukStatus.Size = new System.Drawing.Size(22, 13);
            this.clPukStatus.TabIndex = 5;
            this.clPukStatus.Text = "OK";
            // 
            // clPinStatus
            // 
            this.clPinStatus.AutoSize = true;
            this.clPinStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clPinStatus.Location = new System.Drawing.Point(114, 40);
            this.clPinStatus.Name = "clPinStatus";
            this.clPinStatus.Size = new System.Drawing.Size(22, 13);
            this.clPinStatus.TabIndex = 4;
            this.clPinStatus.Text = "OK";
            // 
            // cllPukStatus
            // 
            this.cllPukStatus.AutoSize = true;
            this.cllPukStatus.Location = new System.Drawing.Point(6, 61);
            this.cllPukStatus.Name = "cllPukStatus";
            this.cllPukStatus.Size = new System.Drawing.Size(92, 13);
            this.cllPukStatus.TabIndex = 3;
            this.cllPukStatus.Text = "Status kodu PUK:";
            // 
            // cllPinStatus
            // 
            this.cllPinStatus.AutoSize = true;
            this.cllPinStatus.Location = new System.Drawing.Point(6, 40);
            this.cllPinStatus.Name = "cllPinStatus";
            this.cllPinStatus.Size = new System.Drawing.Size(88, 13);
            this.cllPinStatus.TabIndex = 2;
            this.cllPinStatus.Text = "Status kodu PIN:";
            // 
            // cllPinPad
            // 
            this.cllPinPad.AutoSize = true;
            this.cllPinPad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cllPinPad.Location = new System.Drawing.Point(30, 8);
            this.cllPinPad.Name = "cllPinPad";
            this.cllPinPad.Size = new System.Drawing.Size(65, 16);
            this.cllPinPad.TabIndex = 1;
            this.cllPinPad.Text = "PIN i PUK";
            // 
            // tpcpCertList
            // 
            this.tpcpCertList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcpCertList.Controls.Add(this.cbShowCert);
            this.tpcpCertList.Controls.Add(this.cbRemoveCert);
            this.tpcpCertList.Controls.Add(this.cvCertList);
            this.tpcpCertList.Location = new System.Drawing.Point(8, 130);
            this.tpcpCertList.Name = "tpcpCertList";
            this.tpcpCertList.Size = new System.Drawing.Size(481, 175);
            this.tpcpCertList.TabIndex = 13;
            // 
            // cbShowCert
            // 
            this.cbShowCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowCert.BackColor = System.Drawing.Color.White;
            this.cbShowCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cbShowCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cbShowCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbShowCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbShowCert.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.cbShowCert.Location = new System.Drawing.Point(328, 143);
            this.cbShowCert.Name = "cbShowCert";
            this.cbShowCert.Size = new System.Drawing.Size(150, 26);
            this.cbShowCert.TabIndex = 2;
            this.cbShowCert.Text = "Pok&aż szczegóły";
            this.cbShowCert.UseVisualStyleBackColor = false;
            this.cbShowCert.Click += new System.EventHandler(this.sbShowCert_Click);
            this.cbShowCert.MouseDown += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseDown);
            this.cbShowCert.MouseEnter += new System.EventHandler(this._linkButtonMouseEnter);
            this.cbShowCert.MouseLeave += new System.EventHandler(this._linkButtonMouseLeave);
            this.cbShowCert.MouseUp += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseUp);
            // 
            // cbRemoveCert
            // 
            this.cbRemoveCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRemoveCert.BackColor = System.Drawing.Color.White;
            this.cbRemoveCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cbRemoveCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cbRemoveCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRemoveCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRemoveCert.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.cbRemoveCert.Location = new System.Drawing.Point(173, 143);
            this.cbRemoveCert.Name = "cbRemoveCert";
            this.cbRemoveCert.Size = new System.Drawing.Size(150, 26);
            this.cbRemoveCert.TabIndex = 1;
            this.cbRemoveCert.Text = "U&suń certyfikat";
            this.cbRemoveCert.UseVisualStyleBackColor = false;
            this.cbRemoveCert.Click += new System.EventHandler(this.sbRemoveCert_Click);
            this.cbRemoveCert.MouseDown += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseDown);
            this.cbRemoveCert.MouseEnter += new System.EventHandler(this._linkButtonMouseEnter);
            this.cbRemoveCert.MouseLeave += new System.EventHandler(this._linkButtonMouseLeave);
            this.cbRemoveCert.MouseUp += new System.Windows.Forms.MouseEventHandler(this._linkButtonMouseUp);
            // 
            // cvCertList
            // 
            this.cvCertList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cvCertList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cvCertList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cvCol1,
            this.cvCol2,
            this.cvCol3});
            this.cvCertList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cvCertList.FullRowSelect = true;
            this.cvCertList.HideSelection = false;
            this.cvCertList.Location = new System.Drawing.Point(2, 0);
            this.cvCertList.MultiSelect = false;
            this.cvCertList.Name = "cvCertList";
            this.cvCertList.Size = new System.Drawing.Size(477, 137);
            this.cvCertList.TabIndex = 0;
            this.cvCertList.UseCompatibleStateImageBehavior = false;
            this.cvCertList.View = System.Windows.Forms.View.Details;
            this.cvCertList.SelectedIndexChanged += new System.EventHandler(this.cvCertList_SelectedIndexChanged);
            this.cvCertList.DoubleClick += new System.EventHandler(this.cvCertList_DoubleClick);
            // 
            // cvCol1
            // 
            this.cvCol1.Text = "Właściciel certyfikatu";
            this.cvCol1.Width = 160;
            // 
            // cvCol2
            // 
            this.cvCol2.Text = "Wystawca certyfikatu";
            this.cvCol2.Width = 160;
            // 
            // cvCol3
            // 
            this.cvCol3.Text = "Data ważności";
            this.cvCol3.Width = 130;
            // 
            // tpcpNoCerts
            // 
            this.tpcpNoCerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcpNoCerts.Controls.Add(this.tpclNoCerts);
            this.tpcpNoCerts.Location = new System.Drawing.Point(0, 130);
            this.tpcpNoCerts.Name = "tpcpNoCerts";
            this.tpcpNoCerts.Size = new System.Drawing.Size(489, 178);
            this.tpcpNoCerts.TabIndex = 13;
            // 
            // tpclNoCerts
            // 
            this.tpclNoCerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpclNoCerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpclNoCerts.Location = new System.Drawing.Point(3, 31);
            this.tpclNoCerts.Name = "tpclNoCerts";
            this.tpclNoCerts.Size = new System.Drawing.Size(484, 112);
            this.tpclNoCerts.TabIndex = 0;
            this.tpclNoCerts.Text = "Brak certyfikatów";
            this.tpclNoCerts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpcpInit
            // 
            this.tpcpInit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcpInit.Controls.Add(this.tpcbInit);
            this.tpcpInit.Controls.Add(this.tpclInit);
            this.tpcpInit.Location = new System.Drawing.Point(169, 6);
            this.tpcpInit.Name = "tpcpInit";
            this.tpcpInit.Size = new System.Drawing.Size(489, 305);
            this.tpcpInit.TabIndex = 1;
            // 
            // tpcbInit
            // 
            this.tpcbInit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcbInit.BackColor = System.Drawing.Color.White;
            this.tpcbInit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.tpcbInit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.tpcbInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpcbInit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpcbInit.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.tpcbInit.Location = new System.Drawing.Point(157, 174);
            this.tpcbInit.Name = "tpcbInit";
            this.tpcbInit.Size = new System.Drawing.Size(167, 28);
            this.tpcbInit.TabIndex = 1;
            this.tpcbInit.Text = "I&nicjalizuj profil";
            this.tpcbInit.UseVisualStyleBackColor = false;
            this.tpcbInit.Click += new System.EventHandler(this.tpsbInit_Click);
            this.tpcbInit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseDown);
            this.tpcbInit.MouseEnter += new System.EventHandler(this.ssClose_MouseEnter);
            this.tpcbInit.MouseLeave += new System.EventHandler(this.ssClose_MouseLeave);
            this.tpcbInit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseUp);
            // 
            // tpclInit
            // 
            this.tpclInit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpclInit.Location = new System.Drawing.Point(10, 127);
            this.tpclInit.Name = "tpclInit";
            this.tpclInit.Size = new System.Drawing.Size(470, 14);
            this.tpclInit.TabIndex = 0;
            this.tpclInit.Text = "Profil zwykły nie został jeszcze zainicjalizowany";
            this.tpclInit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpcpError
            // 
            this.tpcpError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcpError.Controls.Add(this.tpcbError);
            this.tpcpError.Controls.Add(this.tpclError);
            this.tpcpError.Location = new System.Drawing.Point(169, 6);
            this.tpcpError.Name = "tpcpError";
            this.tpcpError.Size = new System.Drawing.Size(489, 308);
            this.tpcpError.TabIndex = 4;
            // 
            // tpcbError
            // 
            this.tpcbError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpcbError.BackColor = System.Drawing.Color.White;
            this.tpcbError.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.tpcbError.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.tpcbError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpcbError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpcbError.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.tpcbError.Location = new System.Drawing.Point(145, 208);
            this.tpcbError.Name = "tpcbError";
            this.tpcbError.Size = new System.Drawing.Size(186, 28);
            this.tpcbError.TabIndex = 1;
            this.tpcbError.Text = "Spróbuj ponownie";
            this.tpcbError.UseVisualStyleBackColor = false;
            this.tpcbError.Click += new System.EventHandler(this.tpsbError_Click);
            this.tpcbError.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseDown);
            this.tpcbError.MouseEnter += new System.EventHandler(this.ssClose_MouseEnter);
            this.tpcbError.MouseLeave += new System.EventHandler(this.ssClose_MouseLeave);
            this.tpcbError.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseUp);
            // 
            // tpclError
            // 
            this.tpclError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpclError.Location = new System.Drawing.Point(3, 86);
            this.tpclError.Name = "tpclError";
            this.tpclError.Size = new System.Drawing.Size(483, 96);
            this.tpclError.TabIndex = 0;
            this.tpclError.Text = "Błąd odczytu profilu zwykłego";
            this.tpclError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ilProfiles
            // 
            this.ilProfiles.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilProfiles.ImageStream")));
            this.ilProfiles.TransparentColor = System.Drawing.Color.Transparent;
            this.ilProfiles.Images.SetKeyName(0, "pinfo.png");
            this.ilProfiles.Images.SetKeyName(1, "psecure2.png");
            this.ilProfiles.Images.SetKeyName(2, "pcommon2.png");
            // 
            // tUpdateCheck
            // 
            this.tUpdateCheck.Interval = 1000;
            this.tUpdateCheck.Tick += new System.EventHandler(this.tUpdateCheck_Tick);
            // 
            // tCardWatcher
            // 
            this.tCardWatcher.Interval = 333;
            this.tCardWatcher.Tick += new System.EventHandler(this.tCardWatcher_Tick);
            // 
            // ssClose
            // 
            this.ssClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ssClose.BackColor = System.Drawing.Color.White;
            this.ssClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.ssClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.ssClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ssClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ssClose.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            this.ssClose.Location = new System.Drawing.Point(584, 412);
            this.ssClose.Name = "ssClose";
            this.ssClose.Size = new System.Drawing.Size(86, 34);
            this.ssClose.TabIndex = 13;
            this.ssClose.Text = "zamknij";
            this.ssClose.UseVisualStyleBackColor = false;
            this.ssClose.Click += new System.EventHandler(this.ssClose_ButtonClick);
            this.ssClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseDown);
            this.ssClose.MouseEnter += new System.EventHandler(this.ssClose_MouseEnter);
            this.ssClose.MouseLeave += new System.EventHandler(this.ssClose_MouseLeave);
            this.ssClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ssClose_MouseUp);
            // 
            // ssNotify
            // 
            this.ssNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssNotify.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ssNotify.Location = new System.Drawing.Point(196, 417);
            this.ssNotify.Name = "ssNotify";
            this.ssNotify.Size = new System.Drawing.Size(371, 24);
            this.ssNotify.TabIndex = 11;
            this.ssNotify.Text = "notify";
            this.ssNotify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmssPinMenu
            // 
            this.cmssPinMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisPinChangePin,
            this.tsmisPinResetPin,
            this.tsmisPinChangePuk});
            this.cmssPinMenu.Name = "cmsPin";
            this.cmssPinMenu.ShowImageMargin = false;
            this.cmssPinMenu.Size = new System.Drawing.Size(107, 70);
            // 
            // tsmisPinChangePin
            // 
            this.tsmisPinChangePin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisPinChangePin.Name = "tsmisPinChangePin";
            this.tsmisPinChangePin.Size = new System.Drawing.Size(106, 22);
            this.tsmisPinChangePin.Text = "Zmień PIN";
            this.tsmisPinChangePin.Click += new System.EventHandler(this.sbChangePin_Click);
            // 
            // tsmisPinResetPin
            // 
            this.tsmisPinResetPin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisPinResetPin.Name = "tsmisPinResetPin";
            this.tsmisPinResetPin.Size = new System.Drawing.Size(106, 22);
            this.tsmisPinResetPin.Text = "Nadaj PIN";
            this.tsmisPinResetPin.Click += new System.EventHandler(this.sbResetPin_Click);
            // 
            // tsmisPinChangePuk
            // 
            this.tsmisPinChangePuk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisPinChangePuk.Name = "tsmisPinChangePuk";
            this.tsmisPinChangePuk.Size = new System.Drawing.Size(106, 22);
            this.tsmisPinChangePuk.Text = "Zmień Puk";
            this.tsmisPinChangePuk.Click += new System.EventHandler(this.sbChangePuk_Click);
            // 
            // cmssCertMenu
            // 
            this.cmssCertMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisCertImport,
            this.tsmisCertRegister});
            this.cmssCertMenu.Name = "cmssCertMenu";
            this.cmssCertMenu.ShowImageMargin = false;
            this.cmssCertMenu.Size = new System.Drawing.Size(133, 48);
            // 
            // tsmisCertImport
            // 
            this.tsmisCertImport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisCertImport.Name = "tsmisCertImport";
            this.tsmisCertImport.Size = new System.Drawing.Size(132, 22);
            this.tsmisCertImport.Text = "zapisz certyfikat";
            this.tsmisCertImport.Click += new System.EventHandler(this.sbStoreCert_Click);
            // 
            // tsmisCertRegister
            // 
            this.tsmisCertRegister.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmisCertRegister.Name = "tsmisCertRegister";
            this.tsmisCertRegister.Size = new System.Drawing.Size(132, 22);
            this.tsmisCertRegister.Text = "rejestruj";
            this.tsmisCertRegister.Click += new System.EventHandler(this.sbRegCerts_Click);
            // 
            // cReader
            // 
            this.cReader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cReader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cReader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cReader.FormattingEnabled = true;
            this.cReader.ItemHeight = 16;
            this.cReader.Location = new System.Drawing.Point(100, 17);
            this.cReader.Name = "cReader";
            this.cReader.Size = new System.Drawing.Size(407, 24);
            this.cReader.TabIndex = 1;
            // 
            // tReaderWatcher
            // 
            this.tReaderWatcher.Interval = 1000;
            this.tReaderWatcher.Tick += new System.EventHandler(this.tReaderWatcher_Tick);
            // 
            // bRaport
            // 
            this.bRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bRaport.BackColor = System.Drawing.SystemColors.Control;
            this.bRaport.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.bRaport.FlatAppearance.BorderSize = 0;
            this.bRaport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bRaport.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bRaport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bRaport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bRaport.Image = Properties.Resources.raportd_d;
            this.bRaport.Location = new System.Drawing.Point(146, 408);
            this.bRaport.Name = "bRaport";
            this.bRaport.Size = new System.Drawing.Size(40, 40);
            this.bRaport.TabIndex = 10;
            this.bRaport.UseVisualStyleBackColor = false;
            this.bRaport.Click += new System.EventHandler(this.bRaport_Click);
            this.bRaport.MouseEnter += new System.EventHandler(this.bRaport_MouseEnter);
            this.bRaport.MouseLeave += new System.EventHandler(this.bRaport_MouseLeave);
            // 
            // bAbout
            // 
            this.bAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAbout.BackColor = System.Drawing.SystemColors.Control;
            this.bAbout.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.bAbout.FlatAppearance.BorderSize = 0;
            this.bAbout.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bAbout.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bAbout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bAbout.Image = Properties.Resources.about_d;
            this.bAbout.Location = new System.Drawing.Point(100, 408);
            this.bAbout.Name = "bAbout";
            this.bAbout.Size = new System.Drawing.Size(40, 40);
            this.bAbout.TabIndex = 9;
            this.bAbout.UseVisualStyleBackColor = false;
            this.bAbout.Click += new System.EventHandler(this.ssAbout_ButtonClick);
            this.bAbout.MouseEnter += new System.EventHandler(this.bAbout_MouseEnter);
            this.bAbout.MouseLeave += new System.EventHandler(this.bAbout_MouseLeave);
            // 
            // bHelp
            // 
            this.bHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bHelp.BackColor = System.Drawing.SystemColors.Control;
            this.bHelp.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.bHelp.FlatAppearance.BorderSize = 0;
            this.bHelp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bHelp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bHelp.Image = Properties.Resources.support_d;
            this.bHelp.Location = new System.Drawing.Point(54, 408);
            this.bHelp.Name = "bHelp";
            this.bHelp.Size = new System.Drawing.Size(40, 40);
            this.bHelp.TabIndex = 8;
            this.bHelp.UseVisualStyleBackColor = false;
            this.bHelp.Click += new System.EventHandler(this.ssHelp_ButtonClick);
            this.bHelp.MouseEnter += new System.EventHandler(this.bHelp_MouseEnter);
            this.bHelp.MouseLeave += new System.EventHandler(this.bHelp_MouseLeave);
            // 
            // bOptions
            // 
            this.bOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bOptions.BackColor = System.Drawing.SystemColors.Control;
            this.bOptions.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.bOptions.FlatAppearance.BorderSize = 0;
            this.bOptions.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bOptions.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.bOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bOptions.Image = Properties.Resources.options_d;
            this.bOptions.Location = new System.Drawing.Point(8, 408);
            this.bOptions.Name = "bOptions";
            this.bOptions.Size = new System.Drawing.Size(40, 40);
            this.bOptions.TabIndex = 7;
            this.bOptions.UseVisualStyleBackColor = false;
            this.bOptions.Click += new System.EventHandler(this.ssOptions_ButtonClick);
            this.bOptions.MouseEnter += new System.EventHandler(this.bOptions_MouseEnter);
            this.bOptions.MouseLeave += new System.EventHandler(this.bOptions_MouseLeave);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 458);
            this.Controls.Add(this.bRaport);
            this.Controls.Add(this.cReader);
            this.Controls.Add(this.bAbout);
            this.Controls.Add(this.bHelp);
            this.Controls.Add(this.bOptions);
            this.Controls.Add(this.ssNotify);
            this.Controls.Add(this.ssClose);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.bReader);
            this.Controls.Add(this.lReader);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(696, 133);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "lordeLin CardManager";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.tc.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoUnderline)).EndInit();
            this.tpSecure.ResumeLayout(false);
            this.tpSecure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSecureUnderline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpsLogo)).EndInit();
            this.tpspShow.ResumeLayout(false);
            this.tpspShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slsCertList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slsPinPad)).EndInit();
            this.tpspNoCerts.ResumeLayout(false);
            this.tpspCertList.ResumeLayout(false);
            this.cmssCertMenu2.ResumeLayout(false);
            this.tpspInit.ResumeLayout(false);
            this.tpspError.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.tpCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCommonUnderline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpcLogo)).EndInit();
            this.tpcpShow.ResumeLayout(false);
            this.tpcpShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsCertList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsPinPad)).EndInit();
            this.tpcpCertList.ResumeLayout(false);
            this.tpcpNoCerts.ResumeLayout(false);
            this.tpcpInit.ResumeLayout(false);
            this.tpcpError.ResumeLayout(false);
            this.cmssPinMenu.ResumeLayout(false);
            this.cmssCertMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owns the timers, context menus, tooltip and image list, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lReader;
        private System.Windows.Forms.Button bReader;
        /// <summary>
        /// All three pages are added at design time, but bReader_Click clears and rebuilds the tab
        /// set for each card.
        /// </summary>
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.TabPage tpSecure;
        private System.Windows.Forms.TabPage tpCommon;
        private System.Windows.Forms.Label tpillCardNumber;
        private System.Windows.Forms.Label tpilCardNumber;
        private System.Windows.Forms.Panel tpcpInit;
        private System.Windows.Forms.Button tpcbInit;
        private System.Windows.Forms.Label tpclInit;
        private System.Windows.Forms.Panel tpspShow;
        private System.Windows.Forms.ImageList ilProfiles;
        private System.Windows.Forms.Label sllPinPad;
        private System.Windows.Forms.Label slPukStatus;
        private System.Windows.Forms.Label slPinStatus;
        private System.Windows.Forms.Label sllPukStatus;
        private System.Windows.Forms.Label sllPinStatus;
        private System.Windows.Forms.Label sllCertList;
        private System.Windows.Forms.Panel tpspCertList;
        private System.Windows.Forms.ListView svCertList;
        private System.Windows.Forms.ColumnHeader svCol1;
        private System.Windows.Forms.ColumnHeader svCol2;
        private System.Windows.Forms.ColumnHeader svCol3;
        private System.Windows.Forms.Button sbShowCert;
        private System.Windows.Forms.Button sbRemoveCert;
        /// <summary>
        /// Started only when the background update thread runs, and stopped by its own tick once
        /// that thread is done.
        /// </summary>
        private System.Windows.Forms.Timer tUpdateCheck;
        private System.Windows.Forms.Panel tpspInit;
        private System.Windows.Forms.Button tpsbInit;
        private System.Windows.Forms.Label tpslInit;
        private System.Windows.Forms.Panel tpspError;
        private System.Windows.Forms.Button tpsbError;
        private System.Windows.Forms.Label tpslError;
        private System.Windows.Forms.Panel tpcpError;
        private System.Windows.Forms.Button tpcbError;
        private System.Windows.Forms.Label tpclError;
        private System.Windows.Forms.Panel tpspNoCerts;
        private System.Windows.Forms.Label tpslNoCerts;
        /// <summary>
        /// Polls every 333 ms during a card session. Only bReader_Click starts it, after a
        /// successful read.
        /// </summary>
        private System.Windows.Forms.Timer tCardWatcher;
        private System.Windows.Forms.Panel tpcpShow;
        private System.Windows.Forms.Label cllCertList;
        private System.Windows.Forms.Label clPukStatus;
        private System.Windows.Forms.Label clPinStatus;
        private System.Windows.Forms.Label cllPukStatus;
        private System.Windows.Forms.Label cllPinStatus;
        private System.Windows.Forms.Label cllPinPad;
        private System.Windows.Forms.Panel tpcpCertList;
        private System.Windows.Forms.Button cbShowCert;
        private System.Windows.Forms.Button cbRemoveCert;
        private System.Windows.Forms.ListView cvCertList;
        private System.Windows.Forms.ColumnHeader cvCol1;
        private System.Windows.Forms.ColumnHeader cvCol2;
        private System.Windows.Forms.ColumnHeader cvCol3;
        private System.Windows.Forms.Panel tpcpNoCerts;
        private System.Windows.Forms.Label tpclNoCerts;
        private System.Windows.Forms.Button ssClose;
        private System.Windows.Forms.Label ssNotify;
        private System.Windows.Forms.Label tpilCardModel;
        private System.Windows.Forms.Label tpillCardModel;
        private System.Windows.Forms.PictureBox tpsLogo;
        private System.Windows.Forms.PictureBox slsPinPad;
        private System.Windows.Forms.PictureBox slsCertList;
        private System.Windows.Forms.PictureBox tpcLogo;
        private System.Windows.Forms.PictureBox clsPinPad;
        private System.Windows.Forms.PictureBox clsCertList;
        private System.Windows.Forms.ContextMenuStrip cmssPinMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmisPinChangePin;
        private System.Windows.Forms.ToolStripMenuItem tsmisPinResetPin;
        private System.Windows.Forms.ToolStripMenuItem tsmisPinChangePuk;
        private System.Windows.Forms.Button bOptions;
        private System.Windows.Forms.ToolTip ttOptions;
        private System.Windows.Forms.Button bHelp;
        private System.Windows.Forms.Button bAbout;
        private System.Windows.Forms.Button sbPinActions;
        private System.Windows.Forms.Button sbCertActions;
        private System.Windows.Forms.ContextMenuStrip cmssCertMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmisCertImport;
        private System.Windows.Forms.ToolStripMenuItem tsmisCertRegister;
        /// <summary>
        /// Row menu shared by both certificate lists. It is attached to a list only while a row
        /// there is selected.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmssCertMenu2;
        private System.Windows.Forms.ToolStripMenuItem tsmisCertShow;
        private System.Windows.Forms.ToolStripMenuItem tsmisCertRemove;
        /// <summary>
        /// A DropDownList combo, so its Text is always one of its items: a reader name or the
        /// no-reader placeholder.
        /// </summary>
        private System.Windows.Forms.ComboBox cReader;
        private System.Windows.Forms.Button cbPinActions;
        private System.Windows.Forms.Button cbCertActions;
        /// <summary>
        /// Polls every 1000 ms while no card is open. It is restarted on every exit path of a
        /// failed read and whenever a session ends.
        /// </summary>
        private System.Windows.Forms.Timer tReaderWatcher;
        private System.Windows.Forms.Button bGetCert;
        private System.Windows.Forms.Button bRaport;
        private System.Windows.Forms.PictureBox pbInfoUnderline;
        private System.Windows.Forms.PictureBox pbSecureUnderline;
        /// <summary>
        /// tc_SelectedIndexChanged moves this to 168 or 336, depending on whether the common tab is
        /// the second or the third tab.
        /// </summary>
        private System.Windows.Forms.PictureBox pbCommonUnderline;
    }
}
