/*
 * Holds the code attribute and text of one element as strings; XmlSerializer sets each through the
 * matching property's setter.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfilePublicRecordECOA
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// Unnamed XmlAttribute, so the XML attribute must be spelled code exactly.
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
