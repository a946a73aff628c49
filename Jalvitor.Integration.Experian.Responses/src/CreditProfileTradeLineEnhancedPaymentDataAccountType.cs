/*
 * Pairs the element's code attribute with its text; both stay unparsed strings and are written
 * back in the same attribute-plus-text shape.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLineEnhancedPaymentDataAccountType
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// No attribute name given, so XML must use code.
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
