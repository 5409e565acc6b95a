    /*
     * Gates web components on a single process-wide license. The static constructor loads
     * encrypted license text from app settings, either inline or from a named file. It decrypts
     * the text with Rijndael in CBC mode under a 256-bit key derived by PasswordDeriveBytes,
     * deserializes it into a License, and keeps all state in static fields. Each CheckLicense
     * overload reduces its input to a host name and ends in the string overload. That overload
     * tests, in order, the remote-check status, whether a license exists, then host, component and
     * dates, and throws ConfigurationErrorsException on the first failure. Calls that pass trigger
     * the timed remote validation, whose result only takes effect on the next call.
     */
    #region Using Directives
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.Win32;
    #endregion

namespace Zenvavo.Applications.Aegis.Components.LicenseManager
{
    public class LicenseClient
    {
        #region Constants
        #region Private Constants
        // Encryption Keys
        private const string _csCOMPONENT_ALPHA = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Salt and IV are used as ASCII bytes. The IV string must be 16 ASCII characters, because
        /// CBC needs an IV as long as the default 16-byte Rijndael block.
        /// </summary>
        private const string _csCOMPONENT_BETA = "SALT_PLACEHOLDER";
        private const string _csCOMPONENT_GAMMA = "IV_PLACEHOLDER16";
        /// <summary>
        /// Encrypt and Decrypt both feed the hash name, iteration count and the three components
        /// into PasswordDeriveBytes. Any change must apply to both, or text produced by one will
        /// not decrypt in the other.
        /// </summary>
        private const string _csHASH_NAME = "SHA1";
        private const int _ciHASH_ITTTERATIONS = 2;
        /// <summary>
        /// This is the key length in bits. Decrypt requests 256/8 = 32 bytes while Encrypt requests
        /// 32 directly, so the two derive the same key only while this stays 256.
        /// </summary>
        private const int _ciKEY_SIZE = 256;
        // Config File Settings
        private const string _csCONFIG_AEGIS_APPID = "AegisApplicationId";
        /// <summary>
        /// When both this setting and the file setting exist, the inline license text wins.
        /// </summary>
        private const string _csCONFIG_AEGIS_KEY = "AegisConfiguration";
        private const string _csCONFIG_AEGIS_FILE = "AegisConfigurationFile";
        // HTTP Request Headers
        private const string _csHTTP_HOST_HEADER = "host";
        // Registry Key Locations
        private const string _csAEGIS_REGISTRY_ZENVAVO = @"SOFTWARE\Zenvavo Limited";
        private const string _csAEGIS_REGISTRY_AEGIS = @"Aegis";
        // Constant Values
        private const double _cdAEGIS_CHECK_INTERVAL = 1; // In Days
        #endregion // Private Constants
        #endregion // Constants

        #region Static Variables
        #region Private Static Variables
        private static string _sApplicationId;
        /// <summary>
        /// Keeps the encrypted form, because server validation sends this original text rather than
        /// the parsed License.
        /// </summary>
        private static string _sLicenseApplication;
        private static License _licenseApplication;
        private static string _sMachineName;
        /// <summary>
        /// Once a failed remote check sets this flag, nothing here clears it, so every later
        /// CheckLicense in the app domain throws until the static state is rebuilt.
        /// </summary>
        private static bool _bFailedServerCheck;
        /// <summary>
        /// Keeps the DateTime default (MinValue) when no server check is required, and is only read
        /// when EnforceServerCheck is true.
        /// </summary>
        private static DateTime _dtNextServerCheck;
        #endregion // Private Static Variables
        #endregion // Static Variables

