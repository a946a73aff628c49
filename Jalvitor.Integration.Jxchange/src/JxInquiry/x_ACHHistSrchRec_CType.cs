/*
 * Wraps an ACHHistSrchRec element with optional Custom and Ver_1 elements and an open Any slot,
 * all serialized by XmlSerializer in that fixed order.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_ACHHistSrchRec_CType {
        
        /// <summary>
        /// The Order values 0 to 3 fix the element sequence; any new member must also carry an
        /// Order, since XmlSerializer rejects mixing ordered and unordered members.
        /// </summary>
        private ACHHistSrchRec_CType aCHHistSrchRecField;
        
        /// <summary>
        /// A null ACHHistSrchRec, Custom or Ver_1 is simply omitted from the output, because none
        /// of these members is marked IsNullable.
        /// </summary>
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [XmlElement(Order=0)]
        public ACHHistSrchRec_CType ACHHistSrchRec {
            get {
                return this.aCHHistSrchRecField;
            }
            set {
                this.aCHHistSrchRecField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
