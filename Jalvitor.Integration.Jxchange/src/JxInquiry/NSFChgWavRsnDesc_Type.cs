/*
 * Wraps plain element text with no attributes, unlike sibling wrappers such as
 * NSFChgWavRsnCode_Type; it backs the NSFChgWavRsnDesc element of AcctNSFTrnRecInfo_CType.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFChgWavRsnDesc_Type {

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
