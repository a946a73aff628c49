/*
 * Declares XmlSerializer types used by the LnUnitSrch messages: the IncClsUnit text value, the
 * LnUnitSrchRec record returned in the response array, and the two text-plus-JHANull value types
 * that record uses for LnUnitRptMthd and LnUnitMaster. Record fields are plain get/set properties
 * over private backing fields. Element names come from the property names, and the sequence is
 * fixed by Orders 0 through 11. Any new element member in LnUnitSrchRec_CType must also get an
 * Order, because XmlSerializer rejects a class that mixes ordered and unordered element members.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <summary>
    /// Carries only text content and has no attributes, so unlike LnUnitRptMthd_Type and
    /// LnUnitMaster_Type it cannot carry a JHANull attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncClsUnit_Type {
        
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
    
    /// <summary>
    /// Each LnUnitSrchRec lists LnUnitId, LnUnitDesc, CurBal, NxtPayDt, IntRate, AcctStat and
    /// AcctStatDesc at Orders 0 to 6, then LnUnitRptMthd, LnUnitMaster, CustomLnUnitSrchRec, Ver_1
    /// and Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitSrchRec_CType {
        
        private LnUnitId_Type lnUnitIdField;
        
        private LnUnitDesc_Type lnUnitDescField;
        
        private CurBal_Type curBalField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private IntRate_Type intRateField;
        
        private AcctStat_Type acctStatField;
        
        private AcctStatDesc_Type acctStatDescField;

        private LnUnitRptMthd_Type lnUnitRptMthdField;
        
        private LnUnitMaster_Type lnUnitMasterField;
        
        private Custom_CType customLnUnitSrchRecField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnUnitId_Type LnUnitId {
            get {
                return this.lnUnitIdField;
            }
            set {
                this.lnUnitIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnUnitDesc_Type LnUnitDesc {
            get {
                return this.lnUnitDescField;
            }
            set {
                this.lnUnitDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AcctStatDesc_Type AcctStatDesc {
            get {
                return this.acctStatDescField;
            }
            set {
                this.acctStatDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LnUnitRptMthd_Type LnUnitRptMthd {
            get {
                return this.lnUnitRptMthdField;
            }
            set {
                this.lnUnitRptMthdField = value;
            }
        }
        
        /// <summary>
        /// When LnUnitMaster is null the element is left out, since XmlElement here keeps the
        /// default IsNullable of false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LnUnitMaster_Type LnUnitMaster {
            get {
                return this.lnUnitMasterField;
            }
            set {
                this.lnUnitMasterField = value;
            }
        }
        
        /// <summary>
        /// Uses Custom_CType but is written under the element name CustomLnUnitSrchRec, not Custom,
        /// so readers must look for that name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType CustomLnUnitSrchRec {
            get {
                return this.customLnUnitSrchRecField;
            }
            set {
                this.customLnUnitSrchRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 follows the custom block at Order 10 and is the only Ver_n element in this record.
        /// </summary>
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
        /// Takes Order 11, the last slot, so unmatched TPG/2008 elements collect here and are
        /// written back after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=11, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// LnUnitRptMthd serializes as one element whose text is Value, with JHANull as an attribute. A
    /// null JHANull leaves the attribute out, and a null Value gives an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitRptMthd_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's character content rather than a child element.
        /// </summary>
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
    
    /// <summary>
    /// Shaped exactly like LnUnitRptMthd_Type but kept as its own type, so the LnUnitMaster element
    /// maps to a distinct class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnitMaster_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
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
