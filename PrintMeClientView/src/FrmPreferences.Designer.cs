namespace ELVENO.PrintMeDriver.PrintMeClientView
{
    partial class FrmPreferences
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreferences));
            this.picSmallLogo = new System.Windows.Forms.PictureBox();
            this.picBigLogo = new System.Windows.Forms.PictureBox();
            this.lblEmailOrMobile = new System.Windows.Forms.Label();
            this.txtEmailOrMobile = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.linkLblPrivacyPolicy = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLblTermsOfUse = new System.Windows.Forms.LinkLabel();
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
            // lblEmailOrMobile
            // 
            this.lblEmailOrMobile.Font = new System.Drawing.Font("Arimo", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEmailOrMobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblEmailOrMobile.Location = new System.Drawing.Point(40, 228);
            this.lblEmailOrMobile.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmailOrMobile.Name = "lblEmailOrMobile";
            this.lblEmailOrMobile.Size = new System.Drawing.Size(689, 30);
            this.lblEmailOrMobile.TabIndex = 3;
            this.lblEmailOrMobile.Text = "Email address or mobile number for your release codes:";
            // 
            // txtEmailOrMobile
            // 
            this.txtEmailOrMobile.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtEmailOrMobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtEmailOrMobile.Location = new System.Drawing.Point(40, 263);
            this.txtEmailOrMobile.Margin = new System.Windows.Forms.Padding(0);
            this.txtEmailOrMobile.Name = "txtEmailOrMobile";
            this.txtEmailOrMobile.Size = new System.Drawing.Size(689, 26);
            this.txtEmailOrMobile.TabIndex = 2;
            this.txtEmailOrMobile.TextChanged += new System.EventHandler(this.txtEmailOrMobile_TextChanged);
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arimo", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblVersion.Location = new System.Drawing.Point(40, 320);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(689, 20);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "Version";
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
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arimo", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmdSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmdSave.Location = new System.Drawing.Point(594, 469);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cmdSave.Size = new System.Drawing.Size(135, 35);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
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
            // FrmPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.AcceptButton = this.cmdSave;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(763, 518);
            this.Controls.Add(this.linkLblTermsOfUse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.linkLblPrivacyPolicy);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtEmailOrMobile);
            this.Controls.Add(this.lblEmailOrMobile);
            this.Controls.Add(this.picBigLogo);
            this.Controls.Add(this.picSmallLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPreferences";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELVENO PrintMe for Windows";
            this.Load += new System.EventHandler(this.FrmPreferences_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmPreferences_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picSmallLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBigLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picSmallLogo;
        private System.Windows.Forms.PictureBox picBigLogo;
        private System.Windows.Forms.Label lblEmailOrMobile;
        private System.Windows.Forms.TextBox txtEmailOrMobile;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.LinkLabel linkLblPrivacyPolicy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel linkLblTermsOfUse;
    }
}
