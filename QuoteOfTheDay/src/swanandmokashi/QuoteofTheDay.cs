/*
 * A document/literal SOAP client for a quote-of-the-day service with one operation, GetQuote,
 * offered as a blocking call and as a Begin/End pair. Both paths send an empty argument array and
 * cast result 0 to Quotes with as, so a response of another type gives null rather than an
 * exception.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;

namespace swanandmokashi {
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [WebServiceBinding(Name = "QuoteofTheDaySoap", Namespace = "http://quotes-two.example")]
    public class QuoteofTheDay : SoapHttpClientProtocol {
        public QuoteofTheDay() {
            this.Url = "http://www.quotes-two.example/HomePage/WebServices/QuoteOfTheDay.asmx";
        }

        /// <summary>
        /// The wrapped style puts the empty request inside a GetQuote element in the service
        /// namespace, and the first value is sent as the SOAPAction header.
        /// </summary>
        [SoapDocumentMethod("http://quotes-two.example/GetQuote", RequestNamespace = "http://quotes-two.example", ResponseNamespace = "http://quotes-two.example", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Quotes GetQuote() {
            object[] results = this.Invoke("GetQuote", new object[0]);
            return (results[0] as Quotes);
        }

        public IAsyncResult BeginGetQuote(AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetQuote", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Needs the IAsyncResult from BeginGetQuote on this same instance.
        /// </summary>
        public Quotes EndGetQuote(IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return (results[0] as Quotes);
        }

    }
}
