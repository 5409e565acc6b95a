/*
 * A dialog that gathers local publish options: an output folder path and whether all text/html
 * content is forced to a ".htm" extension. The caller constructs the form, may set Path, shows it,
 * and then reads Path and ForceHtml. No handlers or validation run, so both values are exactly as
 * the user left them. OK is the only button; it closes with an OK result and is also the
 * AcceptButton.
 */
using System;
using System.Windows.Forms;
using Zenvavo.Applications.Athena.Components.DataGathering;

namespace Athena_Desktop_Cralwer
{
	/// <summary>
	/// Publish Local
	/// </summary>
	public class formPublishLocal : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox _pictureHeader;
		private System.Windows.Forms.GroupBox _groupPublishOptions;
		private System.Windows.Forms.CheckBox _checkForceHtml;
		private System.Windows.Forms.TextBox _textOutputFolder;
		private System.Windows.Forms.Label _labelOutputFolder;
		/// <summary>
		/// Only OK is offered; closing the window instead gives a Cancel result.
		/// </summary>
		private System.Windows.Forms.Button _buttonOK;
		private System.Windows.Forms.PictureBox _pictureLogo;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public formPublishLocal()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Path
		/// </summary>
		public String Path
		{
			// Replaces the default output folder placed in the box by InitializeComponent, so set
			// it after construction and before showing.
			set
			{
				this._textOutputFolder.Text = value;
			}
			// Returns whatever the user left in the box, untrimmed and unchecked as a folder path.
			get
			{
				return this._textOutputFolder.Text;
			}
		}

		/// <summary>
		/// Force Html
		/// </summary>
		public bool ForceHtml
		{
			get
			{
				// The box starts unchecked, so this is false unless the user ticks it.
				return this._checkForceHtml.Checked;
			}
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPublishLocal));
			this._groupPublishOptions = new System.Windows.Forms.GroupBox();
			this._textOutputFolder = new System.Windows.Forms.TextBox();
			this._labelOutputFolder = new System.Windows.Forms.Label();
			this._checkForceHtml = new System.Windows.Forms.CheckBox();
			this._buttonOK = new System.Windows.Forms.Button();
			this._pictureHeader = new System.Windows.Forms.PictureBox();
			this._pictureLogo = new System.Windows.Forms.PictureBox();
			this._groupPublishOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._pictureLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// _groupPublishOptions
			// 
			this._groupPublishOptions.Controls.Add(this._textOutputFolder);
			this._groupPublishOptions.Controls.Add(this._labelOutputFolder);
			this._groupPublishOptions.Controls.Add(this._checkForceHtml);
			this._groupPublishOptions.Location = new System.Drawing.Point(12, 106);
			this._groupPublishOptions.Name = "_groupPublishOptions";
			this._groupPublishOptions.Size = new System.Drawing.Size(630, 234);
			this._groupPublishOptions.TabIndex = 6;
			this._groupPublishOptions.TabStop = false;
			this._groupPublishOptions.Text = "Publish Options";
			// 
			// _textOutputFolder
			// 
			this._textOutputFolder.Location = new System.Drawing.Point(21, 87);
			this._textOutputFolder.Name = "_textOutputFolder";
			this._textOutputFolder.Size = new System.Drawing.Size(289, 20);
			this._textOutputFolder.TabIndex = 2;
			this._textOutputFolder.Text = "D:\\CrawlOutput";
			// 
			// _labelOutputFolder
			// 
			this._labelOutputFolder.AutoSize = true;
			this._labelOutputFolder.Location = new System.Drawing.Point(18, 71);
			this._labelOutputFolder.Name = "_labelOutputFolder";
			this._labelOutputFolder.Size = new System.Drawing.Size(71, 13);
			this._labelOutputFolder.TabIndex = 1;
			this._labelOutputFolder.Text = "Output Folder";
			// 
			// _checkForceHtml
			// 
			this._checkForceHtml.AutoSize = true;
			this._checkForceHtml.Location = new System.Drawing.Point(21, 32);
			this._checkForceHtml.Name = "_checkForceHtml";
			this._checkForceHtml.Size = new System.Drawing.Size(267, 17);
			this._checkForceHtml.TabIndex = 0;
			this._checkForceHtml.Text = "Force all text/html content to a \".htm\" file extension";
			this._checkForceHtml.UseVisualStyleBackColor = true;
			// 
			// _buttonOK
			// 
			this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOK.Location = new System.Drawing.Point(12, 346);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new System.Drawing.Size(75, 23);
			this._buttonOK.TabIndex = 7;
			this._buttonOK.Text = "OK";
			this._buttonOK.UseVisualStyleBackColor = true;
			// 
			// _pictureHeader
			// 
			this._pictureHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(58)))), ((int)(((byte)(60)))));
			this._pictureHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._pictureHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this._pictureHeader.Image = ((System.Drawing.Image)(resources.GetObject("_pictureHeader.Image")));
			this._pictureHeader.Location = new System.Drawing.Point(0, 0);
			this._pictureHeader.Name = "_pictureHeader";
			this._pictureHeader.Size = new System.Drawing.Size(1001, 100);
			this._pictureHeader.TabIndex = 5;
			this._pictureHeader.TabStop = false;
			// 
			// _pictureLogo
			// 
			this._pictureLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._pictureLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(58)))), ((int)(((byte)(60)))));
			this._pictureLogo.Image = global::Athena_Desktop_Cralwer.Properties.Resources.Zenvavo_Logo;
			this._pictureLogo.Location = new System.Drawing.Point(767, 21);
			this._pictureLogo.Name = "_pictureLogo";
			this._pictureLogo.Size = new System.Drawing.Size(240, 60);
			this._pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this._pictureLogo.TabIndex = 8;
			this._pictureLogo.TabStop = false;
			// 
			// formPublishLocal
			// 
			this.AcceptButton = this._buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1001, 486);
			this.Controls.Add(this._pictureLogo);
			this.Controls.Add(this._buttonOK);
			this.Controls.Add(this._groupPublishOptions);
			this.Controls.Add(this._pictureHeader);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "formPublishLocal";
			this.Text = "Publish Local Web Site - Athena Desktop Crawler (Zenvavo Limited)";
			this._groupPublishOptions.ResumeLayout(false);
			this._groupPublishOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._pictureLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
