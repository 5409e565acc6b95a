/*
 * A dialog that requests a trial license by collecting a name and an email address and passing
 * them, with fixed product identifiers, to LicenseValidator.CreateTrialLicense. Neither button
 * carries a DialogResult and the form has no AcceptButton, so the dialog closes only through the
 * click handlers or the window frame. OK sends the request and closes after it succeeds, but stays
 * open after any exception; Cancel closes at once. Closing a modal form with Close gives a Cancel
 * result, so ShowDialog returns Cancel after both a successful request and a cancel.
 */
using System;
using System.Windows.Forms;
using Athena_Desktop_Cralwer.uk.co.zenvavo.aegis;

namespace Athena_Desktop_Cralwer
{
	/// <summary>
	/// Request Trial
	/// </summary>
	public class formRequestTrial : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel _panelHeader;
		private System.Windows.Forms.Label _labelAddWebSite;
		private System.Windows.Forms.PictureBox _pictureSite;
		private System.Windows.Forms.GroupBox _groupLicense;
		private System.Windows.Forms.TextBox _textEmail;
		private System.Windows.Forms.Label _labelEmail;
		private System.Windows.Forms.TextBox _textName;
		private System.Windows.Forms.Label _labelKey;
		/// <summary>
		/// Its text is loaded from the form's resource file in InitializeComponent instead of being
		/// set inline.
		/// </summary>
		private System.Windows.Forms.Label _labelLicenseInfo;
		/// <summary>
		/// OK and Cancel have no DialogResult, so their click handlers decide when the dialog
		/// closes.
		/// </summary>
		private System.Windows.Forms.Button _buttonOK;
		private System.Windows.Forms.Button _buttonCancel;
		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing">Disposing</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formRequestTrial));
			this._panelHeader = new System.Windows.Forms.Panel();
			this._labelAddWebSite = new System.Windows.Forms.Label();
			this._pictureSite = new System.Windows.Forms.PictureBox();
			this._groupLicense = new System.Windows.Forms.GroupBox();
			this._labelKey = new System.Windows.Forms.Label();
			this._labelLicenseInfo = new System.Windows.Forms.Label();
			this._textName = new System.Windows.Forms.TextBox();
			this._labelEmail = new System.Windows.Forms.Label();
			this._textEmail = new System.Windows.Forms.TextBox();
			this._buttonOK = new System.Windows.Forms.Button();
			this._buttonCancel = new System.Windows.Forms.Button();
			this._panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
			this._groupLicense.SuspendLayout();
			this.SuspendLayout();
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
			this._panelHeader.TabIndex = 2;
			// 
			// _labelAddWebSite
			// 
			this._labelAddWebSite.AutoSize = true;
			this._labelAddWebSite.BackColor = System.Drawing.Color.Transparent;
			this._labelAddWebSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._labelAddWebSite.ForeColor = System.Drawing.Color.White;
			this._labelAddWebSite.Location = new System.Drawing.Point(50, 16);
			this._labelAddWebSite.Name = "_labelAddWebSite";
			this._labelAddWebSite.Size = new System.Drawing.Size(234, 24);
			this._labelAddWebSite.TabIndex = 1;
			this._labelAddWebSite.Text = "Request 30 day FREE trial!";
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
			// _groupLicense
			// 
			this._groupLicense.Controls.Add(this._textEmail);
			this._groupLicense.Controls.Add(this._labelEmail);
			this._groupLicense.Controls.Add(this._textName);
			this._groupLicense.Controls.Add(this._labelKey);
			this._groupLicense.Controls.Add(this._labelLicenseInfo);
			this._groupLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._groupLicense.Location = new System.Drawing.Point(12, 78);
			this._groupLicense.Name = "_groupLicense";
			this._groupLicense.Size = new System.Drawing.Size(472, 198);
			this._groupLicense.TabIndex = 3;
			this._groupLicense.TabStop = false;
			this._groupLicense.Text = "Your Details";
			// 
			// _labelKey
			// 
			this._labelKey.AutoSize = true;
			this._labelKey.Location = new System.Drawing.Point(15, 85);
			this._labelKey.Name = "_labelKey";
			this._labelKey.Size = new System.Drawing.Size(214, 13);
			this._labelKey.TabIndex = 1;
			this._labelKey.Text = "Your Name or Your Company\'s Name";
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
			// _textName
			// 
			this._textName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._textName.Location = new System.Drawing.Point(18, 101);
			this._textName.Name = "_textName";
			this._textName.Size = new System.Drawing.Size(436, 20);
			this._textName.TabIndex = 1;
			// 
			// _labelEmail
			// 
			this._labelEmail.AutoSize = true;
			this._labelEmail.Location = new System.Drawing.Point(15, 137);
			this._labelEmail.Name = "_labelEmail";
			this._labelEmail.Size = new System.Drawing.Size(86, 13);
			this._labelEmail.TabIndex = 1;
			this._labelEmail.Text = "Email Address";
			// 
			// _textEmail
			// 
			this._textEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._textEmail.Location = new System.Drawing.Point(18, 153);
			this._textEmail.Name = "_textEmail";
			this._textEmail.Size = new System.Drawing.Size(436, 20);
			this._textEmail.TabIndex = 2;
			// 
			// _buttonOK
			// 
			this._buttonOK.Location = new System.Drawing.Point(328, 282);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new System.Drawing.Size(75, 23);
			this._buttonOK.TabIndex = 3;
			this._buttonOK.Text = "OK";
			this._buttonOK.UseVisualStyleBackColor = true;
			this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
			// 
			// _buttonCancel
			// 
			this._buttonCancel.Location = new System.Drawing.Point(409, 282);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(75, 23);
			this._buttonCancel.TabIndex = 4;
			this._buttonCancel.Text = "Cancel";
			this._buttonCancel.UseVisualStyleBackColor = true;
			this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
			// 
			// formRequestTrial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 321);
			this.Controls.Add(this._buttonCancel);
			this.Controls.Add(this._buttonOK);
			this.Controls.Add(this._groupLicense);
			this.Controls.Add(this._panelHeader);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formRequestTrial";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Request 30 day FREE trial - Athena Desktop Crawler (Zenvavo Limited)";
			this._panelHeader.ResumeLayout(false);
			this._panelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
			this._groupLicense.ResumeLayout(false);
			this._groupLicense.PerformLayout();
			this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public formRequestTrial()
		{
			InitializeComponent();

		}

		private void _buttonOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Name and email are passed to CreateTrialLicense as typed; nothing here checks
				// them for being empty or well formed.
				LicenseValidator license = new LicenseValidator();
				license.CreateTrialLicense("Athena","Zenvavo.Applications.Athena",_textName.Text,_textEmail.Text);
				// Shown only when the request returned without throwing; the form then closes.
				MessageBox.Show("Your trial license key has been sent to the email address you entered.","License Manager - Athena Desktop Crawler (Zenvavo Limited)",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.Close();
			}
			catch
			{
				// Any failure, whatever its cause, shows this connection message and leaves the
				// dialog open so the user can try again.
				MessageBox.Show("Sorry, the application can not currently contact the license server. Please check your internet connection and try again.","License Manager - Athena Desktop Crawler (Zenvavo Limited)",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}

		private void _buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Closes without contacting the license server.
			this.Close();
		}
	}
}
