namespace CardManager4
{
    partial class OptionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCommonOptions = new System.Windows.Forms.GroupBox();
            this.lcDriverRestart = new System.Windows.Forms.Label();
            this.rbcCsp = new System.Windows.Forms.RadioButton();
            this.rbcMinidriver = new System.Windows.Forms.RadioButton();
            this.lcDriver = new System.Windows.Forms.Label();
            this.cbcRememberPin = new System.Windows.Forms.CheckBox();
            this.cbcShowDeleteB = new System.Windows.Forms.CheckBox();
            this.gbSecureOptions = new System.Windows.Forms.GroupBox();
            this.cbsRememberPin = new System.Windows.Forms.CheckBox();
            this.cbsShowDeleteB = new System.Windows.Forms.CheckBox();
            this.cbNewVersionCheck = new System.Windows.Forms.CheckBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbScannerOptions = new System.Windows.Forms.GroupBox();
            this.cbscnAutoRun = new System.Windows.Forms.CheckBox();
            this.cbscnSecureShowWarning = new System.Windows.Forms.CheckBox();
            this.cbscnSecureAutoreg = new System.Windows.Forms.CheckBox();
            this.lsDriver = new System.Windows.Forms.Label();
            this.rbsCSP = new System.Windows.Forms.RadioButton();
            this.rbsKSP = new System.Windows.Forms.RadioButton();
            this.gbCommonOptions.SuspendLayout();
            this.gbSecureOptions.SuspendLayout();
            this.gbScannerOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCommonOptions
            // 
            this.gbCommonOptions.Controls.Add(this.lcDriverRestart);
            this.gbCommonOptions.Controls.Add(this.rbcCsp);
            this.gbCommonOptions.Controls.Add(this.rbcMinidriver);
            this.gbCommonOptions.Controls.Add(this.lcDriver);
            this.gbCommonOptions.Controls.Add(this.cbcRememberPin);
            this.gbCommonOptions.Controls.Add(this.cbcShowDeleteB);
            this.gbCommonOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbCommonOptions.Location = new System.Drawing.Point(8, 12);
            this.gbCommonOptions.Name = "gbCommonOptions";
            this.gbCommonOptions.Size = new System.Drawing.Size(351, 179);
            this.gbCommonOptions.TabIndex = 0;
            this.gbCommonOptions.TabStop = false;
            this.gbCommonOptions.Text = "gbCommonOptions";
            // 
            // lcDriverRestart
            // 
            this.lcDriverRestart.AutoSize = true;
            this.lcDriverRestart.Location = new System.Drawing.Point(35, 150);
            this.lcDriverRestart.Name = "lcDriverRestart";
            this.lcDriverRestart.Size = new System.Drawing.Size(77, 13);
            this.lcDriverRestart.TabIndex = 5;
            this.lcDriverRestart.Text = "lcDriverRestart";
            // 
            // rbcCsp
            // 
            this.rbcCsp.AutoSize = true;
            this.rbcCsp.Location = new System.Drawing.Point(38, 125);
            this.rbcCsp.Name = "rbcCsp";
            this.rbcCsp.Size = new System.Drawing.Size(58, 17);
            this.rbcCsp.TabIndex = 14;
            this.rbcCsp.TabStop = true;
            this.rbcCsp.Text = "rbcCsp";
            this.rbcCsp.UseVisualStyleBackColor = true;
            // 
            // rbcMinidriver
            // 
            this.rbcMinidriver.AutoSize = true;
            this.rbcMinidriver.Location = new System.Drawing.Point(38, 102);
            this.rbcMinidriver.Name = "rbcMinidriver";
            this.rbcMinidriver.Size = new System.Drawing.Size(85, 17);
            this.rbcMinidriver.TabIndex = 13;
            this.rbcMinidriver.TabStop = true;
            this.rbcMinidriver.Text = "rbcMinidriver";
            this.rbcMinidriver.UseVisualStyleBackColor = true;
            // 
            // lcDriver
            // 
            this.lcDriver.AutoSize = true;
            this.lcDriver.Location = new System.Drawing.Point(12, 83);
            this.lcDriver.Name = "lcDriver";
            this.lcDriver.Size = new System.Drawing.Size(43, 13);
            this.lcDriver.TabIndex = 2;
            this.lcDriver.Text = "lcDriver";
            // 
            // cbcRememberPin
            // 
            this.cbcRememberPin.AutoSize = true;
            this.cbcRememberPin.Location = new System.Drawing.Point(15, 54);
            this.cbcRememberPin.Name = "cbcRememberPin";
            this.cbcRememberPin.Size = new System.Drawing.Size(110, 17);
            this.cbcRememberPin.TabIndex = 12;
            this.cbcRememberPin.Text = "cbcRememberPin";
            this.cbcRememberPin.UseVisualStyleBackColor = true;
            // 
            // cbcShowDeleteB
            // 
            this.cbcShowDeleteB.AutoSize = true;
            this.cbcShowDeleteB.Location = new System.Drawing.Point(15, 31);
            this.cbcShowDeleteB.Name = "cbcShowDeleteB";
            this.cbcShowDeleteB.Size = new System.Drawing.Size(109, 17);
            this.cbcShowDeleteB.TabIndex = 11;
            this.cbcShowDeleteB.Text = "cbcShowDeleteB";
            this.cbcShowDeleteB.UseVisualStyleBackColor = true;
            // 
            // gbSecureOptions
            // 
            this.gbSecureOptions.Controls.Add(this.rbsKSP);
            this.gbSecureOptions.Controls.Add(this.rbsCSP);
            this.gbSecureOptions.Controls.Add(this.lsDriver);
            this.gbSecureOptions.Controls.Add(this.cbsRememberPin);
            this.gbSecureOptions.Controls.Add(this.cbsShowDeleteB);
            this.gbSecureOptions.Location = new System.Drawing.Point(8, 200);
            this.gbSecureOptions.Name = "gbSecureOptions";
            this.gbSecureOptions.Size = new System.Drawing.Size(351, 158);
            this.gbSecureOptions.TabIndex = 1;
            this.gbSecureOptions.TabStop = false;
            this.gbSecureOptions.Text = "gbSecureOptions";
            // 
            // cbsRememberPin
            // 
            this.cbsRememberPin.AutoSize = true;
            this.cbsRememberPin.Location = new System.Drawing.Point(15, 51);
            this.cbsRememberPin.Name = "cbsRememberPin";
            this.cbsRememberPin.Size = new System.Drawing.Size(109, 17);
            this.cbsRememberPin.TabIndex = 22;
            this.cbsRememberPin.Text = "cbsRememberPin";
            this.cbsRememberPin.UseVisualStyleBackColor = true;
            // 
            // cbsShowDeleteB
            // 
            this.cbsShowDeleteB.AutoSize = true;
            this.cbsShowDeleteB.Location = new System.Drawing.Point(15, 28);
            this.cbsShowDeleteB.Name = "cbsShowDeleteB";
            this.cbsShowDeleteB.Size = new System.Drawing.Size(108, 17);
            this.cbsShowDeleteB.TabIndex = 21;
            this.cbsShowDeleteB.Text = "cbsShowDeleteB";
            this.cbsShowDeleteB.UseVisualStyleBackColor = true;
            // 
            // cbNewVersionCheck
            // 
            this.cbNewVersionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbNewVersionCheck.AutoSize = true;
            this.cbNewVersionCheck.Location = new System.Drawing.Point(19, 488);
            this.cbNewVersionCheck.Name = "cbNewVersionCheck";
            this.cbNewVersionCheck.Size = new System.Drawing.Size(126, 17);
            this.cbNewVersionCheck.TabIndex = 4;
            this.cbNewVersionCheck.Text = "cbNewVersionCheck";
            this.cbNewVersionCheck.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(224)))));
            this.bOk.FlatAppearance.BorderSize = 0;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOk.ForeColor = System.Drawing.Color.White;
            this.bOk.Location = new System.Drawing.Point(8, 523);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(70, 26);
            this.bOk.TabIndex = 50;
            this.bOk.Text = "Ok";
            this.bOk.UseCompatibleTextRendering = true;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.bCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(224)))));
            this.bCancel.Location = new System.Drawing.Point(289, 523);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(70, 26);
            this.bCancel.TabIndex = 51;
            this.bCancel.Text = "anuluj";
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            this.bCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bCancel_MouseDown);
            this.bCancel.MouseEnter += new System.EventHandler(this.bCancel_MouseEnter);
            this.bCancel.MouseLeave += new System.EventHandler(this.bCancel_MouseLeave);
            this.bCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bCancel_MouseUp);
            // 
            // gbScannerOptions
            // 
            this.gbScannerOptions.Controls.Add(this.cbscnAutoRun);
            this.gbScannerOptions.Controls.Add(this.cbscnSecureShowWarning);
            this.gbScannerOptions.Controls.Add(this.cbscnSecureAutoreg);
            this.gbScannerOptions.Location = new System.Drawing.Point(8, 366);
            this.gbScannerOptions.Name = "gbScannerOptions";
            this.gbScannerOptions.Size = new System.Drawing.Size(351, 107);
            this.gbScannerOptions.TabIndex = 3;
            this.gbScannerOptions.TabStop = false;
            this.gbScannerOptions.Text = "gbScannerOptions";
            // 
            // cbscnAutoRun
            // 
            this.cbscnAutoRun.AutoSize = true;
            this.cbscnAutoRun.Location = new System.Drawing.Point(15, 74);
            this.cbscnAutoRun.Name = "cbscnAutoRun";
            this.cbscnAutoRun.Size = new System.Drawing.Size(97, 17);
            this.cbscnAutoRun.TabIndex = 33;
            this.cbscnAutoRun.Text = "cbscnAutoRun";
            this.cbscnAutoRun.UseVisualStyleBackColor = true;
            // 
            // cbscnSecureShowWarning
            // 
            this.cbscnSecureShowWarning.AutoSize = true;
            this.cbscnSecureShowWarning.Location = new System.Drawing.Point(15, 51);
            this.cbscnSecureShowWarning.Name = "cbscnSecureShowWarning";
            this.cbscnSecureShowWarning.Size = new System.Drawing.Size(156, 17);
            this.cbscnSecureShowWarning.TabIndex = 32;
            this.cbscnSecureShowWarning.Text = "cbscnSecureShowWarning";
            this.cbscnSecureShowWarning.UseVisualStyleBackColor = true;
            // 
            // cbscnSecureAutoreg
            // 
            this.cbscnSecureAutoreg.AutoSize = true;
            this.cbscnSecureAutoreg.Location = new System.Drawing.Point(15, 28);
            this.cbscnSecureAutoreg.Name = "cbscnSecureAutoreg";
            this.cbscnSecureAutoreg.Size = new System.Drawing.Size(126, 17);
            this.cbscnSecureAutoreg.TabIndex = 31;
            this.cbscnSecureAutoreg.Text = "cbscnSecureAutoreg";
            this.cbscnSecureAutoreg.UseVisualStyleBackColor = true;
            // 
            // lsDriver
            // 
            this.lsDriver.AutoSize = true;
            this.lsDriver.Location = new System.Drawing.Point(12, 82);
            this.lsDriver.Name = "lsDriver";
            this.lsDriver.Size = new System.Drawing.Size(42, 13);
            this.lsDriver.TabIndex = 23;
            this.lsDriver.Text = "lsDriver";
            // 
            // rbsCSP
            // 
            this.rbsCSP.AutoSize = true;
            this.rbsCSP.Location = new System.Drawing.Point(38, 125);
            this.rbsCSP.Name = "rbsCSP";
            this.rbsCSP.Size = new System.Drawing.Size(60, 17);
            this.rbsCSP.TabIndex = 25;
            this.rbsCSP.TabStop = true;
            this.rbsCSP.Text = "rbsCSP";
            this.rbsCSP.UseVisualStyleBackColor = true;
            // 
            // rbsKSP
            // 
            this.rbsKSP.AutoSize = true;
            this.rbsKSP.Location = new System.Drawing.Point(38, 102);
            this.rbsKSP.Name = "rbsKSP";
            this.rbsKSP.Size = new System.Drawing.Size(60, 17);
            this.rbsKSP.TabIndex = 24;
            this.rbsKSP.TabStop = true;
            this.rbsKSP.Text = "rbsKSP";
            this.rbsKSP.UseVisualStyleBackColor = true;
            // 
            // OptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 561);
            this.Controls.Add(this.gbScannerOptions);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.cbNewVersionCheck);
            this.Controls.Add(this.gbSecureOptions);
            this.Controls.Add(this.gbCommonOptions);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opcje";
            this.Shown += new System.EventHandler(this.OptionForm_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OptionForm_KeyPress);
            this.gbCommonOptions.ResumeLayout(false);
            this.gbCommonOptions.PerformLayout();
            this.gbSecureOptions.ResumeLayout(false);
            this.gbSecureOptions.PerformLayout();
            this.gbScannerOptions.ResumeLayout(false);
            this.gbScannerOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCommonOptions;
        private System.Windows.Forms.Label lcDriverRestart;
        private System.Windows.Forms.RadioButton rbcCsp;
        private System.Windows.Forms.RadioButton rbcMinidriver;
        private System.Windows.Forms.Label lcDriver;
        private System.Windows.Forms.CheckBox cbcRememberPin;
        private System.Windows.Forms.CheckBox cbcShowDeleteB;
        private System.Windows.Forms.GroupBox gbSecureOptions;
        private System.Windows.Forms.CheckBox cbsRememberPin;
        private System.Windows.Forms.CheckBox cbsShowDeleteB;
        private System.Windows.Forms.CheckBox cbNewVersionCheck;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.GroupBox gbScannerOptions;
        private System.Windows.Forms.CheckBox cbscnSecureAutoreg;
        private System.Windows.Forms.CheckBox cbscnSecureShowWarning;
        private System.Windows.Forms.CheckBox cbscnAutoRun;
        private System.Windows.Forms.RadioButton rbsKSP;
        private System.Windows.Forms.RadioButton rbsCSP;
        private System.Windows.Forms.Label lsDriver;
    }
}
