/*
 * Maps the top-level wire company inquiry record to and from XML. It holds, in this fixed order, a
 * WireCompInfoRec_CType with the company's details and account list, then a WireCompId, then
 * Ver_1, then any extra elements from the same namespace. A single instance reaches down through
 * WireAcctIdArray to each account's WireEmplArray.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireCompInqRec_CType {
        
        private WireCompInfoRec_CType wireCompInfoRecField;
        
        private WireCompId_Type wireCompIdField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireCompInfoRec_CType WireCompInfoRec {
            get {
                return this.wireCompInfoRecField;
            }
            set {
                this.wireCompInfoRecField = value;
            }
        }
        
        /// <summary>
        /// A null WireCompId writes no element; when it is present, its attributes are written only
        /// if they are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireCompId_Type WireCompId {
            get {
                return this.wireCompIdField;
            }
            set {
                this.wireCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
