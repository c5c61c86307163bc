namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    partial class FrmConversionProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConversionProgress));
            this.picSmallLogo = new System.Windows.Forms.PictureBox();
            this.picBigLogo = new System.Windows.Forms.PictureBox();
            this.lblConversion = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.linkLblPrivacyPolicy = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLblTermsOfUse = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.linkLblSettings = new System.Windows.Forms.LinkLabel();
            this.conversionWorker = new System.ComponentModel.BackgroundWorker();
            this.waitTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picSmallLogo
            // 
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
            this.picBigLogo.Image = ((System.Drawing.Image)(resources.GetObject("picBigLogo.Image")));
            this.picBigLogo.Location = new System.Drawing.Point(285, 78);
            this.picBigLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picBigLogo.Name = "picBigLogo";
            this.picBigLogo.Size = new System.Drawing.Size(200, 120);
            this.picBigLogo.TabIndex = 2;
            this.picBigLogo.TabStop = false;
            // 
            // lblConversion
            // 
            this.lblConversion.Font = new System.Drawing.Font("Arimo", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblConversion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblConversion.Location = new System.Drawing.Point(40, 228);
            this.lblConversion.Margin = new System.Windows.Forms.Padding(0);
            this.lblConversion.Name = "lblConversion";
            this.lblConversion.Size = new System.Drawing.Size(689, 30);
            this.lblConversion.TabIndex = 3;
            this.lblConversion.Text = "Preparing your document for upload...";
            this.lblConversion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(40, 280);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(689, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 4;
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmdCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmdCancel.Location = new System.Drawing.Point(594, 469);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cmdCancel.Size = new System.Drawing.Size(135, 35);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // linkLblPrivacyPolicy
            // 
            this.linkLblPrivacyPolicy.AutoSize = true;
            this.linkLblPrivacyPolicy.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLblPrivacyPolicy.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblPrivacyPolicy.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblPrivacyPolicy.Location = new System.Drawing.Point(20, 489);
            this.linkLblPrivacyPolicy.Name = "linkLblPrivacyPolicy";
            this.linkLblPrivacyPolicy.Size = new System.Drawing.Size(80, 15);
            this.linkLblPrivacyPolicy.TabIndex = 10;
            this.linkLblPrivacyPolicy.TabStop = true;
            this.linkLblPrivacyPolicy.Text = "Privacy Policy";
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
            this.linkLblTermsOfUse.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblTermsOfUse.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblTermsOfUse.Location = new System.Drawing.Point(120, 489);
            this.linkLblTermsOfUse.Name = "linkLblTermsOfUse";
            this.linkLblTermsOfUse.Size = new System.Drawing.Size(81, 15);
            this.linkLblTermsOfUse.TabIndex = 12;
            this.linkLblTermsOfUse.TabStop = true;
            this.linkLblTermsOfUse.Text = "Terms of Use";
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
            this.linkLblSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLblSettings.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.linkLblSettings.Location = new System.Drawing.Point(221, 489);
            this.linkLblSettings.Name = "linkLblSettings";
            this.linkLblSettings.Size = new System.Drawing.Size(52, 15);
            this.linkLblSettings.TabIndex = 14;
            this.linkLblSettings.TabStop = true;
            this.linkLblSettings.Text = "Settings";
            // 
            // conversionWorker
            // 
            this.conversionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.conversionWorker_DoWork);
            this.conversionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.conversionWorker_RunWorkerCompleted);
            // 
            // waitTimer
            // 
            this.waitTimer.Interval = 500;
            this.waitTimer.Tick += new System.EventHandler(this.waitTimer_Tick);
            // 
            // FrmConversionProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(763, 518);
            this.Controls.Add(this.linkLblSettings);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.linkLblTermsOfUse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.linkLblPrivacyPolicy);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblConversion);
            this.Controls.Add(this.picBigLogo);
            this.Controls.Add(this.picSmallLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConversionProgress";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELVENO PrintMe for Windows";
            this.Load += new System.EventHandler(this.FrmConversionProgress_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmConversionProgress_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picSmallLogo;
        private System.Windows.Forms.PictureBox picBigLogo;
        private System.Windows.Forms.Label lblConversion;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.LinkLabel linkLblPrivacyPolicy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkLblTermsOfUse;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel linkLblSettings;
        private System.ComponentModel.BackgroundWorker conversionWorker;
        private System.Windows.Forms.Timer waitTimer;
    }
}
