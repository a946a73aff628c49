/*
 * Carries only a string as element text, with no attributes; XferSrcDestRstrInfo_CType holds it at
 * Order 1.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrExcType_Type {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
