namespace Athena_Desktop_Cralwer
{
    partial class formMain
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Data Extract Settings", 13, 13);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Target Web Sites", 2, 2);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("XML Data Extract", 17, 17);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("SQL Data Extract", 17, 17);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Data Extract Results", 16, 16, new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Untitled Project", 15, 15, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Help", 18, 18);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this._labelVersion = new System.Windows.Forms.Label();
            this._pictureLogo = new System.Windows.Forms.PictureBox();
            this._pictureHeader = new System.Windows.Forms.PictureBox();
            this._splitVertical = new System.Windows.Forms.SplitContainer();
            this._splitHorizontal = new System.Windows.Forms.SplitContainer();
            this._treeSitesView = new System.Windows.Forms.TreeView();
            this._listImages = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this._panelConsole = new System.Windows.Forms.Panel();
            this._textConsole = new System.Windows.Forms.TextBox();
            this._panelExtract = new System.Windows.Forms.Panel();
            this._groupSQLExtract = new System.Windows.Forms.GroupBox();
            this._comboDataType = new System.Windows.Forms.ComboBox();
            this._textColumnName = new System.Windows.Forms.TextBox();
            this._labelDataType = new System.Windows.Forms.Label();
            this._labelColumn = new System.Windows.Forms.Label();
            this._textTableName = new System.Windows.Forms.TextBox();
            this._labelTableName = new System.Windows.Forms.Label();
            this._labelSqlInfo = new System.Windows.Forms.Label();
            this._groupRules = new System.Windows.Forms.GroupBox();
            this._labelRulesInfo = new System.Windows.Forms.Label();
            this._buttonDeleteRule = new System.Windows.Forms.Button();
            this._buttonAddRule = new System.Windows.Forms.Button();
            this._listRules = new System.Windows.Forms.ListBox();
            this._groupExtracts = new System.Windows.Forms.GroupBox();
            this._textExpression = new System.Windows.Forms.TextBox();
            this._buttonExpressionBuilder = new System.Windows.Forms.Button();
            this._labelExtractHelp = new System.Windows.Forms.Label();
            this._labelExtractName = new System.Windows.Forms.Label();
            this._pictureExtractIcon = new System.Windows.Forms.PictureBox();
            this._panelSite = new System.Windows.Forms.Panel();
            this._labelSiteName = new System.Windows.Forms.Label();
            this._pictureSite = new System.Windows.Forms.PictureBox();
            this._panelPicture = new System.Windows.Forms.Panel();
            this.buttonSavePicture = new System.Windows.Forms.Button();
            this._panelPicturePreview = new System.Windows.Forms.Panel();
            this._picturePicturePreview = new System.Windows.Forms.PictureBox();
            this._picturePictureIcon = new System.Windows.Forms.PictureBox();
            this._labelPictureName = new System.Windows.Forms.Label();
            this._panelProject = new System.Windows.Forms.Panel();
            this._groupCrawlerSettings = new System.Windows.Forms.GroupBox();
            this._numChunkSize = new System.Windows.Forms.NumericUpDown();
            this._labelChunkSize = new System.Windows.Forms.Label();
            this._numFileSize = new System.Windows.Forms.NumericUpDown();
            this._labelFileSize = new System.Windows.Forms.Label();
            this._numPageDelay = new System.Windows.Forms.NumericUpDown();
            this._labelPageDelay = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._textAgent = new System.Windows.Forms.TextBox();
            this._labelAgent = new System.Windows.Forms.Label();
            this._labelProject = new System.Windows.Forms.Label();
            this._pictureProject = new System.Windows.Forms.PictureBox();
            this._panelCrawlSummary = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this._panelBrowser = new System.Windows.Forms.Panel();
            this._browserDisplay = new System.Windows.Forms.WebBrowser();
            this._panelCrawling = new System.Windows.Forms.Panel();
            this._labelCrawlEstimate = new System.Windows.Forms.Label();
            this._progressCrawl = new System.Windows.Forms.ProgressBar();
            this._labelCrawlProgress = new System.Windows.Forms.Label();
            this._labelCrawling = new System.Windows.Forms.Label();
            this._textCrawlLog = new System.Windows.Forms.TextBox();
            this._labelLogHeader = new System.Windows.Forms.Label();
            this._menuMainStrip = new System.Windows.Forms.MenuStrip();
            this._menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this._menunew = new System.Windows.Forms.ToolStripMenuItem();
            this._menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this._menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this._menuAddSite = new System.Windows.Forms.ToolStripMenuItem();
            this._menuAddExtract = new System.Windows.Forms.ToolStripMenuItem();
            this._sepDelete = new System.Windows.Forms.ToolStripSeparator();
            this._menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this._menuCrawler = new System.Windows.Forms.ToolStripMenuItem();
            this._menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this._menuViewHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._menuWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this._toolMainStrip = new System.Windows.Forms.ToolStrip();
            this._buttonNew = new System.Windows.Forms.ToolStripButton();
            this._buttonLoad = new System.Windows.Forms.ToolStripButton();
            this._buttonSave = new System.Windows.Forms.ToolStripButton();
            this._sepSave = new System.Windows.Forms.ToolStripSeparator();
            this._buttonAddSite = new System.Windows.Forms.ToolStripButton();
            this._buttonAddExtract = new System.Windows.Forms.ToolStripButton();
            this._separatorAdd = new System.Windows.Forms.ToolStripSeparator();
            this._buttonDelete = new System.Windows.Forms.ToolStripButton();
            this._toolCrawlStrip = new System.Windows.Forms.ToolStrip();
            this._buttonCrawl = new System.Windows.Forms.ToolStripButton();
            this._buttonStopCrawl = new System.Windows.Forms.ToolStripButton();
            this._separatorRefresh = new System.Windows.Forms.ToolStripSeparator();
            this._buttonReset = new System.Windows.Forms.ToolStripButton();
            this._sepPublish = new System.Windows.Forms.ToolStripSeparator();
            this._buttonLocal = new System.Windows.Forms.ToolStripButton();
            this._timerUpdateLog = new System.Windows.Forms.Timer(this.components);
            this._dialogSave = new System.Windows.Forms.SaveFileDialog();
            this._dialogOpen = new System.Windows.Forms.OpenFileDialog();
            this._sepSaveExport = new System.Windows.Forms.ToolStripSeparator();
            this._buttonSaveExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureHeader)).BeginInit();
            this._splitVertical.Panel1.SuspendLayout();
            this._splitVertical.Panel2.SuspendLayout();
            this._splitVertical.SuspendLayout();
            this._splitHorizontal.Panel1.SuspendLayout();
            this._splitHorizontal.Panel2.SuspendLayout();
            this._splitHorizontal.SuspendLayout();
            this._panelConsole.SuspendLayout();
            this._panelExtract.SuspendLayout();
            this._groupSQLExtract.SuspendLayout();
            this._groupRules.SuspendLayout();
            this._groupExtracts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureExtractIcon)).BeginInit();
            this._panelSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).BeginInit();
            this._panelPicture.SuspendLayout();
            this._panelPicturePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picturePicturePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picturePictureIcon)).BeginInit();
            this._panelProject.SuspendLayout();
            this._groupCrawlerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numChunkSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numFileSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numPageDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureProject)).BeginInit();
            this._panelCrawlSummary.SuspendLayout();
            this._panelBrowser.SuspendLayout();
            this._panelCrawling.SuspendLayout();
            this._menuMainStrip.SuspendLayout();
            this._toolMainStrip.SuspendLayout();
            this._toolCrawlStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this._labelVersion);
            this.toolStripContainer1.ContentPanel.Controls.Add(this._pictureLogo);
            this.toolStripContainer1.ContentPanel.Controls.Add(this._pictureHeader);
            this.toolStripContainer1.ContentPanel.Controls.Add(this._splitVertical);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1008, 656);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1008, 730);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this._menuMainStrip);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this._toolMainStrip);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this._toolCrawlStrip);
            // 
            // _labelVersion
            // 
            this._labelVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._labelVersion.BackColor = System.Drawing.Color.FromArgb(59, 58, 60);
            this._labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelVersion.ForeColor = System.Drawing.Color.White;
            this._labelVersion.Location = new System.Drawing.Point(760, 73);
            this._labelVersion.Name = "_labelVersion";
            this._labelVersion.Size = new System.Drawing.Size(240, 18);
            this._labelVersion.TabIndex = 10;
            this._labelVersion.Text = "Version X.X.X";
            this._labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _pictureLogo
            // 
            this._pictureLogo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._pictureLogo.BackColor = System.Drawing.Color.FromArgb(59, 58, 60);
            this._pictureLogo.Image = global::Athena_Desktop_Cralwer.Properties.Resources.Zenvavo_Logo;
            this._pictureLogo.Location = new System.Drawing.Point(742, 20);
            this._pictureLogo.Name = "_pictureLogo";
            this._pictureLogo.Size = new System.Drawing.Size(240, 60);
            this._pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureLogo.TabIndex = 9;
            this._pictureLogo.TabStop = false;
            // 
            // _pictureHeader
            // 
            this._pictureHeader.BackColor = System.Drawing.Color.FromArgb(59, 58, 60);
            this._pictureHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._pictureHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._pictureHeader.Image = ((System.Drawing.Image)(resources.GetObject("_pictureHeader.Image")));
            this._pictureHeader.Location = new System.Drawing.Point(0, 0);
            this._pictureHeader.Name = "_pictureHeader";
            this._pictureHeader.Size = new System.Drawing.Size(1008, 100);
            this._pictureHeader.TabIndex = 4;
            this._pictureHeader.TabStop = false;
            // 
            // _splitVertical
            // 
            this._splitVertical.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._splitVertical.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._splitVertical.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this._splitVertical.Location = new System.Drawing.Point(0, 104);
            this._splitVertical.Name = "_splitVertical";
            this._splitVertical.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _splitVertical.Panel1
            // 
            this._splitVertical.Panel1.Controls.Add(this._splitHorizontal);
            // 
            // _splitVertical.Panel2
            // 
            this._splitVertical.Panel2.Controls.Add(this._textCrawlLog);
            this._splitVertical.Panel2.Controls.Add(this._labelLogHeader);
            this._splitVertical.Size = new System.Drawing.Size(1006, 596);
            this._splitVertical.SplitterDistance = 416;
            this._splitVertical.TabIndex = 3;
            // 
            // _splitHorizontal
            // 
            this._splitHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._splitHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitHorizontal.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._splitHorizontal.Location = new System.Drawing.Point(0, 0);
            this._splitHorizontal.Name = "_splitHorizontal";
            // 
            // _splitHorizontal.Panel1
            // 
            this._splitHorizontal.Panel1.Controls.Add(this._treeSitesView);
            this._splitHorizontal.Panel1.Controls.Add(this.label1);
            // 
            // _splitHorizontal.Panel2
            // 
            this._splitHorizontal.Panel2.Controls.Add(this._panelConsole);
            this._splitHorizontal.Panel2.Controls.Add(this._panelExtract);
            this._splitHorizontal.Panel2.Controls.Add(this._panelSite);
            this._splitHorizontal.Panel2.Controls.Add(this._panelPicture);
            this._splitHorizontal.Panel2.Controls.Add(this._panelProject);
            this._splitHorizontal.Panel2.Controls.Add(this._panelCrawlSummary);
            this._splitHorizontal.Panel2.Controls.Add(this._panelBrowser);
            this._splitHorizontal.Panel2.Controls.Add(this._panelCrawling);
            this._splitHorizontal.Size = new System.Drawing.Size(1006, 416);
            this._splitHorizontal.SplitterDistance = 312;
            this._splitHorizontal.TabIndex = 2;
            // 
            // _treeSitesView
            // 
            this._treeSitesView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._treeSitesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeSitesView.ImageIndex = 0;
            this._treeSitesView.ImageList = this._listImages;
            this._treeSitesView.Location = new System.Drawing.Point(0, 26);
            this._treeSitesView.Name = "_treeSitesView";
            treeNode1.ImageIndex = 13;
            treeNode1.Name = "_nodeCrawlRules";
            treeNode1.SelectedImageIndex = 13;
            treeNode1.Text = "Data Extract Settings";
            treeNode2.ImageIndex = 2;
            treeNode2.Name = "_nodeTargetSites";
            treeNode2.SelectedImageIndex = 2;
            treeNode2.Text = "Target Web Sites";
            treeNode3.ImageIndex = 17;
            treeNode3.Name = "_nodeXmlExtract";
            treeNode3.SelectedImageIndex = 17;
            treeNode3.Text = "XML Data Extract";
            treeNode4.ImageIndex = 17;
            treeNode4.Name = "_nodeSQLExtract";
            treeNode4.SelectedImageIndex = 17;
            treeNode4.Text = "SQL Data Extract";
            treeNode5.ImageIndex = 16;
            treeNode5.Name = "_nodeFeedResults";
            treeNode5.SelectedImageIndex = 16;
            treeNode5.Text = "Data Extract Results";
            treeNode6.ImageIndex = 15;
            treeNode6.Name = "_nodeProject";
            treeNode6.SelectedImageIndex = 15;
            treeNode6.Text = "Untitled Project";
            treeNode7.ImageIndex = 18;
            treeNode7.Name = "_nodeHelp";
            treeNode7.SelectedImageIndex = 18;
            treeNode7.Text = "Help";
            this._treeSitesView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            this._treeSitesView.SelectedImageIndex = 0;
            this._treeSitesView.Size = new System.Drawing.Size(308, 386);
            this._treeSitesView.TabIndex = 2;
            this._treeSitesView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._treeSitesView_AfterSelect);
            // 
            // _listImages
            // 
            this._listImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_listImages.ImageStream")));
            this._listImages.TransparentColor = System.Drawing.Color.Transparent;
            this._listImages.Images.SetKeyName(0, "Rules.png");
            this._listImages.Images.SetKeyName(1, "Rule.png");
            this._listImages.Images.SetKeyName(2, "Sites.png");
            this._listImages.Images.SetKeyName(3, "Site.png");
            this._listImages.Images.SetKeyName(4, "Pages.png");
            this._listImages.Images.SetKeyName(5, "Page.png");
            this._listImages.Images.SetKeyName(6, "Pictures.png");
            this._listImages.Images.SetKeyName(7, "Picture.png");
            this._listImages.Images.SetKeyName(8, "ErrorPages.png");
            this._listImages.Images.SetKeyName(9, "ErrorPage.png");
            this._listImages.Images.SetKeyName(10, "StyleSheets.png");
            this._listImages.Images.SetKeyName(11, "StyleSheet.png");
            this._listImages.Images.SetKeyName(12, "Folder.png");
            this._listImages.Images.SetKeyName(13, "Extractions.png");
            this._listImages.Images.SetKeyName(14, "Extraction.png");
            this._listImages.Images.SetKeyName(15, "Athena.ico");
            this._listImages.Images.SetKeyName(16, "Exports.png");
            this._listImages.Images.SetKeyName(17, "Export.png");
            this._listImages.Images.SetKeyName(18, "Help.png");
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(4);
            this.label1.Size = new System.Drawing.Size(308, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "Crawl Configuration";
            // 
            // _panelConsole
            // 
            this._panelConsole.Controls.Add(this._textConsole);
            this._panelConsole.Location = new System.Drawing.Point(58, 212);
            this._panelConsole.Name = "_panelConsole";
            this._panelConsole.Size = new System.Drawing.Size(200, 100);
            this._panelConsole.TabIndex = 8;
            // 
            // _textConsole
            // 
            this._textConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textConsole.Location = new System.Drawing.Point(0, 0);
            this._textConsole.Multiline = true;
            this._textConsole.Name = "_textConsole";
            this._textConsole.Size = new System.Drawing.Size(200, 100);
            this._textConsole.TabIndex = 0;
            // 
            // _panelExtract
            // 
            this._panelExtract.AutoScroll = true;
            this._panelExtract.Controls.Add(this._groupSQLExtract);
            this._panelExtract.Controls.Add(this._groupRules);
            this._panelExtract.Controls.Add(this._groupExtracts);
            this._panelExtract.Controls.Add(this._labelExtractName);
            this._panelExtract.Controls.Add(this._pictureExtractIcon);
            this._panelExtract.Location = new System.Drawing.Point(16, 16);
            this._panelExtract.Name = "_panelExtract";
            this._panelExtract.Size = new System.Drawing.Size(64, 64);
            this._panelExtract.TabIndex = 5;
            // 
            // _groupSQLExtract
            // 
            this._groupSQLExtract.Controls.Add(this._comboDataType);
            this._groupSQLExtract.Controls.Add(this._textColumnName);
            this._groupSQLExtract.Controls.Add(this._labelDataType);
            this._groupSQLExtract.Controls.Add(this._labelColumn);
            this._groupSQLExtract.Controls.Add(this._textTableName);
            this._groupSQLExtract.Controls.Add(this._labelTableName);
            this._groupSQLExtract.Controls.Add(this._labelSqlInfo);
            this._groupSQLExtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupSQLExtract.Location = new System.Drawing.Point(14, 418);
            this._groupSQLExtract.Name = "_groupSQLExtract";
            this._groupSQLExtract.Size = new System.Drawing.Size(727, 110);
            this._groupSQLExtract.TabIndex = 5;
            this._groupSQLExtract.TabStop = false;
            this._groupSQLExtract.Text = "SQL Data Extract";
            // 
            // _comboDataType
            // 
            this._comboDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._comboDataType.FormattingEnabled = true;
            this._comboDataType.Location = new System.Drawing.Point(344, 80);
            this._comboDataType.Name = "_comboDataType";
            this._comboDataType.Size = new System.Drawing.Size(160, 21);
            this._comboDataType.TabIndex = 7;
            this._comboDataType.SelectedIndexChanged += new System.EventHandler(this._comboDataType_SelectedIndexChanged);
            // 
            // _textColumnName
            // 
            this._textColumnName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textColumnName.Location = new System.Drawing.Point(178, 81);
            this._textColumnName.Name = "_textColumnName";
            this._textColumnName.Size = new System.Drawing.Size(160, 20);
            this._textColumnName.TabIndex = 6;
            this._textColumnName.TextChanged += new System.EventHandler(this._textColumnName_TextChanged);
            // 
            // _labelDataType
            // 
            this._labelDataType.AutoSize = true;
            this._labelDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelDataType.Location = new System.Drawing.Point(341, 62);
            this._labelDataType.Name = "_labelDataType";
            this._labelDataType.Size = new System.Drawing.Size(57, 13);
            this._labelDataType.TabIndex = 5;
            this._labelDataType.Text = "Data Type";
            // 
            // _labelColumn
            // 
            this._labelColumn.AutoSize = true;
            this._labelColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelColumn.Location = new System.Drawing.Point(177, 63);
            this._labelColumn.Name = "_labelColumn";
            this._labelColumn.Size = new System.Drawing.Size(73, 13);
            this._labelColumn.TabIndex = 5;
            this._labelColumn.Text = "Column Name";
            // 
            // _textTableName
            // 
            this._textTableName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textTableName.Location = new System.Drawing.Point(12, 82);
            this._textTableName.Name = "_textTableName";
            this._textTableName.Size = new System.Drawing.Size(160, 20);
            this._textTableName.TabIndex = 6;
            this._textTableName.TextChanged += new System.EventHandler(this._textTableName_TextChanged);
            // 
            // _labelTableName
            // 
            this._labelTableName.AutoSize = true;
            this._labelTableName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelTableName.Location = new System.Drawing.Point(11, 64);
            this._labelTableName.Name = "_labelTableName";
            this._labelTableName.Size = new System.Drawing.Size(65, 13);
            this._labelTableName.TabIndex = 5;
            this._labelTableName.Text = "Table Name";
            // 
            // _labelSqlInfo
            // 
            this._labelSqlInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelSqlInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSqlInfo.Location = new System.Drawing.Point(9, 21);
            this._labelSqlInfo.Name = "_labelSqlInfo";
            this._labelSqlInfo.Size = new System.Drawing.Size(712, 31);
            this._labelSqlInfo.TabIndex = 4;
            this._labelSqlInfo.Text = resources.GetString("_labelSqlInfo.Text");
            // 
            // _groupRules
            // 
            this._groupRules.Controls.Add(this._labelRulesInfo);
            this._groupRules.Controls.Add(this._buttonDeleteRule);
            this._groupRules.Controls.Add(this._buttonAddRule);
            this._groupRules.Controls.Add(this._listRules);
            this._groupRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupRules.Location = new System.Drawing.Point(14, 221);
            this._groupRules.Name = "_groupRules";
            this._groupRules.Size = new System.Drawing.Size(727, 191);
            this._groupRules.TabIndex = 4;
            this._groupRules.TabStop = false;
            this._groupRules.Text = "Extract Rules";
            // 
            // _labelRulesInfo
            // 
            this._labelRulesInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelRulesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelRulesInfo.Location = new System.Drawing.Point(8, 21);
            this._labelRulesInfo.Name = "_labelRulesInfo";
            this._labelRulesInfo.Size = new System.Drawing.Size(694, 40);
            this._labelRulesInfo.TabIndex = 3;
            this._labelRulesInfo.Text = resources.GetString("_labelRulesInfo.Text");
            // 
            // _buttonDeleteRule
            // 
            this._buttonDeleteRule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._buttonDeleteRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonDeleteRule.Image = global::Athena_Desktop_Cralwer.Properties.Resources.DeleteHS;
            this._buttonDeleteRule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonDeleteRule.Location = new System.Drawing.Point(97, 157);
            this._buttonDeleteRule.Name = "_buttonDeleteRule";
            this._buttonDeleteRule.Size = new System.Drawing.Size(95, 23);
            this._buttonDeleteRule.TabIndex = 4;
            this._buttonDeleteRule.Text = "Delete Rule";
            this._buttonDeleteRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonDeleteRule.UseVisualStyleBackColor = true;
            this._buttonDeleteRule.Click += new System.EventHandler(this._buttonDeleteRule_Click);
            // 
            // _buttonAddRule
            // 
            this._buttonAddRule.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._buttonAddRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonAddRule.Image = global::Athena_Desktop_Cralwer.Properties.Resources.AddRule;
            this._buttonAddRule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonAddRule.Location = new System.Drawing.Point(11, 157);
            this._buttonAddRule.Name = "_buttonAddRule";
            this._buttonAddRule.Size = new System.Drawing.Size(80, 23);
            this._buttonAddRule.TabIndex = 4;
            this._buttonAddRule.Text = "Add Rule";
            this._buttonAddRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonAddRule.UseVisualStyleBackColor = true;
            this._buttonAddRule.Click += new System.EventHandler(this._buttonAddRule_Click);
            // 
            // _listRules
            // 
            this._listRules.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._listRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._listRules.FormattingEnabled = true;
            this._listRules.Location = new System.Drawing.Point(11, 69);
            this._listRules.Name = "_listRules";
            this._listRules.Size = new System.Drawing.Size(691, 82);
            this._listRules.TabIndex = 2;
            // 
            // _groupExtracts
            // 
            this._groupExtracts.Controls.Add(this._textExpression);
            this._groupExtracts.Controls.Add(this._buttonExpressionBuilder);
            this._groupExtracts.Controls.Add(this._labelExtractHelp);
            this._groupExtracts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupExtracts.Location = new System.Drawing.Point(14, 54);
            this._groupExtracts.Name = "_groupExtracts";
            this._groupExtracts.Size = new System.Drawing.Size(727, 161);
            this._groupExtracts.TabIndex = 3;
            this._groupExtracts.TabStop = false;
            this._groupExtracts.Text = "Extract Expressions";
            // 
            // _textExpression
            // 
            this._textExpression.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._textExpression.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textExpression.ForeColor = System.Drawing.Color.Green;
            this._textExpression.Location = new System.Drawing.Point(11, 68);
            this._textExpression.Multiline = true;
            this._textExpression.Name = "_textExpression";
            this._textExpression.Size = new System.Drawing.Size(696, 53);
            this._textExpression.TabIndex = 5;
            this._textExpression.TextChanged += new System.EventHandler(this._textExpression_TextChanged);
            // 
            // _buttonExpressionBuilder
            // 
            this._buttonExpressionBuilder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._buttonExpressionBuilder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._buttonExpressionBuilder.Image = global::Athena_Desktop_Cralwer.Properties.Resources.PushpinHS;
            this._buttonExpressionBuilder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonExpressionBuilder.Location = new System.Drawing.Point(11, 127);
            this._buttonExpressionBuilder.Name = "_buttonExpressionBuilder";
            this._buttonExpressionBuilder.Size = new System.Drawing.Size(126, 23);
            this._buttonExpressionBuilder.TabIndex = 4;
            this._buttonExpressionBuilder.Text = "Expression Builder";
            this._buttonExpressionBuilder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonExpressionBuilder.UseVisualStyleBackColor = true;
            this._buttonExpressionBuilder.Click += new System.EventHandler(this._buttonExpressionBuilder_Click);
            // 
            // _labelExtractHelp
            // 
            this._labelExtractHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelExtractHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelExtractHelp.Location = new System.Drawing.Point(8, 20);
            this._labelExtractHelp.Name = "_labelExtractHelp";
            this._labelExtractHelp.Size = new System.Drawing.Size(694, 40);
            this._labelExtractHelp.TabIndex = 3;
            this._labelExtractHelp.Text = resources.GetString("_labelExtractHelp.Text");
            // 
            // _labelExtractName
            // 
            this._labelExtractName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelExtractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelExtractName.Location = new System.Drawing.Point(54, 16);
            this._labelExtractName.Name = "_labelExtractName";
            this._labelExtractName.Size = new System.Drawing.Size(2697, 32);
            this._labelExtractName.TabIndex = 0;
            this._labelExtractName.Text = "{ExtractName}";
            this._labelExtractName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pictureExtractIcon
            // 
            this._pictureExtractIcon.Image = ((System.Drawing.Image)(resources.GetObject("_pictureExtractIcon.Image")));
            this._pictureExtractIcon.Location = new System.Drawing.Point(16, 16);
            this._pictureExtractIcon.Name = "_pictureExtractIcon";
            this._pictureExtractIcon.Size = new System.Drawing.Size(32, 32);
            this._pictureExtractIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureExtractIcon.TabIndex = 1;
            this._pictureExtractIcon.TabStop = false;
            // 
            // _panelSite
            // 
            this._panelSite.Controls.Add(this._labelSiteName);
            this._panelSite.Controls.Add(this._pictureSite);
            this._panelSite.Location = new System.Drawing.Point(150, 16);
            this._panelSite.Name = "_panelSite";
            this._panelSite.Size = new System.Drawing.Size(64, 64);
            this._panelSite.TabIndex = 1;
            // 
            // _labelSiteName
            // 
            this._labelSiteName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelSiteName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSiteName.Location = new System.Drawing.Point(54, 15);
            this._labelSiteName.Name = "_labelSiteName";
            this._labelSiteName.Size = new System.Drawing.Size(0, 32);
            this._labelSiteName.TabIndex = 2;
            this._labelSiteName.Text = "{SiteName}";
            this._labelSiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pictureSite
            // 
            this._pictureSite.Image = ((System.Drawing.Image)(resources.GetObject("_pictureSite.Image")));
            this._pictureSite.Location = new System.Drawing.Point(16, 16);
            this._pictureSite.Name = "_pictureSite";
            this._pictureSite.Size = new System.Drawing.Size(32, 32);
            this._pictureSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureSite.TabIndex = 3;
            this._pictureSite.TabStop = false;
            // 
            // _panelPicture
            // 
            this._panelPicture.Controls.Add(this.buttonSavePicture);
            this._panelPicture.Controls.Add(this._panelPicturePreview);
            this._panelPicture.Controls.Add(this._picturePictureIcon);
            this._panelPicture.Controls.Add(this._labelPictureName);
            this._panelPicture.Location = new System.Drawing.Point(16, 80);
            this._panelPicture.Name = "_panelPicture";
            this._panelPicture.Size = new System.Drawing.Size(64, 64);
            this._panelPicture.TabIndex = 3;
            // 
            // buttonSavePicture
            // 
            this.buttonSavePicture.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonSavePicture.Image = global::Athena_Desktop_Cralwer.Properties.Resources.SaveAsWebPageHS;
            this.buttonSavePicture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSavePicture.Location = new System.Drawing.Point(19, 27);
            this.buttonSavePicture.Name = "buttonSavePicture";
            this.buttonSavePicture.Size = new System.Drawing.Size(124, 28);
            this.buttonSavePicture.TabIndex = 4;
            this.buttonSavePicture.Text = "Save Picture";
            this.buttonSavePicture.UseVisualStyleBackColor = true;
            this.buttonSavePicture.Click += new System.EventHandler(this.buttonSavePicture_Click);
            // 
            // _panelPicturePreview
            // 
            this._panelPicturePreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._panelPicturePreview.AutoScroll = true;
            this._panelPicturePreview.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this._panelPicturePreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._panelPicturePreview.Controls.Add(this._picturePicturePreview);
            this._panelPicturePreview.Location = new System.Drawing.Point(19, 65);
            this._panelPicturePreview.Name = "_panelPicturePreview";
            this._panelPicturePreview.Padding = new System.Windows.Forms.Padding(16);
            this._panelPicturePreview.Size = new System.Drawing.Size(20, 0);
            this._panelPicturePreview.TabIndex = 3;
            // 
            // _picturePicturePreview
            // 
            this._picturePicturePreview.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this._picturePicturePreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._picturePicturePreview.Location = new System.Drawing.Point(16, 16);
            this._picturePicturePreview.Margin = new System.Windows.Forms.Padding(0);
            this._picturePicturePreview.Name = "_picturePicturePreview";
            this._picturePicturePreview.Size = new System.Drawing.Size(132, 72);
            this._picturePicturePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._picturePicturePreview.TabIndex = 2;
            this._picturePicturePreview.TabStop = false;
            // 
            // _picturePictureIcon
            // 
            this._picturePictureIcon.Image = ((System.Drawing.Image)(resources.GetObject("_picturePictureIcon.Image")));
            this._picturePictureIcon.Location = new System.Drawing.Point(16, 16);
            this._picturePictureIcon.Name = "_picturePictureIcon";
            this._picturePictureIcon.Size = new System.Drawing.Size(32, 32);
            this._picturePictureIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._picturePictureIcon.TabIndex = 1;
            this._picturePictureIcon.TabStop = false;
            // 
            // _labelPictureName
            // 
            this._labelPictureName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelPictureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelPictureName.Location = new System.Drawing.Point(51, 16);
            this._labelPictureName.Name = "_labelPictureName";
            this._labelPictureName.Size = new System.Drawing.Size(9, 32);
            this._labelPictureName.TabIndex = 0;
            this._labelPictureName.Text = "{PictureName}";
            this._labelPictureName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelProject
            // 
            this._panelProject.Controls.Add(this._groupCrawlerSettings);
            this._panelProject.Controls.Add(this._labelProject);
            this._panelProject.Controls.Add(this._pictureProject);
            this._panelProject.Location = new System.Drawing.Point(80, 16);
            this._panelProject.Name = "_panelProject";
            this._panelProject.Size = new System.Drawing.Size(64, 64);
            this._panelProject.TabIndex = 7;
            // 
            // _groupCrawlerSettings
            // 
            this._groupCrawlerSettings.Controls.Add(this._numChunkSize);
            this._groupCrawlerSettings.Controls.Add(this._labelChunkSize);
            this._groupCrawlerSettings.Controls.Add(this._numFileSize);
            this._groupCrawlerSettings.Controls.Add(this._labelFileSize);
            this._groupCrawlerSettings.Controls.Add(this._numPageDelay);
            this._groupCrawlerSettings.Controls.Add(this._labelPageDelay);
            this._groupCrawlerSettings.Controls.Add(this.label3);
            this._groupCrawlerSettings.Controls.Add(this._textAgent);
            this._groupCrawlerSettings.Controls.Add(this._labelAgent);
            this._groupCrawlerSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupCrawlerSettings.Location = new System.Drawing.Point(14, 54);
            this._groupCrawlerSettings.Name = "_groupCrawlerSettings";
            this._groupCrawlerSettings.Size = new System.Drawing.Size(704, 201);
            this._groupCrawlerSettings.TabIndex = 4;
            this._groupCrawlerSettings.TabStop = false;
            this._groupCrawlerSettings.Text = "Crawler Settings";
            // 
            // _numChunkSize
            // 
            this._numChunkSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._numChunkSize.Location = new System.Drawing.Point(396, 145);
            this._numChunkSize.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this._numChunkSize.Name = "_numChunkSize";
            this._numChunkSize.Size = new System.Drawing.Size(120, 20);
            this._numChunkSize.TabIndex = 6;
            this._numChunkSize.ValueChanged += new System.EventHandler(this._numChunkSize_ValueChanged);
            // 
            // _labelChunkSize
            // 
            this._labelChunkSize.AutoSize = true;
            this._labelChunkSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelChunkSize.Location = new System.Drawing.Point(393, 129);
            this._labelChunkSize.Name = "_labelChunkSize";
            this._labelChunkSize.Size = new System.Drawing.Size(122, 13);
            this._labelChunkSize.TabIndex = 5;
            this._labelChunkSize.Text = "Data Chunk Size (Bytes)";
            // 
            // _numFileSize
            // 
            this._numFileSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._numFileSize.Location = new System.Drawing.Point(203, 145);
            this._numFileSize.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this._numFileSize.Name = "_numFileSize";
            this._numFileSize.Size = new System.Drawing.Size(120, 20);
            this._numFileSize.TabIndex = 6;
            this._numFileSize.ValueChanged += new System.EventHandler(this._numFileSize_ValueChanged);
            // 
            // _labelFileSize
            // 
            this._labelFileSize.AutoSize = true;
            this._labelFileSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelFileSize.Location = new System.Drawing.Point(200, 129);
            this._labelFileSize.Name = "_labelFileSize";
            this._labelFileSize.Size = new System.Drawing.Size(146, 13);
            this._labelFileSize.TabIndex = 5;
            this._labelFileSize.Text = "Maximum Page/File Size (KB)";
            // 
            // _numPageDelay
            // 
            this._numPageDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._numPageDelay.Location = new System.Drawing.Point(11, 145);
            this._numPageDelay.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this._numPageDelay.Name = "_numPageDelay";
            this._numPageDelay.Size = new System.Drawing.Size(120, 20);
            this._numPageDelay.TabIndex = 6;
            this._numPageDelay.ValueChanged += new System.EventHandler(this._numPageDelay_ValueChanged);
            // 
            // _labelPageDelay
            // 
            this._labelPageDelay.AutoSize = true;
            this._labelPageDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelPageDelay.Location = new System.Drawing.Point(8, 129);
            this._labelPageDelay.Name = "_labelPageDelay";
            this._labelPageDelay.Size = new System.Drawing.Size(177, 13);
            this._labelPageDelay.TabIndex = 5;
            this._labelPageDelay.Text = "Delay Between Page Requests (ms)";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(676, 40);
            this.label3.TabIndex = 4;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // _textAgent
            // 
            this._textAgent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._textAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textAgent.Location = new System.Drawing.Point(11, 87);
            this._textAgent.Name = "_textAgent";
            this._textAgent.Size = new System.Drawing.Size(687, 20);
            this._textAgent.TabIndex = 1;
            this._textAgent.TextChanged += new System.EventHandler(this._textAgent_TextChanged);
            // 
            // _labelAgent
            // 
            this._labelAgent.AutoSize = true;
            this._labelAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAgent.Location = new System.Drawing.Point(8, 71);
            this._labelAgent.Name = "_labelAgent";
            this._labelAgent.Size = new System.Drawing.Size(98, 13);
            this._labelAgent.TabIndex = 0;
            this._labelAgent.Text = "Crawler User Agent";
            // 
            // _labelProject
            // 
            this._labelProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelProject.Location = new System.Drawing.Point(54, 16);
            this._labelProject.Name = "_labelProject";
            this._labelProject.Size = new System.Drawing.Size(6, 32);
            this._labelProject.TabIndex = 2;
            this._labelProject.Text = "{ProjectName}";
            this._labelProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pictureProject
            // 
            this._pictureProject.Image = ((System.Drawing.Image)(resources.GetObject("_pictureProject.Image")));
            this._pictureProject.Location = new System.Drawing.Point(16, 16);
            this._pictureProject.Name = "_pictureProject";
            this._pictureProject.Size = new System.Drawing.Size(32, 32);
            this._pictureProject.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pictureProject.TabIndex = 3;
            this._pictureProject.TabStop = false;
            // 
            // _panelCrawlSummary
            // 
            this._panelCrawlSummary.Controls.Add(this.label2);
            this._panelCrawlSummary.Location = new System.Drawing.Point(220, 16);
            this._panelCrawlSummary.Name = "_panelCrawlSummary";
            this._panelCrawlSummary.Size = new System.Drawing.Size(64, 64);
            this._panelCrawlSummary.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 40);
            this.label2.TabIndex = 1;
            this.label2.Text = "Crawl Completed";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelBrowser
            // 
            this._panelBrowser.Controls.Add(this._browserDisplay);
            this._panelBrowser.Location = new System.Drawing.Point(123, 287);
            this._panelBrowser.Name = "_panelBrowser";
            this._panelBrowser.Size = new System.Drawing.Size(200, 100);
            this._panelBrowser.TabIndex = 6;
            // 
            // _browserDisplay
            // 
            this._browserDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browserDisplay.Location = new System.Drawing.Point(0, 0);
            this._browserDisplay.MinimumSize = new System.Drawing.Size(20, 20);
            this._browserDisplay.Name = "_browserDisplay";
            this._browserDisplay.Size = new System.Drawing.Size(200, 100);
            this._browserDisplay.TabIndex = 0;
            this._browserDisplay.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // _panelCrawling
            // 
            this._panelCrawling.BackColor = System.Drawing.SystemColors.Control;
            this._panelCrawling.Controls.Add(this._labelCrawlEstimate);
            this._panelCrawling.Controls.Add(this._progressCrawl);
            this._panelCrawling.Controls.Add(this._labelCrawlProgress);
            this._panelCrawling.Controls.Add(this._labelCrawling);
            this._panelCrawling.Location = new System.Drawing.Point(423, 104);
            this._panelCrawling.Name = "_panelCrawling";
            this._panelCrawling.Size = new System.Drawing.Size(280, 296);
            this._panelCrawling.TabIndex = 2;
            // 
            // _labelCrawlEstimate
            // 
            this._labelCrawlEstimate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelCrawlEstimate.BackColor = System.Drawing.SystemColors.Control;
            this._labelCrawlEstimate.Location = new System.Drawing.Point(37, 230);
            this._labelCrawlEstimate.Name = "_labelCrawlEstimate";
            this._labelCrawlEstimate.Size = new System.Drawing.Size(201, 23);
            this._labelCrawlEstimate.TabIndex = 3;
            this._labelCrawlEstimate.Text = "Estimated Time Remaining";
            this._labelCrawlEstimate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _progressCrawl
            // 
            this._progressCrawl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._progressCrawl.ForeColor = System.Drawing.Color.FromArgb(238, 120, 34);
            this._progressCrawl.Location = new System.Drawing.Point(40, 189);
            this._progressCrawl.Name = "_progressCrawl";
            this._progressCrawl.Size = new System.Drawing.Size(198, 23);
            this._progressCrawl.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this._progressCrawl.TabIndex = 2;
            // 
            // _labelCrawlProgress
            // 
            this._labelCrawlProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelCrawlProgress.BackColor = System.Drawing.SystemColors.Control;
            this._labelCrawlProgress.Location = new System.Drawing.Point(37, 153);
            this._labelCrawlProgress.Name = "_labelCrawlProgress";
            this._labelCrawlProgress.Size = new System.Drawing.Size(201, 23);
            this._labelCrawlProgress.TabIndex = 1;
            this._labelCrawlProgress.Text = "Crawled 0 of 0 Pages";
            this._labelCrawlProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelCrawling
            // 
            this._labelCrawling.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._labelCrawling.BackColor = System.Drawing.SystemColors.Control;
            this._labelCrawling.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelCrawling.Location = new System.Drawing.Point(38, 38);
            this._labelCrawling.Name = "_labelCrawling";
            this._labelCrawling.Size = new System.Drawing.Size(200, 100);
            this._labelCrawling.TabIndex = 0;
            this._labelCrawling.Text = "Crawl In Progress...";
            this._labelCrawling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _textCrawlLog
            // 
            this._textCrawlLog.BackColor = System.Drawing.Color.White;
            this._textCrawlLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._textCrawlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textCrawlLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._textCrawlLog.Location = new System.Drawing.Point(0, 26);
            this._textCrawlLog.Multiline = true;
            this._textCrawlLog.Name = "_textCrawlLog";
            this._textCrawlLog.ReadOnly = true;
            this._textCrawlLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textCrawlLog.Size = new System.Drawing.Size(1002, 146);
            this._textCrawlLog.TabIndex = 1;
            // 
            // _labelLogHeader
            // 
            this._labelLogHeader.BackColor = System.Drawing.Color.Black;
            this._labelLogHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._labelLogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this._labelLogHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelLogHeader.ForeColor = System.Drawing.Color.White;
            this._labelLogHeader.Location = new System.Drawing.Point(0, 0);
            this._labelLogHeader.Name = "_labelLogHeader";
            this._labelLogHeader.Padding = new System.Windows.Forms.Padding(4);
            this._labelLogHeader.Size = new System.Drawing.Size(1002, 26);
            this._labelLogHeader.TabIndex = 0;
            this._labelLogHeader.Text = "Crawl Log";
            // 
            // _menuMainStrip
            // 
            this._menuMainStrip.Dock = System.Windows.Forms.DockStyle.None;
            this._menuMainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuFile,
            this._menuSettings,
            this._menuCrawler,
            this._menuHelp});
            this._menuMainStrip.Location = new System.Drawing.Point(0, 0);
            this._menuMainStrip.Name = "_menuMainStrip";
            this._menuMainStrip.Size = new System.Drawing.Size(1008, 24);
            this._menuMainStrip.TabIndex = 0;
            this._menuMainStrip.Text = "menuStrip1";
            // 
            // _menuFile
            // 
            this._menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menunew,
            this._menuOpen,
            this._menuSave,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this._menuFile.Name = "_menuFile";
            this._menuFile.Size = new System.Drawing.Size(37, 20);
            this._menuFile.Text = "File";
            // 
            // _menunew
            // 
            this._menunew.Image = ((System.Drawing.Image)(resources.GetObject("_menunew.Image")));
            this._menunew.Name = "_menunew";
            this._menunew.Size = new System.Drawing.Size(176, 22);
            this._menunew.Text = "New Crawl Project";
            this._menunew.Click += new System.EventHandler(this._menunew_Click);
            // 
            // _menuOpen
            // 
            this._menuOpen.Image = ((System.Drawing.Image)(resources.GetObject("_menuOpen.Image")));
            this._menuOpen.Name = "_menuOpen";
            this._menuOpen.Size = new System.Drawing.Size(176, 22);
            this._menuOpen.Text = "Open Crawl Project";
            this._menuOpen.Click += new System.EventHandler(this._menuOpen_Click);
            // 
            // _menuSave
            // 
            this._menuSave.Image = ((System.Drawing.Image)(resources.GetObject("_menuSave.Image")));
            this._menuSave.Name = "_menuSave";
            this._menuSave.Size = new System.Drawing.Size(176, 22);
            this._menuSave.Text = "Save Crawl Project";
            this._menuSave.Click += new System.EventHandler(this._menuSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // _menuSettings
            // 
            this._menuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuAddSite,
            this._menuAddExtract,
            this._sepDelete,
            this._menuDelete});
            this._menuSettings.Name = "_menuSettings";
            this._menuSettings.Size = new System.Drawing.Size(61, 20);
            this._menuSettings.Text = "Settings";
            // 
            // _menuAddSite
            // 
            this._menuAddSite.Image = ((System.Drawing.Image)(resources.GetObject("_menuAddSite.Image")));
            this._menuAddSite.Name = "_menuAddSite";
            this._menuAddSite.Size = new System.Drawing.Size(196, 22);
            this._menuAddSite.Text = "Add Target Web Site";
            this._menuAddSite.Click += new System.EventHandler(this._menuAddSite_Click);
            // 
            // _menuAddExtract
            // 
            this._menuAddExtract.Image = ((System.Drawing.Image)(resources.GetObject("_menuAddExtract.Image")));
            this._menuAddExtract.Name = "_menuAddExtract";
            this._menuAddExtract.Size = new System.Drawing.Size(196, 22);
            this._menuAddExtract.Text = "Add Data Extract";
            this._menuAddExtract.Click += new System.EventHandler(this._menuAddExtract_Click);
            // 
            // _sepDelete
            // 
            this._sepDelete.Name = "_sepDelete";
            this._sepDelete.Size = new System.Drawing.Size(193, 6);
            // 
            // _menuDelete
            // 
            this._menuDelete.Image = global::Athena_Desktop_Cralwer.Properties.Resources.DeleteHS;
            this._menuDelete.Name = "_menuDelete";
            this._menuDelete.Size = new System.Drawing.Size(196, 22);
            this._menuDelete.Text = "Delete Web Site/Extract";
            this._menuDelete.Click += new System.EventHandler(this._menuDelete_Click);
            // 
            // _menuCrawler
            // 
            this._menuCrawler.Name = "_menuCrawler";
            this._menuCrawler.Size = new System.Drawing.Size(59, 20);
            this._menuCrawler.Text = "Crawler";
            // 
            // _menuHelp
            // 
            this._menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuViewHelp,
            this.toolStripSeparator2,
            this._menuWebSite});
            this._menuHelp.Name = "_menuHelp";
            this._menuHelp.Size = new System.Drawing.Size(44, 20);
            this._menuHelp.Text = "Help";
            // 
            // _menuViewHelp
            // 
            this._menuViewHelp.Image = ((System.Drawing.Image)(resources.GetObject("_menuViewHelp.Image")));
            this._menuViewHelp.Name = "_menuViewHelp";
            this._menuViewHelp.Size = new System.Drawing.Size(145, 22);
            this._menuViewHelp.Text = "View Help";
            this._menuViewHelp.Click += new System.EventHandler(this._menuViewHelp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
            // 
            // _menuWebSite
            // 
            this._menuWebSite.Name = "_menuWebSite";
            this._menuWebSite.Size = new System.Drawing.Size(145, 22);
            this._menuWebSite.Text = "Visit Web Site";
            this._menuWebSite.Click += new System.EventHandler(this._menuWebSite_Click);
            // 
            // _toolMainStrip
            // 
            this._toolMainStrip.Dock = System.Windows.Forms.DockStyle.None;
            this._toolMainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._buttonNew,
            this._buttonLoad,
            this._buttonSave,
            this._sepSave,
            this._buttonAddSite,
            this._buttonAddExtract,
            this._separatorAdd,
            this._buttonDelete});
            this._toolMainStrip.Location = new System.Drawing.Point(3, 24);
            this._toolMainStrip.Name = "_toolMainStrip";
            this._toolMainStrip.Size = new System.Drawing.Size(799, 25);
            this._toolMainStrip.TabIndex = 0;
            this._toolMainStrip.Text = "toolStrip1";
            // 
            // _buttonNew
            // 
            this._buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("_buttonNew.Image")));
            this._buttonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonNew.Name = "_buttonNew";
            this._buttonNew.Size = new System.Drawing.Size(124, 22);
            this._buttonNew.Text = "New Crawl Project";
            this._buttonNew.Click += new System.EventHandler(this._buttonNew_Click);
            // 
            // _buttonLoad
            // 
            this._buttonLoad.Image = ((System.Drawing.Image)(resources.GetObject("_buttonLoad.Image")));
            this._buttonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonLoad.Name = "_buttonLoad";
            this._buttonLoad.Size = new System.Drawing.Size(129, 22);
            this._buttonLoad.Text = "Open Crawl Project";
            this._buttonLoad.Click += new System.EventHandler(this._buttonLoad_Click);
            // 
            // _buttonSave
            // 
            this._buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("_buttonSave.Image")));
            this._buttonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonSave.Name = "_buttonSave";
            this._buttonSave.Size = new System.Drawing.Size(124, 22);
            this._buttonSave.Text = "Save Crawl Project";
            this._buttonSave.Click += new System.EventHandler(this._buttonSave_Click);
            // 
            // _sepSave
            // 
            this._sepSave.Name = "_sepSave";
            this._sepSave.Size = new System.Drawing.Size(6, 25);
            // 
            // _buttonAddSite
            // 
            this._buttonAddSite.Image = ((System.Drawing.Image)(resources.GetObject("_buttonAddSite.Image")));
            this._buttonAddSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonAddSite.Name = "_buttonAddSite";
            this._buttonAddSite.Size = new System.Drawing.Size(135, 22);
            this._buttonAddSite.Text = "Add Target Web Site";
            this._buttonAddSite.Click += new System.EventHandler(this._buttonAddSite_Click);
            // 
            // _buttonAddExtract
            // 
            this._buttonAddExtract.Image = ((System.Drawing.Image)(resources.GetObject("_buttonAddExtract.Image")));
            this._buttonAddExtract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonAddExtract.Name = "_buttonAddExtract";
            this._buttonAddExtract.Size = new System.Drawing.Size(114, 22);
            this._buttonAddExtract.Text = "Add Data Extract";
            this._buttonAddExtract.Click += new System.EventHandler(this._buttonAddExtract_Click);
            // 
            // _separatorAdd
            // 
            this._separatorAdd.Name = "_separatorAdd";
            this._separatorAdd.Size = new System.Drawing.Size(6, 25);
            // 
            // _buttonDelete
            // 
            this._buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("_buttonDelete.Image")));
            this._buttonDelete.ImageTransparentColor = System.Drawing.Color.Black;
            this._buttonDelete.Name = "_buttonDelete";
            this._buttonDelete.Size = new System.Drawing.Size(149, 22);
            this._buttonDelete.Text = "Delete Web Site/Extract";
            this._buttonDelete.Click += new System.EventHandler(this._buttonDelete_Click);
            // 
            // _toolCrawlStrip
            // 
            this._toolCrawlStrip.Dock = System.Windows.Forms.DockStyle.None;
            this._toolCrawlStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._buttonCrawl,
            this._buttonStopCrawl,
            this._separatorRefresh,
            this._buttonReset,
            this._sepPublish,
            this._buttonLocal,
            this._sepSaveExport,
            this._buttonSaveExport});
            this._toolCrawlStrip.Location = new System.Drawing.Point(3, 49);
            this._toolCrawlStrip.Name = "_toolCrawlStrip";
            this._toolCrawlStrip.Size = new System.Drawing.Size(740, 25);
            this._toolCrawlStrip.TabIndex = 1;
            // 
            // _buttonCrawl
            // 
            this._buttonCrawl.Image = ((System.Drawing.Image)(resources.GetObject("_buttonCrawl.Image")));
            this._buttonCrawl.ImageTransparentColor = System.Drawing.Color.Black;
            this._buttonCrawl.Name = "_buttonCrawl";
            this._buttonCrawl.Size = new System.Drawing.Size(148, 22);
            this._buttonCrawl.Text = "Start/Resume Crawling";
            this._buttonCrawl.Click += new System.EventHandler(this._buttonCrawl_Click);
            // 
            // _buttonStopCrawl
            // 
            this._buttonStopCrawl.Enabled = false;
            this._buttonStopCrawl.Image = ((System.Drawing.Image)(resources.GetObject("_buttonStopCrawl.Image")));
            this._buttonStopCrawl.ImageTransparentColor = System.Drawing.Color.Black;
            this._buttonStopCrawl.Name = "_buttonStopCrawl";
            this._buttonStopCrawl.Size = new System.Drawing.Size(137, 22);
            this._buttonStopCrawl.Text = "Stop/Pause Crawling";
            this._buttonStopCrawl.Click += new System.EventHandler(this._buttonStopCrawl_Click);
            // 
            // _separatorRefresh
            // 
            this._separatorRefresh.Name = "_separatorRefresh";
            this._separatorRefresh.Size = new System.Drawing.Size(6, 25);
            // 
            // _buttonReset
            // 
            this._buttonReset.Image = ((System.Drawing.Image)(resources.GetObject("_buttonReset.Image")));
            this._buttonReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonReset.Name = "_buttonReset";
            this._buttonReset.Size = new System.Drawing.Size(142, 22);
            this._buttonReset.Text = "Reset/Refresh Crawler";
            this._buttonReset.Click += new System.EventHandler(this._buttonReset_Click);
            // 
            // _sepPublish
            // 
            this._sepPublish.Name = "_sepPublish";
            this._sepPublish.Size = new System.Drawing.Size(6, 25);
            // 
            // _buttonLocal
            // 
            this._buttonLocal.Image = ((System.Drawing.Image)(resources.GetObject("_buttonLocal.Image")));
            this._buttonLocal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonLocal.Name = "_buttonLocal";
            this._buttonLocal.Size = new System.Drawing.Size(128, 22);
            this._buttonLocal.Text = "Publish Local Copy";
            this._buttonLocal.Click += new System.EventHandler(this._buttonLocal_Click);
            // 
            // _timerUpdateLog
            // 
            this._timerUpdateLog.Enabled = true;
            this._timerUpdateLog.Interval = 250;
            this._timerUpdateLog.Tick += new System.EventHandler(this._timerUpdateLog_Tick);
            // 
            // _sepSaveExport
            // 
            this._sepSaveExport.Name = "_sepSaveExport";
            this._sepSaveExport.Size = new System.Drawing.Size(6, 25);
            // 
            // _buttonSaveExport
            // 
            this._buttonSaveExport.Image = ((System.Drawing.Image)(resources.GetObject("_buttonSaveExport.Image")));
            this._buttonSaveExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._buttonSaveExport.Name = "_buttonSaveExport";
            this._buttonSaveExport.Size = new System.Drawing.Size(124, 22);
            this._buttonSaveExport.Text = "Save Extract Result";
            this._buttonSaveExport.Click += new System.EventHandler(this._buttonSaveExport_Click);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this._menuMainStrip;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Athena Desktop Crawler (Zenvavo Limited)";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureHeader)).EndInit();
            this._splitVertical.Panel1.ResumeLayout(false);
            this._splitVertical.Panel2.ResumeLayout(false);
            this._splitVertical.Panel2.PerformLayout();
            this._splitVertical.ResumeLayout(false);
            this._splitHorizontal.Panel1.ResumeLayout(false);
            this._splitHorizontal.Panel2.ResumeLayout(false);
            this._splitHorizontal.ResumeLayout(false);
            this._panelConsole.ResumeLayout(false);
            this._panelConsole.PerformLayout();
            this._panelExtract.ResumeLayout(false);
            this._panelExtract.PerformLayout();
            this._groupSQLExtract.ResumeLayout(false);
            this._groupSQLExtract.PerformLayout();
            this._groupRules.ResumeLayout(false);
            this._groupExtracts.ResumeLayout(false);
            this._groupExtracts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureExtractIcon)).EndInit();
            this._panelSite.ResumeLayout(false);
            this._panelSite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureSite)).EndInit();
            this._panelPicture.ResumeLayout(false);
            this._panelPicture.PerformLayout();
            this._panelPicturePreview.ResumeLayout(false);
            this._panelPicturePreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picturePicturePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picturePictureIcon)).EndInit();
            this._panelProject.ResumeLayout(false);
            this._panelProject.PerformLayout();
            this._groupCrawlerSettings.ResumeLayout(false);
            this._groupCrawlerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numChunkSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numFileSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numPageDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureProject)).EndInit();
            this._panelCrawlSummary.ResumeLayout(false);
            this._panelBrowser.ResumeLayout(false);
            this._panelCrawling.ResumeLayout(false);
            this._menuMainStrip.ResumeLayout(false);
            this._menuMainStrip.PerformLayout();
            this._toolMainStrip.ResumeLayout(false);
            this._toolMainStrip.PerformLayout();
            this._toolCrawlStrip.ResumeLayout(false);
            this._toolCrawlStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip _toolMainStrip;
        private System.Windows.Forms.MenuStrip _menuMainStrip;
        private System.Windows.Forms.ToolStripMenuItem _menuFile;
        private System.Windows.Forms.Panel _panelSite;
        private System.Windows.Forms.ToolStripButton _buttonAddSite;
        private System.Windows.Forms.ImageList _listImages;
        private System.Windows.Forms.ToolStripSeparator _separatorAdd;
        private System.Windows.Forms.SplitContainer _splitVertical;
        private System.Windows.Forms.SplitContainer _splitHorizontal;
        private System.Windows.Forms.Label _labelLogHeader;
        private System.Windows.Forms.TextBox _textCrawlLog;
        private System.Windows.Forms.TreeView _treeSitesView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton _buttonDelete;
        private System.Windows.Forms.Timer _timerUpdateLog;
        private System.Windows.Forms.Panel _panelCrawling;
        private System.Windows.Forms.Label _labelCrawling;
        private System.Windows.Forms.Panel _panelPicture;
        private System.Windows.Forms.Label _labelPictureName;
        private System.Windows.Forms.PictureBox _picturePictureIcon;
        private System.Windows.Forms.PictureBox _picturePicturePreview;
        private System.Windows.Forms.Panel _panelPicturePreview;
        private System.Windows.Forms.Button buttonSavePicture;
        private System.Windows.Forms.SaveFileDialog _dialogSave;
        private System.Windows.Forms.ProgressBar _progressCrawl;
        private System.Windows.Forms.Label _labelCrawlProgress;
        private System.Windows.Forms.Label _labelCrawlEstimate;
        private System.Windows.Forms.PictureBox _pictureHeader;
        private System.Windows.Forms.ToolStripMenuItem _menuSettings;
        private System.Windows.Forms.ToolStripMenuItem _menuAddSite;
        private System.Windows.Forms.Panel _panelCrawlSummary;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel _panelExtract;
        private System.Windows.Forms.Label _labelExtractName;
        private System.Windows.Forms.PictureBox _pictureExtractIcon;
        private System.Windows.Forms.Panel _panelBrowser;
        private System.Windows.Forms.WebBrowser _browserDisplay;
        private System.Windows.Forms.GroupBox _groupExtracts;
        private System.Windows.Forms.Label _labelExtractHelp;
        private System.Windows.Forms.TextBox _textExpression;
        private System.Windows.Forms.GroupBox _groupRules;
        private System.Windows.Forms.Label _labelRulesInfo;
        private System.Windows.Forms.ListBox _listRules;
        private System.Windows.Forms.Button _buttonExpressionBuilder;
        private System.Windows.Forms.PictureBox _pictureLogo;
        private System.Windows.Forms.Button _buttonAddRule;
        private System.Windows.Forms.Button _buttonDeleteRule;
        private System.Windows.Forms.Label _labelSiteName;
        private System.Windows.Forms.PictureBox _pictureSite;
        private System.Windows.Forms.Panel _panelProject;
        private System.Windows.Forms.Label _labelProject;
        private System.Windows.Forms.PictureBox _pictureProject;
        private System.Windows.Forms.GroupBox _groupCrawlerSettings;
        private System.Windows.Forms.TextBox _textAgent;
        private System.Windows.Forms.Label _labelAgent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown _numPageDelay;
        private System.Windows.Forms.Label _labelPageDelay;
        private System.Windows.Forms.NumericUpDown _numChunkSize;
        private System.Windows.Forms.Label _labelChunkSize;
        private System.Windows.Forms.NumericUpDown _numFileSize;
        private System.Windows.Forms.Label _labelFileSize;
        private System.Windows.Forms.GroupBox _groupSQLExtract;
        private System.Windows.Forms.Label _labelSqlInfo;
        private System.Windows.Forms.ComboBox _comboDataType;
        private System.Windows.Forms.TextBox _textColumnName;
        private System.Windows.Forms.Label _labelDataType;
        private System.Windows.Forms.Label _labelColumn;
        private System.Windows.Forms.TextBox _textTableName;
        private System.Windows.Forms.Label _labelTableName;
        private System.Windows.Forms.Label _labelVersion;
        private System.Windows.Forms.ToolStripButton _buttonSave;
        private System.Windows.Forms.ToolStripSeparator _sepSave;
        private System.Windows.Forms.ToolStripButton _buttonLoad;
        private System.Windows.Forms.ToolStripButton _buttonAddExtract;
        private System.Windows.Forms.ToolStrip _toolCrawlStrip;
        private System.Windows.Forms.ToolStripButton _buttonCrawl;
        private System.Windows.Forms.ToolStripButton _buttonStopCrawl;
        private System.Windows.Forms.ToolStripSeparator _separatorRefresh;
        private System.Windows.Forms.ToolStripButton _buttonReset;
        private System.Windows.Forms.ToolStripSeparator _sepPublish;
        private System.Windows.Forms.ToolStripButton _buttonLocal;
        private System.Windows.Forms.ToolStripMenuItem _menunew;
        private System.Windows.Forms.ToolStripButton _buttonNew;
        private System.Windows.Forms.ToolStripMenuItem _menuOpen;
        private System.Windows.Forms.ToolStripMenuItem _menuSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _menuCrawler;
        private System.Windows.Forms.ToolStripMenuItem _menuHelp;
        private System.Windows.Forms.ToolStripMenuItem _menuViewHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem _menuWebSite;
        private System.Windows.Forms.Panel _panelConsole;
        private System.Windows.Forms.TextBox _textConsole;
        private System.Windows.Forms.OpenFileDialog _dialogOpen;
        private System.Windows.Forms.ToolStripMenuItem _menuAddExtract;
        private System.Windows.Forms.ToolStripSeparator _sepDelete;
        private System.Windows.Forms.ToolStripMenuItem _menuDelete;
        private System.Windows.Forms.ToolStripSeparator _sepSaveExport;
        private System.Windows.Forms.ToolStripButton _buttonSaveExport;
    }
}
