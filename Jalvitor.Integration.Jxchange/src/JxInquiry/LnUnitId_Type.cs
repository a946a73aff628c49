/*
 * Holds one LnUnitId string as the element's text content, with no attributes. A null Value writes
 * the element with no text.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class LnUnitId_Type {
        private string valueField;
        
        [XmlText]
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
