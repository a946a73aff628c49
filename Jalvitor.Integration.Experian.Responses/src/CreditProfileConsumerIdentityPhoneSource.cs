/*
 * Binds an element carrying a code attribute and text; XmlSerializer fills both strings on read
 * and writes them back the same way.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityPhoneSource
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code
        {
            get => this.codeField;
            set => this.codeField = value;
        }

        /// <summary>
        /// Element body text; null if the element is empty or self-closing.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
