/*
 * Maps an element's code attribute and body text onto two strings, so the code and its text reach
 * callers exactly as sent.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLineRevolvingOrInstallment
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// No explicit name on XmlAttribute, so the XML attribute must be code.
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
