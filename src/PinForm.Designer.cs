namespace CardManager4
{
    partial class PinForm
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
            this.lOldLen = new System.Windows.Forms.Label();
            this.lOld = new System.Windows.Forms.Label();
            this.lLastChance = new System.Windows.Forms.Label();
            this.lNewLen = new System.Windows.Forms.Label();
            this.lNew1 = new System.Windows.Forms.Label();
            this.lNew2 = new System.Windows.Forms.Label();
            this.lSecLen = new System.Windows.Forms.Label();
            this.lSec1 = new System.Windows.Forms.Label();
            this.lSec2 = new System.Windows.Forms.Label();
            this.tOld = new System.Windows.Forms.TextBox();
            this.tNew1 = new System.Windows.Forms.TextBox();
            this.tNew2 = new System.Windows.Forms.TextBox();
            this.tSec1 = new System.Windows.Forms.TextBox();
            this.tSec2 = new System.Windows.Forms.TextBox();
            this.lPukWarning = new System.Windows.Forms.Label();
            this.pbKeyb = new System.Windows.Forms.PictureBox();
            this.lTitle = new System.Windows.Forms.Label();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyb)).BeginInit();
            this.SuspendLayout();
            // 
            // lOldLen
            // 
            this.lOldLen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lOldLen.Location = new System.Drawing.Point(8, 48);
            this.lOldLen.Name = "lOldLen";
            this.lOldLen.Size = new System.Drawing.Size(364, 15);
            this.lOldLen.Text = "lOldLen";
            // 
            // lOld
            // 
            this.lOld.AutoSize = true;
            this.lOld.Location = new System.Drawing.Point(8, 74);
            this.lOld.Name = "lOld";
            this.lOld.Text = "lOld";
            // 
            // lLastChance
            // 
            this.lLastChance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLastChance.ForeColor = System.Drawing.Color.FromArgb(239, 21, 58);
            this.lLastChance.Visible = false;
            this.lLastChance.Location = new System.Drawing.Point(187, 94);
            this.lLastChance.Name = "lLastChance";
            this.lLastChance.Size = new System.Drawing.Size(185, 15);
            this.lLastChance.Text = "lLastChance";
            // 
            // lNewLen
            // 
            this.lNewLen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lNewLen.Location = new System.Drawing.Point(8, 120);
            this.lNewLen.Name = "lNewLen";
            this.lNewLen.Size = new System.Drawing.Size(364, 15);
            this.lNewLen.Text = "lNewLen";
            // 
            // lNew1
            // 
            this.lNew1.AutoSize = true;
            this.lNew1.Location = new System.Drawing.Point(8, 146);
            this.lNew1.Name = "lNew1";
            this.lNew1.Text = "lNew1";
            // 
            // lNew2
            // 
            this.lNew2.AutoSize = true;
            this.lNew2.Location = new System.Drawing.Point(8, 176);
            this.lNew2.Name = "lNew2";
            this.lNew2.Text = "lNew2";
            // 
            // lSecLen
            // 
            this.lSecLen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lSecLen.Location = new System.Drawing.Point(8, 206);
            this.lSecLen.Name = "lSecLen";
            this.lSecLen.Size = new System.Drawing.Size(364, 15);
            this.lSecLen.Text = "lSecLen";
            // 
            // lSec1
            // 
            this.lSec1.AutoSize = true;
            this.lSec1.Location = new System.Drawing.Point(8, 232);
            this.lSec1.Name = "lSec1";
            this.lSec1.Text = "lSec1";
            // 
            // lSec2
            // 
            this.lSec2.AutoSize = true;
            this.lSec2.Location = new System.Drawing.Point(8, 262);
            this.lSec2.Name = "lSec2";
            this.lSec2.Text = "lSec2";
            // 
            // tOld
            // 
            this.tOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tOld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tOld.Location = new System.Drawing.Point(187, 71);
            this.tOld.Name = "tOld";
            this.tOld.PasswordChar = '●';
            this.tOld.Size = new System.Drawing.Size(185, 20);
            this.tOld.TabIndex = 1;
            this.tOld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tCode_KeyPress);
            // 
            // tNew1
            // 
            this.tNew1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tNew1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tNew1.Location = new System.Drawing.Point(187, 143);
            this.tNew1.Name = "tNew1";
            this.tNew1.PasswordChar = '●';
            this.tNew1.Size = new System.Drawing.Size(185, 20);
            this.tNew1.TabIndex = 2;
            this.tNew1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tCode_KeyPress);
            // 
            // tNew2
            // 
            this.tNew2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tNew2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tNew2.Location = new System.Drawing.Point(187, 173);
            this.tNew2.Name = "tNew2";
            this.tNew2.PasswordChar = '●';
            this.tNew2.Size = new System.Drawing.Size(185, 20);
            this.tNew2.TabIndex = 3;
            this.tNew2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tCode_KeyPress);
            // 
            // tSec1
            // 
            this.tSec1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tSec1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSec1.Location = new System.Drawing.Point(187, 229);
            this.tSec1.Name = "tSec1";
            this.tSec1.PasswordChar = '●';
            this.tSec1.Size = new System.Drawing.Size(185, 20);
            this.tSec1.TabIndex = 4;
            this.tSec1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tCode_KeyPress);
            // 
            // tSec2
            // 
            this.tSec2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tSec2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSec2.Location = new System.Drawing.Point(187, 259);
            this.tSec2.Name = "tSec2";
            this.tSec2.PasswordChar = '●';
            this.tSec2.Size = new System.Drawing.Size(185, 20);
            this.tSec2.TabIndex = 5;
            this.tSec2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tCode_KeyPress);
            // 
            // lPukWarning
            // 
            this.lPukWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lPukWarning.ForeColor = System.Drawing.Color.FromArgb(239, 21, 58);
            this.lPukWarning.Location = new System.Drawing.Point(8, 292);
            this.lPukWarning.Name = "lPukWarning";
            this.lPukWarning.Size = new System.Drawing.Size(364, 30);
            this.lPukWarning.Text = "lPukWarning";
            // 
            // pbKeyb
            // 
            this.pbKeyb.Image = global::CardManager4.Properties.Resources.card;
            this.pbKeyb.Location = new System.Drawing.Point(8, 10);
            this.pbKeyb.Name = "pbKeyb";
            this.pbKeyb.Size = new System.Drawing.Size(24, 24);
            this.pbKeyb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbKeyb.TabIndex = 31;
            this.pbKeyb.TabStop = false;
            // 
            // lTitle
            // 
            this.lTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTitle.Location = new System.Drawing.Point(38, 10);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(334, 24);
            this.lTitle.TabIndex = 32;
            this.lTitle.Text = "lTitle";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.bCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(224)))));
            this.bCancel.Location = new System.Drawing.Point(302, 330);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(70, 26);
            this.bCancel.TabIndex = 7;
            this.bCancel.Text = "anuluj";
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            this.bCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bCancel_MouseDown);
            this.bCancel.MouseEnter += new System.EventHandler(this.bCancel_MouseEnter);
            this.bCancel.MouseLeave += new System.EventHandler(this.bCancel_MouseLeave);
            this.bCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bCancel_MouseUp);
            // 
            // bOk
            // 
            this.bOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(224)))));
            this.bOk.FlatAppearance.BorderSize = 0;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOk.ForeColor = System.Drawing.Color.White;
            this.bOk.Location = new System.Drawing.Point(11, 330);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(70, 26);
            this.bOk.TabIndex = 6;
            this.bOk.Text = "Ok";
            this.bOk.UseCompatibleTextRendering = true;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // PinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 366);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.pbKeyb);
            this.Controls.Add(this.lOldLen);
            this.Controls.Add(this.lOld);
            this.Controls.Add(this.lLastChance);
            this.Controls.Add(this.lNewLen);
            this.Controls.Add(this.lNew1);
            this.Controls.Add(this.lNew2);
            this.Controls.Add(this.lSecLen);
            this.Controls.Add(this.lSec1);
            this.Controls.Add(this.lSec2);
            this.Controls.Add(this.tOld);
            this.Controls.Add(this.tNew1);
            this.Controls.Add(this.tNew2);
            this.Controls.Add(this.tSec1);
            this.Controls.Add(this.tSec2);
            this.Controls.Add(this.lPukWarning);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PinForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PinForm";
            this.Shown += new System.EventHandler(this.PinForm_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PinForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lOldLen;
        private System.Windows.Forms.Label lOld;
        private System.Windows.Forms.Label lLastChance;
        private System.Windows.Forms.Label lNewLen;
        private System.Windows.Forms.Label lNew1;
        private System.Windows.Forms.Label lNew2;
        private System.Windows.Forms.Label lSecLen;
        private System.Windows.Forms.Label lSec1;
        private System.Windows.Forms.Label lSec2;
        private System.Windows.Forms.TextBox tOld;
        private System.Windows.Forms.TextBox tNew1;
        private System.Windows.Forms.TextBox tNew2;
        private System.Windows.Forms.TextBox tSec1;
        private System.Windows.Forms.TextBox tSec2;
        private System.Windows.Forms.Label lPukWarning;
        private System.Windows.Forms.PictureBox pbKeyb;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
    }
}
