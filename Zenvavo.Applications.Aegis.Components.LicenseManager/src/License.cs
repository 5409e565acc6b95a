    /*
     * Holds the terms of one license (covered hosts and components, validity window, issuer and
     * recipient details, and whether a periodic remote check is required) and converts it to and
     * from XML text. ToString serializes the whole object with XmlSerializer and FromString reads
     * that text back, so the public read-write properties define the stored shape: renaming one
     * changes which XML element it maps to. LicenseClient decrypts its configured license text and
     * passes it through FromString.
     */
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Serialization;
    #endregion

namespace Zenvavo.Applications.Aegis.Components.LicenseManager
{
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor below to rebuild an instance in
    /// FromString.
    /// </summary>
    public class License
    {
        #region Variables
        #region Private Variables
        /// <summary>
        /// A license checked by LicenseClient must carry both lists, because its checks call
        /// Contains on them directly.
        /// </summary>
        private List<string> _listDomains;
        private List<string> _listComponents;
        private DateTime _dtStartDate;
        private DateTime _dtExpiryDate;
        private string _sIssuedToCompany;
        private string _sIssuedByCompany;
        private string _sIssuedToApplicationName;
        private string _sIssuedToApplicationId;
        private bool _bEnforceServerCheck;
        #endregion // Private Variables
        #endregion // Variables

        #region Constructors
        #region Public
        /// <summary>
        /// XmlSerializer calls this constructor and then overwrites each value present in the XML,
        /// so elements missing from the text keep these defaults: a one-year window starting now,
        /// no lists and no server check.
        /// </summary>
        public License()
        {
            _listDomains = null;
            _listComponents = null;
            _dtStartDate = DateTime.Now;
            _dtExpiryDate = DateTime.Now.AddYears(1);
            _sIssuedToCompany = "";
            _sIssuedByCompany = "";
            _sIssuedToApplicationName = "";
            _sIssuedToApplicationId = "";
            _bEnforceServerCheck = false;
        }
        #endregion // Public
        #endregion // Constructors
        
        #region Properties
        #region Public
        /// <summary>
        /// When true, LicenseClient contacts the validation service on the first passing check and
        /// then at most once per due interval.
        /// </summary>
        public bool EnforceServerCheck
        {
            get
            {
                return _bEnforceServerCheck;
            }
            set
            {
                _bEnforceServerCheck = value;
            }
        }


        public string IssuedToApplicationName
        {
            get
            {
                return _sIssuedToApplicationName;
            }
            set
            {
                _sIssuedToApplicationName = value;
            }
        }
        public string IssuedToApplicationId
        {
            get
            {
                return _sIssuedToApplicationId;
            }
            set
            {
                _sIssuedToApplicationId = value;
            }
        }

        public string IssuedByCompany
        {
            get
            {
                return _sIssuedByCompany;
            }
            set
            {
                _sIssuedByCompany = value;
            }
        }
        public string IssuedToCompany
        {
            get
            {
                return _sIssuedToCompany;
            }
            set
            {
                _sIssuedToCompany = value;
            }
        }
        /// <summary>
        /// The license is rejected only when the current time is strictly after this date or
        /// strictly before StartDate, so both ends of the window are inclusive.
        /// </summary>
        public DateTime ExpiryDate
        {
            get
            {
                return _dtExpiryDate;
            }
            set
            {
                _dtExpiryDate = value;
            }
        }
        public DateTime StartDate
        {
            get
            {
                return _dtStartDate;
            }
            set
            {
                _dtStartDate = value;
            }
        }
        /// <summary>
        /// A '*' entry covers every component; otherwise a name must match an entry exactly, with
        /// case-sensitive List.Contains.
        /// </summary>
        public List<string> Components
        {
            get
            {
                return _listComponents;
            }
            set
            {
                _listComponents = value;
            }
        }
        /// <summary>
        /// Entries may be exact host names, the machine's own name, '*' for any host, or '*.suffix'
        /// patterns that LicenseClient matches by suffix.
        /// </summary>
        public List<string> Domains
        {
            get
            {
                return _listDomains;
            }
            set
            {
                _listDomains = value;
            }
        }
        #endregion // Public
        #endregion // Properties


        #region Methods
        #region Public Methods
        /// <summary>
        /// A new serializer is built on each call. StringWriter reports UTF-16, so the XML
        /// declaration written by XmlSerializer names utf-16 as the encoding.
        /// </summary>
        public override string ToString()
        {
            // Creating the XML Serializer for the License type.
            XmlSerializer xmlLicense = new XmlSerializer(typeof(License));
            StringWriter swLicense = new StringWriter();

            // Serialize License and returning the resulting string.
            xmlLicense.Serialize(swLicense, this);
            return swLicense.ToString();
        }
        #endregion // Public

        #region Public Static Methods
        /// <summary>
        /// This reverses ToString. Malformed XML or XML that does not describe a License makes
        /// Deserialize throw InvalidOperationException, which reaches the caller.
        /// </summary>
        public static License FromString(string sLicense)
        {
            // Creating the XML Serializer for the License type.
            XmlSerializer xmlLicense = new XmlSerializer(typeof(License));
            StringReader srLicense = new StringReader(sLicense);

            // Deserialize the string and returning the resulting License.
            License newLic = (License)xmlLicense.Deserialize(srLicense);

            return newLic;
        }
        #endregion // Public Static

        #endregion // Methods
    }
}
