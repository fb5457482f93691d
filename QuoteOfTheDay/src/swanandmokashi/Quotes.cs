/*
 * Holds one quote and its author; a missing element leaves its field null.
 */
using System.Xml.Serialization;

namespace swanandmokashi {
    [XmlType(Namespace="http://quotes-two.example")]
    public class Quotes {
        public string QuoteOfTheDay;
        public string Author;
    }
}
