/*
 * Groups an Rmk element and a Ver_1 element in a fixed order, and keeps any further elements from
 * the same namespace in Any so they survive a round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RmkInfo_CType {
        
        private Rmk_Type rmkField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=0)]
        public Rmk_Type Rmk {
            get {
                return this.rmkField;
            }
            set {
                this.rmkField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
