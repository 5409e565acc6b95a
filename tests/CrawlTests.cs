/*
 * Drives the crawler's main window end to end against a local test site. The constructor registers
 * the site and two extracts, with a path rule added between them. Each test starts a crawl through
 * the inherited helpers or the buttons, then reads the site's tree node, the shown panels and the
 * project's counters. Because xUnit builds a new instance per test, every test gets its own window
 * and its own TestSite. Indexes such as SiteNode.Nodes[4] depend on the child order asserted in
 * the first test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenvavo.Applications.Athena.Components.DataGathering;

namespace Athena.Tests
{
    // Crawls of the tests' own site through the main window's buttons and tree.
    public class CrawlTests : MainWindow
    {
        readonly TestSite _site = new TestSite();

        public CrawlTests()
        {
            AddSite("_buttonAddSite", _site.Domain);
            AddExtract("Heading", "xpath://h1", "Pages", "Heading", 0);
            // The SQL test below expects no text from the about page, so this rule keeps Heading
            // off that page while other pages still yield it.
            AddRule("Not on about", "/about.htm", "SkipThisExtract", "_buttonOK");
            AddExtract("Price", "regex:[0-9]+\\.[0-9]+", "Pages", "Price", 1);
        }

        public new void Dispose()
        {
            base.Dispose();
            _site.Dispose();
        }

        /// <summary>
        /// Assumes the single site added in the constructor is the first and only child of the
        /// Sites node.
        /// </summary>
        TreeNode SiteNode { get { return Sites.Nodes[0]; } }

        static string[] Texts(TreeNode node)
        {
            // Only direct children are read, so nested folders are checked by descending one level
            // at a time.
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void ACrawlFetchesEveryPageAndFillsTheSitesNode()
        {
            Crawl();

            var site = Project.Sites[0];
            // Both sides are sorted because fetch order is not fixed; the missing page is in the
            // list, so a failed fetch still counts as requested.
            Assert.Equal(new[] { "/", "/style.css", "/logo.gif", "/about.htm", "/docs/guide.htm", "/missing.htm", "/bg.gif" }.OrderBy(p => p), _site.Requested.OrderBy(p => p));
            Assert.Contains("/docs/guide.htm (ContentType: text/html)", Control<TextBox>("_textCrawlLog").Text);
            // The pattern accepts any count from 1 to 7 in both places, so it does not pin which
            // progress update the label showed last.
            Assert.Matches("Crawled [1-7] of [1-7] Pages", Control<Label>("_labelCrawlProgress").Text);
            Assert.True(Button("_buttonCrawl").Enabled && Button("_buttonReset").Enabled && Tree.Enabled);
            Assert.False(Button("_buttonStopCrawl").Enabled);
            // The indexes 0 to 4 used in the tests below rely on this child order.
            Assert.Equal(new[] { "All Items", "Pictures", "Style Sheets", "Errors", "File Structure" }, Texts(SiteNode));
            Assert.Equal(site.Pages.Values.Select(p => p.Path).OrderBy(p => p), Texts(SiteNode.Nodes[0]).OrderBy(p => p));
            // Unlike the other lists, this one is compared in order, so logo.gif must come before
            // bg.gif.
            Assert.Equal(new[] { "/logo.gif", "/bg.gif" }, Texts(SiteNode.Nodes[1]));
            Assert.Equal(new[] { "/style.css" }, Texts(SiteNode.Nodes[2]));
            Assert.Equal(new[] { "/missing.htm" }, Texts(SiteNode.Nodes[3]));
            var files = SiteNode.Nodes[4];
            // Entries are file names rather than paths: the root page appears as index.htm and the
            // guide page sits under a docs folder.
            Assert.Equal(new[] { "about.htm", "bg.gif", "docs", "index.htm", "logo.gif", "style.css" }, Texts(files).OrderBy(t => t));
            Assert.Equal(new[] { "guide.htm" }, Texts(files.Nodes.Cast<TreeNode>().Single(n => n.Text == "docs")));
        }

        [Fact]
        public void LinksThatClimbWithDotDotEndTheCrawlWithEachPageFetchedOnce()
        {
            // From /docs/guide.htm, ../about.htm gives /about.htm. The link ./../docs/../ walks /,
            // /docs/ and back to the root. The link ../../about.htm climbs past the root yet must
            // still land on /about.htm. All three therefore repeat pages already found.
            _site.Html("/docs/guide.htm", "<a href=\"../about.htm\">About</a> <a href=\"./../docs/../\">Home</a> <a href=\"../../about.htm\">About</a>");

            Crawl();

            // A list equal to its own distinct values proves that no path was requested twice.
            Assert.Equal(_site.Requested.Distinct().OrderBy(p => p), _site.Requested.OrderBy(p => p));
            // The root page's path is the empty string, not a slash.
            Assert.Equal(new[] { "", "/about.htm", "/bg.gif", "/docs/guide.htm", "/logo.gif", "/missing.htm", "/style.css" }, Texts(SiteNode.Nodes[0]).OrderBy(p => p));
        }

        [Fact]
        public void EachPageLandsInItsOwnFolderNotInANamesakeDeeperDownOrUnderAFile()
        {
            // docs now exists both at the top and under a, and /team is a page as well as the
            // folder holding ann.htm.
            _site.Html("/", "<a href=\"/a/docs/x.htm\">X</a> <a href=\"/docs/guide.htm\">Guide</a> <a href=\"/team\">Team</a> <a href=\"/team/ann.htm\">Ann</a>");
            _site.Html("/a/docs/x.htm", "X");
            _site.Html("/team", "Team");
            _site.Html("/team/ann.htm", "Ann");

            Crawl();

            // The test takes ImageIndex 12 as the folder icon; Single fails on none or on two
            // matches, so a duplicated folder, or a page node picked in its place, fails the test.
            Func<TreeNode, string, TreeNode> folder = (parent, sName) => parent.Nodes.Cast<TreeNode>().Single(n => n.Text == sName && n.ImageIndex == 12);
            var files = SiteNode.Nodes[4];
            Assert.Equal(new[] { "guide.htm" }, Texts(folder(files, "docs")));
            Assert.Equal(new[] { "x.htm" }, Texts(folder(folder(files, "a"), "docs")));
            // ann.htm must hang under a folder named team, not under the node for the /team page.
            Assert.Equal(new[] { "ann.htm" }, Texts(folder(files, "team")));
        }

        [Fact]
        public void StopEndsARunningCrawlAndRestoresTheButtons()
        {
            _site.Html("/", "<a href=\"n1.htm\">1</a>");
            // Pages n1 to n100 each link to the next, a chain long enough that the crawl is still
            // running when Stop is pressed.
            for (int i = 1; i <= 100; i++) _site.Html("/n" + i + ".htm", "<a href=\"n" + (i + 1) + ".htm\">next</a>");

            Ui.Press(_form, "_buttonCrawl");
            Ui.Pump(1.5);
            var stopping = DateTime.Now;
            Ui.Press(_form, "_buttonStopCrawl");
            // The crawl thread ends after its page and its delay of 500 ms, well before Stop would abort it.
            Assert.True(DateTime.Now - stopping < TimeSpan.FromSeconds(3));
            // The count taken right after Stop must still hold at the end, which shows no page was
            // processed once Stop returned; the 1 to 50 range rules out both an idle and a
            // finished crawl.
            int iProcessed = Project.PagesProcessed;
            Ui.Pump(1.5);

            Assert.True(Button("_buttonCrawl").Enabled);
            Assert.False(Button("_buttonStopCrawl").Enabled);
            Assert.InRange(iProcessed, 1, 50);
            Assert.Equal(iProcessed, Project.PagesProcessed);
        }

        [Fact]
        public void ResetClearsTheCrawledPagesAndKeepsTheSitesAndExtracts()
        {
            Crawl();
            Ui.Press(_form, "_buttonReset");

            Assert.Empty(Project.Sites.Single().Pages);
            Assert.Empty(SiteNode.Nodes);
            Assert.Equal(new[] { "Heading", "Price" }, Project.DataExtracts.Select(x => x.Name));
            // After the reset, the selection returns to the tree's first root node.
            Assert.Same(Tree.Nodes[0], Tree.SelectedNode);
        }

        [Fact]
        public void TheSqlNodeShowsInsertsQuotedByDataTypeAndSaveExtractResultSavesThem()
        {
            // A GUID in N format gives a fresh temporary name for each run.
            string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sql");
            Crawl();
            // The test treats the second child of the root's third node as the SQL view.
            Tree.SelectedNode = Tree.Nodes[0].Nodes[2].Nodes[1];

            string sSql = Control<TextBox>("_textConsole").Text;
            Assert.True(Control<Panel>("_panelConsole").Visible);
            // Heading text is lower-cased and quoted, while the price goes in as a bare number.
            Assert.Contains("INSERT INTO Pages (Heading, Price) VALUES ('welcome', 12.50);", sSql);
            // The guide page has no price, so its insert names only the Heading column.
            Assert.Contains("INSERT INTO Pages (Heading) VALUES ('guide');", sSql);
            // Nothing from the about page appears, since the rule keeps Heading off it.
            Assert.DoesNotContain("about", sSql);

            SaveAs("_buttonSaveExport", sFile);
            Assert.Equal(Project.DataExtractSql, File.ReadAllText(sFile));
            File.Delete(sFile);
        }

        [Fact]
        public void TheXmlNodeWritesTheExtractToTheTemporaryXmlFile()
        {
            Crawl();
            // Files already in the temporary folder are recorded so that the one written by
            // selecting the node can be found by difference; Single fails if none or more than one
            // appears.
            var before = Directory.GetFiles(Path.GetTempPath(), "*.xml");
            Tree.SelectedNode = Tree.Nodes[0].Nodes[2].Nodes[0];

            string sFile = Directory.GetFiles(Path.GetTempPath(), "*.xml").Except(before).Single();
            Assert.True(Control<Panel>("_panelBrowser").Visible);
            Assert.Equal(Project.DataExtractXml, File.ReadAllText(sFile));
            Assert.Contains("<DataExtract name=\"Heading\">welcome</DataExtract>", Project.DataExtractXml);
            File.Delete(sFile);
        }

        [Fact]
        public void APictureNodeShowsTheCrawledImageAndSavePictureCopiesIt()
        {
            string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gif");
            Crawl();
            Tree.SelectedNode = SiteNode.Nodes[1].Nodes[0];

            Assert.True(Control<Panel>("_panelPicture").Visible);
            // The crawled picture is expected to be 1 by 1 pixel, and the saved copy must match
            // TestSite.Gif byte for byte.
            Assert.Equal(new System.Drawing.Size(1, 1), Control<PictureBox>("_picturePicturePreview").Image.Size);
            SaveAs("buttonSavePicture", sFile);
            Assert.Equal(TestSite.Gif, File.ReadAllBytes(sFile));
            File.Delete(sFile);
        }
    }
}
