/*
 * Reads only attributes: code and name come from the element's attributes as strings, and no text
 * content is bound to any member.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfilePublicRecordCourt
    {

        private string codeField;

        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code
        {
            get => this.codeField;
            set => this.codeField = value;
        }

        /// <summary>
        /// Second attribute of the element; like code, it stays null when missing and is omitted on
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
    }
}
