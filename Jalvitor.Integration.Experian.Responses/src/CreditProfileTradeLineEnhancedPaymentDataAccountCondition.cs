/*
 * Takes an element's code attribute and text and keeps both as strings, so any code the response
 * sends passes through unchanged.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLineEnhancedPaymentDataAccountCondition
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
        /// XmlText binds only character content; a child element here would not be stored.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
