/*
 * Modal dialog that asks for one domain name to crawl. OK and Cancel close it through their
 * DialogResult values, and Enter presses OK; the caller can set Domain before showing it and read
 * it back afterwards.
 */
using System;
using System.Windows.Forms;

namespace Athena_Desktop_Cralwer
{
	/// <summary>
	/// Summary description for formAddTargetSite.
	/// </summary>
	public class formAddTargetSite : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel _panelHeader;
		private System.Windows.Forms.PictureBox _pictureSite;
		private System.Windows.Forms.Label _labelAddWebSite;
		private System.Windows.Forms.GroupBox _groupTargetSite;
		private System.Windows.Forms.TextBox _textDomain;
		private System.Windows.Forms.Label _labelPrompt;
		private System.Windows.Forms.Button _buttonOK;
		private System.Windows.Forms.Button _buttonCancel;
		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing">Disposing</param>
		protected override void Dispose( bool disposing )
		{
			// components stays null here because InitializeComponent never assigns it, so only the
			// base disposal runs.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Initialize Component
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAddTargetSite));
			this._panelHeader = new System.Windows.Forms.Panel();
			this._labelAddWebSite = new System.Windows.Forms.Label();
			this._pictureSite = new System.Windows.Forms.PictureBox();
			this._groupTargetSite = new System.Windows.Forms.GroupBox();
			this._textDomain = new System.Windows.Forms.TextBox();
			this._labelPrompt = new System.Windows.Forms.Label();
			this._buttonOK = new System.Windows.Forms.Button();
			this._buttonCancel = new System.Windows.Forms.Button();
			this._panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
			this._groupTargetSite.SuspendLayout();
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
			this._panelHeader.TabIndex = 0;
			// 
			// _labelAddWebSite
			// 
			this._labelAddWebSite.AutoSize = true;
			this._labelAddWebSite.BackColor = System.Drawing.Color.Transparent;
			this._labelAddWebSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._labelAddWebSite.ForeColor = System.Drawing.Color.White;
			this._labelAddWebSite.Location = new System.Drawing.Point(50, 16);
			this._labelAddWebSite.Name = "_labelAddWebSite";
			this._labelAddWebSite.Size = new System.Drawing.Size(185, 24);
			this._labelAddWebSite.TabIndex = 1;
			this._labelAddWebSite.Text = "Add Target Web Site";
			// 
			// _pictureSite
			// 
			this._pictureSite.BackColor = System.Drawing.Color.Transparent;
			this._pictureSite.Image = ((System.Drawing.Image)(resources.GetObject("_pictureSite.Image")));
			this._pictureSite.Location = new System.Drawing.Point(12, 12);
			this._pictureSite.Name = "_pictureSite";
			this._pictureSite.Size = new System.Drawing.Size(32, 32);
			this._pictureSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this._pictureSite.TabIndex = 0;
			this._pictureSite.TabStop = false;
			// 
			// _groupTargetSite
			// 
			this._groupTargetSite.Controls.Add(this._textDomain);
			this._groupTargetSite.Controls.Add(this._labelPrompt);
			this._groupTargetSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._groupTargetSite.Location = new System.Drawing.Point(12, 70);
			this._groupTargetSite.Name = "_groupTargetSite";
			this._groupTargetSite.Size = new System.Drawing.Size(472, 96);
			this._groupTargetSite.TabIndex = 1;
			this._groupTargetSite.TabStop = false;
			this._groupTargetSite.Text = "Target Web Site";
			// 
			// _textDomain
			// 
			this._textDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._textDomain.Location = new System.Drawing.Point(23, 53);
			this._textDomain.Name = "_textDomain";
			this._textDomain.Size = new System.Drawing.Size(423, 20);
			this._textDomain.TabIndex = 1;
			// 
			// _labelPrompt
			// 
			this._labelPrompt.AutoSize = true;
			this._labelPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._labelPrompt.Location = new System.Drawing.Point(20, 27);
			this._labelPrompt.Name = "_labelPrompt";
			this._labelPrompt.Size = new System.Drawing.Size(398, 13);
			this._labelPrompt.TabIndex = 0;
			this._labelPrompt.Text = "Please enter the domain or sub domain name to be crawled (e.g. www.mysite.com):";
			// 
			// _buttonOK
			// 
			this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOK.Location = new System.Drawing.Point(328, 172);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new System.Drawing.Size(75, 23);
			this._buttonOK.TabIndex = 2;
			this._buttonOK.Text = "OK";
			this._buttonOK.UseVisualStyleBackColor = true;
			// 
			// _buttonCancel
			// 
			this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonCancel.Location = new System.Drawing.Point(409, 172);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(75, 23);
			this._buttonCancel.TabIndex = 2;
			this._buttonCancel.Text = "Cancel";
			this._buttonCancel.UseVisualStyleBackColor = true;
			// 
			// formAddTargetSite
			// 
			this.AcceptButton = this._buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 212);
			this.Controls.Add(this._buttonCancel);
			this.Controls.Add(this._buttonOK);
			this.Controls.Add(this._groupTargetSite);
			this.Controls.Add(this._panelHeader);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formAddTargetSite";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Target Web Site - Athena Desktop Crawler (Zenvavo Limited)";
			this._panelHeader.ResumeLayout(false);
			this._panelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
			this._groupTargetSite.ResumeLayout(false);
			this._groupTargetSite.PerformLayout();
			this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public formAddTargetSite()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Domain
		/// </summary>
		public String Domain
		{
			get
			{
				// Returns the text exactly as typed, untrimmed and unchecked, so it may be empty.
				return _textDomain.Text;
			}
			set
			{
				_textDomain.Text = value;
			}
		}
	}
}
