/*
 * SOAP client for the licence and update service. The constructor takes the endpoint from an
 * application setting. Each of the four operations packs its arguments, in declared order, into an
 * object array and sends them synchronously through the inherited Invoke under the operation's
 * name. It then casts the first element of the reply to the method's return type. A SOAP fault or
 * a network failure comes back as an exception from Invoke, not as a return value.
 */
namespace Athena_Desktop_Cralwer.uk.co.zenvavo.aegis {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseValidatorSoap", Namespace="http://tempuri.org/")]
    public partial class LicenseValidator : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public LicenseValidator() {
            // Every call goes to the address in this setting, so changing the setting moves all
            // four operations without touching this class.
            this.Url = global::Athena_Desktop_Cralwer.Properties.Settings.Default.Athena_Desktop_Cralwer_uk_co_zenvavo_aegis_LicenseValidator;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateLicense", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateLicense(string sLicenseKey) {
            // The array order must match the method's parameter order, because Invoke serialises
            // the elements against those parameters.
            object[] results = this.Invoke("ValidateLicense", new object[] {
                        sLicenseKey});
            // The single reply value arrives as element 0; a reply that is a fault throws inside
            // Invoke and never reaches this cast.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateTrialLicense", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateTrialLicense(string sApplicationName, string sApplicationId, string sName, string sEmail) {
            this.Invoke("CreateTrialLicense", new object[] {
                        sApplicationName,
                        sApplicationId,
                        sName,
                        sEmail});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLatestVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestVersion(string sApplicationId) {
            object[] results = this.Invoke("GetLatestVersion", new object[] {
                        sApplicationId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateUrl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUpdateUrl(string sApplicationId, string sVersion) {
            object[] results = this.Invoke("GetUpdateUrl", new object[] {
                        sApplicationId,
                        sVersion});
            return ((string)(results[0]));
        }
    }
}
