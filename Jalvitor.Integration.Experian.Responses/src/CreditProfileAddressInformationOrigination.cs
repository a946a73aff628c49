/*
 * Maps a code-and-text element: the code attribute is read into code, the inner text into Value,
 * and writing reverses the same mapping.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileAddressInformationOrigination
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// Kept as a string, so leading zeros or letters in the code come through unchanged.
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
