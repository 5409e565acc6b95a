/*
 * Checks crawl rules, expressions and SQL output through the crawler library, with no window
 * involved. Crawl builds a project with a ruled Heading extract and an unruled Caption extract,
 * hangs one site processor on it, runs ProcessAllPages and reads the pages once it returns.
 * CrawlBoth repeats that for a rule before the download and one after, each time with a fresh
 * TestSite so the request log holds only that crawl. The rule tests then compare the two extracts
 * on the ruled page with pages the rule does not touch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zenvavo.Applications.Athena.Components.DataGathering;
using Occurs = Zenvavo.Applications.Athena.Components.DataGathering.AthenaCrawlRule.AthenaCrawlRuleOccurance;
using Result = Zenvavo.Applications.Athena.Components.DataGathering.AthenaCrawlRule.AthenaCrawlRuleResult;
using Status = Zenvavo.Applications.Athena.Components.DataGathering.AthenaPageData.AthenaPageDataStatus;

namespace Athena.Tests
{
    // What ProcessPage does with each rule result, before and after the download, and crawls of
    // the library with no handler or no project.
    public class CrawlerRuleTests
    {
        // Crawls a test site of its own with the rule before the download, then another after it,
        // and checks each crawl's pages by path.
        static void CrawlBoth(string sPath, Result result, Action<Dictionary<string, AthenaPageData>, Occurs, TestSite> check)
        {
            // Every assertion must hold for both moments; the check gets occurs for the parts that
            // differ, such as whether the page was fetched.
            foreach (Occurs occurs in new[] { Occurs.BeforeDownload, Occurs.AfterDownload })
            {
                using (var site = new TestSite())
                    check(Crawl(site, occurs, sPath, result), occurs, site);
            }
        }

        // Crawls the test site with the extracts Heading (ruled) and Caption.
        static Dictionary<string, AthenaPageData> Crawl(TestSite site, Occurs occurs, string sPath, Result result)
        {
            var heading = new AthenaDataExtraction { Name = "Heading", Expression = "xpath://h1" };
            // The rule's Expression is the page path; the tests pass an empty string to hit the
            // root page.
            heading.Rules.Add(new AthenaCrawlRule { Occurs = occurs, Expression = sPath, Result = result });
            var project = new AthenaCrawlProject { RequestIntervalDelay = 0 };
            project.DataExtracts.Add(heading);
            project.DataExtracts.Add(new AthenaDataExtraction { Name = "Caption", Expression = "regex:<title>[a-z]+" });
            var processor = new AthenaSiteProcessor { Domain = site.Domain, Project = project };
            project.Sites.Add(processor);
            processor.ProcessAllPages();
            // The root page is stored with an empty path and is keyed here as a slash;
            // ToDictionary would throw if two pages ended up with the same key.
            return processor.Pages.Values.ToDictionary(p => p.Path == "" ? "/" : p.Path);
        }

        [Fact]
        public void SkipPageSkipsThePageBeforeItsDownloadOrAfterIt()
        {
            CrawlBoth("/about.htm", Result.SkipPage, (pages, occurs, site) =>
            {
                Assert.Equal(Status.Skipped, pages["/about.htm"].GatherStatus);
                Assert.Empty(pages["/about.htm"].GatheringResults.Keys.Intersect(new[] { "Heading", "Caption" }));
                // Only a rule run after the download lets the page be requested first.
                Assert.Equal(occurs == Occurs.AfterDownload, site.Requested.Contains("/about.htm"));
                // Pages the rule does not name are gathered as usual.
                Assert.Equal(Status.Complete, pages["/docs/guide.htm"].GatherStatus);
            });
        }

        [Fact]
        public void SkipThisExtractLeavesOnlyThatExtractOutOfThePage()
        {
            CrawlBoth("/about.htm", Result.SkipThisExtract, (pages, occurs, site) =>
            {
                Assert.False(pages["/about.htm"].GatheringResults.ContainsKey("Heading"));
                // The pattern holds only lower-case letters, yet the expected match keeps the
                // capital A and the tag, so the test expects a match that ignores case and returns
                // the whole matched text.
                Assert.Equal(new[] { "<title>About" }, pages["/about.htm"].GatheringResults["Caption"]);
                // The skip applies to this page alone; Heading still runs on the guide page.
                Assert.Equal(new[] { "guide" }, pages["/docs/guide.htm"].GatheringResults["Heading"]);
            });
        }

        [Fact]
        public void SkipThisExtractAndPageLinksFollowsNoLinkOfThePage()
        {
            CrawlBoth("", Result.SkipThisExtractAndPageLinks, (pages, occurs, site) =>
            {
                // Only the root remains, since none of its links were followed.
                Assert.Equal(new[] { "/" }, pages.Keys);
                Assert.False(pages["/"].GatheringResults.ContainsKey("Heading"));
                Assert.True(pages["/"].GatheringResults.ContainsKey("Caption"));
            });
        }

        [Fact]
        public void SkipAllExtractsRunsNoExtractOnThePageButFollowsItsLinks()
        {
            CrawlBoth("", Result.SkipAllExtracts, (pages, occurs, site) =>
            {
                Assert.Empty(pages["/"].GatheringResults.Keys.Intersect(new[] { "Heading", "Caption" }));
                Assert.Equal(Status.Complete, pages["/about.htm"].GatherStatus);
                // The about page is still reached through the root's links and still runs Heading,
                // whose xpath text comes back lower-cased.
                Assert.Equal(new[] { "about us" }, pages["/about.htm"].GatheringResults["Heading"]);
            });
        }

        [Fact]
        public void SkipAllExtractsAndPageLinksRunsNoExtractAndFollowsNoLinkOfThePage()
        {
            CrawlBoth("", Result.SkipAllExtractsAndPageLinks, (pages, occurs, site) =>
            {
                Assert.Equal(new[] { "/" }, pages.Keys);
                Assert.Empty(pages["/"].GatheringResults.Keys.Intersect(new[] { "Heading", "Caption" }));
            });
        }

        [Fact]
        public void StopCrawlEndsTheCrawlAtThePage()
        {
            CrawlBoth("/about.htm", Result.StopCrawl, (pages, occurs, site) =>
            {
                Assert.Equal(Status.Skipped, pages["/about.htm"].GatherStatus);
                // At least one page that was found but never processed stays Pending, so the crawl
                // ended with work left.
                Assert.Contains(pages.Values, p => p.GatherStatus == Status.Pending);
            });
        }

        [Fact]
        public void WithNoHandlerOnItsEventsACrawlStartsEndsAndStops()
        {
            using (var site = new TestSite())
            {
                var project = new AthenaCrawlProject { RequestIntervalDelay = 0 };
                project.Sites.Add(new AthenaSiteProcessor { Domain = site.Domain, Project = project });

                project.Start();
                // Joining the crawler thread waits for the background crawl to end, and seven
                // matches the number of paths the window tests see requested.
                Ui.Field<System.Threading.Thread>(project, "_threadCrawler").Join();
                Assert.Equal(7, project.PagesProcessed);

                // Clearing the pages lets the second Start crawl from scratch; Stop, called
                // straight after it, must leave the thread ended when it returns.
                project.Sites[0].Pages.Clear();
                project.Start();
                project.Stop();
                Assert.False(Ui.Field<System.Threading.Thread>(project, "_threadCrawler").IsAlive);
            }
        }

        [Fact]
        public void WithNoProjectAProcessorCrawlsWithTheProjectDefaults()
        {
            using (var site = new TestSite())
            {
                site.Html("/", "<html><head><title>Home</title></head><body><a href=\"about.htm\">About</a></body></html>");
                // No Project is set here, and the crawl is still expected to run and follow the
                // root's link.
                var processor = new AthenaSiteProcessor { Domain = site.Domain };

                processor.ProcessAllPages();

                Assert.Equal(new[] { "", "/about.htm" }, processor.Pages.Values.Select(p => p.Path));
                Assert.All(processor.Pages.Values, p => Assert.Equal(Status.Complete, p.GatherStatus));
                // The title is expected to come from the page's title element.
                Assert.Equal("About", processor.Pages["/about.htm"].Title);
            }
        }

        [Fact]
        public void ExpressionsGatherXpathTextAndAttributesAndRegexMatchesAndMarkOneThatCannotRun()
        {
            string sBody = "<html><body><H1>Welcome</H1><a href=\"a.htm\">A</a><a href=\"B.htm\">B</a> Price 12.50</body></html>";

            // The body writes H1 and Welcome in capitals, yet //h1 matches and the text comes back
            // lower-cased.
            Assert.Equal(new[] { "welcome" }, AthenaUtilities.RunAthenaExpression("xpath://h1", sBody));
            // The prefix and the path are written in capitals and still match, and B.htm comes
            // back as b.htm.
            Assert.Equal(new[] { "a.htm", "b.htm" }, AthenaUtilities.RunAthenaExpression("XPATH://A/@HREF", sBody));
            Assert.Equal(new[] { "12.50" }, AthenaUtilities.RunAthenaExpression("regex:[0-9]+\\.[0-9]+", sBody));
            // An xpath that matches nothing gives an empty result, not an error.
            Assert.Empty(AthenaUtilities.RunAthenaExpression("xpath://table", sBody));
            // A pattern that cannot be compiled yields one marker string instead of an exception.
            Assert.Equal(new[] { "athena:Unable to execute the expression!" }, AthenaUtilities.RunAthenaExpression("regex:[", sBody));
        }

        [Fact]
        public void SqlInsertsQuoteByDataTypeAndKeepPagesOfTheSamePathOnTwoSitesApart()
        {
            var project = new AthenaCrawlProject();
            project.DataExtracts.Add(new AthenaDataExtraction { Name = "Heading", TableName = "Pages", ColumnName = "Heading" });
            project.DataExtracts.Add(new AthenaDataExtraction { Name = "Price", TableName = "Pages", ColumnName = "Price", DataType = "System.Int32" });
            project.DataExtracts.Add(new AthenaDataExtraction { Name = "Stock", TableName = "Pages", ColumnName = "Stock", DataType = "System.Int32" });
            project.DataExtracts.Add(new AthenaDataExtraction { Name = "Note" });
            foreach (string sDomain in new[] { "www.example.com", "www.example.org" })
            {
                // Both sites get a page at the same path with the same values, and the expected
                // output holds two identical inserts, so neither site overwrites the other.
                var page = new AthenaPageData("/");
                // Only the first Heading value is expected in the insert, with its apostrophe
                // doubled.
                page.GatheringResults["Heading"] = new List<string> { "O'Brien", "second" };
                page.GatheringResults["Price"] = new List<string> { "12.50" };
                // Price and Stock share the Int32 type, yet 12.50 goes in bare and many is quoted,
                // so the expected quoting depends on whether the value reads as a number.
                page.GatheringResults["Stock"] = new List<string> { "many" };
                // Note has no table or column, and the expected inserts leave it out.
                page.GatheringResults["Note"] = new List<string> { "unused" };
                var site = new AthenaSiteProcessor { Domain = sDomain };
                site.Pages.Add("/", page);
                project.Sites.Add(site);
            }

            project.GenerateSqlDataDocument();

            // Every line, the header included, ends in CRLF.
            Assert.Equal("// Athena Data Exract\r\n" +
                "INSERT INTO Pages (Heading, Price, Stock) VALUES ('O''Brien', 12.50, 'many');\r\n" +
                "INSERT INTO Pages (Heading, Price, Stock) VALUES ('O''Brien', 12.50, 'many');\r\n", project.DataExtractSql);
        }
    }
}
