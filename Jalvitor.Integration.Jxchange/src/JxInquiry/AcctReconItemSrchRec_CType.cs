/*
 * Holds one entry of AcctReconItemSrchResponse's AcctReconItemSrchArray as twenty child elements:
 * simple wrapper types, an address, two nested arrays, and the Custom, Ver_1, Ver_2 and Any
 * extension slots. Every property only stores and returns its backing field, so nothing is
 * validated, defaulted or computed, and a null property simply leaves its element out. The shape
 * of the XML comes entirely from the attributes, whose Order values 0 to 19 set the sequence the
 * serializer writes and expects.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class AcctReconItemSrchRec_CType {
        
        private BatchNum_Type batchNumField;
        
        private SeqNum_Type seqNumField;
        
        private ChkNum_Type chkNumField;
        
        /// <summary>
        /// IssAmt and TrnAmt share Amt_Type, so each element name comes from the property, not the
        /// type; renaming either property changes the XML it reads and writes.
        /// </summary>
        private Amt_Type issAmtField;
        
        private Amt_Type trnAmtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private PostDt_Type postDtField;
        
        private TrnType_Type trnTypeField;
        
        private PayeeName_Type payeeNameField;
        
        /// <summary>
        /// PayeeAddr is a nested complex element built from Addr_CType, not a text wrapper like the
        /// fields around it.
        /// </summary>
        private Addr_CType payeeAddrField;
        
        private ChkDt_Type chkDtField;
        
        private ChkVoidDt_Type chkVoidDtField;
        
        /// <summary>
        /// The two array fields stay null until they are set. Null and empty arrays serialize
        /// differently, as noted on their properties.
        /// </summary>
        private AcctReconTrnItemRec_CType[] acctReconTrnItemArrayField;
        
        private EftDescInfo_CType[] eftDescArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private IssItemCrtDt_Type issItemCrtDtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// No ElementName is given, so each element is named after its property, and this Order
        /// places it first among the twenty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BatchNum_Type BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SeqNum_Type SeqNum {
            get {
                return this.seqNumField;
            }
            set {
                this.seqNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Amt_Type IssAmt {
            get {
                return this.issAmtField;
            }
            set {
                this.issAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Amt_Type TrnAmt {
            get {
                return this.trnAmtField;
            }
            set {
                this.trnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get {
                return this.trnCodeDescField;
            }
            set {
                this.trnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TrnType_Type TrnType {
            get {
                return this.trnTypeField;
            }
            set {
                this.trnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PayeeName_Type PayeeName {
            get {
                return this.payeeNameField;
            }
            set {
                this.payeeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Addr_CType PayeeAddr {
            get {
                return this.payeeAddrField;
            }
            set {
                this.payeeAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ChkDt_Type ChkDt {
            get {
                return this.chkDtField;
            }
            set {
                this.chkDtField = value;
            }
        }
        
        /// <summary>
        /// ChkVoidDt_Type's date cannot be null, so the only way to send no void date is to leave
        /// this property null, which drops the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ChkVoidDt_Type ChkVoidDt {
            get {
                return this.chkVoidDtField;
            }
            set {
                this.chkVoidDtField = value;
            }
        }
        
        /// <summary>
        /// Written as an AcctReconTrnItemArray element that contains one AcctReconTrnItemRec per
        /// entry. A null array leaves the wrapper out, and an empty array writes an empty wrapper.
        /// IsNullable=false drops null entries instead of writing them as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctReconTrnItemRec", IsNullable=false)]
        public AcctReconTrnItemRec_CType[] AcctReconTrnItemArray {
            get {
                return this.acctReconTrnItemArrayField;
            }
            set {
                this.acctReconTrnItemArrayField = value;
            }
        }
        
        /// <summary>
        /// Each entry is an EftDescInfo element inside an EftDescArray wrapper. Unlike the array
        /// before it, item nullability here is left at the attribute's default.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// IssItemCrtDt is ordered after Ver_1 and before Ver_2, so it is written between the two
        /// version slots.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public IssItemCrtDt_Type IssItemCrtDt {
            get {
                return this.issItemCrtDtField;
            }
            set {
                this.issItemCrtDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Last in the order, at 19. Elements of the listed namespace that match no member above
        /// are collected here when reading and written back at the end.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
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
