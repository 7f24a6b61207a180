/*
 * Runs a modal dialog that confirms deleting one certificate from the card. It shows the owner,
 * issuer and validity of the entry at iCert in Glob.aCerts and asks for the PIN. On OK it checks
 * the PIN length, calls NlibPkcs.DeleteCertificate and stores any PIN status it returns in
 * Glob.aPinStatus, which controls the last-chance label. DialogResult stays Cancel unless the
 * deletion succeeds. Captions depend on Glob.conf.lid and Glob.cApp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CardManager4.Properties;
using System.Text;

namespace CardManager4
{
	/// <summary>
	/// Confirmation dialog for deleting a certificate from the card.
	/// </summary>
	public class DelCertForm : Form
	{
		/// <summary>
		/// Index into Glob.aCerts, set by the constructor. It must be valid when the form is shown
		/// and when OK is clicked.
		/// </summary>
		int iCert;
		
		private IContainer components;
		private TextBox tPin;
		private Label lPin;
		private Label lLastChance;
		private Label lDelCertEnter;
		private Label lDelCert;
		private PictureBox iDelCert;
		private PictureBox iWarning;
		private Label lWarning;
		private Label lCertData;
		private Label llCertOwner;
		private Label lCertOwner;
		private Label lCertIssuer;
		private Label llCertIssuer;
		private Label lCertValidity;
		private Label llCertValidity;
		private Button bCancel;
		private Button bOk;
		private Panel pWarningIntBox;
		private Panel pWarningExtBox;

		public DelCertForm(Icon ico, int certIndex)
		{
			InitializeComponent();
			
			Icon = ico;
			iCert = certIndex;
			// Starts as Cancel, so closing through Cancel, Escape or a blocked PIN reports Cancel
			// to the caller. Only a successful deletion sets OK.
			DialogResult = DialogResult.Cancel;
		}
		
		void RefreshLanguage()
		{
			Text = Lang.appName[Glob.conf.lid];
			lDelCert.Text = Lang.delCertForm_LTitleCaption[Glob.conf.lid];
			// Only cApp values 2 and 1 add a profile suffix and set the warning text. Any other
			// value keeps the base title and leaves lWarning with its designer text.
			if (Glob.cApp == 2)
			{
				lDelCert.Text = lDelCert.Text + " " + Lang.delCertForm_FromCommonProfile[Glob.conf.lid];
				lWarning.Text = Lang.delCertForm_LDelCertWarningCaption[Glob.conf.lid];
			}
			if (Glob.cApp == 1)
			{
				lDelCert.Text = lDelCert.Text + " " + Lang.delCertForm_FromSecureProfile[Glob.conf.lid];
				lWarning.Text = Lang.delCertForm_LDel30KCertWarningCaption[Glob.conf.lid];
			}
			lCertData.Text = Lang.delCertForm_LLCertDataCaption[Glob.conf.lid];
			llCertOwner.Text = Lang.delCertForm_LLCertOwner[Glob.conf.lid];
			llCertIssuer.Text = Lang.delCertForm_LLCertIssuer[Glob.conf.lid];
			llCertValidity.Text = Lang.delCertForm_LLCertValid[Glob.conf.lid];
			lDelCertEnter.Text = Lang.delCertForm_LLDelCertCaption[Glob.conf.lid];
			lLastChance.Text = Lang.mForm_LastChanceWarningText[Glob.conf.lid];
			lPin.Text = Lang.delCertForm_Pin[Glob.conf.lid];
			bOk.Text = Lang.delCertFormOk[Glob.conf.lid];
			bCancel.Text = Lang.pinForm_CancelButton[Glob.conf.lid];
		}
		
		void RefreshForm()
		{
			// Status 1 is treated as one attempt left, so the warning shows. Any other value hides
			// it.
			if(Glob.aPinStatus==1)
			{
				lLastChance.Show();
			}
			else
			{
				lLastChance.Hide();
			}
		}
		
		void DelCertForm_Shown(object sender, EventArgs e)
		{
			RefreshLanguage();
			RefreshForm();
			tPin.Focus();
			string[] certData;
			// Entries 0, 1 and 2 of the returned array fill owner, issuer and validity, so the
			// array needs at least three items.
			certData = Utils.GetCertData(Glob.aCerts[iCert].value);
			lCertOwner.Text = certData[0];
			lCertIssuer.Text = certData[1];
			lCertValidity.Text = certData[2];
		}
		
		void bCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// The length is counted in UTF-8 bytes, not characters. For example, "ąb" counts 3 because
		/// ą takes 2 bytes. It must fall within aMinPinLen..aMaxPinLen inclusive, or the card call
		/// is skipped.
		/// </summary>
		void bOk_Click(object sender, EventArgs e)
		{
			// walidacja danych
			int len = Encoding.UTF8.GetByteCount(tPin.Text);
			if (len == 0)
			{
				MessageBox.Show(Lang.delCertForm_NoPinTxt[Glob.conf.lid],Lang.appName[Glob.conf.lid],MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tPin.Focus();
				return;
			}
			if (len < Glob.aMinPinLen || len > Glob.aMaxPinLen)
			{
				MessageBox.Show(Utils.GetInvalidPinLenText(0,true,Glob.aMinPinLen,Glob.aMaxPinLen,len),Lang.appName[Glob.conf.lid],MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tPin.Focus();
				return;
			}
			// usuwanie certyfikatu
			int ret;
			// -1 marks "no status reported". Glob.aPinStatus is overwritten only when the call
			// changes it.
			int pinStatus = -1;
			string errMsg = "";
			// OK stays off while the card call runs, so that a press queued meanwhile and handled
			// by DoEvents does not try the PIN again.
			bOk.Enabled = false;
			Cursor = Cursors.WaitCursor;
			Application.DoEvents();
			ret = NlibPkcs.DeleteCertificate(tPin.Text,Glob.aCerts[iCert].value,true,ref pinStatus,out errMsg);
			Cursor = Cursors.Default;
			Application.DoEvents();
			bOk.Enabled = true;
			if(pinStatus != -1)
			{
				Glob.aPinStatus = pinStatus;
			}
			if(ret!=NlibPkcs.SP_OK)
			{
				// error notify
				string emsg = "";
				// A wrong PIN: status 0 means the PIN is blocked, and 1 means one attempt remains.
				if(ret==NlibPkcs.SP_AUTHENTICATION_FAIL)
				{
					if(pinStatus==0)
					{
						emsg = Lang.pinForm_PinLockedTxt[Glob.conf.lid];
					}
					else
					{
						emsg = Lang.pinForm_PinFailTxt[Glob.conf.lid];
						if(pinStatus==1)
						{
							emsg = emsg + "\n\n" + Lang.mForm_LastChanceWarningText[Glob.conf.lid];
						}
					}
					tPin.Focus();
				}
				else
				{
					// The code is shown in hex with an H suffix. For example, ret 255 with cApp 2
					// gives "[DeleteCertificate(2):FFH]".
					emsg = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[DeleteCertificate("+Glob.cApp.ToString()+"):" + ret.ToString("X")+"H]";
					if(errMsg!="")
					{
						emsg = emsg + "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + errMsg;
					}
				}
				MessageBox.Show(emsg,Lang.appName[Glob.conf.lid],MessageBoxButtons.OK,MessageBoxIcon.Warning);
				// A blocked PIN closes the dialog with Cancel. Any other failure keeps it open and
				// refreshes the last-chance label from the new status so the user can retry.
				if(pinStatus==0)
				{
					Close();
				}
				else
				{
					RefreshForm();
				}
			}
			else
			{
				// success notify
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		
		void tPin_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter only moves focus to OK, so deletion still needs the button to be activated.
			if(e.KeyChar == '\r')
			{
				bOk.Focus();
			}
		}
		
		/// <summary>
		/// GetColor 3 is used while pressed, 2 on hover and 1 at rest. MouseUp and MouseLeave both
		/// return to 1.
		/// </summary>
		void bCancel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			(sender as Button).ForeColor = Glob.GetColor(3);
		}
		
		void bCancel_MouseEnter(object sender, EventArgs e)
		{
			(sender as Button).ForeColor = Glob.GetColor(2);
		}
		
		void bCancel_MouseLeave(object sender, EventArgs e)
		{
			(sender as Button).ForeColor = Glob.GetColor(1);
		}
		
		void bCancel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			(sender as Button).ForeColor = Glob.GetColor(1);
		}
		
		void DelCertForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPreview is true, so Escape closes the dialog from any focused control.
			if (e.KeyChar == (char)Keys.Escape)
			{
				Close();
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// pWarningExtBox sits 1 pixel outside pWarningIntBox on every side. It is added last, so
		/// it lies behind and shows as a border around the warning area.
		/// </summary>
		void InitializeComponent()
		{
			tPin = new TextBox();
			lPin = new Label();
			lLastChance = new Label();
			lDelCertEnter = new Label();
			lDelCert = new Label();
			lWarning = new Label();
			lCertData = new Label();
			llCertOwner = new Label();
			lCertOwner = new Label();
			lCertIssuer = new Label();
			llCertIssuer = new Label();
			lCertValidity = new Label();
			llCertValidity = new Label();
			iWarning = new PictureBox();
			iDelCert = new PictureBox();
			bCancel = new Button();
			bOk = new Button();
			pWarningIntBox = new Panel();
			pWarningExtBox = new Panel();
			((ISupportInitialize)iWarning).BeginInit();
			((ISupportInitialize)iDelCert).BeginInit();
			pWarningIntBox.SuspendLayout();
			SuspendLayout();
			// tPin
			tPin.BorderStyle = BorderStyle.FixedSingle;
			tPin.Location = new Point(202, 387);
			tPin.Name = "tPin";
			tPin.PasswordChar = '●';
			tPin.Size = new Size(174, 20);
			tPin.TabIndex = 41;
			tPin.KeyPress += new KeyPressEventHandler(tPin_KeyPress);
			// lPin
			lPin.AutoSize = true;
			lPin.Location = new Point(12, 389);
			lPin.Name = "lPin";
			lPin.Size = new Size(24, 13);
			lPin.TabIndex = 40;
			lPin.Text = "lPin";
			// lLastChance
			lLastChance.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lLastChance.ForeColor = Color.FromArgb(239, 21, 58);
			lLastChance.Location = new Point(202, 410);
			lLastChance.Name = "lLastChance";
			lLastChance.Size = new Size(282, 13);
			lLastChance.TabIndex = 39;
			lLastChance.Text = "lLastChance";
			lLastChance.TextAlign = ContentAlignment.MiddleLeft;
			lLastChance.Visible = false;
			// lDelCertEnter
			lDelCertEnter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lDelCertEnter.Location = new Point(12, 348);
			lDelCertEnter.Name = "lDelCertEnter";
			lDelCertEnter.Size = new Size(469, 18);
			lDelCertEnter.TabIndex = 38;
			lDelCertEnter.Text = "lDelCertEnter";
			lDelCertEnter.TextAlign = ContentAlignment.MiddleLeft;
			// lDelCert
			lDelCert.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lDelCert.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lDelCert.Location = new Point(38, 10);
			lDelCert.Name = "lDelCert";
			lDelCert.Size = new Size(446, 24);
			lDelCert.TabIndex = 36;
			lDelCert.Text = "lDelCert";
			lDelCert.TextAlign = ContentAlignment.MiddleLeft;
			// lWarning
			lWarning.BackColor = Color.FromArgb(255, 249, 230);
			lWarning.ForeColor = SystemColors.ControlText;
			lWarning.Location = new Point(134, 59);
			lWarning.Name = "lWarning";
			lWarning.Size = new Size(341, 135);
			lWarning.TabIndex = 45;
			lWarning.Text = "lWarning";
			lWarning.TextAlign = ContentAlignment.MiddleLeft;
			// lCertData
			lCertData.AutoSize = true;
			lCertData.Location = new Point(12, 212);
			lCertData.Name = "lCertData";
			lCertData.Size = new Size(51, 13);
			lCertData.TabIndex = 47;
			lCertData.Text = "lCertData";
			// llCertOwner
			llCertOwner.AutoSize = true;
			llCertOwner.Location = new Point(12, 245);
			llCertOwner.Name = "llCertOwner";
			llCertOwner.Size = new Size(61, 13);
			llCertOwner.TabIndex = 48;
			llCertOwner.Text = "llCertOwner";
			// lCertOwner
			lCertOwner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lCertOwner.BorderStyle = BorderStyle.FixedSingle;
			lCertOwner.Location = new Point(202, 240);
			lCertOwner.Name = "lCertOwner";
			lCertOwner.Size = new Size(281, 22);
			lCertOwner.TabIndex = 49;
			lCertOwner.Text = "lCertOwner";
			lCertOwner.TextAlign = ContentAlignment.MiddleLeft;
			// lCertIssuer
			lCertIssuer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lCertIssuer.BorderStyle = BorderStyle.FixedSingle;
			lCertIssuer.Location = new Point(202, 273);
			lCertIssuer.Name = "lCertIssuer";
			lCertIssuer.Size = new Size(281, 22);
			lCertIssuer.TabIndex = 51;
			lCertIssuer.Text = "lCertIssuer";
			lCertIssuer.TextAlign = ContentAlignment.MiddleLeft;
			// llCertIssuer
			llCertIssuer.AutoSize = true;
			llCertIssuer.Location = new Point(12, 278);
			llCertIssuer.Name = "llCertIssuer";
			llCertIssuer.Size = new Size(58, 13);
			llCertIssuer.TabIndex = 50;
			llCertIssuer.Text = "llCertIssuer";
			// lCertValidity
			lCertValidity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lCertValidity.BorderStyle = BorderStyle.FixedSingle;
			lCertValidity.Location = new Point(202, 308);
			lCertValidity.Name = "lCertValidity";
			lCertValidity.Size = new Size(281, 22);
			lCertValidity.TabIndex = 53;
			lCertValidity.Text = "lCertValidity";
			lCertValidity.TextAlign = ContentAlignment.MiddleLeft;
			// llCertValidity
			llCertValidity.AutoSize = true;
			llCertValidity.Location = new Point(12, 313);
			llCertValidity.Name = "llCertValidity";
			llCertValidity.Size = new Size(63, 13);
			llCertValidity.TabIndex = 52;
			llCertValidity.Text = "llCertValidity";
			// iWarning
			iWarning.BackColor = Color.FromArgb(255, 249, 230);
			iWarning.Image = Resources.warningy;
			iWarning.Location = new Point(4, 23);
			iWarning.Name = "iWarning";
			iWarning.Size = new Size(111, 111);
			iWarning.SizeMode = PictureBoxSizeMode.AutoSize;
			iWarning.TabIndex = 44;
			iWarning.TabStop = false;
			// iDelCert
			iDelCert.Image = Resources.remove;
			iDelCert.Location = new Point(8, 9);
			iDelCert.Name = "iDelCert";
			iDelCert.Size = new Size(24, 24);
			iDelCert.SizeMode = PictureBoxSizeMode.AutoSize;
			iDelCert.TabIndex = 35;
			iDelCert.TabStop = false;
			// bCancel
			bCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			bCancel.BackColor = Color.White;
			bCancel.FlatAppearance.MouseDownBackColor = Color.White;
			bCancel.FlatAppearance.MouseOverBackColor = Color.White;
			bCancel.FlatStyle = FlatStyle.Flat;
			bCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			bCancel.ForeColor = Color.FromArgb(0, 163, 224);
			bCancel.Location = new Point(414, 448);
			bCancel.Name = "bCancel";
			bCancel.Size = new Size(70, 26);
			bCancel.TabIndex = 55;
			bCancel.Text = "anuluj";
			bCancel.UseVisualStyleBackColor = false;
			bCancel.Click += new EventHandler(bCancel_Click);
			bCancel.MouseDown += new MouseEventHandler(bCancel_MouseDown);
			bCancel.MouseEnter += new EventHandler(bCancel_MouseEnter);
			bCancel.MouseLeave += new EventHandler(bCancel_MouseLeave);
			bCancel.MouseUp += new MouseEventHandler(bCancel_MouseUp);
			// bOk
			bOk.BackColor = Color.FromArgb(0, 163, 224);
			bOk.FlatAppearance.BorderSize = 0;
			bOk.FlatStyle = FlatStyle.Flat;
			bOk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			bOk.ForeColor = Color.White;
			bOk.Location = new Point(15, 448);
			bOk.Name = "bOk";
			bOk.Size = new Size(253, 26);
			bOk.TabIndex = 54;
			bOk.Text = "Ok";
			bOk.UseCompatibleTextRendering = true;
			bOk.UseVisualStyleBackColor = false;
			bOk.Click += new EventHandler(bOk_Click);
			// pWarningIntBox
			pWarningIntBox.BackColor = Color.FromArgb(255, 249, 230);
			pWarningIntBox.Controls.Add(iWarning);
			pWarningIntBox.Location = new Point(13, 49);
			pWarningIntBox.Name = "pWarningIntBox";
			pWarningIntBox.Size = new Size(469, 152);
			pWarningIntBox.TabIndex = 56;
			// pWarningExtBox
			pWarningExtBox.BackColor = Color.FromArgb(253, 195, 0);
			pWarningExtBox.Location = new Point(12, 48);
			pWarningExtBox.Name = "pWarningExtBox";
			pWarningExtBox.Size = new Size(471, 154);
			pWarningExtBox.TabIndex = 57;
			// DelCertForm
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(496, 484);
			Controls.Add(bCancel);
			Controls.Add(bOk);
			Controls.Add(lCertValidity);
			Controls.Add(llCertValidity);
			Controls.Add(lCertIssuer);
			Controls.Add(llCertIssuer);
			Controls.Add(lCertOwner);
			Controls.Add(llCertOwner);
			Controls.Add(lCertData);
			Controls.Add(lWarning);
			Controls.Add(tPin);
			Controls.Add(lPin);
			Controls.Add(lLastChance);
			Controls.Add(lDelCertEnter);
			Controls.Add(lDelCert);
			Controls.Add(iDelCert);
			Controls.Add(pWarningIntBox);
			Controls.Add(pWarningExtBox);
			ForeColor = SystemColors.ControlText;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			Margin = new Padding(2);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DelCertForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "DelCertForm";
			Shown += new EventHandler(DelCertForm_Shown);
			KeyPress += new KeyPressEventHandler(DelCertForm_KeyPress);
			((ISupportInitialize)iWarning).EndInit();
			((ISupportInitialize)iDelCert).EndInit();
			pWarningIntBox.ResumeLayout(false);
			pWarningIntBox.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
