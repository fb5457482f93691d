/*
 * A SOAP RPC client for a remote quote component, built on SoapHttpClientProtocol. Each operation
 * has a blocking method and a Begin/End pair. These pass the operation name and an argument array
 * to Invoke, BeginInvoke or EndInvoke, then return element 0 of the result array. The attributes
 * steer the XML serializer: SoapInclude registers CFCInvocationException as a known type, and
 * SoapType maps it and QueryBean to their encoded type names. The constructor sets Url, so every
 * new instance targets the same endpoint unless Url is changed before a call.
 */
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Diagnostics;
using System.Xml.Serialization;

namespace boyzoid {
    [System.Web.Services.WebServiceBindingAttribute(Name="randomQuote.cfcSoapBinding", Namespace="http://comp")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CFCInvocationException))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RandomQuote : SoapHttpClientProtocol {
        public RandomQuote() {
            // Callers may reassign Url before invoking to reach another endpoint.
            this.Url = "http://www.quotes-one.example/comp/randomQuote.cfc";
        }
        /// <summary>
        /// An empty action string sends an empty SOAPAction header, and the return value is read
        /// from the getQuoteReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://comp", ResponseNamespace="http://comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getQuoteReturn")]
        public object getQuote(bool HTMLformat) {
            // Invoke matches the array to the method's parameters by position, so their order must
            // agree.
            object[] results = this.Invoke("getQuote", new object[] {
                        HTMLformat});
            return results[0];
        }
        /// <summary>
        /// Returns at once; the value or the fault only comes back when EndgetQuote is called with
        /// this IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetQuote(bool HTMLformat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getQuote", new object[] {
                        HTMLformat}, callback, asyncState);
        }
        public object EndgetQuote(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://comp", ResponseNamespace="http://comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllQuotesReturn")]
        public QueryBean getAllQuotes() {
            object[] results = this.Invoke("getAllQuotes", new object[0]);
            // The as cast yields null rather than throwing if the response is not a QueryBean.
            return (results[0] as QueryBean);
        }
        public System.IAsyncResult BegingetAllQuotes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllQuotes", new object[0], callback, asyncState);
        }
        public QueryBean EndgetAllQuotes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return (results[0] as QueryBean);
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("CFCInvocationException", "http://rpc.xml.coldfusion")]
    public class CFCInvocationException {
    }
    [System.Xml.Serialization.SoapTypeAttribute("QueryBean", "http://rpc.xml.coldfusion")]
    public class QueryBean {
        /// <summary>
        /// Public fields are filled by name; a field whose element is absent stays null.
        /// </summary>
        public string[] columnList;
        public object[] data;
    }
}
