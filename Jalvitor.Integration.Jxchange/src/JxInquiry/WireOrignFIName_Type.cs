/*
 * Wraps one string as the element text of a wire originator name element in the jXchange TPG
 * namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignFIName_Type
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
