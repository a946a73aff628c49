/*
 * Holds a single string as plain element text with no attributes; LOCSrchRec_CType holds it as
 * LOCParentAcctType at Order 15, just after LOCParentAcctId.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCParentAcctType_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }
}
