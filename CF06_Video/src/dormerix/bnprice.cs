using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace dormerix {
    /// <summary>
    /// RPC-style client of the book price service: the price of a book, in US dollars, by ISBN.
    /// </summary>
    [WebServiceBinding(Name = "bnpriceBinding", Namespace = "urn:bnprice")]
    [System.ComponentModel.DesignerCategory("code")]
    public class bnprice : SoapHttpClientProtocol {
        public bnprice() {
            this.Url = "http://services.bnprice.example/soap";
        }
        /// <summary>
        /// An ISBN the service does not know comes back as a SOAP fault (SoapException).
        /// </summary>
        [SoapRpcMethod("", RequestNamespace = "urn:bnprice", ResponseNamespace = "urn:bnprice")]
        [return: SoapElement("Result")]
        public float getPrice(string isbn) {
            object[] results = this.Invoke("getPrice", new object[] { isbn });
            return ((float)(results[0]));
        }
    }
}
