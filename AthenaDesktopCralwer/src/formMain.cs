/*
 * Main window of a desktop web crawler: it checks for a licence in the registry, offers an update,
 * then builds the project tree and binds it to the AthenaCrawlProject held in _projectCurrent.
 * Picking a tree node switches which panel fills the right-hand side, and the node's ImageIndex
 * doubles as its kind throughout (15 project, 3 site, 14 extraction, 7 picture, 17 extract output,
 * 18 help, 12 folder). The editing controls write straight back into the selected project or
 * extraction objects. The crawl events may arrive on another thread, so their handlers re-invoke
 * themselves on the UI thread, while a 250 ms timer polls progress and log text. Publishing walks
 * each site's File Structure subtree to write a local copy of the gathered pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO;

using System.Reflection;
using Microsoft.Win32;

using Zenvavo.Applications.Athena.Components.DataGathering;



namespace Athena_Desktop_Cralwer
{
    public partial class formMain : Form
    {
        #region constants

        /// <summary>
        /// Registry paths under HKEY_LOCAL_MACHINE used by CheckLicense; the licence is the string
        /// value named by _csREGISTRY_LICENSE_KEY.
        /// </summary>
        private const string _csREGISTRY_COMPANY_KEY = @"SOFTWARE\Zenvavo Limited";
        private const string _csREGISTRY_APPLICATION_KEY = @"SOFTWARE\Zenvavo Limited\Zenvavo.Applications.Athena";
        private const string _csREGISTRY_LICENSE_KEY = @"LicenseKey";

        #endregion

        /// <summary>
        /// Selection state set by the tree handlers; the detail panels and their buttons act on
        /// these fields, which keep their last value when another kind of node is picked.
        /// </summary>
        private AthenaPageData _pageSelected;
        /// <summary>
        /// Replaced whole by NewProject and ShowOpenDialog; each new instance must have
        /// CrawlStarted and CrawlStopped hooked again, since the subscriptions belong to the
        /// object, not to the field.
        /// </summary>
        private AthenaCrawlProject _projectCurrent;
        private AthenaDataExtraction _extractionSelected;
        private AthenaSiteProcessor _siteSelected;

        /// <summary>
        /// Shows the licence dialog modally. On OK it runs CheckLicense again, which rereads the
        /// registry, so an entered key only counts once it can be read back from there. The two
        /// methods call each other until a key validates or the user cancels, which returns false.
        /// </summary>
        public bool RequestLicenseFromUser()
        
        {
            formEnterLicense instFormEnterLicense = new formEnterLicense();

            if (instFormEnterLicense.ShowDialog() ==
                System.Windows.Forms.DialogResult.OK)
            {
                return CheckLicense();
            }

            return false;
        }

        /// <summary>
        /// True only when the update dialog closes with OK; the constructor takes true to mean this
        /// copy must exit, and any other result lets start-up go on.
        /// </summary>
        public bool CheckUpdates()
        {
            var instFormUpdate = new formUpdate();

            if (instFormUpdate.ShowDialog() ==
                System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }

            return false;
        }

                
        /// <summary>
        /// Reads the licence string, asks for one when it is missing, and hands it to the
        /// validator. Registry access here sits outside the try block, so an exception from opening
        /// or creating a key reaches the caller rather than returning false.
        /// </summary>
        public bool CheckLicense()
        {
            //
            // Check for the presence of keys.
            //
            RegistryKey regCompanyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_csREGISTRY_COMPANY_KEY);
            if (regCompanyKey == null)
            {
                regCompanyKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(_csREGISTRY_COMPANY_KEY);
            }
            // The company key is only made sure of here, so its handle is closed straight away.
            regCompanyKey.Close();
            
            RegistryKey regApplicationKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_csREGISTRY_COMPANY_KEY);
            if (regApplicationKey == null)
            {
                regApplicationKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(_csREGISTRY_APPLICATION_KEY);
            }

            //
            // Check for the presence of license key.
            //
            string strLicenseKey = (string)regApplicationKey.GetValue(_csREGISTRY_LICENSE_KEY, "");
            regApplicationKey.Close();

            // A missing value reads back as the default given to GetValue, so a zero length sends
            // the user to the licence dialog without calling the validator.
            if (strLicenseKey.Length == 0)
                return RequestLicenseFromUser();

            //
            // Decode license.
            //
            try
            {
                // ValidateLicense decides validity; a false result shows a message and goes back
                // to the dialog, which can repeat any number of times.
                uk.co.zenvavo.aegis.LicenseValidator instLicenseValidator =
                    new uk.co.zenvavo.aegis.LicenseValidator();

                if (instLicenseValidator.ValidateLicense(strLicenseKey))
                    return true;
                else
                {
                    MessageBox.Show("Sorry, the license you have entered is invalid or has expired.", "License Manager - Athena Desktop Crawler (Zenvavo Limited)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return RequestLicenseFromUser();
                }
            }
            catch
            {
                // Any exception while creating or calling the validator counts as no licence, and
                // the constructor then closes the form and exits.
                return false;
            }
        }

        #region boilerplate code

        /// <summary>
        /// Order matters here: the licence check, then the update check, then the controls.
        /// Returning early, when the licence check fails or once an update has been downloaded and
        /// started, means InitializeComponent never runs, so nothing past this point may be used
        /// on that path.
        /// </summary>
        public formMain()
        {
            //
            // Check if we have a license.
            //
            var bReturn = CheckLicense();
            if (bReturn == false)
            {
                this.Close();
                Application.Exit();
                return;
            }

            //
            // With no newer version, or no answer from the server, the program goes on; an update
            // that was downloaded and started needs this version closed.
            //
            bReturn = CheckUpdates();
            if (bReturn == true)
            {
                this.Close();
                Application.Exit();
                return;
            }

            //
            // Show form thats says hey, it will be just a second.
            //
            var formSplash = new formSplash();
            // Shown modelessly, so the constructor carries on building the controls while it is on
            // screen.
            formSplash.Show();

            //
            // Initialize the new form
            //
            InitializeComponent();

            // Same set-up as NewProject without the tree refresh; the designer's root node already
            // reads "Untitled Project" and has no children to rebuild.
            _projectCurrent = new AthenaCrawlProject();
            _projectCurrent.Name = "Untitled Project";
            _projectCurrent.CrawlStarted += new AthenaCrawlProject.CrawlStartedDelegate(_projectCurrent_CrawlStarted);
            _projectCurrent.CrawlStopped += new AthenaCrawlProject.CrawlStoppedDelegate(_projectCurrent_CrawlStopped);
        }

        #endregion

        #region project/site/extraction

        /// <summary>
        /// The foreach casts every child of Panel2 to Panel, so any other control type added there
        /// would throw InvalidCastException. All panels are docked to Fill and stacked in one
        /// place; only the one made visible shows.
        /// </summary>
        private void SelectPanel(Panel panelToSelect)
        {
            foreach (Panel panelItem in this._splitHorizontal.Panel2.Controls)
            {
                if (panelItem == panelToSelect)
                {
                    panelItem.Visible = true;
                    panelItem.Dock = DockStyle.Fill;
                }
                else
                {
                    panelItem.Visible = false;
                    panelItem.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Handler for the end of a crawl, paused or finished. It rebuilds the tree from the pages
        /// gathered, stops the log timer, shows the summary panel, regenerates both extract
        /// documents and restores the idle button state.
        /// </summary>
        void _projectCurrent_CrawlStopped(bool bComplete)
        {
            if (this.InvokeRequired)
            {
                // Re-enters this method on the UI thread with the same flag, then returns so the
                // body runs only once, there.
                this.Invoke(new AthenaCrawlProject.CrawlStoppedDelegate(_projectCurrent_CrawlStopped), bComplete);
                return;
            }

            RefreshProjectTree();

            //
            // HACK!
            //
            this._timerUpdateLog.Stop();

            SelectPanel(this._panelCrawlSummary);

            // Built on every stop, and bComplete is not consulted, so DataExtractXml and
            // DataExtractSql reflect the pages gathered so far even after a pause.
            _projectCurrent.GenerateXmlDataDocument();
            _projectCurrent.GenerateSqlDataDocument();

            //
            // Reset buttons for non-crawling state.
            //
            this._buttonStopCrawl.Enabled = false;
            this._buttonCrawl.Enabled = true;
            this._treeSitesView.Enabled = true;
            this._buttonReset.Enabled = true;
        }

        /// <summary>
        /// The tree and Reset are disabled during a crawl, so the selection and the site page lists
        /// cannot be changed while the project is gathering into them.
        /// </summary>
        void _projectCurrent_CrawlStarted()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new AthenaCrawlProject.CrawlStartedDelegate(_projectCurrent_CrawlStarted));
                return;
            }

            this._buttonStopCrawl.Enabled = true;
            this._buttonCrawl.Enabled = false;
            this._treeSitesView.Enabled = false;
            this._buttonReset.Enabled = false;
            SelectPanel(this._panelCrawling);
        }

        /// <summary>
        /// Relies on the designer's layout: Nodes[0] is the project, its Nodes[0] the extract
        /// settings and Nodes[1] the target sites; Nodes[2], the extract results, is left alone.
        /// Each site gets five category nodes, with File Structure last, which is where
        /// _buttonLocal_Click looks for it.
        /// </summary>
        private void RefreshProjectTree()
        {
            //
            // Set root name.
            //
            this._treeSitesView.Nodes[0].Text = _projectCurrent.Name;

            //
            // Clear data first.
            //
            this._treeSitesView.Nodes[0].Nodes[0].Nodes.Clear();
            this._treeSitesView.Nodes[0].Nodes[1].Nodes.Clear();

            //
            // Rebuild extract nodes.
            //
            foreach (AthenaDataExtraction extractionItem in _projectCurrent.DataExtracts)
            {
                TreeNode extractionNode = this._treeSitesView.Nodes[0].Nodes[0].Nodes.Add(extractionItem.Name, extractionItem.Name, 14, 14);
                extractionNode.Tag = extractionItem;
            }

            //
            // Rebuild target site nodes.
            //
            foreach (AthenaSiteProcessor siteItem in _projectCurrent.Sites)
            {
                TreeNode siteNode = this._treeSitesView.Nodes[0].Nodes[1].Nodes.Add(siteItem.Domain, siteItem.Domain, 3, 3);
                siteNode.Tag = siteItem;

                // Every page goes under All Items; images, failed pages and style sheets are also
                // listed under their own category.
                TreeNode nodeAllItems = siteNode.Nodes.Add("All Items", "All Items", 4, 4);
                TreeNode nodePictures = siteNode.Nodes.Add("Pictures", "Pictures", 6, 6);
                TreeNode nodeStyleSheets = siteNode.Nodes.Add("Style Sheets", "Style Sheets", 10, 10);
                TreeNode nodeErrors = siteNode.Nodes.Add("Errors", "Errors", 8, 8);
                TreeNode nodeFolders = siteNode.Nodes.Add("File Structure", "File Structure", 12, 12);
                
                foreach (AthenaPageData pageItem in siteItem.Pages.Values)
                {
                    TreeNode pageIndex = nodeAllItems.Nodes.Add(pageItem.Path, pageItem.Path, 5, 5);
                    pageIndex.Tag = pageItem;

                    // The checks run in order and each can overwrite the icon, so the last match
                    // wins. A failed page with type "text/css" gets icon 9, then 11, and ends as a
                    // style sheet in All Items while still being listed under Errors.
                    if (pageItem.ContentType.Contains("image/"))
                    {
                        pageIndex.ImageIndex = 7;
                        pageIndex.SelectedImageIndex = 7;

                        TreeNode pictureIndex = nodePictures.Nodes.Add(pageItem.Path, pageItem.Path, 7, 7);
                        pictureIndex.Tag = pageItem;
                    }

                    if (pageItem.GatherStatus == AthenaPageData.AthenaPageDataStatus.Failed)
                    {
                        pageIndex.ImageIndex = 9;
                        pageIndex.SelectedImageIndex = 9;

                        TreeNode errorIndex = nodeErrors.Nodes.Add(pageItem.Path, pageItem.Path, 9, 9);
                        errorIndex.Tag = pageItem;
                    }

                    if (pageItem.ContentType.Contains("text/css"))
                    {
                        pageIndex.ImageIndex = 11;
                        pageIndex.SelectedImageIndex = 11;

                        TreeNode cssIndex = nodeStyleSheets.Nodes.Add(pageItem.Path, pageItem.Path, 11, 11);
                        cssIndex.Tag = pageItem;
                    }

                    // Failed pages are left out of File Structure, so they are never published.
                    if (pageItem.GatherStatus != AthenaPageData.AthenaPageDataStatus.Failed)
                    {
                        // Passes the icon decided above, so the file node in the folder tree
                        // matches the one in All Items.
                        EnsureFolder(pageItem, nodeFolders, pageIndex.ImageIndex);
                    }
                }//End: foreach(AthenaPageData pageItem in siteItem.Pages.Values) 
            }//End: foreach (AthenaSiteProcessor siteItem in _projectCurrent.Sites) 
        }
        
        /// <summary>
        /// Builds folder nodes for a page's path below rootFolder and adds the file node last. The
        /// path is split on '/' and the first segment is skipped. For "/docs/a/" the parts are "",
        /// "docs", "a" and an empty last part that becomes "index.htm", giving docs &gt; a &gt;
        /// index.htm. "/about.htm" adds no folders. A file node is always added, even when one with
        /// the same name exists.
        /// </summary>
        private void EnsureFolder(AthenaPageData page, TreeNode rootFolder, int iLastImageIndex)
        {
            
            var nodeParent = rootFolder;

            var parts = page.Path.Split('/');
            if(parts[parts.Length-1].Length ==0)
                parts[parts.Length-1]= "index.htm";

            //
            // Create a folder node chain from here.
            //
            for (var index = 1; index < parts.Length - 1; index++)
            {
                // The lookup searches only the folders directly below nodeParent, so a name that
                // exists deeper down, or as a file, is not reused.
                var node = GetNodeByName(nodeParent, parts[index]);
                if (node == null)
                {
                    node = new TreeNode(parts[index], 12, 12);
                    nodeParent.Nodes.Add(node);
                }

                nodeParent = node;
            }

            var nodeFile = new TreeNode(parts[parts.Length - 1], iLastImageIndex, iLastImageIndex);
            nodeFile.Tag = page;
            nodeParent.Nodes.Add(nodeFile);
        }

        /// <summary>
        /// Search of the direct children by display text, for a folder node (icon 12). Returns the
        /// first match, or null when nothing matches.
        /// </summary>
        private TreeNode GetNodeByName(TreeNode nodeFrom, string sName)
        {
            foreach (TreeNode child in nodeFrom.Nodes)
            {
                if (child.Text == sName && child.ImageIndex == 12)
                    return child;
            }

            return null;
        }

        /// <summary>
        /// The site is added only when the dialog closes with OK; its Domain becomes both the node
        /// text and the publish folder name.
        /// </summary>
        private void ShowAddTargetSiteDialog()
        {
            var formAddTargetSite = new formAddTargetSite();
            
            if(formAddTargetSite.ShowDialog(this) == DialogResult.OK)
            {
                this.AddTargetSite(formAddTargetSite.Domain);
            }
        }

        /// <summary>
        /// No check for an existing domain, so a second site with the same domain gets its own
        /// node. The new node has none of the category children until the next RefreshProjectTree,
        /// which the publish code allows for.
        /// </summary>
        private void AddTargetSite(string sSite)
        {
            var siteNew = new AthenaSiteProcessor();
            siteNew.Domain = sSite;
            siteNew.Project = _projectCurrent;
            _projectCurrent.Sites.Add(siteNew);

            // Selecting the new node raises AfterSelect, which shows the site panel at once.
            var nodeNew = this._treeSitesView.Nodes[0].Nodes[1].Nodes.Add(sSite, sSite, 3, 3);
            nodeNew.EnsureVisible();
            nodeNew.Tag = siteNew;
            _treeSitesView.SelectedNode = nodeNew;
        }

        private void SelectSite(AthenaSiteProcessor site)
        {
            SelectPanel(this._panelSite);
            this._siteSelected = site;
            this._labelSiteName.Text = site.Domain + " - Web Site";

        }

        /// <summary>
        /// _extractionSelected is assigned before the text boxes are filled because filling them
        /// raises their TextChanged handlers, which write into _extractionSelected. Had the fields
        /// been set first, the previously selected extraction would take on this one's values.
        /// </summary>
        private void SelectExtraction(AthenaDataExtraction extraction)
        {
            SelectPanel(this._panelExtract);
            this._extractionSelected = extraction;
            this._labelExtractName.Text = this._extractionSelected.Name + " - Data Extract";
            this._textExpression.Text = this._extractionSelected.Expression;

            this._textColumnName.Text = this._extractionSelected.ColumnName;
            this._textTableName.Text = this._extractionSelected.TableName;
            this._comboDataType.Text = this._extractionSelected.DataType;
            // The list is refilled in the extraction's Rules order, which _buttonDeleteRule_Click
            // relies on to map one index to both.
            this._listRules.Items.Clear();

            foreach (AthenaCrawlRule item in _extractionSelected.Rules)
            {
                this._listRules.Items.Add(item.Name);
            }
        }

        /// <summary>
        /// Names are not checked for duplicates; DeleteExtractOrSite matches by name, so of two
        /// same-named extracts the first in DataExtracts is removed.
        /// </summary>
        private void AddDataExtract(string sName)
        {
            var extraction = new AthenaDataExtraction();
            extraction.Name = sName;
            _projectCurrent.DataExtracts.Add(extraction);

            var nodeNew = this._treeSitesView.Nodes[0].Nodes[0].Nodes.Add(sName, sName, 14, 14);
            nodeNew.Tag = extraction;
            nodeNew.EnsureVisible();
            _treeSitesView.SelectedNode = nodeNew;
        }

        private void ShowAddDataExtractDialog()
        {
            var formAddDataExtract = new formAddDataExtract();

            if (formAddDataExtract.ShowDialog(this) == DialogResult.OK)
            {
                this.AddDataExtract(formAddDataExtract.ExtractName);
            }
        }

        #endregion

        #region event handlers

        private void formMain_Load(object sender, EventArgs e)
        {
            _treeSitesView.ExpandAll();

            // The data types offered are the full type names, "System.String" and "System.Int32".
            // Setting SelectedIndex raises SelectedIndexChanged, which returns early because no
            // extraction is selected yet.
            this._comboDataType.Items.Clear();
            this._comboDataType.Items.Add(typeof(string).ToString());
            this._comboDataType.Items.Add(typeof(int).ToString());
            this._comboDataType.SelectedIndex = 0;

            //
            // Update title bar.
            //
            _labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().
                                                       GetName().Version.ToString();

            ShowHelp();
        }

        private void ShowHelp()
        {
            // The help page is looked up in the Html folder beside the executable.
            this._browserDisplay.Navigate(Application.StartupPath + @"\Html\Index.htm");
            SelectPanel(this._panelBrowser);
        }

        #region crawler control events

        /// <summary>
        /// The log timer is also enabled by the designer, so it ticks from start-up; starting it
        /// here matters after a stop, which turns it off.
        /// </summary>
        private void _buttonCrawl_Click(object sender, EventArgs e)
        {
            this._timerUpdateLog.Start();
            this._projectCurrent.Start();
        }

        /// <summary>
        /// Polls the project on each tick and updates the progress bar, the progress label, the log
        /// text and the remaining-time estimate.
        /// </summary>
        private void _timerUpdateLog_Tick(object sender, EventArgs e)
        {
            var pagesProcessed = _projectCurrent.PagesProcessed;
            var pagesTotal = _projectCurrent.TotalPages;
            var timeElapsed = DateTime.Now - _projectCurrent.StartTime;

            // Maximum is set before Value so that a total that has grown since the last tick
            // accepts the new count.
            _progressCrawl.Maximum = pagesTotal;
            _progressCrawl.Value = pagesProcessed;
            _labelCrawlProgress.Text = "Crawled " + pagesProcessed + " of " + pagesTotal + " Pages";
            _textCrawlLog.Text = _projectCurrent.Log;

            //
            // Refresh time estimate.
            //
            if (pagesProcessed == 0 || timeElapsed.TotalSeconds < 1)
                return;

            // The average rate so far is projected onto the remaining pages. For example, 50 of
            // 200 pages done after 100 seconds is 0.5 pages a second, and 150 pages left gives 300
            // seconds, shown as 00:05:00.
            double dPagesPerSecond = pagesProcessed / timeElapsed.TotalSeconds;
            int nEstimatedSeconds = (int)((pagesTotal - pagesProcessed) / dPagesPerSecond);
            timeElapsed = new TimeSpan(0, 0, nEstimatedSeconds);

            this._labelCrawlEstimate.Text = "Estimated Time Remaining " + timeElapsed.ToString();
        }

        #endregion

        /// <summary>
        /// Dispatches on the selected node's icon. Icons not listed, such as the target sites
        /// heading, pages, folders and categories, leave the current panel showing. Publishing is
        /// enabled only while a site node is selected.
        /// </summary>
        private void _treeSitesView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this._buttonLocal.Enabled = false;

            switch (_treeSitesView.SelectedNode.ImageIndex)
            {
                case 15: //project node
                    SelectPanel(this._panelProject);
                    this._labelProject.Text = _projectCurrent.Name;

                    this._textAgent.Text = _projectCurrent.UserAgent;
                    _numPageDelay.Value = _projectCurrent.RequestIntervalDelay;
                    _numChunkSize.Value = _projectCurrent.DataChunkSize;
                    // The project stores the size in bytes and the box shows KB, using integer
                    // division by 1000: 250000 bytes shows as 250. Setting each Value raises its
                    // ValueChanged handler, which writes the value back into the project.
                    _numFileSize.Value = _projectCurrent.MaximumFileSize/1000;

                    break;
                case 3: //site node
                    this._buttonLocal.Enabled = true;
                    // Site nodes always get their processor as Tag when created, in AddTargetSite
                    // and RefreshProjectTree.
                    SelectSite(_treeSitesView.SelectedNode.Tag as AthenaSiteProcessor);
                    break;

                case 14://crawl extraction node
                    SelectExtraction(_treeSitesView.SelectedNode.Tag as AthenaDataExtraction);
                    break;

                case 7: //picture node
                    SelectPanel(this._panelPicture);
                    this._pageSelected = _treeSitesView.SelectedNode.Tag as AthenaPageData;
                    this._labelPictureName.Text = _pageSelected.Path;

                    // Loads the picture the crawler cached in its temporary file, in place of the
                    // one shown before, which is released.
                    if (_picturePicturePreview.Image != null)
                        _picturePicturePreview.Image.Dispose();
                    _picturePicturePreview.Image = System.Drawing.Image.FromFile(_pageSelected.TempFileName);
                    break;

                case 17://extract output node
                    // The XML and SQL output nodes share icon 17, so they are told apart by their
                    // text.
                    if (_treeSitesView.SelectedNode.Text == "XML Data Extract")
                    {
                        // GetTempFileName creates an empty .tmp file, which is deleted. A sibling
                        // with the same base name and an .xml extension is written instead, so
                        // that the browser renders it as XML.
                        var sTempFileName = System.IO.Path.GetTempFileName();
                        System.IO.File.Delete(sTempFileName);
                        var sFileName = System.IO.Path.GetDirectoryName(sTempFileName) + @"\" + Path.GetFileNameWithoutExtension(sTempFileName) + ".xml";
                        var stream = System.IO.File.CreateText(sFileName);
                        stream.Write(_projectCurrent.DataExtractXml);
                        stream.Close();

                        this._browserDisplay.Navigate("file://" + sFileName);
                        SelectPanel(this._panelBrowser);
                    }
                    else
                    {
                        // The SQL extract is plain text, so it goes to the console text box
                        // instead of the browser.
                        this._textConsole.Text = _projectCurrent.DataExtractSql;
                        SelectPanel(this._panelConsole);
                    }
                    break;
                case 18: //help node
                    ShowHelp();
                    break;
                case 16: //feeds results node
                    break;
            }
        }

        private void _buttonStopCrawl_Click(object sender, EventArgs e)
        {
            _projectCurrent.Stop();
        }

        /// <summary>
        /// Copies the selected picture's cached temporary file to a chosen location.
        /// </summary>
        private void buttonSavePicture_Click(object sender, EventArgs e)
        {
            if (_pageSelected == null)
                return;

            // For an image type other than these, the filter is left as the previous use of
            // _dialogSave set it, since that dialog is shared with project and extract saving.
            if (_pageSelected.ContentType.Contains("image/png"))
            {
                _dialogSave.Filter = "Portable Network Graphics (*.png)|*.png";
            }
            else if (_pageSelected.ContentType.Contains("image/jpg") || _pageSelected.ContentType.Contains("image/jpeg"))
            {
                _dialogSave.Filter = "Joint Photographic Experts Group (*.jpg)|*.jpg";
            }
            else if (_pageSelected.ContentType.Contains("image/gif"))
            {
                _dialogSave.Filter = "Graphics Interchange Format (*.gif)|*.gif";
            }

            if (_dialogSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Overwrites any existing file at the chosen name.
                System.IO.File.Copy(_pageSelected.TempFileName, _dialogSave.FileName, true);
            }
        }

        /// <summary>
        /// Writes every target site to a chosen folder, one subfolder per site named after its node
        /// text. Safe paths are worked out for every page first, since the writing step takes its
        /// file names from SafePath.
        /// </summary>
        private void _buttonLocal_Click(object sender, EventArgs e)
        {
            var dialogPublish = new formPublishLocal();
            if (dialogPublish.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            foreach (TreeNode siteNode in this._treeSitesView.Nodes[0].Nodes[1].Nodes)
            {
                var site = siteNode.Tag as AthenaSiteProcessor;

                //
                // Calculate 'safe' file names for each file in the web site.
                //
                foreach (AthenaPageData pageItem in site.Pages.Values)
                {
                    // Only HTML honours the dialog's ForceHtml choice; style sheets, scripts and
                    // XML always get their extension, and other types keep their path without a
                    // forced extension.
                    if (pageItem.ContentType.StartsWith("text/html"))
                        pageItem.SafePath = AthenaUtilities.GetSafePath(pageItem.Path, dialogPublish.ForceHtml, "htm");
                    else if (pageItem.ContentType.StartsWith("text/css"))
                        pageItem.SafePath = AthenaUtilities.GetSafePath(pageItem.Path, true, "css");
                    else if (pageItem.ContentType.StartsWith("text/javascript"))
                        pageItem.SafePath = AthenaUtilities.GetSafePath(pageItem.Path, true, "js");
                    else if (pageItem.ContentType.StartsWith("application/x-javascript"))
                        pageItem.SafePath = AthenaUtilities.GetSafePath(pageItem.Path, true, "js");
                    else if (pageItem.ContentType.StartsWith("text/xml"))
                        pageItem.SafePath = AthenaUtilities.GetSafePath(pageItem.Path, true, "xml");
                    else
                        pageItem.SafePath = AthenaUtilities.GetSafePath(pageItem.Path, false, "");
                }//End: foreach (AthenaPageData pageItem in site.Pages.Values)

                //
                // Make new folder for the site.
                //
                String sRootFolder = dialogPublish.Path;
                if (!sRootFolder.EndsWith("\\"))
                    sRootFolder += "\\";
                // The site folder is named after the node text, which is the domain given when the
                // site was added.
                sRootFolder += siteNode.Text;
                if (!Directory.Exists(sRootFolder))
                    Directory.CreateDirectory(sRootFolder);

                // A site that has not been crawled since it was added or reset has no nodes below it.
                if (siteNode.Nodes.Count > 0)
                    ProcessPublishFolder(sRootFolder, siteNode.Nodes[siteNode.Nodes.Count-1].Nodes, site);   
            }
        }

        /// <summary>
        /// Recursively mirrors one level of the File Structure subtree into sRoot. Folder nodes
        /// become directories and file nodes become files. Each item sits in its own try block, so
        /// a failure on one file skips only that file.
        /// </summary>
        private void ProcessPublishFolder(String sRoot, TreeNodeCollection nodesItems, AthenaSiteProcessor site)
        {
                        

            foreach (TreeNode nodeItem in nodesItems)
            {
                try
                {

                    //
                    // Make new path locally (files only).
                    //
                    String sRootLocal = sRoot;
                    if (!sRootLocal.EndsWith("\\"))
                        sRootLocal += "\\";
                    sRootLocal += nodeItem.Text;


                    // IsWithinFolder keeps a folder name from leaving the site folder: with sRoot
                    // "C:\out\site" and a node named "..", the path resolves to "C:\out", fails
                    // the check and is skipped.
                    if (nodeItem.ImageIndex == 12)
                    {
                        //
                        // Node is a root folder
                        //
                        if (!IsWithinFolder(sRoot, sRootLocal))
                            continue;

                        if (!Directory.Exists(sRootLocal))
                            Directory.CreateDirectory(sRootLocal);

                        this.ProcessPublishFolder(sRootLocal, nodeItem.Nodes, site);
                        continue;
                    }

                    var page = nodeItem.Tag as AthenaPageData;


                    //
                    // Convert to the appropriate safe filename for each page item.
                    //
                    int nSeperator = sRootLocal.LastIndexOf('\\');
                    if (nSeperator >= 0)
                    {
                        sRootLocal = sRootLocal.Substring(0, nSeperator+1);
                    }
                    else
                    {
                        sRootLocal = "";
                    }

                    nSeperator = page.SafePath.LastIndexOf('/');
                    if (nSeperator >= 0)
                    {
                        sRootLocal += page.SafePath.Substring(nSeperator + 1);
                    }
                    else
                    {
                        sRootLocal+=page.SafePath;
                    }

                    if (!IsWithinFolder(sRoot, sRootLocal))
                        continue;
                    
                    // Pages holding data are written as text after CleanPageLinks rewrites their
                    // links for the site; the rest are copied from the temporary file.
                    if (page.Data.Length != 0)
                    {
                        //
                        // Create the file using the text format.
                        //
                        var stringCleaned = AthenaUtilities.CleanPageLinks(page, site);
                        var stream = File.CreateText(sRootLocal);
                        stream.Write(stringCleaned);
                        stream.Close();
                    }
                    else
                    {
                        //
                        // Create the file as a copy of the temporary file, which keeps binary data as it is.
                        //
                        File.Copy(page.TempFileName, sRootLocal, true);
                    }

                }
                catch
                {   
                }
            }//End: foreach (TreeNode nodeItem in nodesItems)

        }

        /// <summary>
        /// Both paths are made absolute and the folder gets a trailing separator before comparing.
        /// This stops "C:\out" from matching "C:\outside". The comparison ignores case, as Windows
        /// paths do.
        /// </summary>
        private static bool IsWithinFolder(String sFolder, String sPath)
        {
            var sFolderFull = Path.GetFullPath(sFolder).TrimEnd('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(sPath).StartsWith(sFolderFull, StringComparison.OrdinalIgnoreCase);
        }

        #region project/session management events

        #region events

        private void _menunew_Click(object sender, EventArgs e)
        {
            NewProject();
        }

        private void _menuOpen_Click(object sender, EventArgs e)
        {
            ShowOpenDialog();
        }

        private void _menuSave_Click(object sender, EventArgs e)
        {
            ShowSaveDialog();
        }

        private void _menuAddExtract_Click(object sender, EventArgs e)
        {
            ShowAddDataExtractDialog();
        }

        private void _menuDelete_Click(object sender, EventArgs e)
        {
            DeleteExtractOrSite();
        }

        private void _menuWebSite_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL hands it to the shell, which opens the default browser.
            System.Diagnostics.Process.Start("http://www.zenvavo.example");
        }

        private void _menuViewHelp_Click(object sender, EventArgs e)
        {
            // Selecting the Help node raises AfterSelect, which calls ShowHelp.
            _treeSitesView.SelectedNode = this._treeSitesView.Nodes[1];
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void _buttonAddSite_Click(object sender, EventArgs e)
        {
            ShowAddTargetSiteDialog();
        }

        private void _menuAddSite_Click(object sender, EventArgs e)
        {
            ShowAddTargetSiteDialog();
        }

        private void _buttonAddExtract_Click(object sender, EventArgs e)
        {
            ShowAddDataExtractDialog();
        }

        private void _buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteExtractOrSite();
        }

        #endregion

        /// <summary>
        /// Removes the selected extraction or site from both the project and the tree; for any
        /// other node nothing happens. The object is found by matching the node text against Name
        /// or Domain, and the first match is taken.
        /// </summary>
        private void DeleteExtractOrSite()
        {
            if (_treeSitesView.SelectedNode.ImageIndex == 14) //Extraction node
            {
                AthenaDataExtraction extractionToDelete = null;

                foreach (AthenaDataExtraction extraction in _projectCurrent.DataExtracts)
                {
                    if (extraction.Name == _treeSitesView.SelectedNode.Text)
                    {
                        extractionToDelete = extraction;
                        break;
                    }
                }

                if (extractionToDelete != null)
                {
                    this._projectCurrent.DataExtracts.Remove(extractionToDelete);
                    _treeSitesView.SelectedNode.Remove();
                }

                // Selecting the root raises AfterSelect, so the project panel replaces the panel
                // of the deleted item.
                _treeSitesView.SelectedNode = this._treeSitesView.Nodes[0];
            }
            else if(_treeSitesView.SelectedNode.ImageIndex == 3) //Site node
            {
                AthenaSiteProcessor siteToDelete = null;

                foreach(AthenaSiteProcessor site in _projectCurrent.Sites)
                {
                    if (site.Domain == _treeSitesView.SelectedNode.Text)
                    {
                        siteToDelete = site;
                        break;
                    }
                }

                if (siteToDelete != null)
                {
                    this._projectCurrent.Sites.Remove(siteToDelete);
                    _treeSitesView.SelectedNode.Remove();
                }

                _treeSitesView.SelectedNode = this._treeSitesView.Nodes[0];
            }
        }

        /// <summary>
        /// Drops all gathered pages and the tree nodes under each site, so the next crawl starts
        /// from an empty site, and a publish before then finds no nodes and writes only the empty
        /// site folders.
        /// </summary>
        private void _buttonReset_Click(object sender, EventArgs e)
        {
            _projectCurrent.PagesProcessed = 0;

            foreach (AthenaSiteProcessor site in _projectCurrent.Sites)
            {
                site.Pages.Clear();
            }

            foreach(TreeNode targetSiteNode in this._treeSitesView.Nodes[0].Nodes[1].Nodes)
            {
                targetSiteNode.Nodes.Clear();
            }
            
            _treeSitesView.SelectedNode = this._treeSitesView.Nodes[0];
        }

        /// <summary>
        /// Event handlers are hooked before RefreshProjectTree redraws the tree for the empty
        /// project.
        /// </summary>
        private void NewProject()
        {
            _projectCurrent = new AthenaCrawlProject();
            _projectCurrent.Name = "Untitled Project";
            _projectCurrent.CrawlStarted += new AthenaCrawlProject.CrawlStartedDelegate(_projectCurrent_CrawlStarted);
            _projectCurrent.CrawlStopped += new AthenaCrawlProject.CrawlStoppedDelegate(_projectCurrent_CrawlStopped);

            RefreshProjectTree();
        }

        private void ShowSaveDialog()
        {
            _dialogSave.Filter = "Athena Project Files (*.athena)|*.athena";

            if (_dialogSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The project takes the chosen file's name without extension; the tree root shows
                // it after the next RefreshProjectTree.
                _projectCurrent.Name = System.IO.Path.GetFileNameWithoutExtension(this._dialogSave.FileName);
                // The counter is cleared before Save is called.
                _projectCurrent.PagesProcessed = 0; //Reset pages processed.

                _projectCurrent.Save(this._dialogSave.FileName);
            }
        }

        private void ShowOpenDialog()
        {
            _dialogOpen.Filter = "Athena Project Files (*.athena)|*.athena";

            if (_dialogOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Load returns a new instance, so both crawl events are hooked again, as for a new
                // project.
                _projectCurrent = AthenaCrawlProject.Load(_dialogOpen.FileName);
                _projectCurrent.CrawlStarted += new AthenaCrawlProject.CrawlStartedDelegate(_projectCurrent_CrawlStarted);
                _projectCurrent.PagesProcessed = 0; //Reset pages processed.
                _projectCurrent.CrawlStopped += new AthenaCrawlProject.CrawlStoppedDelegate(_projectCurrent_CrawlStopped);

                // Each loaded site's Project is set to the loaded instance, as AddTargetSite does
                // for a new site.
                foreach (AthenaSiteProcessor site in _projectCurrent.Sites)
                {
                    site.Project = _projectCurrent;
                }

                RefreshProjectTree();
            }
        }

        private void _buttonSave_Click(object sender, EventArgs e)
        {
            ShowSaveDialog();
        }

        /// <summary>
        /// The guards cover changes before any extraction has been selected, such as the combo
        /// set-up in formMain_Load.
        /// </summary>
        private void _textTableName_TextChanged(object sender, EventArgs e)
        {
            if (this._extractionSelected == null)
                return;

            this._extractionSelected.TableName = this._textTableName.Text;
        }

        private void _textColumnName_TextChanged(object sender, EventArgs e)
        {
            if (this._extractionSelected == null)
                return;

            this._extractionSelected.ColumnName = this._textColumnName.Text;
        }

        private void _comboDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._extractionSelected == null)
                return;

            this._extractionSelected.DataType = this._comboDataType.Text;
        }

        private void _buttonLoad_Click(object sender, EventArgs e)
        {
            ShowOpenDialog();
        }

        private void _buttonNew_Click(object sender, EventArgs e)
        {
            NewProject();
        }
        #endregion

        #endregion

        #region data extract
        
        private void _buttonExpressionBuilder_Click(object sender, EventArgs e)
        {
            //
            // Check if we know the first url.
            //
            var formExpressionBuilder = new formExpressionBuilder();
            // The builder starts at the first target site's domain, or a blank page when there are
            // no sites.
            if(_projectCurrent.Sites.Count > 0)
            {
                formExpressionBuilder.InitialUrl = _projectCurrent.Sites[0].Domain;
            }
            else
            {
                formExpressionBuilder.InitialUrl = "about:blank";
            }

            var result = formExpressionBuilder.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Setting the text box already writes Expression through
                // _textExpression_TextChanged; the next line sets the same value again.
                this._textExpression.Text = formExpressionBuilder.Expression;
                this._extractionSelected.Expression = formExpressionBuilder.Expression;

            }
        }

        /// <summary>
        /// Every edit goes straight into the selected extraction.
        /// </summary>
        private void _textExpression_TextChanged(object sender, EventArgs e)
        {
            this._extractionSelected.Expression = this._textExpression.Text;
        }

        /// <summary>
        /// The rule joins the extraction before the dialog opens so the dialog edits the live
        /// object. On cancel it is removed again, which keeps Rules and _listRules the same length
        /// and order.
        /// </summary>
        private void _buttonAddRule_Click(object sender, EventArgs e)
        {
            var ruleNew = new AthenaCrawlRule();
            this._extractionSelected.Rules.Add(ruleNew);

            var formAddCrawlRule = new formAddCrawlRule();
            formAddCrawlRule.Rule = ruleNew;
            DialogResult result = formAddCrawlRule.ShowDialog();
            if(result == System.Windows.Forms.DialogResult.OK)
            {
                this._listRules.Items.Add(ruleNew.Name);
            }
            else //Remove the index
            {
                this._extractionSelected.Rules.Remove(ruleNew);
            }
        }

        private void _buttonDeleteRule_Click(object sender, EventArgs e)
        {
            // The list holds the rules in the extract's order, so one index serves both.
            var index = this._listRules.SelectedIndex;
            if (index < 0)
                return;

            this._extractionSelected.Rules.RemoveAt(index);
            this._listRules.Items.RemoveAt(index);
        }

        #region project settings

        private void _textAgent_TextChanged(object sender, EventArgs e)
        {
            _projectCurrent.UserAgent = this._textAgent.Text;
        }

        private void _numPageDelay_ValueChanged(object sender, EventArgs e)
        {
            _projectCurrent.RequestIntervalDelay = (int)_numPageDelay.Value;
        }

        private void _numFileSize_ValueChanged(object sender, EventArgs e)
        {
            // The box is in KB and the project in bytes: 1500 becomes 1500000.
            _projectCurrent.MaximumFileSize = (int)(_numFileSize.Value * 1000);
        }

        private void _numChunkSize_ValueChanged(object sender, EventArgs e)
        {
            _projectCurrent.DataChunkSize = (int)_numChunkSize.Value;
        }

        #endregion

        #endregion

        /// <summary>
        /// Saves the XML or SQL extract text chosen in the tree to a file; any other node, or none,
        /// returns before the dialog opens.
        /// </summary>
        private void _buttonSaveExport_Click(object sender, EventArgs e)
        {
            if (_treeSitesView.SelectedNode == null)
                return;

            string sExtract;
            if (_treeSitesView.SelectedNode.Text == "XML Data Extract")
            {
                _dialogSave.Filter = "Xml Data Files (*.xml)|*.xml";
                sExtract = _projectCurrent.DataExtractXml;
            }
            else if (_treeSitesView.SelectedNode.Text == "SQL Data Extract")
            {
                _dialogSave.Filter = "SQL Data Files (*.sql)|*.sql";
                sExtract = _projectCurrent.DataExtractSql;
            }
            else
                return;

            if (_dialogSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // WriteAllText overwrites a file that already exists at the chosen name.
                System.IO.File.WriteAllText(_dialogSave.FileName, sExtract);
            }
        }
    }
}