        #region Constructors
        #region Static
        /// <summary>
        /// The runtime runs this once per app domain, before the class is first used. If
        /// ReadLicense throws here, the runtime wraps the exception in TypeInitializationException
        /// and the type stays unusable for the rest of the app domain.
        /// </summary>
        static LicenseClient()
        {

            // Check the configuration file for the aegis application id
            if (ConfigurationManager.AppSettings[_csCONFIG_AEGIS_APPID] != null)
            {
                _sApplicationId = ConfigurationManager.AppSettings[_csCONFIG_AEGIS_APPID];
            }
            else
            {
                _sApplicationId = "";
            }

            // Get the name of the machine
            _sMachineName = System.Net.Dns.GetHostName();

            _bFailedServerCheck = false;

	        // Check the configuration file for the license
            string sAEGIS_KEY;
            // Missing settings or an unreadable file leave _licenseApplication null, which
            // CheckLicense reports as no license rather than as an invalid one.
            if (ConfigurationManager.AppSettings[_csCONFIG_AEGIS_KEY] != null)
            {
                sAEGIS_KEY = ConfigurationManager.AppSettings[_csCONFIG_AEGIS_KEY];
            }
            else if (ConfigurationManager.AppSettings[_csCONFIG_AEGIS_FILE] != null)
            {
                string sFILE = ConfigurationManager.AppSettings[_csCONFIG_AEGIS_FILE];
                try
                {
                    StreamReader srFILE = File.OpenText(sFILE);
                    sAEGIS_KEY = srFILE.ReadToEnd();
                    srFILE.Close();
                }
                catch ( Exception e )
                {
                    _licenseApplication = null;
                    return;
                }
            }
            else
            {
                _licenseApplication = null;
                return;
            }

            _sLicenseApplication = sAEGIS_KEY;
            _licenseApplication = ReadLicense(sAEGIS_KEY);

            if (_licenseApplication == null)
            {
                return;
            }

            // Setting the first due time to now makes the first passing CheckLicense call contact
            // the server.
            if (_licenseApplication.EnforceServerCheck)
            {
                _dtNextServerCheck = DateTime.Now;
            }
        }
        #endregion // Static
        #endregion // Constructors

        #region Methods
        #region Static Methods
        #region Public Static Methods
        /// <summary>
        /// A new SOAP proxy, using the URL from Settings, is built on each call. Any exception,
        /// including a network failure, is treated as a rejected license.
        /// </summary>
        public static bool ServerValidateLicense(string sLicenseKey)
        {
            try
            {
                Zenvavo.Applications.Aegis.Components.LicenseManager.ServerLicenseValidator.LicenseValidator licVal = new Zenvavo.Applications.Aegis.Components.LicenseManager.ServerLicenseValidator.LicenseValidator();
                return licVal.ValidateLicense(sLicenseKey);
            }
            catch ( Exception e )
            {
                return false;
            }
        }

        /// <summary>
        /// Reads Domains and Components directly, so it needs a loaded license with both lists set.
        /// It always throws ConfigurationErrorsException, carrying a report the user can quote.
        /// </summary>
        public static void HandleInvalidLicense(string sComponent, string sDomain)
        {
            string sException, sFinalDomain;

            if (sDomain == null)
	        {
		        sFinalDomain = "Unknown Domain";
	        }
	        else
	        {
		        sFinalDomain= sDomain;
	        }

            sException = "WARNING: The license you are currently using is not valid within this environment.\r\n";
            sException += "Please contact Zenvavo Limited for a valid license quoting the information below.\r\n";
            sException += "\r\n";  
            sException += "Calling Component: " + sComponent + "\r\n";
            sException += "Calling Domain: " + sFinalDomain + "\r\n";
            sException += "Calling Machine: " + _sMachineName + "\r\n";
            sException += "\r\n";
            sException += "Licensed For Application Name: " + _licenseApplication.IssuedToApplicationName + "\r\n";
            sException += "Licensed For Application Id: " + _licenseApplication.IssuedToApplicationId + "\r\n";
            sException += "Licensed To Company: " + _licenseApplication.IssuedToCompany + "\r\n";
            sException += "Licensed By Company: " + _licenseApplication.IssuedByCompany + "\r\n";
            sException += "License Start Date: " + _licenseApplication.StartDate.ToLongDateString() + "\r\n";
            sException += "License Expiry Date: " + _licenseApplication.ExpiryDate.ToLongDateString() + "\r\n";
            // Shows the flag set by a failed remote check, which is what routes a call here before
            // any other test.
            sException += "Licensed Disabled: " + _bFailedServerCheck.ToString() + "\r\n";

            sException += "Licensed Domains:\r\n";
            foreach (string sLicDomain in _licenseApplication.Domains)
            {
                sException += " " +  sLicDomain + "\r\n";
            }
            
            sException += "Licensed Components:\r\n";
            foreach (string sLicComponent in _licenseApplication.Components)
            {
                sException += " " +  sLicComponent + "\r\n";
            }
            throw new System.Configuration.ConfigurationErrorsException(sException);
        }

