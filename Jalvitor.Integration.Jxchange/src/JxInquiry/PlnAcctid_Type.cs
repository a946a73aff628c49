/*
 * Wraps a plan account identifier string as the text content of its element, used by
 * PlnAcctSrchRec_CType.PlnAcctId; a null Value gives an empty element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnAcctid_Type {
        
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
