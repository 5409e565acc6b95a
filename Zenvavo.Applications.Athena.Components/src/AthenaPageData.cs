/*
 * Holds what the crawl learns about one page: its path, HTTP status, content type, title, raw
 * data, links, temporary file and the named results of each data extraction. The constructor
 * starts every text field as an empty string and every collection as empty.
 * GenerateSqlDataDocument reads only the first value of each result list, while
 * GenerateXmlDataDocument writes every value. ExecuteRule tests rules against Path, Data,
 * ContentType or HttpCode.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Zenvavo.Applications.Athena.Components.DataGathering {
    // holds the data gathered for a page
    public class AthenaPageData {
        // status of gathering the page data
        public enum AthenaPageDataStatus {
            Pending,
            InProgress,
            Complete,
            Failed,
            Skipped
        }

        // data elements
        private string _sPath;
        private string _sContentType;
        private int _iLinkedCount;
        private int _iHttpCode;
        private string _sTitle;
        private string _sTempFileName;        // the file name it is temporarily stored at
        private string _sSafePath;
        #region PROPERTIES
        public string TempFileName {
            set { _sTempFileName = value; }
            get { return _sTempFileName; }
        }
        
        public string Title {
            set { _sTitle = value; }
            get { return _sTitle; }
        }
        
        public int HttpCode {
            set { _iHttpCode = value; }
            get { return _iHttpCode; }
        }
        
        public int LinkedCount {
            set { _iLinkedCount = value; }
            get { return _iLinkedCount; }
        }
        
        public string ContentType {
            set { _sContentType = value; }
            get { return _sContentType; }
        }
        
        public string Path {
            set { _sPath = value; }
            get { return _sPath; }
        }
        
        public string SafePath {
            set { _sSafePath = value; }
            get { return _sSafePath; }
        }
        
        /// <summary>
        /// Never set in the constructor, so a new page starts at Pending, the enum's first member.
        /// </summary>
        public AthenaPageDataStatus GatherStatus {
            set { _statusGather = value; }
            get { return _statusGather; }
        }
        
        // gathering data
        [XmlIgnore]
        public Dictionary<string, List<string>> GatheringResults {
            // Left out of XML serialization, so a deserialized page starts with the empty
            // dictionary made in the constructor.
            set { _dictGatheringResults = value; }
            get { return _dictGatheringResults; }
        }
        
        public string Data {
            set { _sData = value; }
            get { return _sData; }
        }
        
        public List<string> Links {
            set { _listLinks = value; }
            get { return _listLinks; }
        }
        #endregion

        private List<string> _listLinks;
        private string _sData;
        private Dictionary<string, List<string>> _dictGatheringResults;
        private AthenaPageData.AthenaPageDataStatus _statusGather;

        public AthenaPageData(string sPath) {
            _listLinks = new List<string>();
            // These fields start empty rather than null: ExecuteRule calls ToLower on them, and
            // GenerateXmlDataDocument reads the Length of Title, ContentType and TempFileName.
            _sData = "";
            _dictGatheringResults = new Dictionary<string, List<string>>();
            _sPath = sPath;
            _iLinkedCount = 1;
            _sTitle = "";
            _sContentType = "";
            // A new page already counts as 200. GenerateXmlDataDocument writes only pages with
            // code 200, so it includes pages that were never requested.
            _iHttpCode = 200;
            _sTempFileName = "";
            _sSafePath = "";
        }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; this one chains with an empty path.
        /// </summary>
        public AthenaPageData() : this("") {}
    }
}
