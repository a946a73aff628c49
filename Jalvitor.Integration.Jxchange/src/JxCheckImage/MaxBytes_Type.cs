/*
 * Wraps one int that XmlText writes as the text of the element, so the element has no child
 * elements or attributes; an instance never assigned holds 0.
 */
namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MaxBytes_Type
    {

        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
