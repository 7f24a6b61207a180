/*
 * A help dialog whose texts are filled from the Lang tables in the current language when it is
 * shown. The support address appears as a link label that hands a mailto URI to the shell. OK or
 * Escape closes the window.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CardManager4
{
    /// <summary>
    /// Help window: the support hours and numbers, the support e-mail address and the footnote.
    /// </summary>
    public class Help2Form : Form
    {
        /// <summary>
        /// Used both as the link text and in the mailto URI, so changing it here changes both.
        /// </summary>
        private const string supportMail = "support@vendor.example";

        public Help2Form(Icon ico)
        {
            InitializeComponent();
            this.Icon = ico;
        }

        void RefreshLanguage()
        {
            Text = Lang.helpForm_title[Glob.conf.lid];
            lText1.Text = Lang.helpForm_Text1[Glob.conf.lid];
            lText2.Text = Lang.helpForm_Text2[Glob.conf.lid];
            llMail.Text = supportMail;
            lText5.Text = Lang.helpForm_Text5[Glob.conf.lid];
            lText6.Text = Lang.helpForm_Text6[Glob.conf.lid];
            bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
        }

        private void Help2Form_Shown(object sender, EventArgs e)
        {
            // Must run before the next line: llMail is AutoSize, so its Right edge is only known
            // once its text is set.
            RefreshLanguage();
            // The address is followed by its caption on the same line.
            lText5.Left = llMail.Right + 2;
            bOk.Focus();
        }

        private void llMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // UseShellExecute makes the shell hand the mailto URI to the default mail program
                // instead of starting it as an executable.
                Process.Start(new ProcessStartInfo("mailto:" + supportMail) { UseShellExecute = true });
            }
            catch
            {
                // ignored, as for the panel link of MainForm
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Help2Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set, so Escape closes the window from any control.
            if (e.KeyChar == (char)Keys.Escape)
            {
                // Escape is caught here for the whole window because the form previews key presses
                // before its controls do.
                Close();
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.iLogo = new PictureBox();
            this.lText1 = new Label();
            this.lText2 = new Label();
            this.llMail = new LinkLabel();
            this.lText5 = new Label();
            this.lText6 = new Label();
            this.bOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.iLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // iLogo
            // 
            this.iLogo.Image = Properties.Resources.cm4logo_s;
            this.iLogo.Location = new Point(8, 8);
            this.iLogo.Name = "iLogo";
            this.iLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.iLogo.TabIndex = 0;
            this.iLogo.TabStop = false;
            // 
            // lText1
            // 
            this.lText1.Location = new Point(8, 80);
            this.lText1.Name = "lText1";
            this.lText1.Size = new Size(384, 16);
            this.lText1.TabIndex = 1;
            this.lText1.Text = "lText1";
            // 
            // lText2
            // 
            this.lText2.Location = new Point(8, 104);
            this.lText2.Name = "lText2";
            this.lText2.Size = new Size(384, 96);
            this.lText2.TabIndex = 2;
            this.lText2.Text = "lText2";
            // 
            // llMail
            // 
            this.llMail.ActiveLinkColor = Color.FromArgb(0, 163, 224);
            this.llMail.AutoSize = true;
            this.llMail.LinkColor = Color.FromArgb(0, 163, 224);
            this.llMail.Location = new Point(8, 208);
            this.llMail.Name = "llMail";
            this.llMail.TabIndex = 3;
            this.llMail.TabStop = true;
            this.llMail.Text = "llMail";
            this.llMail.VisitedLinkColor = Color.FromArgb(0, 163, 224);
            this.llMail.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llMail_LinkClicked);
            // 
            // lText5
            // 
            this.lText5.AutoSize = true;
            this.lText5.Location = new Point(160, 208);
            this.lText5.Name = "lText5";
            this.lText5.TabIndex = 4;
            this.lText5.Text = "lText5";
            // 
            // lText6
            // 
            this.lText6.Location = new Point(8, 236);
            this.lText6.Name = "lText6";
            this.lText6.Size = new Size(384, 30);
            this.lText6.TabIndex = 5;
            this.lText6.Text = "lText6";
            // 
            // bOk
            // 
            this.bOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bOk.BackColor = Color.FromArgb(0, 163, 224);
            this.bOk.FlatAppearance.BorderSize = 0;
            this.bOk.FlatStyle = FlatStyle.Flat;
            this.bOk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.bOk.ForeColor = Color.White;
            this.bOk.Location = new Point(322, 276);
            this.bOk.Name = "bOk";
            this.bOk.Size = new Size(70, 26);
            this.bOk.TabIndex = 6;
            this.bOk.Text = "Ok";
            this.bOk.UseCompatibleTextRendering = true;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            // 
            // Help2Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 312);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.lText6);
            this.Controls.Add(this.lText5);
            this.Controls.Add(this.llMail);
            this.Controls.Add(this.lText2);
            this.Controls.Add(this.lText1);
            this.Controls.Add(this.iLogo);
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Help2Form";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help2Form";
            this.Shown += new EventHandler(this.Help2Form_Shown);
            this.KeyPress += new KeyPressEventHandler(this.Help2Form_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.iLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PictureBox iLogo;
        private Label lText1;
        private Label lText2;
        private LinkLabel llMail;
        private Label lText5;
        private Label lText6;
        private Button bOk;

        #endregion
    }
}
