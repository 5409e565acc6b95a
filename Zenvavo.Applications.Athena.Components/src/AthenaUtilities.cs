using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Zenvavo.Applications.Athena.Components.DataGathering
{
    /// <summary>
    /// This class holds some static helper methods
    /// </summary>
    public class AthenaUtilities
    {
        /// <summary>
        /// A shared counter that is bumped on every call, so each query-string path gets a distinct
        /// suffix. It is public and static, so it is shared across crawls.
        /// </summary>
        public static int _iSAFE_PATH_INDEX = 0;

        /// <summary>
        /// This function transforms a bad path into a safe path
        /// </summary>
        /// <param name="sDangerousPath">The path to clean</param>
        /// <param name="bForceHtml">Some query strings require HTML to render. Use this property to add it when needed</param>
        /// <param name="sForcedExtension">The extension to use should forcing the page to render on HTML</param>
        /// <returns>The cleaned ath</returns>
        public static string GetSafePath(string sDangerousPath, bool bForceHtml, string sForcedExtension)
        {
            string sPath = sDangerousPath;
            // An empty path or a folder path maps to an index file with the forced extension.
            if (sPath == "") sPath = "index." + sForcedExtension;
            if (sPath.EndsWith("/")) sPath = sPath + "index." + sForcedExtension;

            bool bQueryString = false;
            if (sPath.IndexOf("?") >= 0)
            {
                // The query string is dropped, and the counter suffix stands in for it so that
                // different queries do not share one file.
                sPath = sPath.Split('?')[0];
                if (sPath.EndsWith("/")) sPath = sPath + "index." + sForcedExtension;
                bQueryString = true;
            }
            sPath = sPath.Replace("%20", " ");
            // Only a dot in the file name starts an extension, not one in a folder name.
            if (sPath.LastIndexOf('.') > sPath.LastIndexOf('/') && (bForceHtml || bQueryString))
            {
                string[] arrItems = sPath.Split('.');
                int iLastSize = arrItems[arrItems.Length - 1].Length;
                // Example: "/a/list.php" with a query string and index 3, not forced, becomes
                // "a/list_QueryString_3.php".
                string sExtension =  sPath.Substring(sPath.Length - iLastSize);
                sPath = sPath.Substring(0, sPath.Length - iLastSize - 1);
                if(bQueryString)sPath = sPath + "_QueryString_" + _iSAFE_PATH_INDEX;
                if(bForceHtml)sPath = sPath + "." + sForcedExtension;
                else sPath = sPath + "." + sExtension;
            }
            else
            {
                if (bForceHtml || bQueryString)
                {
                    if(bQueryString)sPath = sPath + "_QueryString_" + _iSAFE_PATH_INDEX;
                    if (bForceHtml) sPath = sPath + "." + sForcedExtension;
                }
            }

            // Segments are normalized before the leading slash is removed, so the result is always
            // relative.
            sPath = NormalizePathSegments(sPath);
            if(sPath.StartsWith("/")) sPath = sPath.Substring(1);
            
            // The counter goes up after the suffix is used, even when no suffix was added.
            System.Threading.Interlocked.Increment(ref _iSAFE_PATH_INDEX);
            return sPath;
        }

        /// <summary>
        /// This function resolves '.' and '..' segments so the path stays below the folder it is saved in
        /// </summary>
        /// <param name="sPath">The path to normalize</param>
        /// <returns>The normalized relative path</returns>
        private static string NormalizePathSegments(string sPath)
        {
            List<string> listSegments = new List<string>();
            foreach (string sSegment in sPath.Split('/', '\\'))
            {
                if (sSegment.Length == 0) continue;
                // A segment made only of dots and spaces is treated as "." or "..". Example:
                // "a/../../b" becomes "b", because there is nothing left to remove at the top.
                if (sSegment.TrimEnd(' ', '.').Length == 0)
                {
                    if (sSegment.Trim().StartsWith("..") && listSegments.Count > 0) listSegments.RemoveAt(listSegments.Count - 1);
                    continue;
                }
                // Colons are replaced so that a segment cannot name a drive or a stream.
                listSegments.Add(sSegment.Replace(":", "_"));
            }
            return string.Join("/", listSegments.ToArray());
        }

        /// <summary>
        /// This function runs an Athena expression and returns the result
        /// </summary>
        /// <param name="sExpression">The expression to run</param>
        /// <param name="sBody">The body of the page to run against</param>
        /// <returns>The results of the expression or an error string if an exception is caught</returns>
        public static List<string> RunAthenaExpression(string sExpression, string sBody)
        {
                
            List<string> listReturn = new List<string>();
            try
            {
                //Parse the expression


                if(sExpression.ToLower().StartsWith("xpath:"))
                {
                    HtmlDocument doc = new HtmlDocument();
                    // The body and the XPath expression are both lowercased, so element and
                    // attribute names match in any case, and returned values are lowercase.
                    doc.LoadHtml(sBody.ToLower());
                    sExpression = sExpression.Substring(6).ToLower();
                    HtmlNodeCollection arrNodes = doc.DocumentNode.SelectNodes(sExpression);
                    if(arrNodes != null)
                    {
                        string sAttribute = "";
                        string[] arrSyntax = sExpression.Split('/');
                        // A final "@name" step returns that attribute's value; any other final
                        // step returns the inner text.
                        if(arrSyntax[arrSyntax.Length - 1].StartsWith("@"))
                        {
                            sAttribute = arrSyntax[arrSyntax.Length - 1].Substring(1);
                        }
                        foreach(HtmlNode node in arrNodes)
                        {
                            if(sAttribute.Length > 0)
                            {
                                if(node.Attributes[sAttribute] != null)
                                {
                                    listReturn.Add(node.Attributes[sAttribute].Value);
                                }
                            }
                            else
                            {
                                listReturn.Add(node.InnerText);
                            }
                            
                        }
                    }
                }
                
                // This is a separate test, not an else branch. After an xpath expression has been
                // stripped, it only runs if what is left starts with "regex:".
                if(sExpression.ToLower().StartsWith("regex:"))
                {
                    sExpression = sExpression.Substring(6);
                    Regex rxExpression = new Regex(sExpression, RegexOptions.IgnoreCase);
                    MatchCollection regExMatches = rxExpression.Matches(sBody);

                    foreach (Match regMatch in regExMatches)
                    {
                        listReturn.Add(regMatch.Value);
                    }

                }
                    
                
            }
            catch
            {
                // A failure adds this marker to the results instead of throwing, so one bad
                // expression cannot fail the page.
                listReturn.Add("athena:Unable to execute the expression!");
            }

            return listReturn;
        }

        /// <summary>
        /// This function returns the path from the current path to another
        /// </summary>
        /// <param name="sCurrentPath">The current path</param>
        /// <param name="sToPath">The path to go to from the current path</param>
        /// <returns>The relative path</returns>
        public static string GetRelativePath(string sCurrentPath, string sToPath)
        {
            // Only root-based targets are rewritten. Example: from "a/b/c.htm" to "/img/x.gif"
            // gives "../../img/x.gif", one "../" per folder in the current path.
            if (!sToPath.StartsWith("/")) return sToPath;
             string[] arrPath = sCurrentPath.Split('/');
             string sRelative = "";
             for(int iIndex = 1; iIndex < arrPath.Length; iIndex++)
             {
                 sRelative += "../";
             }
             if(sToPath.StartsWith("/")) sRelative += sToPath.Substring(1);
             else sRelative += sToPath;

             return sRelative;
        }

        /// <summary>
        /// This function replaces a string with another in a case insensative synthax
        /// </summary>
        /// <param name="sSource">The source string</param>
        /// <param name="sToReplace">The string to replace</param>
        /// <param name="sReplaceWith">The string to replace the string to replace with</param>
        /// <returns>The replaced string</returns>
        public static string CaseInsensativeReplace(string sSource, string sToReplace, string sReplaceWith)
        {
            int iReplaceIndex;
            string sUpperSource = sSource.ToUpper();
            string sUpperReplace = sToReplace.ToUpper();
            string sReturn = sSource;
            // The search restarts from the beginning after each replacement, so a replacement that
            // contains the searched text never ends.
            while((iReplaceIndex = sUpperSource.IndexOf(sUpperReplace)) >= 0)
            {
                // Indexes taken from the uppercase copy assume ToUpper keeps the length of the
                // string.
                string sAfter = sReturn.Substring(iReplaceIndex + sToReplace.Length);
                sReturn = sReturn.Substring(0, iReplaceIndex) + sReplaceWith + sAfter;
                sUpperSource = sReturn.ToUpper();
            }
            return sReturn;
        }

        /// <summary>
        /// This function cleans one pages data links in a site data process as to insure they exist as local files
        /// </summary>
        /// <param name="pageTarget">The page to clean</param>
        /// <param name="site">The site data process that holds all of the page data</param>
        public static string CleanPageLinks(AthenaPageData pageTarget, AthenaSiteProcessor site)
        {
            string sReturn = pageTarget.Data;
            string sSafeFrom = "";
            foreach (AthenaPageData page in site.Pages.Values)
            {
                foreach (string sLink in page.Links)
                {
                    // SafePath has no leading '/', which GetRelativePath needs to make the path relative.
                    sSafeFrom = AthenaUtilities.GetRelativePath(pageTarget.SafePath, "/" + page.SafePath);
                    // A link that is already the correct relative path is left alone.
                    if (sLink.ToUpper() == sSafeFrom.ToUpper()) continue;
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "src=\"" + sLink + "\"", "src=\"" + sSafeFrom + "\"");
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "href=\"" + sLink + "\"", "href=\"" + sSafeFrom + "\"");
                    // The unquoted forms need a space, '>' or "/>" after the link so that a
                    // shorter link cannot match the start of a longer one.
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "src=" + sLink + " ", "src=\"" + sSafeFrom + "\" ");
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "href=" + sLink + " ", "href=\"" + sSafeFrom + "\" ");
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "src=" + sLink + ">", "src=\"" + sSafeFrom + "\">");
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "href=" + sLink + ">", "href=\"" + sSafeFrom + "\">");
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "src=" + sLink + "/>", "src=\"" + sSafeFrom + "\"/>");
                    sReturn = AthenaUtilities.CaseInsensativeReplace(sReturn, "href=" + sLink + "/>", "href=\"" + sSafeFrom + "\"/>");
                }
            }
            return sReturn;
        }

    }
}
