/*
 * Wraps one integer as the element text of a wire fee element in the jXchange TPG namespace, with
 * no attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireFeeCntr_Type
    {
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

}
