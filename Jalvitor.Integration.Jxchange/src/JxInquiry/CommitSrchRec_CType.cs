/*
 * Holds one record of the top level of a three-level search result tree, which XmlSerializer maps
 * to and from elements of the TPG 2008 namespace. Each record nests MasterSrchRec_CType items, and
 * those nest TrancheSrchRec_CType items. Every accessor only passes its backing field through, so
 * nothing is validated here. Element order on the wire comes from the Order values, not from
 * declaration order.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    /// <summary>
    /// No TypeName is given, so the XML type name is the class name itself.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CommitSrchRec_CType {
        
        private LOCAcctId_Type commitAcctIdField;
        
        private LOCCustId_Type custIdField;
        
        private PersonName_CType personNameField;

        private LOCCode_Type lOCCodeField;
        
        private LOCDesc_Type lOCDescField;

        private LOCExpDt_Type lOCExpDtField;
        
        private LOCAmt_Type lOCAmtField;

        private LOCAvlBal_Type lOCAvlBalField;
        
        /// <summary>
        /// A null array leaves the MasterSrchRecArray wrapper out entirely, while an empty array
        /// writes an empty wrapper element.
        /// </summary>
        private MasterSrchRec_CType[] masterSrchRecArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member carries an Order, XmlSerializer requires one on every serialized member,
        /// so a new property must be numbered into the sequence or building the serializer fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LOCAcctId_Type CommitAcctId {
            get {
                return this.commitAcctIdField;
            }
            set {
                this.commitAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LOCCustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LOCCode_Type LOCCode {
            get {
                return this.lOCCodeField;
            }
            set {
                this.lOCCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LOCDesc_Type LOCDesc {
            get {
                return this.lOCDescField;
            }
            set {
                this.lOCDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LOCAmt_Type LOCAmt {
            get {
                return this.lOCAmtField;
            }
            set {
                this.lOCAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LOCAvlBal_Type LOCAvlBal {
            get {
                return this.lOCAvlBalField;
            }
            set {
                this.lOCAvlBalField = value;
            }
        }
        
        /// <summary>
        /// Items are written inside a MasterSrchRecArray container, each named MasterSrchRec; with
        /// IsNullable=false a null entry produces no element rather than a nil one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MasterSrchRec", IsNullable=false)]
        public MasterSrchRec_CType[] MasterSrchRecArray {
            get {
                return this.masterSrchRecArrayField;
            }
            set {
                this.masterSrchRecArrayField = value;
            }
        }
        
        /// <summary>
        /// Unlike the other members, a null Custom is still written, as a Custom element marked
        /// xsi:nil="true".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// TPG 2008 elements that match no named member are collected here on read and written back
        /// after Ver_1, so unmodeled content survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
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
