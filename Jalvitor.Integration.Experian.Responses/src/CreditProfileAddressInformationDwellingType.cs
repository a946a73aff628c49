/*
 * Holds one coded element from the response: XmlSerializer puts its code attribute into code and
 * its text into Value, both as raw strings.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileAddressInformationDwellingType
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// Null when the attribute is absent, and serializing omits the attribute again while it
        /// stays null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code
        {
            get => this.codeField;
            set => this.codeField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
