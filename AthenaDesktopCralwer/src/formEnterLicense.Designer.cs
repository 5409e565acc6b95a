namespace Athena_Desktop_Cralwer
{
    partial class formEnterLicense
    {

	#region Windows Code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEnterLicense));
            this._groupLicense = new System.Windows.Forms.GroupBox();
            this._textKey = new System.Windows.Forms.TextBox();
            this._labelKey = new System.Windows.Forms.Label();
            this._labelLicenseInfo = new System.Windows.Forms.Label();
            this._buttonOK = new System.Windows.Forms.Button();
            this._buttonTrial = new System.Windows.Forms.Button();
            this._panelHeader = new System.Windows.Forms.Panel();
            this._labelAddWebSite = new System.Windows.Forms.Label();
            this._pictureSite = new System.Windows.Forms.PictureBox();
            this._buttonQuit = new System.Windows.Forms.Button();
            this._groupLicense.SuspendLayout();
            this._panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
            this.SuspendLayout();
            // 
            // _groupLicense
            // 
            this._groupLicense.Controls.Add(this._textKey);
            this._groupLicense.Controls.Add(this._labelKey);
            this._groupLicense.Controls.Add(this._labelLicenseInfo);
            this._groupLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupLicense.Location = new System.Drawing.Point(12, 78);
            this._groupLicense.Name = "_groupLicense";
            this._groupLicense.Size = new System.Drawing.Size(472, 254);
            this._groupLicense.TabIndex = 2;
            this._groupLicense.TabStop = false;
            this._groupLicense.Text = "License Details";
            // 
            // _textKey
            // 
            this._textKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textKey.Location = new System.Drawing.Point(18, 101);
            this._textKey.Multiline = true;
            this._textKey.Name = "_textKey";
            this._textKey.Size = new System.Drawing.Size(436, 136);
            this._textKey.TabIndex = 2;
            // 
            // _labelKey
            // 
            this._labelKey.AutoSize = true;
            this._labelKey.Location = new System.Drawing.Point(15, 85);
            this._labelKey.Name = "_labelKey";
            this._labelKey.Size = new System.Drawing.Size(106, 13);
            this._labelKey.TabIndex = 1;
            this._labelKey.Text = "Your License Key";
            // 
            // _labelLicenseInfo
            // 
            this._labelLicenseInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelLicenseInfo.Location = new System.Drawing.Point(15, 27);
            this._labelLicenseInfo.Name = "_labelLicenseInfo";
            this._labelLicenseInfo.Size = new System.Drawing.Size(439, 46);
            this._labelLicenseInfo.TabIndex = 0;
            this._labelLicenseInfo.Text = resources.GetString("_labelLicenseInfo.Text");
            // 
            // _buttonOK
            // 
            this._buttonOK.Location = new System.Drawing.Point(209, 338);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(75, 23);
            this._buttonOK.TabIndex = 3;
            this._buttonOK.Text = "OK";
            this._buttonOK.UseVisualStyleBackColor = true;
            this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
            // 
            // _buttonTrial
            // 
            this._buttonTrial.Location = new System.Drawing.Point(290, 338);
            this._buttonTrial.Name = "_buttonTrial";
            this._buttonTrial.Size = new System.Drawing.Size(194, 23);
            this._buttonTrial.TabIndex = 3;
            this._buttonTrial.Text = "Request 30 day FREE trial!";
            this._buttonTrial.UseVisualStyleBackColor = true;
            this._buttonTrial.Click += new System.EventHandler(this._buttonTrial_Click);
            // 
            // _panelHeader
            // 
            this._panelHeader.BackColor = System.Drawing.Color.White;
            this._panelHeader.BackgroundImage = global::Athena_Desktop_Cralwer.Properties.Resources.AthenaHeader;
            this._panelHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelHeader.Controls.Add(this._labelAddWebSite);
            this._panelHeader.Controls.Add(this._pictureSite);
            this._panelHeader.Location = new System.Drawing.Point(-1, -1);
            this._panelHeader.Name = "_panelHeader";
            this._panelHeader.Size = new System.Drawing.Size(498, 64);
            this._panelHeader.TabIndex = 1;
            // 
            // _labelAddWebSite
            // 
            this._labelAddWebSite.AutoSize = true;
            this._labelAddWebSite.BackColor = System.Drawing.Color.Transparent;
            this._labelAddWebSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAddWebSite.ForeColor = System.Drawing.Color.White;
            this._labelAddWebSite.Location = new System.Drawing.Point(50, 16);
            this._labelAddWebSite.Name = "_labelAddWebSite";
            this._labelAddWebSite.Size = new System.Drawing.Size(153, 24);
            this._labelAddWebSite.TabIndex = 1;
            this._labelAddWebSite.Text = "Software License";
            // 
            // _pictureSite
            // 
            this._pictureSite.BackColor = System.Drawing.Color.Transparent;
            this._pictureSite.Image = ((System.Drawing.Image)(resources.GetObject("_pictureSite.Image")));
            this._pictureSite.Location = new System.Drawing.Point(12, 12);
            this._pictureSite.Name = "_pictureSite";
            this._pictureSite.Size = new System.Drawing.Size(32, 32);
            this._pictureSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pictureSite.TabIndex = 0;
            this._pictureSite.TabStop = false;
            // 
            // _buttonQuit
            // 
            this._buttonQuit.Location = new System.Drawing.Point(12, 338);
            this._buttonQuit.Name = "_buttonQuit";
            this._buttonQuit.Size = new System.Drawing.Size(75, 23);
            this._buttonQuit.TabIndex = 4;
            this._buttonQuit.Text = "Quit";
            this._buttonQuit.UseVisualStyleBackColor = true;
            this._buttonQuit.Click += new System.EventHandler(this._buttonQuit_Click);
            // 
            // formEnterLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 375);
            this.Controls.Add(this._buttonQuit);
            this.Controls.Add(this._buttonTrial);
            this.Controls.Add(this._buttonOK);
            this.Controls.Add(this._groupLicense);
            this.Controls.Add(this._panelHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formEnterLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter License - Athena Desktop Crawler (Zenvavo Limited)";
            this.Load += new System.EventHandler(this.formEnterLicense_Load);
            this._groupLicense.ResumeLayout(false);
            this._groupLicense.PerformLayout();
            this._panelHeader.ResumeLayout(false);
            this._panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
            this.ResumeLayout(false);

	}
	#endregion

	// private data
	private System.ComponentModel.IContainer	components = null;

	protected override void Dispose(bool disposing)
	{
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
	}

        private System.Windows.Forms.Panel _panelHeader;
        private System.Windows.Forms.Label _labelAddWebSite;
        private System.Windows.Forms.PictureBox _pictureSite;
        private System.Windows.Forms.GroupBox _groupLicense;
        private System.Windows.Forms.Label _labelLicenseInfo;
        private System.Windows.Forms.Button _buttonOK;
        private System.Windows.Forms.Button _buttonTrial;
        private System.Windows.Forms.TextBox _textKey;
        private System.Windows.Forms.Label _labelKey;
        private System.Windows.Forms.Button _buttonQuit;
    } 
} // namespace Athena_Desktop_Cralwer