        /// <summary>
        /// Always throws and never reads _licenseApplication, so it works when no license was
        /// loaded.
        /// </summary>
        public static void HandleNoLicense(string sComponent, string sDomain)
        {
            string sException, sFinalDomain;

            if (sDomain == null)
	        {
		        sFinalDomain = "Unknown Host";
	        }
	        else
	        {
		        sFinalDomain= sDomain;
	        }

            sException = "WARNING: You are not currently covered by any license for use within this environment.\r\n";
            sException += "Please contact Zenvavo Limited for a valid license quoting the information below.\r\n";
            sException += "\r\n";  
            sException += "Calling Component: " + sComponent + "\r\n";
            sException += "Calling Domain: " + sFinalDomain + "\r\n";
            sException += "Calling Machine: " + _sMachineName + "\r\n";
            sException += "\r\n";
            throw new System.Configuration.ConfigurationErrorsException(sException);
        }
        #endregion // Public Static Methods

        #region Private Static Methods
        /// <summary>
        /// The due time advances before the remote call, so a failing call is not repeated sooner
        /// than the catch-up schedule allows. A failure here only sets the flag and does not throw;
        /// the first test of the next CheckLicense call acts on it.
        /// </summary>
        private static void PerformServerValidationCheck()
        {
            if (_licenseApplication == null)
            {
                return;
            }

            if (!_licenseApplication.EnforceServerCheck)
            {
                return;
            }

            if (_dtNextServerCheck > DateTime.Now)
            {
                return;
            }

            // Increment _dtNextServerCheck by the _cdAEGIS_CHECK_INTERVAL
            _dtNextServerCheck = _dtNextServerCheck.AddDays(_cdAEGIS_CHECK_INTERVAL);

            // Check the license with Zenvavo
            if (!ServerValidateLicense(_sLicenseApplication))
            {
                _bFailedServerCheck = true;
            }
        }

        /// <summary>
        /// Only entries that start with '*.' count, and the text after those two characters must be
        /// a case-sensitive suffix of the host. Example: '*.example.com' matches 'shop.example.com'
        /// and also the bare 'example.com'.
        /// </summary>
        private static bool CheckWildcardDomain(string sDomain)
        {
            // Check each licensed domains to see if it's a wildcarded version
            foreach (string licDomain in _licenseApplication.Domains)
            {
                if (licDomain.StartsWith("*."))
                {
                    string sLicDomain = licDomain.Substring(2);
                    if (sDomain.EndsWith(sLicDomain))
                    {
                        return true;
                    }
                }
            }

            // We did not find a match
            return false;
        }
        #endregion // Private Static Methods

