/*
 * Declares the x_LnUnitInfoRec XmlSerializer type. It nests a full LnUnitInfoRec element first,
 * then adds PersonName, Addr, ProdDesc, CurBal, AccrInt, CurPayOff, NxtPayOffAmt, DailyAccrAmt,
 * IntBasisDesc, PmtCodeDesc and AcctStatDesc. Properties are plain get/set wrappers over private
 * fields, with element names taken from the property names and order fixed by Orders 0 through 14.
 * Custom, Ver_1 and Any take the last three Order slots, so they are written after every named
 * field.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;



    /// <summary>
    /// Its type name differs from the nested LnUnitInfoRec_CType, so the two map to separate XML
    /// types in the TPG/2008 namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnUnitInfoRec_CType {
        
        private LnUnitInfoRec_CType lnUnitInfoRecField;
        
        private PersonName_CType personNameField;

        private Addr_CType addrField;
        
        private ProdDesc_Type prodDescField;

        private CurBal_Type curBalField;

        private AccrInt_Type accrIntField;
        
        private CurPayOff_Type curPayOffField;

        private NxtPayOffAmt_Type nxtPayOffAmtField;

        private DailyAccrAmt_Type dailyAccrAmtField;
        
        private IntBasisDesc_Type intBasisDescField;
        
        private PmtCodeDesc_Type pmtCodeDescField;

        private AcctStatDesc_Type acctStatDescField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// LnUnitInfoRec is the whole nested record, written as one child element at Order 0; when
        /// null it is omitted, because IsNullable keeps its default of false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnUnitInfoRec_CType LnUnitInfoRec {
            get {
                return this.lnUnitInfoRecField;
            }
            set {
                this.lnUnitInfoRecField = value;
            }
        }
        
        /// <summary>
        /// PersonName and Addr follow the nested record directly, at Orders 1 and 2.
        /// </summary>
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
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            set {
                this.prodDescField = value;
            }
        }
        
        /// <summary>
        /// CurBal through DailyAccrAmt hold Orders 4 to 8 in one run. Inserting an element between
        /// them means raising the later Order values to make room, or the written sequence shifts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccrInt_Type AccrInt {
            get {
                return this.accrIntField;
            }
            set {
                this.accrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CurPayOff_Type CurPayOff {
            get {
                return this.curPayOffField;
            }
            set {
                this.curPayOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public NxtPayOffAmt_Type NxtPayOffAmt {
            get {
                return this.nxtPayOffAmtField;
            }
            set {
                this.nxtPayOffAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DailyAccrAmt_Type DailyAccrAmt {
            get {
                return this.dailyAccrAmtField;
            }
            set {
                this.dailyAccrAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IntBasisDesc_Type IntBasisDesc {
            get {
                return this.intBasisDescField;
            }
            set {
                this.intBasisDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PmtCodeDesc_Type PmtCodeDesc {
            get {
                return this.pmtCodeDescField;
            }
            set {
                this.pmtCodeDescField = value;
            }
        }
        
        /// <summary>
        /// Reuses the AcctStatDesc_Type that LnUnitSrchRec_CType also uses, so both records
        /// serialize status descriptions the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public AcctStatDesc_Type AcctStatDesc {
            get {
                return this.acctStatDescField;
            }
            set {
                this.acctStatDescField = value;
            }
        }
        
        /// <summary>
        /// Custom sits at Order 12, after all the named fields, and is written as a Custom element;
        /// a null value leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Order 14 is the final slot: unmatched elements in the TPG/2008 namespace are read into
        /// this array and written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=14, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
