namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    partial class FrmError
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmError));
            this.picBigLogo = new System.Windows.Forms.PictureBox();
            this.picSmallLogo = new System.Windows.Forms.PictureBox();
            this.linkLblSettings = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.linkLblTermsOfUse = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLblPrivacyPolicy = new System.Windows.Forms.LinkLabel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.linkLblError = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // picBigLogo
            // 
            this.picBigLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picBigLogo.ErrorImage")));
            this.picBigLogo.Image = ((System.Drawing.Image)(resources.GetObject("picBigLogo.Image")));
            this.picBigLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picBigLogo.Location = new System.Drawing.Point(285, 78);
            this.picBigLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picBigLogo.Name = "picBigLogo";
            this.picBigLogo.Size = new System.Drawing.Size(200, 120);
            this.picBigLogo.TabIndex = 8;
            this.picBigLogo.TabStop = false;
            // 
            // picSmallLogo
            // 
            this.picSmallLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picSmallLogo.ErrorImage")));
            this.picSmallLogo.Image = ((System.Drawing.Image)(resources.GetObject("picSmallLogo.Image")));
            this.picSmallLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picSmallLogo.Location = new System.Drawing.Point(20, 20);
            this.picSmallLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picSmallLogo.Name = "picSmallLogo";
            this.picSmallLogo.Size = new System.Drawing.Size(155, 29);
            this.picSmallLogo.TabIndex = 6;
            this.picSmallLogo.TabStop = false;
            // 
            // linkLblSettings
            // 
            this.linkLblSettings.AutoSize = true;
            this.linkLblSettings.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblSettings.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.linkLblSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblSettings.LinkColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.linkLblSettings.Location = new System.Drawing.Point(221, 489);
            this.linkLblSettings.Margin = new System.Windows.Forms.Padding(0);
            this.linkLblSettings.Name = "linkLblSettings";
            this.linkLblSettings.Size = new System.Drawing.Size(52, 15);
            this.linkLblSettings.TabIndex = 21;
            this.linkLblSettings.TabStop = true;
            this.linkLblSettings.Text = "Settings";
            this.linkLblSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSettings_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label7.Location = new System.Drawing.Point(211, 487);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = "|";
            // 
            // linkLblTermsOfUse
            // 
            this.linkLblTermsOfUse.AutoSize = true;
            this.linkLblTermsOfUse.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblTermsOfUse.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.linkLblTermsOfUse.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
            this.linkLblTermsOfUse.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblTermsOfUse.LinkColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.linkLblTermsOfUse.Location = new System.Drawing.Point(120, 489);
            this.linkLblTermsOfUse.Margin = new System.Windows.Forms.Padding(0);
            this.linkLblTermsOfUse.Name = "linkLblTermsOfUse";
            this.linkLblTermsOfUse.Size = new System.Drawing.Size(81, 15);
            this.linkLblTermsOfUse.TabIndex = 19;
            this.linkLblTermsOfUse.TabStop = true;
            this.linkLblTermsOfUse.Text = "Terms of Use";
            this.linkLblTermsOfUse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblTermsOfUse_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label6.Location = new System.Drawing.Point(110, 487);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 15);
            this.label6.TabIndex = 18;
            this.label6.Text = "|";
            // 
            // linkLblPrivacyPolicy
            // 
            this.linkLblPrivacyPolicy.AutoSize = true;
            this.linkLblPrivacyPolicy.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblPrivacyPolicy.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.linkLblPrivacyPolicy.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblPrivacyPolicy.LinkColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.linkLblPrivacyPolicy.Location = new System.Drawing.Point(20, 489);
            this.linkLblPrivacyPolicy.Margin = new System.Windows.Forms.Padding(0);
            this.linkLblPrivacyPolicy.Name = "linkLblPrivacyPolicy";
            this.linkLblPrivacyPolicy.Size = new System.Drawing.Size(80, 15);
            this.linkLblPrivacyPolicy.TabIndex = 17;
            this.linkLblPrivacyPolicy.TabStop = true;
            this.linkLblPrivacyPolicy.Text = "Privacy Policy";
            this.linkLblPrivacyPolicy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblPrivacyPolicy_LinkClicked);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmdClose.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cmdClose.Location = new System.Drawing.Point(594, 469);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Padding = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.cmdClose.Size = new System.Drawing.Size(135, 35);
            this.cmdClose.TabIndex = 16;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // linkLblError
            // 
            this.linkLblError.AutoSize = true;
            this.linkLblError.Font = new System.Drawing.Font("Arimo", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblError.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.linkLblError.Location = new System.Drawing.Point(64, 228);
            this.linkLblError.MaximumSize = new System.Drawing.Size(669, 38);
            this.linkLblError.MinimumSize = new System.Drawing.Size(1, 39);
            this.linkLblError.Name = "linkLblError";
            this.linkLblError.Size = new System.Drawing.Size(669, 39);
            this.linkLblError.TabIndex = 25;
            this.linkLblError.Text = "A connection to PrintMe could not be established. Please check your network connection and try again or visit the PrintMe status page.";
            this.linkLblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLblError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblError_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(42, 228);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 23);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // FrmError
            // 
            this.AcceptButton = this.cmdClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(763, 518);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLblError);
            this.Controls.Add(this.linkLblSettings);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.linkLblTermsOfUse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.linkLblPrivacyPolicy);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.picBigLogo);
            this.Controls.Add(this.picSmallLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmError";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELVENO PrintMe for Windows";
            this.Load += new System.EventHandler(this.FrmError_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmError_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picBigLogo;
        private System.Windows.Forms.PictureBox picSmallLogo;
        private System.Windows.Forms.LinkLabel linkLblSettings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel linkLblTermsOfUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkLblPrivacyPolicy;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.LinkLabel linkLblError;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
