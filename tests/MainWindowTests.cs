using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Athena_Desktop_Cralwer;
using Xunit;
using Zenvavo.Applications.Athena.Components.DataGathering;

namespace Athena.Tests
{
    // The main window behind the licence check, with helpers that drive it through its own
    // buttons, tree and dialogs.
    public abstract class MainWindow : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts on a fresh window and
        /// Dispose closes it.
        /// </summary>
        protected readonly formMain _form = Ui.MainWindow();

        public void Dispose()
        {
            _form.Dispose();
        }

        /// <summary>
        /// These read private fields by name, so renaming a field on the form breaks every test
        /// that uses it.
        /// </summary>
        protected AthenaCrawlProject Project { get { return Ui.Field<AthenaCrawlProject>(_form, "_projectCurrent"); } }
        protected TreeView Tree { get { return Ui.Field<TreeView>(_form, "_treeSitesView"); } }
        /// <summary>
        /// Under the project node, extracts are the first child and sites the second. The help node
        /// is the second top-level node.
        /// </summary>
        protected TreeNode Extracts { get { return Tree.Nodes[0].Nodes[0]; } }
        protected TreeNode Sites { get { return Tree.Nodes[0].Nodes[1]; } }
        protected T Control<T>(string sName) { return Ui.Field<T>(_form, sName); }

        protected void AddSite(string sButton, string sDomain)
        {
            using (Ui.Answer(f => f is formAddTargetSite && Ui.Type(f, "_textDomain", sDomain) && Ui.Click(f, "_buttonOK")))
                Ui.Press(_form, sButton);
        }

        protected void AddExtract(string sButton, string sName)
        {
            // The extract dialog's name box is also called _textDomain.
            using (Ui.Answer(f => f is formAddDataExtract && Ui.Type(f, "_textDomain", sName) && Ui.Click(f, "_buttonOK")))
                Ui.Press(_form, sButton);
        }

        // An extract added and filled in through its panel.
        protected void AddExtract(string sName, string sExpression, string sTable, string sColumn, int iDataType)
        {
            AddExtract("_buttonAddExtract", sName);
            Control<TextBox>("_textExpression").Text = sExpression;
            Control<TextBox>("_textTableName").Text = sTable;
            Control<TextBox>("_textColumnName").Text = sColumn;
            Control<ComboBox>("_comboDataType").SelectedIndex = iDataType;
        }

        // A rule of the selected extract: BeforeDownload, Url, Does, Match unless changed.
        protected void AddRule(string sName, string sExpression, string sResult, string sButton)
        {
            // The assignment sits inside the condition so the action is set before OK is clicked.
            // The non-null check only keeps the chain going.
            using (Ui.Answer(f => f is formAddCrawlRule && Ui.Type(f, "_textDomain", sName) && Ui.Type(f, "_textExpression", sExpression)
                && (Ui.Field<ComboBox>(f, "_comboRuleAction").SelectedItem = sResult) != null && Ui.Click(f, sButton)))
                Ui.Press(_form, "_buttonAddRule");
        }

        protected ToolStripButton Button(string sName) { return Control<ToolStripButton>(sName); }

        protected void Crawl()
        {
            Ui.Press(_form, "_buttonCrawl");
            // The crawl button stays disabled while crawling, and messages are pumped until it
            // comes back, which marks the crawl's end.
            Assert.False(Button("_buttonCrawl").Enabled);
            Ui.PumpUntil(() => Button("_buttonCrawl").Enabled);
        }

