/*
 * Describes one plan search record: customer id, name, plan code and description, then Custom,
 * Ver_1 and a catch-all, as XML child elements in Orders 0 to 6. Each property stores and returns
 * its backing field, and null members are left out of the output. TaxPlnSrchResponse carries these
 * records inside its PlnSrchRecArray.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PlnSrchRec_CType {
        
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private PlnCode_Type plnCodeField;
        
        private PlnDesc_Type plnDescField;
        
        private Custom_CType customPlnSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// CustId_Type and PersonName_CType are the same types used by the account search messages,
        /// so values can be assigned across them directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PlnCode_Type PlnCode {
            get {
                return this.plnCodeField;
            }
            set {
                this.plnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PlnDesc_Type PlnDesc {
            get {
                return this.plnDescField;
            }
            set {
                this.plnDescField = value;
            }
        }
        
        /// <summary>
        /// The shared Custom_CType appears under the element name CustomPlnSrchRec, taken from the
        /// property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType CustomPlnSrchRec {
            get {
                return this.customPlnSrchRecField;
            }
            set {
                this.customPlnSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// At Order 6, the catch-all follows every named element and gathers only unknown elements
        /// from the service namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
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
