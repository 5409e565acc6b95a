using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace Zenvavo.Applications.Athena.Components.DataGathering {
    #region AthenaCrawlProject : Defines a Project for the Athena Crawler
    /// <summary>
    /// Crawls every site in turn on one background thread and renders gathered values as SQL or
    /// XML; saved and loaded whole through XmlSerializer, so public read/write properties are what
    /// persist.
    /// </summary>
    public class AthenaCrawlProject {
        // delegate for when crawl has stopped
        public delegate void CrawlStoppedDelegate(bool bComplete);
        // delegate for when crawl has started
        public delegate void CrawlStartedDelegate();
        // wait for soft stop to terminate before abort ( ms)
        private const int _ciTHREAD_TERMINATE_WAIT = 5000;
        // max log size
        private const int _ciMAXIMUM_LOG_SIZE = 64000;
        // sites for the crawl project
        private List<AthenaSiteProcessor> _listSites;
        // rule for the project
        private List<AthenaCrawlRule> _listRules;
        // time delay between requests
        private int _iRequestIntervalDelay;
        // maximum file size in bytes
        private int _iMaximumFileSize;
        // bytes per data chunk
        private int _iDataChunkSize;
        // data extractions
        private List<AthenaDataExtraction> _listExtractions;
        // crawling flag
        private bool _bCrawling;
        // crawler thread
        private Thread _threadCrawler;
        // text log of the crawl
        private string _sLog;
        // lock for appending to the log
        private readonly object _objLogLock = new object();
        // pages processed
        private int _iPagesProcessed;
        // start time
        private DateTime _dtStarted;
        // user agent
        private string _sUserAgent;
        // name
        private string _sName;
        // sql data extraction
        private string _sDataExtractSql;
        // xml data extraction
        private string _sDataExtractXml;
        // event that is raised when a crawl has stopped
        public event CrawlStoppedDelegate CrawlStopped;
        // event that is raised when the crawl has started
        public event CrawlStartedDelegate CrawlStarted;

        #region PROPERTIES
        public string DataExtractSql {
            set { _sDataExtractSql = value; }
            get { return _sDataExtractSql; }
        }
        
        public string DataExtractXml {
            set { _sDataExtractXml = value; }
            get { return _sDataExtractXml; }
        }
        
        public string Name {
            set { _sName = value; }
            get { return _sName; }
        }
        
        public string UserAgent {
            set { _sUserAgent = value; }
            get { return _sUserAgent; }
        }
        
        public List<AthenaDataExtraction> DataExtracts {
            set { _listExtractions = value; }
            get { return _listExtractions; }
        }
        
        public int PagesProcessed {
            set { _iPagesProcessed = value; }
            get { return _iPagesProcessed; }
        }
        
        /// <summary>
        /// Sum of the page counts across all sites; it walks Sites on each read, so it is 0 for an
        /// empty project.
        /// </summary>
        public int TotalPages {
            get {
                int iTotal = 0;

                foreach ( AthenaSiteProcessor siteOn in Sites ) {
                    iTotal += siteOn.Pages.Count;
                }

                return iTotal;
            }
        }
        
        public DateTime StartTime {
            get { return _dtStarted; }
        }
        
        /// <summary>
        /// Read-only, so it is not written by Save; the log is never persisted.
        /// </summary>
        public string Log {
            get { return _sLog; }
        }

        // Crawl Control
        public int RequestIntervalDelay {
            set { _iRequestIntervalDelay = value; }
            get { return _iRequestIntervalDelay; }
        }

        public int MaximumFileSize {
            set { _iMaximumFileSize = value; }
            get { return _iMaximumFileSize; }
        }

        public int DataChunkSize {
            set { _iDataChunkSize = value; }
            get { return _iDataChunkSize; }
        }

        public List<AthenaSiteProcessor> Sites {
            set { _listSites = value; }
            get { return _listSites; }
        }

        public List<AthenaCrawlRule> Rules {
            set { _listRules = value; }
            get { return _listRules; }
        }
        #endregion

        public AthenaCrawlProject() {
            _listSites = new List<AthenaSiteProcessor>();
            _listRules = new List<AthenaCrawlRule>();
            _iRequestIntervalDelay = 500;
            // Default size limit in bytes (1024000 = 1000 * 1024), with data read in 10240-byte
            // chunks, so a full-size file takes at most 100 chunks.
            _iMaximumFileSize = 1024000;
            _iDataChunkSize = 10240;
            _bCrawling = false;
            _sLog = "";
            _iPagesProcessed = 0;
            _sUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
            _sName = "";
            // Placeholder values shown until one of the Generate methods runs.
            _sDataExtractSql = "// Athena";
            _sDataExtractXml = "<?xml version=\"1.0\"?><Athena/>";
            _listExtractions = new List<AthenaDataExtraction>();
        }

        // logs text to the log string of the crawl thread
        public void LogText(string sText) {
            // Locks on an object of its own, as appending replaces _sLog.
            lock  ( _objLogLock) {
                _sLog += sText;
                // Keeps only the newest 64000 characters: a 64010-character log drops its first
                // 10.
                if ( _sLog.Length > _ciMAXIMUM_LOG_SIZE) _sLog = _sLog.Substring( _sLog.Length - _ciMAXIMUM_LOG_SIZE);
            }
        }

        // start the crawler
        public void Start() {
            // Calling Start while a crawl is running does nothing.
            if ( _bCrawling) return;
            _threadCrawler = new Thread(new ThreadStart(CrawlThreadEntryPoint));
            // Set before the thread starts so the crawl loop sees true on its first check.
            _bCrawling = true;
            _dtStarted = DateTime.Now;
            _threadCrawler.Start();

            // raise the crawl started event
            if ( CrawlStarted != null) CrawlStarted();
        }

        // stop the crawler
        public void Stop() {
            if ( !_bCrawling) return;
            // Clearing _bCrawling asks the thread to leave its loop; it is aborted only if it has
            // not ended within 5000 ms.
            _bCrawling = false;
            bool bWaiting = _threadCrawler.Join( _ciTHREAD_TERMINATE_WAIT);
            if ( !bWaiting) {
                _threadCrawler.Abort();
            }
            _bCrawling = false;

            // raise the crawl stopped event
            if ( CrawlStopped != null) CrawlStopped(false);
        }

        // the thread entry point for crawling
        private void CrawlThreadEntryPoint() {
            // we continue until we process no pages on a full pass
            bool bProcessed;
            // Round-robin: each pass takes at most one page from each site, so no single site is
            // requested many times in a row.
            do {
                // assume we processed no pages
                bProcessed = false;
                // run the next page on each site
                foreach (AthenaSiteProcessor siteOn in Sites) {
                    // process the next page for this site
                    if ( siteOn.ProcessNextPage()) {
                        bProcessed = true;
                        // Updated without locking on the crawl thread; read it from other threads
                        // only as a rough progress figure.
                        _iPagesProcessed++;
                    }
                    // leave the pass if the crawl was halted
                    if ( !_bCrawling) break;
                }
                // delay
                Thread.Sleep( _iRequestIntervalDelay);
            } while ( _bCrawling && bProcessed);
            // A crawl that Stop ended is reported by Stop, which is waiting for this thread.
            if ( !_bCrawling) return;
            _bCrawling = false;
            // Raised on the crawl thread, so handlers that touch UI must marshal back themselves.
            if ( CrawlStopped != null) CrawlStopped(true);
        }

        // get an extract set by name
        public AthenaDataExtraction GetExtractByName( string sName) {
            // Linear search that returns the first pattern with that exact, case-sensitive name,
            // or null.
            foreach ( AthenaDataExtraction extractionOn in DataExtracts) {
                if ( extractionOn.Name == sName) return extractionOn;
            }
            return null;
        }

        // sql generation
        public void GenerateSqlDataDocument() {
            // structure of the data
            // collection of collections of collections

            // url -> table name -> column name -> value
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> dictValues = new Dictionary<string,Dictionary<string,Dictionary<string, string>>>();

            // go through all site
            foreach(AthenaSiteProcessor siteOn in Sites ) {
                // Each page contributes its own table set keyed by its url, so pages with the same
                // Path on different sites stay apart.
                foreach( AthenaPageData pageOn in siteOn.Pages.Values ) {
                    // set to hold values for the tables
                    Dictionary<string, Dictionary<string, string>> dictTables = new Dictionary<string, Dictionary<string,string>>();
                    // go through each part of the data
                    foreach (string sExtractionName in pageOn.GatheringResults.Keys) {
                        // get the extract
                        AthenaDataExtraction extractOn = GetExtractByName(sExtractionName);

                        // if no extract then skip
                        if ( extractOn == null) continue;

                        // if no table info specified then skip as well
                        if ( extractOn.TableName == "" || extractOn.ColumnName == "") continue;

                        // if no data then skip
                        if ( pageOn.GatheringResults[sExtractionName].Count == 0) continue;
                        
                        // get the table
                        Dictionary<string, string> dictTable = null;
                        // Several extraction patterns that name the same table become columns of
                        // one row.
                        if ( !dictTables.ContainsKey( extractOn.TableName ) ) {
                            dictTable = new Dictionary<string, string>();
                            dictTables.Add( extractOn.TableName, dictTable);
                        } else {
                            dictTable = dictTables[extractOn.TableName];
                        }

                        // value to insert
                        string sValueToInsert;
                        // Only the first gathered value is used; additional matches are ignored in
                        // the SQL output.
                        if ( extractOn.DataType == typeof(string).ToString() || extractOn.DataType.Length == 0 ) {
                            // enclose in quotes for it to be a char data type
                            string sRawValue = pageOn.GatheringResults[sExtractionName][0];
                            // Single quotes are doubled for SQL literals, e.g. O'Brien becomes
                            // 'O''Brien'.
                            if ( sRawValue != null) sRawValue = sRawValue.Replace("'", "''");
                            sValueToInsert = "'" + sRawValue + "'";
                        } else {
                            // numeric values are written as is, anything else is written as a quoted literal
                            string sRawValue = pageOn.GatheringResults[sExtractionName][0];
                            decimal dParsed;
                            // Invariant culture so "1.5" parses the same on every machine, while
                            // "1,5" is quoted as text.
                            if ( sRawValue != null && decimal.TryParse( sRawValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dParsed)) {
                                sValueToInsert = sRawValue.Trim();
                            } else {
                                if ( sRawValue != null) sRawValue = sRawValue.Replace("'", "''");
                                sValueToInsert = "'" + sRawValue + "'";
                            }
                        }

                        // Throws if two patterns map to the same column of the same table for one
                        // page.
                        dictTable.Add( extractOn.ColumnName, sValueToInsert);
                    }
                    // add the tables for this page
                    dictValues.Add("http://" + siteOn.Domain + pageOn.Path, dictTables);
                }
            }

            // table insert statements
            string sStatements = "// Athena Data Exract\r\n";
            foreach (string sUrl in dictValues.Keys ) {
                foreach( string sTableName in dictValues[sUrl].Keys ) {
                    // if table does not have any columns then skip
                    if ( dictValues[sUrl][sTableName].Keys.Count == 0) continue;

                    // insert part
                    sStatements += "INSERT INTO " + sTableName + " (";

                    // column names
                    foreach ( string sColumnName in dictValues[sUrl][sTableName].Keys ) {
                        sStatements += sColumnName + ", ";
                    }
                    // removing any trailing  stuff
                    if ( sStatements.EndsWith(", ") ) sStatements = sStatements.Substring(0, sStatements.Length - 2);

                    sStatements += ") VALUES (";

                    // column values
                    foreach ( string sColumnName in dictValues[sUrl][sTableName].Keys ) {
                        // Values follow the same key order as the column names above, so each
                        // value lines up with its column.
                        sStatements += dictValues[sUrl][sTableName][sColumnName] + ", ";
                    }
                    // removing any trailing  stuff
                    if ( sStatements.EndsWith(", ") ) sStatements = sStatements.Substring(0, sStatements.Length - 2);

                    sStatements += ");\r\n";
                }
            }

            // Replaces the previous SQL output in full; earlier results are not kept.
            _sDataExtractSql = sStatements;
        }

        // xml generation
        public void GenerateXmlDataDocument() {
            // document on
            XmlDocument docOn = new XmlDocument();
            // root node
            XmlElement elementRoot = docOn.CreateElement( "Athena");
            docOn.AppendChild( elementRoot);

            // add part for each site
            foreach ( AthenaSiteProcessor siteOn in Sites) {
                XmlElement elementSite = docOn.CreateElement( "Site");
                elementSite.SetAttribute( "domain", siteOn.Domain);
                elementRoot.AppendChild( elementSite);

                // get the page for the site
                foreach( AthenaPageData pageOn in siteOn.Pages.Values ) {
                    // only if we got a result
                    if ( pageOn.HttpCode != 200) continue;

                    // create element
                    XmlElement elementPage = docOn.CreateElement( "Page");
                    // add attributes
                    elementPage.SetAttribute("path", pageOn.Path);
                    // Empty Title, ContentType and TempFileName produce no attribute rather than
                    // an empty one.
                    if (pageOn.Title.Length > 0) elementPage.SetAttribute("title", pageOn.Title);
                    if (pageOn.ContentType.Length > 0) elementPage.SetAttribute("contentType", pageOn.ContentType);
                    if (pageOn.TempFileName.Length > 0) elementPage.SetAttribute("tempFile", pageOn.TempFileName);
                    // add result elements
                    elementSite.AppendChild( elementPage);
                    // add each extract
                    foreach (string sExtractName in pageOn.GatheringResults.Keys) {
                        // Results whose name is a key in the site's Expressions are not written.
                        if (siteOn.Expressions.ContainsKey(sExtractName)) continue;
                        foreach (string sResult in pageOn.GatheringResults[sExtractName]) {
                            XmlElement elementExtract = docOn.CreateElement("DataExtract");
                            elementExtract.SetAttribute("name", sExtractName);
                            // InnerText escapes markup, so gathered HTML is stored as text, not as
                            // child elements.
                            elementExtract.InnerText = sResult;
                            elementPage.AppendChild(elementExtract);
                        }
                    }
                }
            }

            // OuterXml omits the XML declaration that the default value includes.
            _sDataExtractXml = docOn.OuterXml;
        }

        // save the project
        public void Save( string sFilename) {
            // GatheringResults is marked XmlIgnore, so gathered values are not stored in the
            // project file.
            XmlSerializer serializerObj = new XmlSerializer( GetType());
            StringWriter writerString = new StringWriter();
            serializerObj.Serialize( writerString, this);
            string sProject = writerString.ToString();
            writerString.Close();

            // Overwrites any existing file with that name.
            StreamWriter writerOut = File.CreateText(sFilename);
            writerOut.Write( sProject);
            writerOut.Close();
        }

        // load a project
        public static AthenaCrawlProject Load( string sFilename) {
            // open the file
            StreamReader readerProject = File.OpenText( sFilename);
            string sProject = readerProject.ReadToEnd();
            readerProject.Close();
            // deserialize to memory object
            XmlSerializer serializerObj = new XmlSerializer( typeof(AthenaCrawlProject));
            StringReader readerString = new StringReader(sProject);
            // Casts the deserialized object; a file holding a different root type fails here.
            AthenaCrawlProject project = (AthenaCrawlProject) serializerObj.Deserialize(readerString);
            readerString.Close();

            return project;
        }
    }
    #endregion
}
