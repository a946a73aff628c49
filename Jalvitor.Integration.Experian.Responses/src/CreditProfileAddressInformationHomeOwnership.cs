/*
 * Pairs a code attribute with the element's text, both kept as unparsed strings, so XmlSerializer
 * accepts any code without checking it against a fixed list.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileAddressInformationHomeOwnership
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
        /// XmlText binds the element body, so this type expects no child elements, only character
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
