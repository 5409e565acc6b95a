namespace Athena_Desktop_Cralwer
{
    partial class formExpressionBuilder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formExpressionBuilder));
            this._toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this._statusCurrent = new System.Windows.Forms.StatusStrip();
            this._labelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this._splitBrowser = new System.Windows.Forms.SplitContainer();
            this._tabBrowser = new System.Windows.Forms.TabControl();
            this._tabBrowserPage = new System.Windows.Forms.TabPage();
            this._browserExpression = new System.Windows.Forms.WebBrowser();
            this._tabSourcePage = new System.Windows.Forms.TabPage();
            this._textSource = new System.Windows.Forms.TextBox();
            this._tabDocumentTree = new System.Windows.Forms.TabPage();
            this._treeDocument = new System.Windows.Forms.TreeView();
            this._imageListDocument = new System.Windows.Forms.ImageList(this.components);
            this._buttonCancel = new System.Windows.Forms.Button();
            this._buttonOK = new System.Windows.Forms.Button();
            this._groupExpressionTest = new System.Windows.Forms.GroupBox();
            this._buttonRunText = new System.Windows.Forms.Button();
            this._listResults = new System.Windows.Forms.ListBox();
            this._groupResult = new System.Windows.Forms.GroupBox();
            this._textExpression = new System.Windows.Forms.TextBox();
            this._comboExpressionMode = new System.Windows.Forms.ComboBox();
            this._labelExpression = new System.Windows.Forms.Label();
            this._labelMode = new System.Windows.Forms.Label();
            this._groupHelp = new System.Windows.Forms.GroupBox();
            this._labelHelpOne = new System.Windows.Forms.Label();
            this._toolbarNavigate = new System.Windows.Forms.ToolStrip();
            this._buttonBack = new System.Windows.Forms.ToolStripButton();
            this._seperatorNavigation = new System.Windows.Forms.ToolStripSeparator();
            this._buttonClick = new System.Windows.Forms.ToolStripButton();
            this._seperatorClick = new System.Windows.Forms.ToolStripSeparator();
            this._labelUrl = new System.Windows.Forms.ToolStripLabel();
            this._textUrl = new System.Windows.Forms.ToolStripTextBox();
            this._buttonRefresh = new System.Windows.Forms.ToolStripButton();
            this._seperatorEnd = new System.Windows.Forms.ToolStripSeparator();
            this._panelHeader = new System.Windows.Forms.Panel();
            this._pictureLogo = new System.Windows.Forms.PictureBox();
            this._labelExpressionBuilder = new System.Windows.Forms.Label();
            this._pictureSite = new System.Windows.Forms.PictureBox();
            this._toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this._toolStripContainer.ContentPanel.SuspendLayout();
            this._toolStripContainer.TopToolStripPanel.SuspendLayout();
            this._toolStripContainer.SuspendLayout();
            this._statusCurrent.SuspendLayout();
            this._splitBrowser.Panel1.SuspendLayout();
            this._splitBrowser.Panel2.SuspendLayout();
            this._splitBrowser.SuspendLayout();
            this._tabBrowser.SuspendLayout();
            this._tabBrowserPage.SuspendLayout();
            this._tabSourcePage.SuspendLayout();
            this._tabDocumentTree.SuspendLayout();
            this._groupExpressionTest.SuspendLayout();
            this._groupResult.SuspendLayout();
            this._groupHelp.SuspendLayout();
            this._toolbarNavigate.SuspendLayout();
            this._panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
            this.SuspendLayout();
            // 
            // _toolStripContainer
            // 
            // 
            // _toolStripContainer.BottomToolStripPanel
            // 
            this._toolStripContainer.BottomToolStripPanel.Controls.Add(this._statusCurrent);
            // 
            // _toolStripContainer.ContentPanel
            // 
            this._toolStripContainer.ContentPanel.Controls.Add(this._splitBrowser);
            this._toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1011, 619);
            this._toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._toolStripContainer.Location = new System.Drawing.Point(0, 64);
            this._toolStripContainer.Name = "_toolStripContainer";
            this._toolStripContainer.Size = new System.Drawing.Size(1011, 666);
            this._toolStripContainer.TabIndex = 2;
            this._toolStripContainer.Text = "toolStripContainer1";
            // 
            // _toolStripContainer.TopToolStripPanel
            // 
            this._toolStripContainer.TopToolStripPanel.Controls.Add(this._toolbarNavigate);
            // 
            // _statusCurrent
            // 
            this._statusCurrent.Dock = System.Windows.Forms.DockStyle.None;
            this._statusCurrent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._labelStatus});
            this._statusCurrent.Location = new System.Drawing.Point(0, 0);
            this._statusCurrent.Name = "_statusCurrent";
            this._statusCurrent.Size = new System.Drawing.Size(1011, 22);
            this._statusCurrent.TabIndex = 1;
            // 
            // _labelStatus
            // 
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(42, 17);
            this._labelStatus.Text = "Ready.";
            // 
            // _splitBrowser
            // 
            this._splitBrowser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._splitBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitBrowser.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this._splitBrowser.Location = new System.Drawing.Point(0, 0);
            this._splitBrowser.Name = "_splitBrowser";
            // 
            // _splitBrowser.Panel1
            // 
            this._splitBrowser.Panel1.Controls.Add(this._tabBrowser);
            // 
            // _splitBrowser.Panel2
            // 
            this._splitBrowser.Panel2.Controls.Add(this._buttonCancel);
            this._splitBrowser.Panel2.Controls.Add(this._buttonOK);
            this._splitBrowser.Panel2.Controls.Add(this._groupExpressionTest);
            this._splitBrowser.Panel2.Controls.Add(this._groupResult);
            this._splitBrowser.Panel2.Controls.Add(this._groupHelp);
            this._splitBrowser.Size = new System.Drawing.Size(1011, 619);
            this._splitBrowser.SplitterDistance = 640;
            this._splitBrowser.TabIndex = 0;
            // 
            // _tabBrowser
            // 
            this._tabBrowser.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this._tabBrowser.Controls.Add(this._tabBrowserPage);
            this._tabBrowser.Controls.Add(this._tabSourcePage);
            this._tabBrowser.Controls.Add(this._tabDocumentTree);
            this._tabBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabBrowser.Location = new System.Drawing.Point(0, 0);
            this._tabBrowser.Margin = new System.Windows.Forms.Padding(0);
            this._tabBrowser.Name = "_tabBrowser";
            this._tabBrowser.Padding = new System.Drawing.Point(0, 0);
            this._tabBrowser.SelectedIndex = 0;
            this._tabBrowser.Size = new System.Drawing.Size(636, 615);
            this._tabBrowser.TabIndex = 1;
            // 
            // _tabBrowserPage
            // 
            this._tabBrowserPage.Controls.Add(this._browserExpression);
            this._tabBrowserPage.Location = new System.Drawing.Point(4, 4);
            this._tabBrowserPage.Name = "_tabBrowserPage";
            this._tabBrowserPage.Padding = new System.Windows.Forms.Padding(3);
            this._tabBrowserPage.Size = new System.Drawing.Size(628, 589);
            this._tabBrowserPage.TabIndex = 0;
            this._tabBrowserPage.Text = "Web Browser";
            this._tabBrowserPage.UseVisualStyleBackColor = true;
            // 
            // _browserExpression
            // 
            this._browserExpression.AllowWebBrowserDrop = false;
            this._browserExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browserExpression.IsWebBrowserContextMenuEnabled = false;
            this._browserExpression.Location = new System.Drawing.Point(3, 3);
            this._browserExpression.Margin = new System.Windows.Forms.Padding(0);
            this._browserExpression.MinimumSize = new System.Drawing.Size(20, 20);
            this._browserExpression.Name = "_browserExpression";
            this._browserExpression.ScriptErrorsSuppressed = true;
            this._browserExpression.Size = new System.Drawing.Size(622, 583);
            this._browserExpression.TabIndex = 0;
            this._browserExpression.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this._browserExpression_Navigating);
            this._browserExpression.NewWindow += new System.ComponentModel.CancelEventHandler(this._browserExpression_NewWindow);
            this._browserExpression.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this._browserExpression_DocumentCompleted);
            // 
            // _tabSourcePage
            // 
            this._tabSourcePage.Controls.Add(this._textSource);
            this._tabSourcePage.Location = new System.Drawing.Point(4, 4);
            this._tabSourcePage.Margin = new System.Windows.Forms.Padding(0);
            this._tabSourcePage.Name = "_tabSourcePage";
            this._tabSourcePage.Size = new System.Drawing.Size(727, 528);
            this._tabSourcePage.TabIndex = 1;
            this._tabSourcePage.Text = "Source Code";
            this._tabSourcePage.UseVisualStyleBackColor = true;
            // 
            // _textSource
            // 
            this._textSource.BackColor = System.Drawing.Color.White;
            this._textSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textSource.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textSource.ForeColor = System.Drawing.Color.Blue;
            this._textSource.Location = new System.Drawing.Point(0, 0);
            this._textSource.Multiline = true;
            this._textSource.Name = "_textSource";
            this._textSource.ReadOnly = true;
            this._textSource.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textSource.Size = new System.Drawing.Size(727, 528);
            this._textSource.TabIndex = 0;
            // 
            // _tabDocumentTree
            // 
            this._tabDocumentTree.Controls.Add(this._treeDocument);
            this._tabDocumentTree.Location = new System.Drawing.Point(4, 4);
            this._tabDocumentTree.Name = "_tabDocumentTree";
            this._tabDocumentTree.Padding = new System.Windows.Forms.Padding(3);
            this._tabDocumentTree.Size = new System.Drawing.Size(727, 528);
            this._tabDocumentTree.TabIndex = 2;
            this._tabDocumentTree.Text = "Document Tree";
            this._tabDocumentTree.UseVisualStyleBackColor = true;
            // 
            // _treeDocument
            // 
            this._treeDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeDocument.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._treeDocument.ForeColor = System.Drawing.Color.Blue;
            this._treeDocument.HideSelection = false;
            this._treeDocument.ImageIndex = 0;
            this._treeDocument.ImageList = this._imageListDocument;
            this._treeDocument.Location = new System.Drawing.Point(3, 3);
            this._treeDocument.Name = "_treeDocument";
            this._treeDocument.SelectedImageIndex = 0;
            this._treeDocument.Size = new System.Drawing.Size(721, 522);
            this._treeDocument.TabIndex = 0;
            this._treeDocument.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._treeDocument_AfterSelect);
            // 
            // _imageListDocument
            // 
            this._imageListDocument.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListDocument.ImageStream")));
            this._imageListDocument.TransparentColor = System.Drawing.Color.Magenta;
            this._imageListDocument.Images.SetKeyName(0, "VSObject_Template.bmp");
            this._imageListDocument.Images.SetKeyName(1, "Control_TextBox.bmp");
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(225, 584);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(128, 23);
            this._buttonCancel.TabIndex = 3;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.UseVisualStyleBackColor = true;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(91, 584);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(128, 23);
            this._buttonOK.TabIndex = 3;
            this._buttonOK.Text = "OK";
            this._buttonOK.UseVisualStyleBackColor = true;
            // 
            // _groupExpressionTest
            // 
            this._groupExpressionTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._groupExpressionTest.Controls.Add(this._buttonRunText);
            this._groupExpressionTest.Controls.Add(this._listResults);
            this._groupExpressionTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupExpressionTest.Location = new System.Drawing.Point(12, 411);
            this._groupExpressionTest.Name = "_groupExpressionTest";
            this._groupExpressionTest.Size = new System.Drawing.Size(341, 156);
            this._groupExpressionTest.TabIndex = 2;
            this._groupExpressionTest.TabStop = false;
            this._groupExpressionTest.Text = "Expression Test";
            // 
            // _buttonRunText
            // 
            this._buttonRunText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonRunText.Image = global::Athena_Desktop_Cralwer.Properties.Resources.FormRunHS;
            this._buttonRunText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonRunText.Location = new System.Drawing.Point(9, 124);
            this._buttonRunText.Name = "_buttonRunText";
            this._buttonRunText.Size = new System.Drawing.Size(170, 23);
            this._buttonRunText.TabIndex = 1;
            this._buttonRunText.Text = "Run Expression Against Page";
            this._buttonRunText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonRunText.UseVisualStyleBackColor = true;
            this._buttonRunText.Click += new System.EventHandler(this._buttonRunText_Click);
            // 
            // _listResults
            // 
            this._listResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._listResults.FormattingEnabled = true;
            this._listResults.Location = new System.Drawing.Point(9, 23);
            this._listResults.Name = "_listResults";
            this._listResults.Size = new System.Drawing.Size(314, 95);
            this._listResults.TabIndex = 0;
            // 
            // _groupResult
            // 
            this._groupResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._groupResult.Controls.Add(this._textExpression);
            this._groupResult.Controls.Add(this._comboExpressionMode);
            this._groupResult.Controls.Add(this._labelExpression);
            this._groupResult.Controls.Add(this._labelMode);
            this._groupResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupResult.Location = new System.Drawing.Point(12, 192);
            this._groupResult.Name = "_groupResult";
            this._groupResult.Size = new System.Drawing.Size(341, 213);
            this._groupResult.TabIndex = 1;
            this._groupResult.TabStop = false;
            this._groupResult.Text = "Expression Result";
            // 
            // _textExpression
            // 
            this._textExpression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._textExpression.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textExpression.ForeColor = System.Drawing.Color.Green;
            this._textExpression.Location = new System.Drawing.Point(9, 85);
            this._textExpression.Multiline = true;
            this._textExpression.Name = "_textExpression";
            this._textExpression.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textExpression.Size = new System.Drawing.Size(314, 122);
            this._textExpression.TabIndex = 2;
            // 
            // _comboExpressionMode
            // 
            this._comboExpressionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboExpressionMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._comboExpressionMode.FormattingEnabled = true;
            this._comboExpressionMode.Items.AddRange(new object[] {
            "Automatic",
            "Element Id",
            "Element Class",
            "Element Tag Name",
            "Element Class and Tag Name",
            "Element Tag Name and Hierarchy",
            "Element Tag Name, Class, Id and Hierarchy"});
            this._comboExpressionMode.Location = new System.Drawing.Point(9, 36);
            this._comboExpressionMode.Name = "_comboExpressionMode";
            this._comboExpressionMode.Size = new System.Drawing.Size(314, 21);
            this._comboExpressionMode.TabIndex = 1;
            // 
            // _labelExpression
            // 
            this._labelExpression.AutoSize = true;
            this._labelExpression.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelExpression.Location = new System.Drawing.Point(6, 69);
            this._labelExpression.Name = "_labelExpression";
            this._labelExpression.Size = new System.Drawing.Size(58, 13);
            this._labelExpression.TabIndex = 0;
            this._labelExpression.Text = "Expression";
            // 
            // _labelMode
            // 
            this._labelMode.AutoSize = true;
            this._labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelMode.Location = new System.Drawing.Point(6, 20);
            this._labelMode.Name = "_labelMode";
            this._labelMode.Size = new System.Drawing.Size(88, 13);
            this._labelMode.TabIndex = 0;
            this._labelMode.Text = "Expression Mode";
            // 
            // _groupHelp
            // 
            this._groupHelp.Controls.Add(this._labelHelpOne);
            this._groupHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupHelp.Location = new System.Drawing.Point(12, 13);
            this._groupHelp.Name = "_groupHelp";
            this._groupHelp.Size = new System.Drawing.Size(341, 173);
            this._groupHelp.TabIndex = 0;
            this._groupHelp.TabStop = false;
            this._groupHelp.Text = "How To Use Expression Builder";
            // 
            // _labelHelpOne
            // 
            this._labelHelpOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelHelpOne.Location = new System.Drawing.Point(6, 20);
            this._labelHelpOne.Name = "_labelHelpOne";
            this._labelHelpOne.Size = new System.Drawing.Size(329, 154);
            this._labelHelpOne.TabIndex = 0;
            this._labelHelpOne.Text = resources.GetString("_labelHelpOne.Text");
            // 
            // _toolbarNavigate
            // 
            this._toolbarNavigate.Dock = System.Windows.Forms.DockStyle.None;
            this._toolbarNavigate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._buttonBack,
            this._seperatorNavigation,
            this._buttonClick,
            this._seperatorClick,
            this._labelUrl,
            this._textUrl,
            this._buttonRefresh,
            this._seperatorEnd});
            this._toolbarNavigate.Location = new System.Drawing.Point(0, 0);
            this._toolbarNavigate.Name = "_toolbarNavigate";
            this._toolbarNavigate.Size = new System.Drawing.Size(1011, 25);
            this._toolbarNavigate.Stretch = true;
            this._toolbarNavigate.TabIndex = 0;
            // 
            // _buttonBack
            // 
            this._buttonBack.Image = ((System.Drawing.Image)(resources.GetObject("_buttonBack.Image")));
            this._buttonBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonBack.Name = "_buttonBack";
            this._buttonBack.Size = new System.Drawing.Size(52, 22);
            this._buttonBack.Text = "Back";
            this._buttonBack.Click += new System.EventHandler(this._buttonBack_Click);
            // 
            // _seperatorNavigation
            // 
            this._seperatorNavigation.Name = "_seperatorNavigation";
            this._seperatorNavigation.Size = new System.Drawing.Size(6, 25);
            // 
            // _buttonClick
            // 
            this._buttonClick.CheckOnClick = true;
            this._buttonClick.Image = global::Athena_Desktop_Cralwer.Properties.Resources.FormulaEvaluatorHS;
            this._buttonClick.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonClick.Name = "_buttonClick";
            this._buttonClick.Size = new System.Drawing.Size(256, 22);
            this._buttonClick.Text = "Switch To Create Expression On Click Mode";
            this._buttonClick.Click += new System.EventHandler(this._buttonClick_Click);
            // 
            // _seperatorClick
            // 
            this._seperatorClick.Name = "_seperatorClick";
            this._seperatorClick.Size = new System.Drawing.Size(6, 25);
            // 
            // _labelUrl
            // 
            this._labelUrl.Image = global::Athena_Desktop_Cralwer.Properties.Resources.Web;
            this._labelUrl.Name = "_labelUrl";
            this._labelUrl.Size = new System.Drawing.Size(41, 22);
            this._labelUrl.Text = "Url:";
            // 
            // _textUrl
            // 
            this._textUrl.Name = "_textUrl";
            this._textUrl.Size = new System.Drawing.Size(640, 23);
            this._textUrl.Enter += new System.EventHandler(this._textUrl_Enter);
            this._textUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._textUrl_KeyPress);
            // 
            // _buttonRefresh
            // 
            this._buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("_buttonRefresh.Image")));
            this._buttonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonRefresh.Name = "_buttonRefresh";
            this._buttonRefresh.Size = new System.Drawing.Size(66, 20);
            this._buttonRefresh.Text = "Refresh";
            this._buttonRefresh.Click += new System.EventHandler(this._buttonRefresh_Click);
            // 
            // _seperatorEnd
            // 
            this._seperatorEnd.Name = "_seperatorEnd";
            this._seperatorEnd.Size = new System.Drawing.Size(6, 25);
            // 
            // _panelHeader
            // 
            this._panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(58)))), ((int)(((byte)(60)))));
            this._panelHeader.BackgroundImage = global::Athena_Desktop_Cralwer.Properties.Resources.AthenaHeader;
            this._panelHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._panelHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelHeader.Controls.Add(this._pictureLogo);
            this._panelHeader.Controls.Add(this._labelExpressionBuilder);
            this._panelHeader.Controls.Add(this._pictureSite);
            this._panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._panelHeader.Location = new System.Drawing.Point(0, 0);
            this._panelHeader.Name = "_panelHeader";
            this._panelHeader.Size = new System.Drawing.Size(1011, 64);
            this._panelHeader.TabIndex = 1;
            // 
            // _pictureLogo
            // 
            this._pictureLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._pictureLogo.Image = global::Athena_Desktop_Cralwer.Properties.Resources.Zenvavo_Logo;
            this._pictureLogo.Location = new System.Drawing.Point(767, 1);
            this._pictureLogo.Name = "_pictureLogo";
            this._pictureLogo.Size = new System.Drawing.Size(240, 60);
            this._pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureLogo.TabIndex = 2;
            this._pictureLogo.TabStop = false;
            // 
            // _labelExpressionBuilder
            // 
            this._labelExpressionBuilder.AutoSize = true;
            this._labelExpressionBuilder.BackColor = System.Drawing.Color.Transparent;
            this._labelExpressionBuilder.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelExpressionBuilder.ForeColor = System.Drawing.Color.White;
            this._labelExpressionBuilder.Location = new System.Drawing.Point(50, 16);
            this._labelExpressionBuilder.Name = "_labelExpressionBuilder";
            this._labelExpressionBuilder.Size = new System.Drawing.Size(169, 24);
            this._labelExpressionBuilder.TabIndex = 1;
            this._labelExpressionBuilder.Text = "Expression Builder";
            // 
            // _pictureSite
            // 
            this._pictureSite.BackColor = System.Drawing.Color.Transparent;
            this._pictureSite.Image = ((System.Drawing.Image)(resources.GetObject("_pictureSite.Image")));
            this._pictureSite.Location = new System.Drawing.Point(12, 12);
            this._pictureSite.Name = "_pictureSite";
            this._pictureSite.Size = new System.Drawing.Size(32, 32);
            this._pictureSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureSite.TabIndex = 0;
            this._pictureSite.TabStop = false;
            // 
            // formExpressionBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 730);
            this.Controls.Add(this._toolStripContainer);
            this.Controls.Add(this._panelHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 700);
            this.Name = "formExpressionBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expression Builder - Athena Desktop Crawler (Zenvavo Limited)";
            this.Load += new System.EventHandler(this.formExpressionBuilder_Load);
            this.Resize += new System.EventHandler(this.formExpressionBuilder_Resize);
            this._toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this._toolStripContainer.BottomToolStripPanel.PerformLayout();
            this._toolStripContainer.ContentPanel.ResumeLayout(false);
            this._toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this._toolStripContainer.TopToolStripPanel.PerformLayout();
            this._toolStripContainer.ResumeLayout(false);
            this._toolStripContainer.PerformLayout();
            this._statusCurrent.ResumeLayout(false);
            this._statusCurrent.PerformLayout();
            this._splitBrowser.Panel1.ResumeLayout(false);
            this._splitBrowser.Panel2.ResumeLayout(false);
            this._splitBrowser.ResumeLayout(false);
            this._tabBrowser.ResumeLayout(false);
            this._tabBrowserPage.ResumeLayout(false);
            this._tabSourcePage.ResumeLayout(false);
            this._tabSourcePage.PerformLayout();
            this._tabDocumentTree.ResumeLayout(false);
            this._groupExpressionTest.ResumeLayout(false);
            this._groupResult.ResumeLayout(false);
            this._groupResult.PerformLayout();
            this._groupHelp.ResumeLayout(false);
            this._toolbarNavigate.ResumeLayout(false);
            this._toolbarNavigate.PerformLayout();
            this._panelHeader.ResumeLayout(false);
            this._panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel _panelHeader;
        private System.Windows.Forms.Label _labelExpressionBuilder;
        private System.Windows.Forms.PictureBox _pictureSite;
        private System.Windows.Forms.ToolStripContainer _toolStripContainer;
        private System.Windows.Forms.SplitContainer _splitBrowser;
        private System.Windows.Forms.WebBrowser _browserExpression;
        private System.Windows.Forms.ToolStrip _toolbarNavigate;
        private System.Windows.Forms.ToolStripLabel _labelUrl;
        private System.Windows.Forms.ToolStripTextBox _textUrl;
        private System.Windows.Forms.ToolStripButton _buttonRefresh;
        private System.Windows.Forms.ToolStripButton _buttonBack;
        private System.Windows.Forms.ToolStripSeparator _seperatorNavigation;
        private System.Windows.Forms.ToolStripButton _buttonClick;
        private System.Windows.Forms.ToolStripSeparator _seperatorClick;
        private System.Windows.Forms.StatusStrip _statusCurrent;
        private System.Windows.Forms.ToolStripStatusLabel _labelStatus;
        private System.Windows.Forms.ToolStripSeparator _seperatorEnd;
        private System.Windows.Forms.GroupBox _groupHelp;
        private System.Windows.Forms.Label _labelHelpOne;
        private System.Windows.Forms.GroupBox _groupResult;
        private System.Windows.Forms.Label _labelMode;
        private System.Windows.Forms.ComboBox _comboExpressionMode;
        private System.Windows.Forms.TextBox _textExpression;
        private System.Windows.Forms.Label _labelExpression;
        private System.Windows.Forms.GroupBox _groupExpressionTest;
        private System.Windows.Forms.Button _buttonRunText;
        private System.Windows.Forms.ListBox _listResults;
        private System.Windows.Forms.Button _buttonCancel;
        private System.Windows.Forms.Button _buttonOK;
        private System.Windows.Forms.PictureBox _pictureLogo;
        private System.Windows.Forms.TabControl _tabBrowser;
        private System.Windows.Forms.TabPage _tabBrowserPage;
        private System.Windows.Forms.TabPage _tabSourcePage;
        private System.Windows.Forms.TextBox _textSource;
        private System.Windows.Forms.TabPage _tabDocumentTree;
        private System.Windows.Forms.TreeView _treeDocument;
        private System.Windows.Forms.ImageList _imageListDocument;
    }
}
