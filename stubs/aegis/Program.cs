// Stand-in for the vendor's licence and update server (the SOAP 1.1 web service at
// /LicenseValidator.asmx, namespace http://tempuri.org/), which can't be had here.
// It refuses every licence key and every trial request, reports the newest installer found in
// a releases folder as the latest version, and serves those installers over https on a second
// port, without a content length; Mono's HttpListener takes that port's certificate from
// ~/.config/.mono/httplistener (stubs/aegis/tls.sh makes one).
// Usage: mono AegisStub.exe PORT TLS_PORT RELEASES_FOLDER
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace AegisStub
{
    class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";

        static string _sReleases;
        static string _sHost;
        static string _sTlsHost;

        static void Main(string[] args)
        {
            _sHost = "localhost:" + int.Parse(args[0]);
            _sTlsHost = "localhost:" + int.Parse(args[1]);
            _sReleases = args[2];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + _sHost + "/");
            listener.Prefixes.Add("https://" + _sTlsHost + "/");
            listener.Start();
            Console.WriteLine("Aegis stand-in listening on http://" + _sHost + "/LicenseValidator.asmx");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                context.Response.Close();
            }
        }

        static void Handle(HttpListenerContext context)
        {
            string sPath = context.Request.Url.AbsolutePath;
            Console.WriteLine(context.Request.HttpMethod + " " + sPath);
            if (context.Request.HttpMethod == "GET" && sPath.StartsWith("/releases/"))
            {
                string sFile = Path.Combine(_sReleases, Path.GetFileName(sPath));
                if (!File.Exists(sFile))
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                byte[] arrData = File.ReadAllBytes(sFile);
                context.Response.ContentType = "application/octet-stream";
                context.Response.OutputStream.Write(arrData, 0, arrData.Length);
                return;
            }

            XmlDocument docRequest = new XmlDocument();
            docRequest.Load(context.Request.InputStream);
            XmlNamespaceManager nsm = new XmlNamespaceManager(docRequest.NameTable);
            nsm.AddNamespace("soap", Soap);
            XmlElement elementCall = (XmlElement)docRequest.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm);
            string[] arrArgs = elementCall.ChildNodes.OfType<XmlElement>().Select(x => x.InnerText).ToArray();

            switch (elementCall.LocalName)
            {
                case "ValidateLicense":
                    Reply(context, "ValidateLicense", "false");
                    break;
                case "GetLatestVersion":
                    Version versionLatest = LatestRelease(arrArgs[0]);
                    if (versionLatest == null) Fault(context, "No release of " + arrArgs[0] + " is published.");
                    else Reply(context, "GetLatestVersion", versionLatest.ToString());
                    break;
                case "GetUpdateUrl":
                    string sName = arrArgs[0] + "-" + arrArgs[1] + ".msi";
                    if (!File.Exists(Path.Combine(_sReleases, sName))) Fault(context, "No release " + sName + " is published.");
                    else Reply(context, "GetUpdateUrl", _sTlsHost + "/releases/" + sName);
                    break;
                default:
                    Fault(context, elementCall.LocalName + " is refused.");
                    break;
            }
        }

        // the highest version among the installers named <application id>-<version>.msi, or null
        static Version LatestRelease(string sApplicationId)
        {
            Version versionLatest = null, versionFile;
            foreach (string sFile in Directory.GetFiles(_sReleases, sApplicationId + "-*.msi"))
            {
                if (Version.TryParse(Path.GetFileNameWithoutExtension(sFile).Substring(sApplicationId.Length + 1), out versionFile) &&
                    (versionLatest == null || versionFile > versionLatest))
                    versionLatest = versionFile;
            }
            return versionLatest;
        }

        static void Reply(HttpListenerContext context, string sMethod, string sResult)
        {
            Send(context, 200, "<" + sMethod + "Response xmlns=\"" + Tempuri + "\"><" + sMethod + "Result>" +
                SecurityElement.Escape(sResult) + "</" + sMethod + "Result></" + sMethod + "Response>");
        }

        static void Fault(HttpListenerContext context, string sMessage)
        {
            Send(context, 500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" +
                SecurityElement.Escape(sMessage) + "</faultstring></soap:Fault>");
        }

        static void Send(HttpListenerContext context, int iStatus, string sBody)
        {
            byte[] arrData = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body>" + sBody + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = iStatus;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = arrData.Length;
            context.Response.OutputStream.Write(arrData, 0, arrData.Length);
        }
    }
}
