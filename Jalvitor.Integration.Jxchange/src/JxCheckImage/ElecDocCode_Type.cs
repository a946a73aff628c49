using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// A simple-content code. Value is written as the element text, and a null Value gives an empty
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecDocCode_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
