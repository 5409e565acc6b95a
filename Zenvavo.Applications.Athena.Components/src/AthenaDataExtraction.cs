using System.Collections.Generic;

namespace Zenvavo.Applications.Athena.Components.DataGathering {
    #region AthenaDataExtraction : Defines the rule that specifies when and how a data extraction pattern is used
    /// <summary>
    /// Only Name, TableName and ColumnName are read by the project's SQL output; a pattern with an
    /// empty TableName or ColumnName is left out of the inserts.
    /// </summary>
    public class AthenaDataExtraction {
        // rule for this extraction
        private List<AthenaCrawlRule> _listRules;
        // expression that pulls out the data
        private string _sExpression;
        // name of this extraction pattern
        private string _sName;
        // table name and column names
        /// <summary>
        /// Used verbatim as the table name in generated INSERT statements, with no quoting.
        /// </summary>
        private string _sTableName;
        // name of the column for the sql insert
        private string _sColumnName;
        // data type
        /// <summary>
        /// Empty or equal to typeof(string).ToString() ("System.String") means the value is always
        /// quoted; any other value lets numeric text be written unquoted.
        /// </summary>
        private string _sDataType;

        #region PROPERTIES
        public string DataType {
            set { _sDataType = value; }
            get { return _sDataType; }
        }
        
        public string ColumnName {
            set { _sColumnName = value; }
            get { return _sColumnName; }
        }
        
        public string TableName {
            set { _sTableName = value; }
            get { return _sTableName; }
        }
        
        public string Name {
            set { _sName = value; }
            get { return _sName; }
        }
        
        public string Expression {
            set { _sExpression = value; }
            get { return _sExpression; }
        }
        
        public List<AthenaCrawlRule> Rules {
            set { _listRules = value; }
            get { return _listRules; }
        }
        #endregion

        /// <summary>
        /// Every string starts empty rather than null, because the SQL generator compares TableName
        /// and ColumnName with "" and reads DataType.Length.
        /// </summary>
        public AthenaDataExtraction() {
            _sName = "";
            _sExpression = "";
            _listRules = new List<AthenaCrawlRule>();
            _sTableName = "";
            _sColumnName = "";
            _sDataType = "";
        }
    }
    #endregion
}
