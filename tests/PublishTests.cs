using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Athena_Desktop_Cralwer;
using Xunit;
using Zenvavo.Applications.Athena.Components.DataGathering;

namespace Athena.Tests
{
    /// <summary>
    /// Derives from MainWindow so the tests can call its AddSite, Crawl and _form directly.
    /// </summary>
    public class PublishTests : MainWindow
    {
        // Ticked, "Force all text/html content to a .htm file extension" renames products.html;
        // left clear, the page keeps its name and about.htm's relative link to it still resolves.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PublishLocalCopyWritesEverySiteWithItsLinksMadeLocal(bool bForceHtml)
        {
            // A fresh folder per run, so files left by an earlier run can't satisfy the
            // assertions.
            string sOut = Path.Combine(Path.GetTempPath(), "AthenaPublish" + Guid.NewGuid().ToString("N"));
            using (var site = new TestSite())
            {
                site.Html("/about.htm", "<html><body><a href=\"products.html\">Products</a></body></html>");
                site.Html("/products.html", "<html><body>Products</body></html>");
                AddSite("_buttonAddSite", site.Domain);
                Crawl();
                // a site added after the crawl, with no pages and no nodes below its own
                AddSite("_buttonAddSite", "www.example.com");
                // Only the publish dialog is answered; any other form gets false.
                using (Ui.Answer(f =>
                {
                    if (!(f is formPublishLocal)) return false;
                    Ui.Type(f, "_textOutputFolder", sOut);
                    Ui.Field<CheckBox>(f, "_checkForceHtml").Checked = bForceHtml;
                    return Ui.Click(f, "_buttonOK");
                }))
                    Ui.Press(_form, "_buttonLocal");

                // Each site is written to a folder named after its domain, port included.
                string sSite = Path.Combine(sOut, site.Domain);
                string sProducts = bForceHtml ? "products.htm" : "products.html";
                // GetFiles lists the top folder only, so docs/guide.htm is checked separately;
                // missing.htm answers 404 and is not saved.
                Assert.Equal(new[] { "about.htm", "bg.gif", "index.htm", "logo.gif", sProducts, "style.css" },
                    Directory.GetFiles(sSite).Select(Path.GetFileName).OrderBy(f => f));
                string sIndex = File.ReadAllText(Path.Combine(sSite, "index.htm"));
                Assert.Contains("<a href=\"about.htm\">", sIndex);
                // A root-relative link is rewritten relative to the page.
                Assert.Contains("<a href=\"docs/guide.htm\">", sIndex);
                // One folder deep, so the link climbs once.
                Assert.Contains("<a href=\"../about.htm\">", File.ReadAllText(Path.Combine(sSite, "docs", "guide.htm")));
                Assert.Contains("<a href=\"products.html\">", File.ReadAllText(Path.Combine(sSite, "about.htm")));
                // The style sheet is copied byte for byte, its urls left as served.
                Assert.Equal(site.Files["/style.css"].Value, File.ReadAllBytes(Path.Combine(sSite, "style.css")));
                Assert.Equal(TestSite.Gif, File.ReadAllBytes(Path.Combine(sSite, "logo.gif")));
            }
            Directory.Delete(sOut, true);
        }

        [Fact]
        public void SafePathsGiveIndexFilesForFoldersForcedExtensionsAndNoWayOutOfTheFolder()
        {
            // An empty path and a path ending in a slash both give index.htm.
            Assert.Equal("index.htm", AthenaUtilities.GetSafePath("", true, "htm"));
            Assert.Equal("docs/index.htm", AthenaUtilities.GetSafePath("/docs/", true, "htm"));
            Assert.Equal("docs/guide.htm", AthenaUtilities.GetSafePath("/docs/guide.php", true, "htm"));
            Assert.Equal("script.js", AthenaUtilities.GetSafePath("/script", true, "js"));
            // A dot in a folder name is not taken for the file's extension.
            Assert.Equal("v1.2/script.js", AthenaUtilities.GetSafePath("/v1.2/script", true, "js"));
            Assert.Equal("my page.gif", AthenaUtilities.GetSafePath("/my%20page.gif", false, ""));
            // The second ".." would climb above the output folder and is dropped; ":" becomes "_".
            Assert.Equal("b_c.gif", AthenaUtilities.GetSafePath("/a/../../b:c.gif", false, ""));
            Assert.Equal("b/c.gif", AthenaUtilities.GetSafePath("/a/. ./../b/./c.gif", false, ""));
        }

        [Fact]
        public void AQueryStringGivesEachPathItsOwnNumberedFile()
        {
            // The counter carries over between calls, so expected numbers count from its value
            // here, e.g. 5, 6, 7.
            int iIndex = AthenaUtilities._iSAFE_PATH_INDEX;
            Assert.Equal("list_QueryString_" + iIndex + ".php", AthenaUtilities.GetSafePath("/list.php?id=1", false, ""));
            Assert.Equal("list_QueryString_" + (iIndex + 1) + ".htm", AthenaUtilities.GetSafePath("/list.php?id=2", true, "htm"));
            Assert.Equal("list_QueryString_" + (iIndex + 2) + ".htm", AthenaUtilities.GetSafePath("/list?id=3", true, "htm"));
        }

        [Fact]
        public void RelativePathsClimbOneFolderForEachFolderOfTheCurrentPath()
        {
            Assert.Equal("about.htm", AthenaUtilities.GetRelativePath("index.htm", "/about.htm"));
            Assert.Equal("../../img/x.gif", AthenaUtilities.GetRelativePath("a/b/c.htm", "/img/x.gif"));
            // A target without a leading slash comes back unchanged.
            Assert.Equal("c.htm", AthenaUtilities.GetRelativePath("a/b.htm", "c.htm"));
        }
    }
}
