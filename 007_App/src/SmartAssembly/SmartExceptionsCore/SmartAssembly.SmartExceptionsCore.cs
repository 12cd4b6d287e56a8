/*
 * Sends an uploaded report to a SOAP web service: the constructor points the endpoint at a page
 * under the given server address, UploadReport2 passes its five arguments through Invoke and
 * returns the first result as a string, and GetWebRequest adjusts each outgoing HTTP request.
 */
namespace SmartAssembly.SmartExceptionsCore
{
    #pragma warning disable 1591

    using System;
    using System.Net;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Web.Services.WebServiceBindingAttribute(Name="ReportingServiceSoap", Namespace="http://www.smartassembly.com/webservices/Reporting/")]
    internal class ReportingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ReportingService(string serverUrl) {
            // serverUrl is joined with no separator, so it must already end with one.
            this.Url = serverUrl + "Reporting.asmx";
            // Timeout is in milliseconds, so 180000 gives 180 seconds.
            this.Timeout = 180000; //3 minutes
        }
    
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.smartassembly.com/webservices/Reporting/UploadReport2")]
        public string UploadReport2(string licenseID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string email, string appFriendlyName, string buildFriendlyNumber) {
            // Argument order must match the service operation's parameters; data is serialized as
            // base64.
            object[] results = this.Invoke("UploadReport2", new object[] {
                        licenseID,
                        data,
                        email,
                        appFriendlyName,
                        buildFriendlyNumber});
            // Only the first return value is read, and it is cast straight to string.
            return ((string)(results[0]));
        }


        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);

            // Requests that are not HTTP pass through unchanged.
            HttpWebRequest hwr = request as HttpWebRequest;
            if(hwr != null)
            {
                // With Expect100Continue off, the body is sent at once instead of waiting for the
                // server's interim reply.
                hwr.ServicePoint.Expect100Continue = false;
            }

            return request;

        }


    }

    #pragma warning restore 1591
}
