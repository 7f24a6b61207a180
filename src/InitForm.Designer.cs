namespace CardManager4
{
    partial class InitForm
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
            this.lPinLen = new System.Windows.Forms.Label();
            this.tPin2 = new System.Windows.Forms.TextBox();
            this.lPin2 = new System.Windows.Forms.Label();
            this.tPin1 = new System.Windows.Forms.TextBox();
            this.lPin1 = new System.Windows.Forms.Label();
            this.lPukLen = new System.Windows.Forms.Label();
            this.tPuk2 = new System.Windows.Forms.TextBox();
            this.lPuk2 = new System.Windows.Forms.Label();
            this.tPuk1 = new System.Windows.Forms.TextBox();
            this.lPuk1 = new System.Windows.Forms.Label();
            this.pbKeyb = new System.Windows.Forms.PictureBox();
            this.lTitle = new System.Windows.Forms.Label();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyb)).BeginInit();
            this.SuspendLayout();
            // 
            // lPinLen
            // 
            this.lPinLen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lPinLen.Location = new System.Drawing.Point(8, 188);
            this.lPinLen.Name = "lPinLen";
            this.lPinLen.Size = new System.Drawing.Size(364, 15);
            this.lPinLen.TabIndex = 23;
            this.lPinLen.Text = "lPinLen";
            // 
            // tPin2
            // 
            this.tPin2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tPin2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPin2.Location = new System.Drawing.Point(187, 253);
            this.tPin2.Name = "tPin2";
            this.tPin2.PasswordChar = '●';
            this.tPin2.Size = new System.Drawing.Size(185, 20);
            this.tPin2.TabIndex = 7;
            this.tPin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tPin2_KeyPress);
            // 
            // lPin2
            // 
            this.lPin2.AutoSize = true;
            this.lPin2.Location = new System.Drawing.Point(8, 256);
            this.lPin2.Name = "lPin2";
            this.lPin2.Size = new System.Drawing.Size(30, 13);
            this.lPin2.TabIndex = 21;
            this.lPin2.Text = "lPin2";
            // 
            // tPin1
            // 
            this.tPin1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tPin1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPin1.Location = new System.Drawing.Point(187, 219);
            this.tPin1.Name = "tPin1";
            this.tPin1.PasswordChar = '●';
            this.tPin1.Size = new System.Drawing.Size(185, 20);
            this.tPin1.TabIndex = 6;
            this.tPin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tPin1_KeyPress);
            // 
            // lPin1
            // 
            this.lPin1.AutoSize = true;
            this.lPin1.Location = new System.Drawing.Point(8, 222);
            this.lPin1.Name = "lPin1";
            this.lPin1.Size = new System.Drawing.Size(30, 13);
            this.lPin1.TabIndex = 19;
            this.lPin1.Text = "lPin1";
            // 
            // lPukLen
            // 
            this.lPukLen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lPukLen.Location = new System.Drawing.Point(8, 66);
            this.lPukLen.Name = "lPukLen";
            this.lPukLen.Size = new System.Drawing.Size(366, 15);
            this.lPukLen.TabIndex = 30;
            this.lPukLen.Text = "lPukLen";
            // 
            // tPuk2
            // 
            this.tPuk2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tPuk2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPuk2.Location = new System.Drawing.Point(187, 134);
            this.tPuk2.Name = "tPuk2";
            this.tPuk2.PasswordChar = '●';
            this.tPuk2.Size = new System.Drawing.Size(185, 20);
            this.tPuk2.TabIndex = 5;
            this.tPuk2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tPuk2_KeyPress);
            // 
            // lPuk2
            // 
            this.lPuk2.AutoSize = true;
            this.lPuk2.Location = new System.Drawing.Point(8, 137);
            this.lPuk2.Name = "lPuk2";
            this.lPuk2.Size = new System.Drawing.Size(34, 13);
            this.lPuk2.TabIndex = 28;
            this.lPuk2.Text = "lPuk2";
            // 
            // tPuk1
            // 
            this.tPuk1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tPuk1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPuk1.Location = new System.Drawing.Point(187, 93);
            this.tPuk1.Name = "tPuk1";
            this.tPuk1.PasswordChar = '●';
            this.tPuk1.Size = new System.Drawing.Size(185, 20);
            this.tPuk1.TabIndex = 4;
            this.tPuk1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tPuk1_KeyPress);
            // 
            // lPuk1
            // 
            this.lPuk1.AutoSize = true;
            this.lPuk1.Location = new System.Drawing.Point(8, 100);
            this.lPuk1.Name = "lPuk1";
            this.lPuk1.Size = new System.Drawing.Size(34, 13);
            this.lPuk1.TabIndex = 26;
            this.lPuk1.Text = "lPuk1";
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
            this.bCancel.Location = new System.Drawing.Point(302, 299);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(70, 26);
            this.bCancel.TabIndex = 34;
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
            this.bOk.Location = new System.Drawing.Point(11, 299);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(70, 26);
            this.bOk.TabIndex = 33;
            this.bOk.Text = "Ok";
            this.bOk.UseCompatibleTextRendering = true;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // InitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 335);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.pbKeyb);
            this.Controls.Add(this.lPukLen);
            this.Controls.Add(this.tPuk2);
            this.Controls.Add(this.lPuk2);
            this.Controls.Add(this.tPuk1);
            this.Controls.Add(this.lPuk1);
            this.Controls.Add(this.lPinLen);
            this.Controls.Add(this.tPin2);
            this.Controls.Add(this.lPin2);
            this.Controls.Add(this.tPin1);
            this.Controls.Add(this.lPin1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InitForm";
            this.Shown += new System.EventHandler(this.InitForm_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InitForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lPinLen;
        private System.Windows.Forms.TextBox tPin2;
        private System.Windows.Forms.Label lPin2;
        private System.Windows.Forms.TextBox tPin1;
        private System.Windows.Forms.Label lPin1;
        private System.Windows.Forms.Label lPukLen;
        private System.Windows.Forms.TextBox tPuk2;
        private System.Windows.Forms.Label lPuk2;
        private System.Windows.Forms.TextBox tPuk1;
        private System.Windows.Forms.Label lPuk1;
        private System.Windows.Forms.PictureBox pbKeyb;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;

    }
}
