/*
 * Maps a text-only element with no attributes: XmlSerializer copies the element's text into Value,
 * and a null Value writes an empty element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldMailDesc_Type {
        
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