        #region Public Methods
        /// <summary>
        /// The port is removed from the Host header, so 'shop.example.com:8080' becomes
        /// 'shop.example.com'. A null context gives a null host, and the string overload then skips
        /// its host test.
        /// </summary>
        public static void CheckLicense(string sComponentName, HttpContext httpContext)
        {
	        // Get the domain that the HTTP context is referring to
	        // and remove the port information if specified
            string sDomain;
            if (httpContext != null)
	        {
		        sDomain = httpContext.Request.Headers[_csHTTP_HOST_HEADER].Split(':')[0];
	        }
	        else
	        {
		        sDomain = null;
	        }
           
            // Check the license against the domain
            CheckLicense(sComponentName, sDomain);
        }
        /// <summary>
        /// Applies the same host reduction as the HttpContext overload, taking the header from the
        /// page's request.
        /// </summary>
        public static void CheckLicense(string sComponentName, System.Web.UI.Page pageRunning)
        {
	        // Get the domain that the HTTP context is referring to
	        // and remove the port information if specified
	        string sDomain = pageRunning.Request.Headers[_csHTTP_HOST_HEADER].Split(':')[0];

            // Check the license against the domain
            CheckLicense(sComponentName, sDomain);
        }
        /// <summary>
        /// Outside a request HttpContext.Current is null, so only the component, date and remote
        /// checks apply.
        /// </summary>
        public static void CheckLicense(string sComponentName)
        {
	        // Check the license against the domain
            CheckLicense(sComponentName, HttpContext.Current);
        }
        /// <summary>
        /// The host test passes when the machine's own name is listed, when no host is known, when
        /// '*' is listed, on an exact host match, or through CheckWildcardDomain. Example: with
        /// Domains holding only '*.example.com', host 'shop.example.com' fails the exact test and
        /// passes the wildcard test.
        /// </summary>
        public static void CheckLicense(string sComponentName, string sHost)
        {
            if (_licenseApplication != null && _bFailedServerCheck)
            {
                HandleInvalidLicense(sComponentName, sHost);
                return;
            }

            // Have we a license
            if (_licenseApplication == null)
            {
                HandleNoLicense(sComponentName, sHost);
                return;
            }

            // Check the license if it contains the domain
            if (!_licenseApplication.Domains.Contains(_sMachineName) && sHost != null && !_licenseApplication.Domains.Contains("*") && !_licenseApplication.Domains.Contains(sHost) && !CheckWildcardDomain(sHost))
            {
                HandleInvalidLicense(sComponentName, sHost);
                return;
            }

            // Check the license if it contains the component
            if (!_licenseApplication.Components.Contains("*") && !_licenseApplication.Components.Contains(sComponentName))
            {
                HandleInvalidLicense(sComponentName, sHost);
                return;
            }

            // Check the license date
            DateTime dtCurrentDate = DateTime.Now;
            // A StartDate equal to now passes. Both dates are compared against local time.
            if ((_licenseApplication.StartDate > dtCurrentDate) || (_licenseApplication.ExpiryDate < dtCurrentDate))
            {
                HandleInvalidLicense(sComponentName, sHost);
                return;
            }

            // Runs only after every local test passes, so a remote rejection affects the following
            // call and not this one.
            PerformServerValidationCheck();

            // License is Valid
        }

        #endregion // Public Methods

        #region Protected Methods
        /// <summary>
        /// Nothing here catches errors from Decrypt or FromString. Bad base64 raises
        /// FormatException, a wrong key or bad padding typically raises CryptographicException, and
        /// bad XML raises InvalidOperationException; each reaches the static constructor.
        /// </summary>
        protected static License ReadLicense(string sEncryptedLicenseString)
        {
            // Decrypt the license from config file
            string sLicense = Decrypt(sEncryptedLicenseString);

            // Parse XML to create License object
            License newLic = License.FromString(sLicense);
            return newLic;
        }


