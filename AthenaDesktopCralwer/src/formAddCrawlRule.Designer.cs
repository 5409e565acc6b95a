namespace Athena_Desktop_Cralwer
{
    partial class formAddCrawlRule
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAddCrawlRule));
            this._groupTargetSite = new System.Windows.Forms.GroupBox();
            this._textDomain = new System.Windows.Forms.TextBox();
            this._labelPrompt = new System.Windows.Forms.Label();
            this._buttonOK = new System.Windows.Forms.Button();
            this._buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._panelRules = new System.Windows.Forms.Panel();
            this._comboRuleAction = new System.Windows.Forms.ComboBox();
            this._textExpression = new System.Windows.Forms.TextBox();
            this._comboRuleOccurance = new System.Windows.Forms.ComboBox();
            this._labelRulePrompt4 = new System.Windows.Forms.Label();
            this._labelRulePrompt3 = new System.Windows.Forms.Label();
            this._comboRuleAffirmative = new System.Windows.Forms.ComboBox();
            this._labelRulePrompt2 = new System.Windows.Forms.Label();
            this._comboRuleType = new System.Windows.Forms.ComboBox();
            this._labelRulePrompt1 = new System.Windows.Forms.Label();
            this._comboRuleTarget = new System.Windows.Forms.ComboBox();
            this._panelHeader = new System.Windows.Forms.Panel();
            this._labelAddWebSite = new System.Windows.Forms.Label();
            this._pictureSite = new System.Windows.Forms.PictureBox();
            this._groupTargetSite.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this._panelRules.SuspendLayout();
            this._panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
            this.SuspendLayout();
            // 
            // _groupTargetSite
            // 
            this._groupTargetSite.Controls.Add(this._textDomain);
            this._groupTargetSite.Controls.Add(this._labelPrompt);
            this._groupTargetSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupTargetSite.Location = new System.Drawing.Point(12, 70);
            this._groupTargetSite.Name = "_groupTargetSite";
            this._groupTargetSite.Size = new System.Drawing.Size(563, 96);
            this._groupTargetSite.TabIndex = 1;
            this._groupTargetSite.TabStop = false;
            this._groupTargetSite.Text = "Crawl Rule Name";
            // 
            // _textDomain
            // 
            this._textDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textDomain.Location = new System.Drawing.Point(23, 53);
            this._textDomain.Name = "_textDomain";
            this._textDomain.Size = new System.Drawing.Size(518, 20);
            this._textDomain.TabIndex = 1;
            // 
            // _labelPrompt
            // 
            this._labelPrompt.AutoSize = true;
            this._labelPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelPrompt.Location = new System.Drawing.Point(20, 27);
            this._labelPrompt.Name = "_labelPrompt";
            this._labelPrompt.Size = new System.Drawing.Size(296, 13);
            this._labelPrompt.TabIndex = 0;
            this._labelPrompt.Text = "Please enter a name for the new crawl rule (e.g. \"Rule One\"):";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(418, 404);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(75, 23);
            this._buttonOK.TabIndex = 2;
            this._buttonOK.Text = "OK";
            this._buttonOK.UseVisualStyleBackColor = true;
            this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(499, 404);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(75, 23);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._panelRules);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(563, 218);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Crawl Rule Parameters";
            // 
            // _panelRules
            // 
            this._panelRules.BackColor = System.Drawing.SystemColors.Control;
            this._panelRules.Controls.Add(this._comboRuleAction);
            this._panelRules.Controls.Add(this._textExpression);
            this._panelRules.Controls.Add(this._comboRuleOccurance);
            this._panelRules.Controls.Add(this._labelRulePrompt4);
            this._panelRules.Controls.Add(this._labelRulePrompt3);
            this._panelRules.Controls.Add(this._comboRuleAffirmative);
            this._panelRules.Controls.Add(this._labelRulePrompt2);
            this._panelRules.Controls.Add(this._comboRuleType);
            this._panelRules.Controls.Add(this._labelRulePrompt1);
            this._panelRules.Controls.Add(this._comboRuleTarget);
            this._panelRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._panelRules.Location = new System.Drawing.Point(6, 19);
            this._panelRules.Name = "_panelRules";
            this._panelRules.Size = new System.Drawing.Size(547, 188);
            this._panelRules.TabIndex = 6;
            // 
            // _comboRuleAction
            // 
            this._comboRuleAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboRuleAction.FormattingEnabled = true;
            this._comboRuleAction.Location = new System.Drawing.Point(267, 8);
            this._comboRuleAction.Name = "_comboRuleAction";
            this._comboRuleAction.Size = new System.Drawing.Size(268, 21);
            this._comboRuleAction.TabIndex = 2;
            // 
            // _textExpression
            // 
            this._textExpression.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textExpression.Font = new System.Drawing.Font("Courier New", 9.75F);
            this._textExpression.ForeColor = System.Drawing.Color.Green;
            this._textExpression.Location = new System.Drawing.Point(9, 85);
            this._textExpression.Multiline = true;
            this._textExpression.Name = "_textExpression";
            this._textExpression.Size = new System.Drawing.Size(526, 90);
            this._textExpression.TabIndex = 4;
            // 
            // _comboRuleOccurance
            // 
            this._comboRuleOccurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboRuleOccurance.FormattingEnabled = true;
            this._comboRuleOccurance.Location = new System.Drawing.Point(94, 9);
            this._comboRuleOccurance.Name = "_comboRuleOccurance";
            this._comboRuleOccurance.Size = new System.Drawing.Size(121, 21);
            this._comboRuleOccurance.TabIndex = 2;
            this._comboRuleOccurance.SelectedIndexChanged += new System.EventHandler(this._comboRuleOccurance_SelectedIndexChanged);
            // 
            // _labelRulePrompt4
            // 
            this._labelRulePrompt4.AutoSize = true;
            this._labelRulePrompt4.Location = new System.Drawing.Point(6, 69);
            this._labelRulePrompt4.Name = "_labelRulePrompt4";
            this._labelRulePrompt4.Size = new System.Drawing.Size(69, 13);
            this._labelRulePrompt4.TabIndex = 3;
            this._labelRulePrompt4.Text = "the following:";
            // 
            // _labelRulePrompt3
            // 
            this._labelRulePrompt3.AutoSize = true;
            this._labelRulePrompt3.Location = new System.Drawing.Point(6, 41);
            this._labelRulePrompt3.Name = "_labelRulePrompt3";
            this._labelRulePrompt3.Size = new System.Drawing.Size(30, 13);
            this._labelRulePrompt3.TabIndex = 3;
            this._labelRulePrompt3.Text = "if the";
            // 
            // _comboRuleAffirmative
            // 
            this._comboRuleAffirmative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboRuleAffirmative.FormattingEnabled = true;
            this._comboRuleAffirmative.Location = new System.Drawing.Point(169, 38);
            this._comboRuleAffirmative.Name = "_comboRuleAffirmative";
            this._comboRuleAffirmative.Size = new System.Drawing.Size(121, 21);
            this._comboRuleAffirmative.TabIndex = 2;
            // 
            // _labelRulePrompt2
            // 
            this._labelRulePrompt2.AutoSize = true;
            this._labelRulePrompt2.Location = new System.Drawing.Point(222, 11);
            this._labelRulePrompt2.Name = "_labelRulePrompt2";
            this._labelRulePrompt2.Size = new System.Drawing.Size(42, 13);
            this._labelRulePrompt2.TabIndex = 3;
            this._labelRulePrompt2.Text = "and will";
            // 
            // _comboRuleType
            // 
            this._comboRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboRuleType.FormattingEnabled = true;
            this._comboRuleType.Location = new System.Drawing.Point(296, 38);
            this._comboRuleType.Name = "_comboRuleType";
            this._comboRuleType.Size = new System.Drawing.Size(239, 21);
            this._comboRuleType.TabIndex = 2;
            // 
            // _labelRulePrompt1
            // 
            this._labelRulePrompt1.AutoSize = true;
            this._labelRulePrompt1.Location = new System.Drawing.Point(6, 11);
            this._labelRulePrompt1.Name = "_labelRulePrompt1";
            this._labelRulePrompt1.Size = new System.Drawing.Size(82, 13);
            this._labelRulePrompt1.TabIndex = 3;
            this._labelRulePrompt1.Text = "This rule will run";
            // 
            // _comboRuleTarget
            // 
            this._comboRuleTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboRuleTarget.FormattingEnabled = true;
            this._comboRuleTarget.Location = new System.Drawing.Point(42, 38);
            this._comboRuleTarget.Name = "_comboRuleTarget";
            this._comboRuleTarget.Size = new System.Drawing.Size(121, 21);
            this._comboRuleTarget.TabIndex = 2;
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
            this._panelHeader.Size = new System.Drawing.Size(593, 64);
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
            this._labelAddWebSite.Size = new System.Drawing.Size(101, 24);
            this._labelAddWebSite.TabIndex = 1;
            this._labelAddWebSite.Text = "Crawl Rule";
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
            // formAddCrawlRule
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 439);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._buttonCancel);
            this.Controls.Add(this._buttonOK);
            this.Controls.Add(this._groupTargetSite);
            this.Controls.Add(this._panelHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAddCrawlRule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Crawl Rule";
            this.Load += new System.EventHandler(this.formAddCrawlRule_Load);
            this._groupTargetSite.ResumeLayout(false);
            this._groupTargetSite.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this._panelRules.ResumeLayout(false);
            this._panelRules.PerformLayout();
            this._panelHeader.ResumeLayout(false);
            this._panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel _panelHeader;
        private System.Windows.Forms.PictureBox _pictureSite;
        private System.Windows.Forms.Label _labelAddWebSite;
        private System.Windows.Forms.GroupBox _groupTargetSite;
        private System.Windows.Forms.TextBox _textDomain;
        private System.Windows.Forms.Label _labelPrompt;
        private System.Windows.Forms.Button _buttonOK;
        private System.Windows.Forms.Button _buttonCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel _panelRules;
        private System.Windows.Forms.ComboBox _comboRuleAction;
        private System.Windows.Forms.TextBox _textExpression;
        private System.Windows.Forms.ComboBox _comboRuleOccurance;
        private System.Windows.Forms.Label _labelRulePrompt4;
        private System.Windows.Forms.Label _labelRulePrompt3;
        private System.Windows.Forms.ComboBox _comboRuleAffirmative;
        private System.Windows.Forms.Label _labelRulePrompt2;
        private System.Windows.Forms.ComboBox _comboRuleType;
        private System.Windows.Forms.Label _labelRulePrompt1;
        private System.Windows.Forms.ComboBox _comboRuleTarget;
    }
}
