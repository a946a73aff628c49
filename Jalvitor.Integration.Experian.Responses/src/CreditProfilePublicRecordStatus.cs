/*
 * Maps one element to its code attribute and text value; neither is parsed, so any string the
 * response sends is accepted.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfilePublicRecordStatus
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// Attribute, not child element: a nested code element would not fill this.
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