        /// <summary>
        /// Derives the same key and IV as Encrypt, base64-decodes the input and reads the plaintext
        /// through a CryptoStream. Sizing the buffer to the ciphertext is enough, because padding
        /// only adds bytes: for example, a 20-byte plaintext becomes 32 bytes of ciphertext.
        /// </summary>
        protected static string Decrypt(string sEncryptedData)
        {
            RijndaelManaged rmCryptoDecryptor = null;
            MemoryStream msRetVal = null;
            byte[] baKeyBytes;
            byte[] baIVBytes;
            byte[] baSaltBytes = Encoding.ASCII.GetBytes(_csCOMPONENT_BETA);
            PasswordDeriveBytes pddbAlphaBeta = new PasswordDeriveBytes(_csCOMPONENT_ALPHA, baSaltBytes, _csHASH_NAME, _ciHASH_ITTTERATIONS);

            // Get the actual keys to use
            baKeyBytes = pddbAlphaBeta.GetBytes(_ciKEY_SIZE / 8);

            // Get the bytes representing the CBC initialization vector
            baIVBytes = Encoding.ASCII.GetBytes(_csCOMPONENT_GAMMA);

            // Convert our ciphertext into a byte array
            byte[] baEncryptedInput = Convert.FromBase64String(sEncryptedData);

            // Set up the stream to be used for the decryption
            rmCryptoDecryptor = new RijndaelManaged();
            rmCryptoDecryptor.Mode = CipherMode.CBC;

            ICryptoTransform ictDecrFromMemoryStream = rmCryptoDecryptor.CreateDecryptor(baKeyBytes, baIVBytes);
            msRetVal = new MemoryStream(baEncryptedInput);

            CryptoStream csDecryptedMemoryStream = new CryptoStream(msRetVal, ictDecrFromMemoryStream, CryptoStreamMode.Read);

            byte[] baOutput = new byte[baEncryptedInput.Length];

            int intDecryptedByteCount = csDecryptedMemoryStream.Read(baOutput, 0, baOutput.Length);

            // Close all the streams..... no input is left!
            csDecryptedMemoryStream.Close();
            msRetVal.Close();

            // Decodes as ASCII to match Encrypt.
            return Encoding.ASCII.GetString(baOutput);
        }

        /// <summary>
        /// Produces the base64 text the static constructor expects. Encoding.ASCII turns non-ASCII
        /// characters into '?', and with a fixed key and IV the same input always yields the same
        /// output.
        /// </summary>
        protected static string Encrypt(string sData)
        {
            RijndaelManaged rmCryptoEncryptor = null;
            MemoryStream msRetVal = null;
            byte[] baKeyBytes;
            byte[] baIVBytes;
            byte[] baSaltBytes = Encoding.ASCII.GetBytes(_csCOMPONENT_BETA);
            PasswordDeriveBytes pddbAlphaBeta = new PasswordDeriveBytes(_csCOMPONENT_ALPHA, baSaltBytes, _csHASH_NAME, _ciHASH_ITTTERATIONS);

            // Get the actual keys to use
            baKeyBytes = pddbAlphaBeta.GetBytes(32);

            // Get the bytes representing the CBC initialization vector
            baIVBytes = Encoding.ASCII.GetBytes(_csCOMPONENT_GAMMA);

            // Convert our plaintext into a byte array
            byte[] baData = Encoding.ASCII.GetBytes(sData);

            // Set up the stream to be used for the encryption
            rmCryptoEncryptor = new RijndaelManaged();
            rmCryptoEncryptor.Mode = CipherMode.CBC;

            ICryptoTransform ictEncrFromMemoryStream = rmCryptoEncryptor.CreateEncryptor(baKeyBytes, baIVBytes);
            msRetVal = new MemoryStream();

            CryptoStream csEncryptedMemoryStream = new CryptoStream(msRetVal, ictEncrFromMemoryStream, CryptoStreamMode.Write);

            csEncryptedMemoryStream.Write(baData, 0, baData.Length);
            // FlushFinalBlock writes the padded last block, so it must run before the MemoryStream
            // is read.
            csEncryptedMemoryStream.FlushFinalBlock();
            byte[] baOutput = msRetVal.ToArray();

            csEncryptedMemoryStream.Close();
            msRetVal.Close();

            return Convert.ToBase64String(baOutput);
        }
        #endregion // Protected Methods

        #endregion // Static Methods
        #endregion // Methods
    }
}