        protected void SaveAs(string sButton, string sFile)
        {
            using (Ui.Answer(Ui.ChooseFile(Control<SaveFileDialog>("_dialogSave"), sFile)))
                Ui.Press(_form, sButton);
        }
    }

    public class MainWindowTests : MainWindow
    {
        [Fact]
        public void TheSplashScreenClosesItselfOnItsTimer()
        {
            var splash = new formSplash();
            splash.Show();
            var started = DateTime.Now;
            // The splash hides itself, and no earlier than 4.5 seconds after showing.
            Ui.PumpUntil(() => !splash.Visible);

            Assert.False(splash.Visible);
            Assert.True(DateTime.Now - started >= TimeSpan.FromSeconds(4.5));
        }

        [Fact]
        public void NewCrawlProjectResetsTheTreeToAnEmptyUntitledProject()
        {
            AddSite("_buttonAddSite", "www.example.com");
            AddExtract("_buttonAddExtract", "Title");

            Ui.Press(_form, "_menunew");

            Assert.Equal("Untitled Project", Tree.Nodes[0].Text);
            Assert.Empty(Sites.Nodes);
            Assert.Empty(Extracts.Nodes);
            Assert.Empty(Project.Sites);
            Assert.Empty(Project.DataExtracts);
        }

        [Fact]
        public void AddTargetWebSiteAddsASelectedNodeAndShowsTheSitePanel()
        {
            AddSite("_menuAddSite", "www.example.com");
            AddSite("_buttonAddSite", "www.example.org");

            Assert.Equal(new[] { "www.example.com", "www.example.org" }, Sites.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "www.example.com", "www.example.org" }, Project.Sites.Select(s => s.Domain));
            // The site added last becomes the selected node.
            Assert.Same(Sites.Nodes[1], Tree.SelectedNode);
            Assert.True(Control<Panel>("_panelSite").Visible);
            Assert.Equal("www.example.org - Web Site", Control<Label>("_labelSiteName").Text);
        }

        [Fact]
        public void ADataExtractsPanelWritesItsEditsBackIntoTheExtract()
        {
            AddExtract("_menuAddExtract", "Title");
            AddExtract("_buttonAddExtract", "Price");
            Tree.SelectedNode = Extracts.Nodes[0];

            Assert.True(Control<Panel>("_panelExtract").Visible);
            Assert.Equal("Title - Data Extract", Control<Label>("_labelExtractName").Text);
            Control<TextBox>("_textExpression").Text = "xpath://h1";
            Control<TextBox>("_textTableName").Text = "Pages";
            Control<TextBox>("_textColumnName").Text = "Heading";
            // Index 1 of the data type list is stored as System.Int32.
            Control<ComboBox>("_comboDataType").SelectedIndex = 1;

            var extract = Project.DataExtracts[0];
            Assert.Equal(new[] { "Title", "Price" }, Project.DataExtracts.Select(x => x.Name));
            Assert.Equal("xpath://h1", extract.Expression);
            Assert.Equal("Pages", extract.TableName);
            Assert.Equal("Heading", extract.ColumnName);
            Assert.Equal("System.Int32", extract.DataType);
            // A new extract starts with an empty expression, not null.
            Assert.Equal("", Project.DataExtracts[1].Expression);
        }

        [Fact]
        public void RulesAreAddedOnOkLeftAsTheyWereOnCancelAndDeleted()
        {
            AddExtract("_buttonAddExtract", "Title");
            var rules = Project.DataExtracts[0].Rules;
            var list = Control<ListBox>("_listRules");

            AddRule("Skip private", "/private", "SkipPage", "_buttonOK");
            // Cancel leaves the rules and the list as they were.
            AddRule("Not wanted", "/private", "StopCrawl", "_buttonCancel");
            AddRule("Stop at end", "/private", "StopCrawl", "_buttonOK");
            // OK with no action chosen keeps the new rule's Continue and saves the rest.
            using (Ui.Answer(f => f is formAddCrawlRule && Ui.Type(f, "_textDomain", "No action")
                && (Ui.Field<ComboBox>(f, "_comboRuleType").SelectedItem = "Contain") != null && Ui.Click(f, "_buttonOK")))
                Ui.Press(_form, "_buttonAddRule");

            Assert.Equal(new[] { "Skip private", "Stop at end", "No action" }, rules.Select(r => r.Name));
            // The list box mirrors the rules in the same order.
            Assert.Equal(new[] { "Skip private", "Stop at end", "No action" }, list.Items.Cast<string>());
            Assert.Equal("/private", rules[0].Expression);
            Assert.Equal(AthenaCrawlRule.AthenaCrawlRuleResult.SkipPage, rules[0].Result);
            Assert.Equal(AthenaCrawlRule.AthenaCrawlRuleType.Contain, rules[2].Type);
            Assert.Equal(AthenaCrawlRule.AthenaCrawlRuleResult.Continue, rules[2].Result);

            list.SelectedIndex = 0;
            // Deleting removes the selected rule from both the extract and the list.
            Ui.Press(_form, "_buttonDeleteRule");

            Assert.Equal(new[] { "Stop at end", "No action" }, rules.Select(r => r.Name));
            Assert.Equal(new[] { "Stop at end", "No action" }, list.Items.Cast<string>());
        }

        [Fact]
        public void TheExpressionBuildersExpressionComesBackIntoTheExtract()
        {
            AddExtract("_buttonAddExtract", "Title");

            using (Ui.Answer(f => f is formExpressionBuilder && Ui.Type(f, "_textExpression", "xpath://title") && Ui.Click(f, "_buttonOK")))
                Ui.Press(_form, "_buttonExpressionBuilder");

            Assert.Equal("xpath://title", Project.DataExtracts[0].Expression);
            Assert.Equal("xpath://title", Control<TextBox>("_textExpression").Text);
        }

        [Fact]
        public void TheProjectPanelShowsAndWritesBackTheCrawlerSettings()
        {
            // Sizes are shown in thousands of bytes: 2048000 bytes shows as 2048, and 512 writes
            // back as 512000.
            Project.MaximumFileSize = 2048000;
            Tree.SelectedNode = Tree.Nodes[0];

            Assert.True(Control<Panel>("_panelProject").Visible);
            Assert.Equal(Project.UserAgent, Control<TextBox>("_textAgent").Text);
            // The project defaults are a 500 delay and a 10240 chunk size.
            Assert.Equal(500, Control<NumericUpDown>("_numPageDelay").Value);
            Assert.Equal(2048, Control<NumericUpDown>("_numFileSize").Value);
            Assert.Equal(10240, Control<NumericUpDown>("_numChunkSize").Value);

            Control<TextBox>("_textAgent").Text = "AthenaTest/1.0";
            Control<NumericUpDown>("_numPageDelay").Value = 50;
            Control<NumericUpDown>("_numFileSize").Value = 512;
            Control<NumericUpDown>("_numChunkSize").Value = 4096;

            Assert.Equal("AthenaTest/1.0", Project.UserAgent);
            Assert.Equal(50, Project.RequestIntervalDelay);
            Assert.Equal(512000, Project.MaximumFileSize);
            Assert.Equal(4096, Project.DataChunkSize);
        }

        [Fact]
        public void DeleteRemovesTheSelectedSiteOrExtractAndItsNode()
        {
            AddSite("_buttonAddSite", "www.example.com");
            AddExtract("_buttonAddExtract", "Title");

            Tree.SelectedNode = Sites.Nodes[0];
            Ui.Press(_form, "_menuDelete");
            Tree.SelectedNode = Extracts.Nodes[0];
            Ui.Press(_form, "_buttonDelete");

            Assert.Empty(Project.Sites);
            Assert.Empty(Sites.Nodes);
            Assert.Empty(Project.DataExtracts);
            Assert.Empty(Extracts.Nodes);
        }

        [Fact]
        public void SaveWritesTheProjectUnderTheFilesNameAndOpenReadsItBack()
        {
            // A new file name each run keeps runs apart, and the project takes its name from it.
            string sFile = Path.Combine(Path.GetTempPath(), "Athena" + Guid.NewGuid().ToString("N") + ".athena");
            AddSite("_buttonAddSite", "www.example.com");
            AddExtract("_buttonAddExtract", "Price");
            var extract = Project.DataExtracts[0];
            extract.Expression = "regex:[0-9]+";
            extract.TableName = "Products";
            extract.ColumnName = "Price";
            extract.DataType = "System.Int32";
            extract.Rules.Add(new AthenaCrawlRule { Name = "Stop", Expression = "/end", Result = AthenaCrawlRule.AthenaCrawlRuleResult.StopCrawl });
            Project.UserAgent = "AthenaTest/1.0";
            Project.RequestIntervalDelay = 50;
            Project.MaximumFileSize = 512000;
            Project.DataChunkSize = 4096;

            SaveAs("_buttonSave", sFile);
            // New comes before Open, so every checked value comes from the file rather than the
            // project still in memory.
            Ui.Press(_form, "_buttonNew");
            using (Ui.Answer(Ui.ChooseFile(Control<OpenFileDialog>("_dialogOpen"), sFile)))
                Ui.Press(_form, "_menuOpen");

            var project = Project;
            Assert.True(File.Exists(sFile));
            Assert.Equal(Path.GetFileNameWithoutExtension(sFile), project.Name);
            Assert.Equal(project.Name, Tree.Nodes[0].Text);
            Assert.Equal("www.example.com", project.Sites.Single().Domain);
            // Loading points each site back at the loaded project.
            Assert.Same(project, project.Sites[0].Project);
            Assert.Equal("www.example.com", Sites.Nodes[0].Text);
            var copy = project.DataExtracts.Single();
            Assert.Equal(new[] { "Price", "regex:[0-9]+", "Products", "Price", "System.Int32" },
                new[] { copy.Name, copy.Expression, copy.TableName, copy.ColumnName, copy.DataType });
            var rule = copy.Rules.Single();
            Assert.Equal(new object[] { "Stop", "/end", AthenaCrawlRule.AthenaCrawlRuleResult.StopCrawl }, new object[] { rule.Name, rule.Expression, rule.Result });
            Assert.Equal(new[] { "AthenaTest/1.0", "50", "512000", "4096" },
                new[] { project.UserAgent, project.RequestIntervalDelay.ToString(), project.MaximumFileSize.ToString(), project.DataChunkSize.ToString() });
            File.Delete(sFile);
        }

        [Fact]
        public void HelpAndViewHelpSelectTheHelpPanel()
        {
            Tree.SelectedNode = Tree.Nodes[0];
            Ui.Press(_form, "_menuViewHelp");

            Assert.Same(Tree.Nodes[1], Tree.SelectedNode);
            Assert.True(Control<Panel>("_panelBrowser").Visible);
            // The help pages are read from the Html folder beside the program's assembly.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(typeof(formMain).Assembly.CodeBase).LocalPath), "Html", "Index.htm")));
        }
    }
}
