/*
 * A modal dialog asks for the profile PIN and deletes each key in Glob.aKeys whose value matches
 * the public key of no certificate in Glob.aCerts. The PIN's byte length is checked against the
 * profile limits before any card call, and deletion stops at the first card error. The PIN status
 * reported by the card is copied into Glob.aPinStatus, which drives the last-chance label. Only a
 * full success sets DialogResult to OK.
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
	/// Removes the keys of the common profile that match no certificate, after the PIN.
	/// </summary>
	public class DelKeysForm : Form
	{
		private IContainer components;
		private TextBox tPin;
		private Label lPin;
		private Label lLastChance;
		private Label lDelKeysEnter;
		private Label lDelKeys;
		private PictureBox iDelKeys;
		private Button bCancel;
		private Button bOk;

		public DelKeysForm(Icon ico)
		{
			InitializeComponent();

			Icon = ico;
			// As in DelCertForm, only a successful delete sets OK.
			DialogResult = DialogResult.Cancel;
		}

		void RefreshLanguage()
		{
			Text = Lang.appName[Glob.conf.lid];
			lDelKeys.Text = Lang.delKeysForm_LTitleCaption[Glob.conf.lid];
			lDelKeysEnter.Text = Lang.delKeysForm_LLDelKeyPair[Glob.conf.lid];
			lLastChance.Text = Lang.mForm_LastChanceWarningText[Glob.conf.lid];
			lPin.Text = Lang.delCertForm_Pin[Glob.conf.lid];
			bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
			bCancel.Text = Lang.pinForm_CancelButton[Glob.conf.lid];
		}

		void RefreshForm()
		{
			// Status 1 gets the last-chance warning, the same test bOk_Click uses when it builds
			// its failure message.
			if (Glob.aPinStatus == 1)
				lLastChance.Show();
			else
				lLastChance.Hide();
		}

		void DelKeysForm_Shown(object sender, EventArgs e)
		{
			RefreshLanguage();
			RefreshForm();
			tPin.Focus();
		}

		void bCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		void bOk_Click(object sender, EventArgs e)
		{
			// walidacja danych, as in DelCertForm
			int len = Encoding.UTF8.GetByteCount(tPin.Text);
			if (len == 0)
			{
				MessageBox.Show(Lang.delCertForm_NoPinTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tPin.Focus();
				return;
			}
			// Length is counted in UTF-8 bytes, not characters: for example the PIN "ąb1" is 4
			// bytes and is checked against aMinPinLen and aMaxPinLen as 4.
			if (len < Glob.aMinPinLen || len > Glob.aMaxPinLen)
			{
				MessageBox.Show(Utils.GetInvalidPinLenText(0, true, Glob.aMinPinLen, Glob.aMaxPinLen, len), Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tPin.Focus();
				return;
			}
			// usuwanie kluczy bez certyfikatu
			int ret = 0;
			// -1 stays when no DeleteKey call changed it, and Glob.aPinStatus is then left as it
			// was.
			int pinStatus = -1;
			string errMsg = "";
			// OK stays off during the card calls, as in DelCertForm.
			bOk.Enabled = false;
			Cursor = Cursors.WaitCursor;
			// Lets the disabled button and the wait cursor paint before the blocking card calls.
			Application.DoEvents();
			foreach (NlibPkcs.PKCSPublicKey key in Glob.aKeys)
			{
				bool found = false;
				foreach (NlibPkcs.PKCSCertificate cert in Glob.aCerts)
				{
					// A key counts as covered when its value equals the public key taken from any
					// certificate; the inner loop stops at the first match.
					if (Utils.byteArrayCompare(key.value, Utils.GetCertPublicKey(cert.value)))
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					// The PIN is passed on every call; the first failure breaks out, so later keys
					// are not tried and ret keeps that error.
					ret = NlibPkcs.DeleteKey(tPin.Text, key.value, false, ref pinStatus, out errMsg);
					if (ret != NlibPkcs.SP_OK)
						break;
				}
			}
			Cursor = Cursors.Default;
			Application.DoEvents();
			bOk.Enabled = true;
			if (pinStatus != -1)
			{
				Glob.aPinStatus = pinStatus;
			}
			if (ret != NlibPkcs.SP_OK)
			{
				string emsg = "";
				if (ret == NlibPkcs.SP_AUTHENTICATION_FAIL)
				{
					// Status 0 after an authentication failure means the PIN is locked; the dialog
					// then closes after the message instead of offering another try.
					if (pinStatus == 0)
					{
						emsg = Lang.pinForm_PinLockedTxt[Glob.conf.lid];
					}
					else
					{
						emsg = Lang.pinForm_PinFailTxt[Glob.conf.lid];
						if (pinStatus == 1)
						{
							emsg = emsg + "\n\n" + Lang.mForm_LastChanceWarningText[Glob.conf.lid];
						}
					}
					tPin.Focus();
				}
				else
				{
					// Shows the profile number and the error in hex: for example ret 26 with cApp
					// 2 gives "[DeleteKey(2):1AH]".
					emsg = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid] + "[DeleteKey(" + Glob.cApp.ToString() + "):" + ret.ToString("X") + "H]";
					if (errMsg != "")
					{
						emsg = emsg + "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + errMsg;
					}
				}
				MessageBox.Show(emsg, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				if (pinStatus == 0)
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
				MessageBox.Show(Lang.delKeysForm_NakedKeysDeletedTxt[Glob.conf.lid], Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		void tPin_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter only moves focus to OK; a second Enter then presses the focused button.
			if (e.KeyChar == '\r')
			{
				bOk.Focus();
			}
		}

		/// <summary>
		/// These four handlers tint Cancel's text: the pressed colour on mouse down, the hover
		/// colour on enter, and the rest colour on leave and release.
		/// </summary>
		void bCancel_MouseDown(object sender, MouseEventArgs e)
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

		void bCancel_MouseUp(object sender, MouseEventArgs e)
		{
			(sender as Button).ForeColor = Glob.GetColor(1);
		}

		void DelKeysForm_KeyPress(object sender, KeyPressEventArgs e)
		{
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

		void InitializeComponent()
		{
			tPin = new TextBox();
			lPin = new Label();
			lLastChance = new Label();
			lDelKeysEnter = new Label();
			lDelKeys = new Label();
			iDelKeys = new PictureBox();
			bCancel = new Button();
			bOk = new Button();
			((ISupportInitialize)iDelKeys).BeginInit();
			SuspendLayout();
			// tPin
			tPin.BorderStyle = BorderStyle.FixedSingle;
			tPin.Location = new Point(202, 87);
			tPin.Name = "tPin";
			tPin.PasswordChar = '●';
			tPin.Size = new Size(174, 20);
			tPin.TabIndex = 1;
			tPin.KeyPress += new KeyPressEventHandler(tPin_KeyPress);
			// lPin
			lPin.AutoSize = true;
			lPin.Location = new Point(12, 89);
			lPin.Name = "lPin";
			lPin.Size = new Size(24, 13);
			lPin.TabIndex = 40;
			lPin.Text = "lPin";
			// lLastChance
			lLastChance.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lLastChance.ForeColor = Color.FromArgb(239, 21, 58);
			lLastChance.Location = new Point(202, 110);
			lLastChance.Name = "lLastChance";
			lLastChance.Size = new Size(282, 13);
			lLastChance.TabIndex = 39;
			lLastChance.Text = "lLastChance";
			lLastChance.TextAlign = ContentAlignment.MiddleLeft;
			lLastChance.Visible = false;
			// lDelKeysEnter
			lDelKeysEnter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lDelKeysEnter.Location = new Point(12, 48);
			lDelKeysEnter.Name = "lDelKeysEnter";
			lDelKeysEnter.Size = new Size(469, 18);
			lDelKeysEnter.TabIndex = 38;
			lDelKeysEnter.Text = "lDelKeysEnter";
			lDelKeysEnter.TextAlign = ContentAlignment.MiddleLeft;
			// lDelKeys
			lDelKeys.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lDelKeys.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lDelKeys.Location = new Point(38, 10);
			lDelKeys.Name = "lDelKeys";
			lDelKeys.Size = new Size(446, 24);
			lDelKeys.TabIndex = 36;
			lDelKeys.Text = "lDelKeys";
			lDelKeys.TextAlign = ContentAlignment.MiddleLeft;
			// iDelKeys
			iDelKeys.Image = Resources.remove;
			iDelKeys.Location = new Point(8, 9);
			iDelKeys.Name = "iDelKeys";
			iDelKeys.Size = new Size(24, 24);
			iDelKeys.SizeMode = PictureBoxSizeMode.AutoSize;
			iDelKeys.TabIndex = 35;
			iDelKeys.TabStop = false;
			// bCancel
			bCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			bCancel.BackColor = Color.White;
			bCancel.FlatAppearance.MouseDownBackColor = Color.White;
			bCancel.FlatAppearance.MouseOverBackColor = Color.White;
			bCancel.FlatStyle = FlatStyle.Flat;
			bCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			bCancel.ForeColor = Color.FromArgb(0, 163, 224);
			bCancel.Location = new Point(414, 140);
			bCancel.Name = "bCancel";
			bCancel.Size = new Size(70, 26);
			bCancel.TabIndex = 3;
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
			bOk.Location = new Point(15, 140);
			bOk.Name = "bOk";
			bOk.Size = new Size(70, 26);
			bOk.TabIndex = 2;
			bOk.Text = "Ok";
			bOk.UseCompatibleTextRendering = true;
			bOk.UseVisualStyleBackColor = false;
			bOk.Click += new EventHandler(bOk_Click);
			// DelKeysForm
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(496, 176);
			Controls.Add(bCancel);
			Controls.Add(bOk);
			Controls.Add(tPin);
			Controls.Add(lPin);
			Controls.Add(lLastChance);
			Controls.Add(lDelKeysEnter);
			Controls.Add(lDelKeys);
			Controls.Add(iDelKeys);
			ForeColor = SystemColors.ControlText;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			Margin = new Padding(2);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DelKeysForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "DelKeysForm";
			Shown += new EventHandler(DelKeysForm_Shown);
			KeyPress += new KeyPressEventHandler(DelKeysForm_KeyPress);
			((ISupportInitialize)iDelKeys).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
