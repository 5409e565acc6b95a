/*
 * Lets the user enter a license key, checks it with a web service and stores accepted keys in the
 * local machine registry. On load the form makes sure the registry key exists and fills the text
 * box with any stored key. OK strips whitespace from the key, asks LicenseValidator, and on
 * success writes the key and closes with DialogResult.OK; an invalid key or a failed call shows a
 * warning and leaves the form open. Trial opens a modal request form, and Quit closes with Cancel,
 * so a caller of ShowDialog can tell an accepted license from a quit.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

using Athena_Desktop_Cralwer.uk.co.zenvavo.aegis;

namespace Athena_Desktop_Cralwer
{
    public partial class formEnterLicense : Form
    {
        // constants	
        private const string    _csREGISTRY_COMPANY_KEY     =   @"SOFTWARE\Zenvavo Limited";
        private const string    _csREGISTRY_APPLICATION_KEY =   @"SOFTWARE\Zenvavo Limited\Zenvavo.Applications.Athena";
        /// <summary>
        /// Name of the registry value holding the normalized key string.
        /// </summary>
        private const string    _csREGISTRY_LICENSE_KEY     =   "LicenseKey";

        /// <summary>
        /// Default formEnterLicense constructor
        /// </summary>
        public formEnterLicense()
        {
            InitializeComponent();
        }


        private void _buttonOK_Click(object sender, EventArgs e)
        {
            //  we will always concatenate the license struct for ease of data transfer
            string docLicense = _textKey.Text.Trim();
            // Whitespace is removed so a key pasted across lines is validated and stored as one
            // string, e.g. "AB CD\r\nEF" becomes "ABCDEF".
            docLicense = docLicense.Replace("\r\n", "");
            docLicense = docLicense.Replace("\r", "");
            docLicense = docLicense.Replace("\t", "");
            docLicense = docLicense.Replace("\n", "");
            docLicense = docLicense.Replace(" ", "");

            // Any exception from the validation call or the registry write ends up in the catch
            // below and is reported as a connection problem.
            try
            {
                LicenseValidator webValidator = new LicenseValidator();
                if (webValidator.ValidateLicense(docLicense))
                {
                    // Opened writable (second argument true); the value goes under the same key
                    // that Load reads.
                    RegistryKey oAppKey = Registry.LocalMachine.OpenSubKey(_csREGISTRY_COMPANY_KEY, true);
                    oAppKey.SetValue(_csREGISTRY_LICENSE_KEY, docLicense);
                    oAppKey.Close();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Sorry, the license you have entered is invalid or has expired.",  
                                                            "License Manager - Athena Desktop Crawler (Zenvavo Limited)", 
                                                            MessageBoxButtons.OK, 
                                                            MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Sorry, the application can not currently contact the license server. Please check your internet connection and try again.",  
                                                   "License Manager - Athena Desktop Crawler (Zenvavo Limited)", 
                                                   MessageBoxButtons.OK, 
                                                   MessageBoxIcon.Warning);
            }
        }

        private void formEnterLicense_Load(object sender, EventArgs e)
        {
            //  open the key or subkey
            RegistryKey oBaseKey = Registry.LocalMachine.OpenSubKey(_csREGISTRY_COMPANY_KEY);
            // OpenSubKey returns null when the key is absent, so it is created before being read
            // below.
            if (oBaseKey == null)
            {
                oBaseKey = Registry.LocalMachine.CreateSubKey(_csREGISTRY_COMPANY_KEY);
            }
            oBaseKey.Close();

            RegistryKey oAppKey = Registry.LocalMachine.OpenSubKey(_csREGISTRY_COMPANY_KEY);
            if (oAppKey == null)
            {
                oAppKey = Registry.LocalMachine.CreateSubKey(_csREGISTRY_APPLICATION_KEY);
            }

            // The default "" leaves the box empty when no key has been stored.
            string strData = (string)oAppKey.GetValue(_csREGISTRY_LICENSE_KEY, "");
            oAppKey.Close();

            _textKey.Text = strData;
        }

        private void _buttonTrial_Click(object sender, EventArgs e)
        {
            formRequestTrial    oForm   =   new formRequestTrial();
            // Modal; its result is ignored and this form stays open.
            oForm.ShowDialog();
        }

        private void _buttonQuit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
