/*
 * Reads the code attribute and inner text of its element into strings; XmlSerializer writes them
 * back in the same shape.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLineAccountType
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// Null if the attribute is missing; serializing then leaves it out.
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
