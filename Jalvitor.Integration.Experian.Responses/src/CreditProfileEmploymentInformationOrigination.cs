/*
 * Stores one element as two strings: the code attribute and the element's text, with no conversion
 * or validation applied by the type.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileEmploymentInformationOrigination
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// XmlAttribute with no name given, so the attribute name is the property name, code,
        /// matched case-sensitively.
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
