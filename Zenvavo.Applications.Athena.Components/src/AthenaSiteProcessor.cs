using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace Zenvavo.Applications.Athena.Components.DataGathering
{
    /// <summary>
    /// This class holds all of the operations for gathering an entire web site
    /// </summary>
    public class AthenaSiteProcessor
    {
        #region Private Constants

        /// <summary>
        /// Seed key used when the page table is empty; the root page is fetched first and every
        /// relative link resolves against paths under it.
        /// </summary>
        private const string _csDEFAULT_PAGE = "/";
        private const string _csEXPRESSION_NAME_LINKS = "Links";
        /// <summary>
        /// Matches the href attribute up to the first quote or '&gt;', so a quoted value still
        /// carries its closing quote; ProcessLink strips both ends.
        /// </summary>
        private const string _csEXPRESSION_VALUE_LINKS = "href\\s*=\\s*\\\"*[^\\\">]*";
        private const string _csEXPRESSION_NAME_IMAGES = "Images";
        private const string _csEXPRESSION_VALUE_IMAGES = "src\\s*=\\s*\\\"*[^\\\">]*";
        private const string _csEXPRESSION_NAME_TITLE = "Title";
        /// <summary>
        /// The lookbehind skips any attributes on the title tag, and [\s\S] lets the title span
        /// line breaks. The match is greedy, so it runs to the last closing title tag in the page.
        /// </summary>
        private const string _csEXPRESSION_VALUE_TITLE = "(?<=<title.*>)([\\s\\S]*)(?=</title>)";
        private const string _csEXPRESSION_NAME_BACKGROUND = "BackgroundImages";
        /// <summary>
        /// Only the declaration form with a colon, one space before "url" and a closing semicolon
        /// matches; ProcessBackgroundImage reparses the url out of the whole match.
        /// </summary>
        private const string _csEXPRESSION_VALUE_BACKGROUND = "background(-image)?: url[\\s]*\\([\\s]*(?<url>[^\\)]*)[\\s]*\\)[\\s]*;";
        #endregion

        #region Private Variables

        private Dictionary<string, AthenaPageData> _dictPages;
        private bool _bExpandPages;
        private Dictionary<string, string> _dictExpressions;
        private string _sDomain;
        private List<string> _listInitialPages;
        private AthenaCrawlProject _projectOwner;
        // The settings used with no owner project: a new project's, with no extracts
        private static readonly AthenaCrawlProject _projectDefaults = new AthenaCrawlProject();
        
        #endregion

        #region Public Properties

        /// <summary>
        /// This property sets and gets the initial pages where the scan starts
        /// </summary>
        public List<string> InitialPages
        {
            get { return _listInitialPages; }
            set { _listInitialPages = value; }
        }

        /// <summary>
        /// Reference to the owner crawl project (if any)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public AthenaCrawlProject Project
        {
            get { return _projectOwner; }
            set { _projectOwner = value; }
        }

        /// <summary>
        /// This property sets or gets the domain for the web site
        /// </summary>
        public string Domain
        {
            get { return _sDomain; }
            set { _sDomain = value; }
        }

        /// <summary>
        /// This property sets or gets the active expressions
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, string> Expressions
        {
            get { return _dictExpressions; }
            set { _dictExpressions = value; }
        }
        /// <summary>
        /// This flag indicates whether or not to download page that were linked to
        /// </summary>
        public bool ExpandPages
        {
            get { return _bExpandPages; }
            set { _bExpandPages = value; }
        }
        /// <summary>
        /// This gets or sets all of the pages in the scan
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, AthenaPageData> Pages
        {
            get { return _dictPages; }
            set { _dictPages = value; }
        }
        #endregion

        /// <summary>
        /// The default constructor
        /// </summary>
        public AthenaSiteProcessor()
        {
            // Keys are site-relative paths beginning with "/", and the key is also the path the
            // page is requested under.
            _dictPages = new Dictionary<string, AthenaPageData>();
            _listInitialPages = new List<string>();
            _bExpandPages = true;

            _dictExpressions = new Dictionary<string, string>();
            // These four names are read back by ProcessPage to find titles, images, background
            // images and links, so removing or renaming any of them breaks that lookup.
            _dictExpressions.Add(_csEXPRESSION_NAME_LINKS, _csEXPRESSION_VALUE_LINKS);
            _dictExpressions.Add(_csEXPRESSION_NAME_IMAGES, _csEXPRESSION_VALUE_IMAGES);
            _dictExpressions.Add(_csEXPRESSION_NAME_TITLE, _csEXPRESSION_VALUE_TITLE);
            _dictExpressions.Add(_csEXPRESSION_NAME_BACKGROUND, _csEXPRESSION_VALUE_BACKGROUND);
            _projectOwner = null;
        }

        #region Private Methods

        /// <summary>
        /// This function logs a text message to the owner crawl project
        /// </summary>
        /// <param name="sText">The text to write to the log file</param>
        private void Write(string sText)
        {
            // With no owner project the text goes to the debugger output only, so nothing reaches
            // the crawl log.
            if (_projectOwner != null)
            {
                _projectOwner.LogText(sText);
            }
            else
            {
               System.Diagnostics.Debug.Write(sText);
            }
        }

        /// <summary>
        /// This function logs a text message to the owner crawl project
        /// </summary>
        /// <param name="sText">The text to write to the log file</param>
        private void WriteLine(string sText)
        {
            if (_projectOwner != null)
            {
                _projectOwner.LogText(sText + "\r\n");
            }
            else
            {
                System.Diagnostics.Debug.WriteLine(sText);
            }
        }

        /// <summary>
        /// This function creates a safe path for a given link and pagedata
        /// </summary>
        /// <param name="sLink">The link to check</param>
        /// <param name="pageCurrent">The pagedata for the link</param>
        private void ProcessLink(string sLink, AthenaPageData pageCurrent)
        {
            
            try
            {
                //Compute the path
                string sUpperPath = "";
                string sPath = sLink.Trim();
                sUpperPath = sPath.ToUpper();

                // Prefixes are tested longest first, so a spaced form is never cut by a shorter
                // "HREF=" match. Example: "href = \"a.htm\"" drops 8 characters, leaving
                // "a.htm\"".
                if(sUpperPath.StartsWith("HREF = \"")) sPath = sPath.Substring(8);
                else if(sUpperPath.StartsWith("HREF = '")) sPath = sPath.Substring(8);
                else if(sUpperPath.StartsWith("HREF= \"")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("HREF =\"")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("HREF = ")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("HREF= '")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("HREF ='")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("HREF='")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("HREF=\"")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("HREF= ")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("HREF =")) sPath = sPath.Substring(6);
                else if (sUpperPath.StartsWith("HREF=")) sPath = sPath.Substring(5);

                // Only a trailing quote is removed; the leading quote was already consumed with
                // the prefix.
                if(sPath.EndsWith("\"") || sPath.EndsWith("'")) sPath = sPath.Substring(0, sPath.Length - 1);
                sUpperPath = sPath.ToUpper();

                //Cut off invalid features
                if (sUpperPath.StartsWith("JAVASCRIPT:")) return;
                // Schemes that cannot be downloaded over HTTP and in-page anchors add no page.
                if (sUpperPath.StartsWith("FTP:")) return;
                if (sUpperPath.StartsWith("MAILTO:")) return;
                if (sUpperPath.StartsWith("#")) return;
                // A URL-encoded absolute address is usually a query argument for a redirect, not a
                // page of this site.
                if (sUpperPath.StartsWith("HTTP%3A%2F%2F")) return;
                if (sUpperPath.Trim().StartsWith("+")) return;

                //Compute the page path
                if (sUpperPath.StartsWith("HTTP://" + Domain.ToUpper()))
                {
                    //Set the path to just the page
                    sPath = sPath.Substring(7 + Domain.Length);
                    sUpperPath = sPath.ToUpper();
                }
                else if (sUpperPath.StartsWith("HTTP://") || sUpperPath.StartsWith("HTTPS://"))
                {
                    //Unable to pull from other domains, or over https
                    return;
                }

                // A relative link is joined to the folder of the page that holds it, and its "."
                // and ".." segments are resolved. Example: "c.htm" found on "/a/b.htm" becomes
                // "/a/c.htm", and "../c.htm" becomes "/c.htm". On a page directly under the root
                // both become "/c.htm".
                if (!sPath.StartsWith("/"))
                {
                    //Relative Path
                    int iLastSlashIndex = pageCurrent.Path.LastIndexOf("/");
                    // Zero means the current path has only its leading slash, so the link sits
                    // under the root.
                    if (iLastSlashIndex <= 0)
                    {
                        //Top Level Page
                        sPath = "/" + sPath;
                    }
                    else
                    {
                        //Deep Level Page
                        sPath = pageCurrent.Path.Substring(0, iLastSlashIndex + 1) + sPath;
                    }
                    sPath = ResolveDotSegments(sPath);
                }

                //Add and link the page
                if (!Pages.ContainsKey(sPath))
                {
                    // New pages start as Pending, and the crawl loop picks them up on a later call
                    // to ProcessNextPage.
                    Pages.Add(sPath, new AthenaPageData(sPath));
                }

                AthenaPageData pageData = Pages[sPath];
                // TryEnter does not wait. If another thread holds the page, its link count is not
                // increased, so the counts are lower limits.
                if (Monitor.TryEnter(pageData))
                {
                    //Increment link count
                    if(!pageData.Links.Contains(sPath)) pageData.Links.Add(sPath);
                    pageData.LinkedCount++;

                    Monitor.Exit(pageData);
                }
            }
            catch (Exception ex)
            {
                // A malformed link is logged and skipped so that the page holding it can still
                // finish processing.
                WriteLine("Unexcpected Exception processing link \"" + sLink + "\":\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// This function resolves the "." and ".." segments of a joined path; a ".." at the root stays at the root
        /// </summary>
        /// <param name="sPath">The path from the root, with any query string</param>
        /// <returns>The path without "." and ".." segments</returns>
        private static string ResolveDotSegments(string sPath)
        {
            // The query string and anchor are kept as they are.
            int iQuery = sPath.IndexOfAny(new char[] { '?', '#' });
            string sQuery = iQuery < 0 ? "" : sPath.Substring(iQuery);
            string[] arrSegments = (iQuery < 0 ? sPath : sPath.Substring(0, iQuery)).Split('/');
            List<string> listSegments = new List<string>();
            for (int i = 1; i < arrSegments.Length; i++)
            {
                if (arrSegments[i] == "..")
                {
                    if (listSegments.Count > 0) listSegments.RemoveAt(listSegments.Count - 1);
                }
                else if (arrSegments[i] != ".") listSegments.Add(arrSegments[i]);
            }
            // A path ending in "." or ".." names a folder, so it keeps its trailing slash.
            string sLast = arrSegments[arrSegments.Length - 1];
            if (sLast == "." || sLast == "..") listSegments.Add("");
            return "/" + string.Join("/", listSegments.ToArray()) + sQuery;
        }

        /// <summary>
        /// This function creates a safe path for a given src link and pagedata
        /// </summary>
        /// <param name="sLink">The src link to check</param>
        /// <param name="pageCurrent">The pagedata for the link</param>
        private void ProcessImage(string sLink, AthenaPageData pageCurrent)
        {
            try
            {
                //Compute the path
                string sUpperPath = "";
                string sPath = sLink.Trim();
                sUpperPath = sPath.ToUpper();

                // Same prefix stripping as ProcessLink, one character shorter because "SRC" is one
                // letter shorter than "HREF".
                if(sUpperPath.StartsWith("SRC = \"")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("SRC = '")) sPath = sPath.Substring(7);
                else if(sUpperPath.StartsWith("SRC= \"")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("SRC =\"")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("SRC = ")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("SRC= '")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("SRC ='")) sPath = sPath.Substring(6);
                else if(sUpperPath.StartsWith("SRC='")) sPath = sPath.Substring(5);
                else if(sUpperPath.StartsWith("SRC=\"")) sPath = sPath.Substring(5);
                else if(sUpperPath.StartsWith("SRC= ")) sPath = sPath.Substring(5);
                else if(sUpperPath.StartsWith("SRC =")) sPath = sPath.Substring(5);
                else if (sUpperPath.StartsWith("SRC=")) sPath = sPath.Substring(4);
                
                // Only a trailing quote is removed; the leading quote was already consumed with
                // the prefix.
                if(sPath.EndsWith("\"") || sPath.EndsWith("'")) sPath = sPath.Substring(0, sPath.Length - 1);
                sUpperPath = sPath.ToUpper();

                //Cut off invalid features
                if (sUpperPath.StartsWith("HTTP%3A%2F%2F")) return;

                //Compute the page path
                if (sUpperPath.StartsWith("HTTP://" + Domain.ToUpper()))
                {
                    //Set the path to just the page
                    sPath = sPath.Substring(7 + Domain.Length);
                    sUpperPath = sPath.ToUpper();
                }
                else if (sUpperPath.StartsWith("HTTP://") || sUpperPath.StartsWith("HTTPS://"))
                {
                    //Unable to pull from other domains, or over https
                    return;
                }

                if (!sPath.StartsWith("/"))
                {
                    //Relative Path
                    int iLastSlashIndex = pageCurrent.Path.LastIndexOf("/");
                    if (iLastSlashIndex <= 0)
                    {
                        //Top Level Page
                        sPath = "/" + sPath;
                    }
                    else
                    {
                        //Deep Level Path
                        sPath = pageCurrent.Path.Substring(0, iLastSlashIndex + 1) + sPath;
                    }
                    sPath = ResolveDotSegments(sPath);
                }

                //Add and link the page
                if (!Pages.ContainsKey(sPath))
                {
                    Pages.Add(sPath, new AthenaPageData(sPath));
                }

                AthenaPageData pageData = Pages[sPath];
                // Images only count references; they are not added to Links, so CleanPageLinks
                // does not rewrite them through this entry.
                if (Monitor.TryEnter(pageData))
                {
                    //Increment link count
                    pageData.LinkedCount++;

                    Monitor.Exit(pageData);
                }
            }
            catch (Exception ex)
            {
                WriteLine("Unexcpected Exception processing src \"" + sLink + "\":\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// This function creates a safe path for a given src link and pagedata
        /// </summary>
        /// <param name="sLink">The src link to check</param>
        /// <param name="pageCurrent">The pagedata for the link</param>
        private void ProcessBackgroundImage(string sLink, AthenaPageData pageCurrent)
        {
            try
            {
                //Compute the path
                string sUpperPath = "";
                string sPath = sLink.Trim();
                sUpperPath = sPath.ToUpper();
                // The regex allows spaces between "url" and "(", but this search needs "URL(" to
                // be adjacent. When it is not, the background image is dropped.
                int iOffset = sUpperPath.IndexOf("URL(");
                if (iOffset < 0) return;
                sPath = sPath.Substring(iOffset + 4);
                sUpperPath = sPath.ToUpper();
                iOffset = sUpperPath.IndexOf(")");
                // Any quotes inside the parentheses stay in the path.
                sPath = sPath.Substring(0, iOffset);
                sUpperPath = sPath.ToUpper();

                //Compute the page path
                if (sUpperPath.StartsWith("HTTP://" + Domain.ToUpper()))
                {
                    //Set the path to just the page
                    sPath = sPath.Substring(7 + Domain.Length);
                    sUpperPath = sPath.ToUpper();
                }
                else if (sUpperPath.StartsWith("HTTP://") || sUpperPath.StartsWith("HTTPS://"))
                {
                    //Unable to pull from other domains, or over https
                    return;
                }
                if (sUpperPath.StartsWith("HTTP%3A%2F%2F")) return;

                if (!sPath.StartsWith("/"))
                {
                    //Relative Path
                    int iLastSlashIndex = pageCurrent.Path.LastIndexOf("/");
                    if (iLastSlashIndex <= 0)
                    {
                        //Top Level Page
                        sPath = "/" + sPath;
                    }
                    else
                    {
                        //Deep Level Path
                        sPath = pageCurrent.Path.Substring(0, iLastSlashIndex + 1) + sPath;
                    }
                    sPath = ResolveDotSegments(sPath);
                }

                //Add and link the page
                if (!Pages.ContainsKey(sPath))
                {
                    Pages.Add(sPath, new AthenaPageData(sPath));
                }

                AthenaPageData pageData = Pages[sPath];
                if (Monitor.TryEnter(pageData))
                {
                    //Increment link count
                    pageData.LinkedCount++;

                    Monitor.Exit(pageData);
                }
            }
            catch (Exception ex)
            {
                WriteLine("Unexcpected Exception processing src \"" + sLink + "\":\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// This function pulls a page off of a site and processes its links, sources, and custom expressions
        /// </summary>
        /// <param name="pageData">Data about the page to pull down</param>
        private bool ProcessPage(AthenaPageData pageData)
        {
            bool bContinue = true;
            // A page already locked by another thread is left Pending and the call reports that
            // the crawl can continue.
            if (Monitor.TryEnter(pageData))
            {
                try
                {
                    //Check to see if this page is in process
                    if (pageData.GatherStatus != AthenaPageData.AthenaPageDataStatus.Pending) return bContinue;

                    pageData.GatherStatus = AthenaPageData.AthenaPageDataStatus.InProgress;
                    AthenaCrawlProject projectSettings = _projectOwner ?? _projectDefaults;

                    //Determine what extraction rules to execute before and after pulling the page
                    List<AthenaDataExtraction> listExtractsAfter = new List<AthenaDataExtraction>();
                    bool bContinueProcessing = true;
                    bool bExecuteExtractionForPage = true;
                    bool bExpressions = true;
                    // BeforeDownload rules run here, so any result other than Continue keeps that
                    // extract out of the post-download list.
                    foreach (AthenaDataExtraction extract in projectSettings.DataExtracts)
                    {
                        bool bExecuteExtraction = true;
                        foreach(AthenaCrawlRule rule in extract.Rules)
                        {
                            if(rule.Occurs != AthenaCrawlRule.AthenaCrawlRuleOccurance.BeforeDownload) continue;
                            AthenaCrawlRule.AthenaCrawlRuleResult result = rule.ExecuteRule(pageData);
                            if (result != AthenaCrawlRule.AthenaCrawlRuleResult.Continue) 
                            {
                                bExecuteExtraction = false;
                            }
                            if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipPage)
                            {
                                bContinueProcessing = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipAllExtracts)
                            {
                                bExpressions = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipThisExtract)
                            {
                                bExecuteExtraction = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipAllExtractsAndPageLinks)
                            {
                                bExpressions = false;
                                bExecuteExtractionForPage = false;
                            }
                            else if(result== AthenaCrawlRule.AthenaCrawlRuleResult.SkipThisExtractAndPageLinks)
                            {
                                bExecuteExtractionForPage = false;
                            }
                            else if(result == AthenaCrawlRule.AthenaCrawlRuleResult.StopCrawl)
                            {
                                // StopCrawl makes this method return false, which ends the loop in
                                // ProcessAllPages.
                                bContinue = false;
                            }
                        }

                        if (bExecuteExtraction)
                        {
                            listExtractsAfter.Add(extract);
                        }


                    }

                    //Skip the page when a rule asks for it
                    if (!bContinueProcessing || !bContinue)
                    {
                        pageData.GatherStatus = AthenaPageData.AthenaPageDataStatus.Skipped;
                        return bContinue;
                    }

                    //Pull down the page
                    HttpWebRequest httpRequestObject = (HttpWebRequest)HttpWebRequest.Create("http://" + Domain + pageData.Path);
                    httpRequestObject.UserAgent = projectSettings.UserAgent;

                    HttpWebResponse httpResponseObject = (HttpWebResponse)httpRequestObject.GetResponse();
                    // Every response whose content type holds "text/" is buffered as text as well
                    // as written to disk; other types go to disk only.
                    pageData.ContentType = httpResponseObject.ContentType.ToLower().Trim();

                    pageData.HttpCode = (int)httpResponseObject.StatusCode;
                    bool bIsHtml = false;
                    if (pageData.ContentType.Contains("text/")) bIsHtml = true;

                    //Store the changes
                    if (pageData.TempFileName.Length == 0)
                    {
                        pageData.TempFileName = Path.GetTempFileName();
                    }

                    FileStream streamWriter = File.Create(pageData.TempFileName);
                    StringBuilder sb = new StringBuilder();
                    // DataChunkSize must be positive; the buffer is allocated at that size before
                    // reading.
                    Byte[] readBuffer = new byte[projectSettings.DataChunkSize];
                    Stream responseRead = httpResponseObject.GetResponseStream();
                    while (true)
                    {
                        int iRead = responseRead.Read(readBuffer, 0, projectSettings.DataChunkSize);

                        if (0 < iRead)
                        {
                            streamWriter.Write(readBuffer, 0, iRead);
                            // Decoded as ASCII, so bytes above 127 become '?', and regexes and the
                            // offline copy see those as '?'.
                            if(bIsHtml) sb.Append(Encoding.ASCII.GetString(readBuffer, 0, iRead));
                        }

                        // A read of zero marks the end of the response stream.
                        if (iRead <= 0) break;
                    }

                    streamWriter.Close();
                    responseRead.Close();
                    httpResponseObject.Close();
                    pageData.Data = sb.ToString();

                    //Execute the custom expressions
                    foreach (string sName in Expressions.Keys)
                    {
                        Regex rxExpression = new Regex(Expressions[sName], RegexOptions.IgnoreCase);
                        List<String> listMatches = new List<string>();
                        MatchCollection regExMatches = rxExpression.Matches(pageData.Data);

                        foreach (Match regMatch in regExMatches)
                        {
                            listMatches.Add(regMatch.Value);
                        }
                        pageData.GatheringResults.Add(sName, listMatches);
                    }


                    //Execute the rules that run after the download
                    List<AthenaDataExtraction> listExtractsToRemove = new List<AthenaDataExtraction>();
                    // AfterDownload rules see the downloaded Data and the default expression
                    // results.
                    foreach (AthenaDataExtraction extract in listExtractsAfter)
                    {
                        bool bExecuteExtraction = true;
                        foreach (AthenaCrawlRule rule in extract.Rules)
                        {
                            if (rule.Occurs != AthenaCrawlRule.AthenaCrawlRuleOccurance.AfterDownload) continue;
                            AthenaCrawlRule.AthenaCrawlRuleResult result = rule.ExecuteRule(pageData);
                            if (result != AthenaCrawlRule.AthenaCrawlRuleResult.Continue)
                            {
                                bExecuteExtraction = false;
                            }
                            if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipPage)
                            {
                                bContinueProcessing = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipAllExtracts)
                            {
                                bExpressions = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipThisExtract)
                            {
                                bExecuteExtraction = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipAllExtractsAndPageLinks)
                            {
                                bExpressions = false;
                                bExecuteExtractionForPage = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.SkipThisExtractAndPageLinks)
                            {
                                bExecuteExtractionForPage = false;
                            }
                            else if (result == AthenaCrawlRule.AthenaCrawlRuleResult.StopCrawl)
                            {
                                bContinue = false;
                            }
                        }

                        if (!bExecuteExtraction)
                        {
                            listExtractsToRemove.Add(extract);
                        }

                    }

                    //Skip the page when a rule asks for it
                    if (!bContinueProcessing || !bContinue)
                    {
                        pageData.GatherStatus = AthenaPageData.AthenaPageDataStatus.Skipped;
                        return bContinue;
                    }

                    //Drop the extracts that were skipped
                    foreach (AthenaDataExtraction extractRemove in listExtractsToRemove)
                    {
                        listExtractsAfter.Remove(extractRemove);
                    }

                    //Parse the title
                    if (pageData.GatheringResults[_csEXPRESSION_NAME_TITLE] != null && pageData.ContentType.ToLower().Contains("text/html"))
                    {
                        foreach (string sTitle in pageData.GatheringResults[_csEXPRESSION_NAME_TITLE])
                        {
                            if (pageData.Title.Length == 0)
                            {
                                pageData.Title = sTitle;
                                pageData.Title = pageData.Title.Replace("\r", "");
                                pageData.Title = pageData.Title.Replace("\n", "");
                                pageData.Title = pageData.Title.Trim();
                            }
                        }
                    }

                    //Parse out the background images
                    if (pageData.GatheringResults[_csEXPRESSION_NAME_BACKGROUND] != null && bExecuteExtractionForPage)
                    {
                        
                        foreach (string sSrc in pageData.GatheringResults[_csEXPRESSION_NAME_BACKGROUND])
                        {
                            //Process the link                                
                            ProcessBackgroundImage(sSrc, pageData);

                        }
                    }

                    //Parse the images
                    if (pageData.GatheringResults[_csEXPRESSION_NAME_IMAGES] != null && bExecuteExtractionForPage)
                    {
                        foreach (string sSrc in pageData.GatheringResults[_csEXPRESSION_NAME_IMAGES])
                        {
                            //Process the link                                
                            ProcessImage(sSrc, pageData);

                        }
                    }

                    //Parse the links
                    if (pageData.GatheringResults[_csEXPRESSION_NAME_LINKS] != null && bExecuteExtractionForPage)
                    {
                        foreach (string sHref in pageData.GatheringResults[_csEXPRESSION_NAME_LINKS])
                        {
                            //Process the link                                
                            ProcessLink(sHref, pageData);

                        }
                    }

                    //Parse the extracts
                    if (pageData.Data.Length > 0 && bExpressions)
                    {
                        foreach (AthenaDataExtraction extraction in listExtractsAfter)
                        {
                            pageData.GatheringResults.Add(extraction.Name, AthenaUtilities.RunAthenaExpression(extraction.Expression, pageData.Data));
                        }
                    }

                    pageData.GatherStatus = AthenaPageData.AthenaPageDataStatus.Complete;
                    WriteLine(pageData.Path + " (ContentType: " + pageData.ContentType + ") (HttpCode: " + pageData.HttpCode + ") (Title: " + pageData.Title +")");
                }
                catch (Exception ex)
                {
                    pageData.GatherStatus = AthenaPageData.AthenaPageDataStatus.Failed;
                    WriteLine(pageData.Path + " (Failed: " + ex.Message + ")");
                }
                finally
                {
                    Monitor.Exit(pageData);
                }
            }

            return bContinue;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// This function begins the process of pulling a site down
        /// </summary>
        public void ProcessAllPages()
        {
            // Runs until no Pending page is left or a rule stops the crawl, waiting
            // RequestIntervalDelay between requests.
            while (ProcessNextPage())
            {
                Thread.Sleep((_projectOwner ?? _projectDefaults).RequestIntervalDelay);
            }
        }

        /// <summary>
        /// This function processes the next page
        /// </summary>
        /// <returns>TRUE if there is another page to process, FALSE when all pages have been processed</returns>
        public bool ProcessNextPage()
        {
            if (Pages.Count == 0)
            {
                // The seed page is built with no path argument; it is keyed as "/".
                _dictPages.Add(_csDEFAULT_PAGE, new AthenaPageData());
            }

            AthenaPageData pageTarget = null;
            // Enumeration ends as soon as a page is taken, so the dictionary is not changed while
            // it is being enumerated.
            foreach (AthenaPageData pageData in Pages.Values)
            {
                if (pageData.GatherStatus == AthenaPageData.AthenaPageDataStatus.Pending)
                {
                    pageTarget = pageData;
                    return ProcessPage(pageTarget);
                }
            }

            // False means no Pending page was found. A page that another thread has locked still
            // counts as found, and the return value then comes from ProcessPage.
            return false;
        }

        #endregion
    }
}
