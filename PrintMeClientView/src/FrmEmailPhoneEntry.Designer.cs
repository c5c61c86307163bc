namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    partial class FrmEmailPhoneEntry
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailPhoneEntry));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.picSmallLogo = new System.Windows.Forms.PictureBox();
            this.picBigLogo = new System.Windows.Forms.PictureBox();
            this.lblReleaseCode = new System.Windows.Forms.Label();
            this.lblConfirmReleaseCode = new System.Windows.Forms.Label();
            this.lblPromise = new System.Windows.Forms.Label();
            this.cmdNext = new System.Windows.Forms.Button();
            this.linkLblPrivacyPolicy = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLblTermsOfUse = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.linkLblSettings = new System.Windows.Forms.LinkLabel();
            this.txtEmailOrMobile = new System.Windows.Forms.RichTextBox();
            this.linkLblSkip = new System.Windows.Forms.LinkLabel();
            this.PStoPDFBackgroudWorker = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmdCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmdCancel.Location = new System.Drawing.Point(443, 469);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cmdCancel.Size = new System.Drawing.Size(135, 35);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // picSmallLogo
            // 
            this.picSmallLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picSmallLogo.ErrorImage")));
            this.picSmallLogo.Image = ((System.Drawing.Image)(resources.GetObject("picSmallLogo.Image")));
            this.picSmallLogo.Location = new System.Drawing.Point(20, 20);
            this.picSmallLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picSmallLogo.Name = "picSmallLogo";
            this.picSmallLogo.Size = new System.Drawing.Size(155, 29);
            this.picSmallLogo.TabIndex = 1;
            this.picSmallLogo.TabStop = false;
            // 
            // picBigLogo
            // 
            this.picBigLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picBigLogo.ErrorImage")));
            this.picBigLogo.Image = ((System.Drawing.Image)(resources.GetObject("picBigLogo.Image")));
            this.picBigLogo.Location = new System.Drawing.Point(285, 78);
            this.picBigLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picBigLogo.Name = "picBigLogo";
            this.picBigLogo.Size = new System.Drawing.Size(200, 120);
            this.picBigLogo.TabIndex = 3;
            this.picBigLogo.TabStop = false;
            // 
            // lblReleaseCode
            // 
            this.lblReleaseCode.Font = new System.Drawing.Font("Arimo", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblReleaseCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblReleaseCode.Location = new System.Drawing.Point(40, 218);
            this.lblReleaseCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblReleaseCode.Name = "lblReleaseCode";
            this.lblReleaseCode.Size = new System.Drawing.Size(689, 37);
            this.lblReleaseCode.TabIndex = 4;
            this.lblReleaseCode.Text = "Where should we send your release code and confirmation?";
            this.lblReleaseCode.Click += new System.EventHandler(this.lblReleaseCode_Click);
            // 
            // lblConfirmReleaseCode
            // 
            this.lblConfirmReleaseCode.AutoSize = true;
            this.lblConfirmReleaseCode.Font = new System.Drawing.Font("Arimo", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblConfirmReleaseCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblConfirmReleaseCode.Location = new System.Drawing.Point(40, 295);
            this.lblConfirmReleaseCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblConfirmReleaseCode.Name = "lblConfirmReleaseCode";
            this.lblConfirmReleaseCode.Size = new System.Drawing.Size(435, 21);
            this.lblConfirmReleaseCode.TabIndex = 6;
            this.lblConfirmReleaseCode.Text = "We will send you confirmation and your release code.";
            // 
            // lblPromise
            // 
            this.lblPromise.Font = new System.Drawing.Font("Arimo", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPromise.Location = new System.Drawing.Point(40, 366);
            this.lblPromise.Margin = new System.Windows.Forms.Padding(0);
            this.lblPromise.Name = "lblPromise";
            this.lblPromise.Size = new System.Drawing.Size(689, 73);
            this.lblPromise.TabIndex = 7;
            this.lblPromise.Text = resources.GetString("lblPromise.Text");
            this.lblPromise.UseCompatibleTextRendering = true;
            // 
            // cmdNext
            // 
            this.cmdNext.BackColor = System.Drawing.SystemColors.Control;
            this.cmdNext.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNext.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmdNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmdNext.Location = new System.Drawing.Point(594, 469);
            this.cmdNext.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cmdNext.Size = new System.Drawing.Size(135, 35);
            this.cmdNext.TabIndex = 1;
            this.cmdNext.Text = "Next";
            this.cmdNext.UseVisualStyleBackColor = false;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // linkLblPrivacyPolicy
            // 
            this.linkLblPrivacyPolicy.AutoSize = true;
            this.linkLblPrivacyPolicy.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblPrivacyPolicy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblPrivacyPolicy.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblPrivacyPolicy.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblPrivacyPolicy.Location = new System.Drawing.Point(20, 489);
            this.linkLblPrivacyPolicy.Name = "linkLblPrivacyPolicy";
            this.linkLblPrivacyPolicy.Size = new System.Drawing.Size(80, 15);
            this.linkLblPrivacyPolicy.TabIndex = 10;
            this.linkLblPrivacyPolicy.TabStop = true;
            this.linkLblPrivacyPolicy.Text = "Privacy Policy";
            this.linkLblPrivacyPolicy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblPrivacyPolicy_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label6.Location = new System.Drawing.Point(110, 487);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "|";
            // 
            // linkLblTermsOfUse
            // 
            this.linkLblTermsOfUse.AutoSize = true;
            this.linkLblTermsOfUse.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblTermsOfUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblTermsOfUse.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
            this.linkLblTermsOfUse.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblTermsOfUse.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblTermsOfUse.Location = new System.Drawing.Point(120, 489);
            this.linkLblTermsOfUse.Name = "linkLblTermsOfUse";
            this.linkLblTermsOfUse.Size = new System.Drawing.Size(81, 15);
            this.linkLblTermsOfUse.TabIndex = 12;
            this.linkLblTermsOfUse.TabStop = true;
            this.linkLblTermsOfUse.Text = "Terms of Use";
            this.linkLblTermsOfUse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblTermsOfUse_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label7.Location = new System.Drawing.Point(211, 487);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "|";
            // 
            // linkLblSettings
            // 
            this.linkLblSettings.AutoSize = true;
            this.linkLblSettings.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblSettings.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblSettings.Location = new System.Drawing.Point(221, 489);
            this.linkLblSettings.Name = "linkLblSettings";
            this.linkLblSettings.Size = new System.Drawing.Size(52, 15);
            this.linkLblSettings.TabIndex = 14;
            this.linkLblSettings.TabStop = true;
            this.linkLblSettings.Text = "Settings";
            this.linkLblSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSettings_LinkClicked);
            // 
            // txtEmailOrMobile
            // 
            this.txtEmailOrMobile.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtEmailOrMobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.txtEmailOrMobile.Location = new System.Drawing.Point(40, 263);
            this.txtEmailOrMobile.Margin = new System.Windows.Forms.Padding(0);
            this.txtEmailOrMobile.Name = "txtEmailOrMobile";
            this.txtEmailOrMobile.Size = new System.Drawing.Size(689, 26);
            this.txtEmailOrMobile.TabIndex = 15;
            this.txtEmailOrMobile.Text = "(optional) Email address";
            this.txtEmailOrMobile.TextChanged += new System.EventHandler(this.txtEmailOrMobile_TextChanged);
            this.txtEmailOrMobile.Enter += new System.EventHandler(this.txtEmailOrMobile_Enter);
            this.txtEmailOrMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmailOrMobile_KeyDown);
            this.txtEmailOrMobile.Leave += new System.EventHandler(this.txtEmailOrMobile_Leave);
            // 
            // linkLblSkip
            // 
            this.linkLblSkip.AutoSize = true;
            this.linkLblSkip.Font = new System.Drawing.Font("Arimo", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblSkip.Location = new System.Drawing.Point(40, 328);
            this.linkLblSkip.Margin = new System.Windows.Forms.Padding(0);
            this.linkLblSkip.Name = "linkLblSkip";
            this.linkLblSkip.Size = new System.Drawing.Size(35, 16);
            this.linkLblSkip.TabIndex = 16;
            this.linkLblSkip.TabStop = true;
            this.linkLblSkip.Text = "Skip";
            this.linkLblSkip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSkip_LinkClicked);
            // 
            // PStoPDFBackgroudWorker
            // 
            this.PStoPDFBackgroudWorker.WorkerSupportsCancellation = true;
            this.PStoPDFBackgroudWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PStoPDFBackgroudWorker_DoWork);
            this.PStoPDFBackgroudWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.PStoPDFBackgroudWorker_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmEmailPhoneEntry
            // 
            this.AcceptButton = this.cmdNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(763, 518);
            this.Controls.Add(this.linkLblSkip);
            this.Controls.Add(this.txtEmailOrMobile);
            this.Controls.Add(this.linkLblSettings);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.linkLblTermsOfUse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.linkLblPrivacyPolicy);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.lblPromise);
            this.Controls.Add(this.lblConfirmReleaseCode);
            this.Controls.Add(this.lblReleaseCode);
            this.Controls.Add(this.picBigLogo);
            this.Controls.Add(this.picSmallLogo);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmailPhoneEntry";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELVENO PrintMe for Windows";
            this.Load += new System.EventHandler(this.FrmEmailPhoneEntry_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmEmailPhoneEntry_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.PictureBox picSmallLogo;
        private System.Windows.Forms.PictureBox picBigLogo;
        private System.Windows.Forms.Label lblReleaseCode;
        private System.Windows.Forms.Label lblConfirmReleaseCode;
        private System.Windows.Forms.Label lblPromise;
        private System.Windows.Forms.Button cmdNext;
        private System.Windows.Forms.LinkLabel linkLblPrivacyPolicy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkLblTermsOfUse;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel linkLblSettings;
        private System.Windows.Forms.RichTextBox txtEmailOrMobile;
        private System.Windows.Forms.LinkLabel linkLblSkip;
        private System.ComponentModel.BackgroundWorker PStoPDFBackgroudWorker;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
