using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace xmethods {
    /// <summary>
    /// RPC-style client of the currency rate service: how many units of country2's currency one
    /// unit of country1's buys.
    /// </summary>
    [WebServiceBinding(Name = "CurrencyExchangeBinding", Namespace = "urn:CurrencyExchangeService")]
    [System.ComponentModel.DesignerCategory("code")]
    public class CurrencyExchangeService : SoapHttpClientProtocol {
        public CurrencyExchangeService() {
            this.Url = "http://services.currencyexchange.example/soap";
        }
        [SoapRpcMethod("", RequestNamespace = "urn:CurrencyExchangeService", ResponseNamespace = "urn:CurrencyExchangeService")]
        [return: SoapElement("Result")]
        public float getRate(string country1, string country2) {
            object[] results = this.Invoke("getRate", new object[] { country1, country2 });
            return ((float)(results[0]));
        }
    }
}
