/*
 * Collects fifteen typed child elements followed by open extension content into one XML complex
 * type. Each property only reads and writes a private field that stays null until set, and
 * XmlSerializer writes the non-null members in Order 0 to 15 and expects them in that sequence
 * when reading. Of the wrappers defined alongside, PartPmtAmt, AmrtzPmtSusp, PmtAmt, PIAmt and
 * IntPaidYTD hold a decimal with JHANull and Rstr attributes, NegColAmt, NSFNegBalAmt and
 * ODNegBalAmt hold a bare decimal, and PmtDueDt holds a date.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAddQuotePostInfo_CType
    {
        
        /// <summary>
        /// All backing fields start null, so a fresh instance writes an element with no children
        /// until properties are assigned.
        /// </summary>
        private CurBal_Type curBalField;
        
        private AccrInt_Type accrIntField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private CurPayOff_Type curPayOffField;
        
        private OthChgAmt_Type othChgAmtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private AmrtzPmtSusp_Type amrtzPmtSuspField;
        
        private PmtDueDt_Type pmtDueDtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private IntPaidYTD_Type intPaidYTDField;
        
        private NegColAmt_Type negColAmtField;
        
        private NSFNegBalAmt_Type nSFNegBalAmtField;
        
        private ODNegBalAmt_Type oDNegBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order is set on every member; adding one without it makes XmlSerializer reject the type,
        /// and renumbering changes the element sequence the other side must match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CurBal_Type CurBal
        {
            get
            {
                return this.curBalField;
            }
            set
            {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccrInt_Type AccrInt
        {
            get
            {
                return this.accrIntField;
            }
            set
            {
                this.accrIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LateChgAmt_Type LateChgAmt
        {
            get
            {
                return this.lateChgAmtField;
            }
            set
            {
                this.lateChgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CurPayOff_Type CurPayOff
        {
            get
            {
                return this.curPayOffField;
            }
            set
            {
                this.curPayOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OthChgAmt_Type OthChgAmt
        {
            get
            {
                return this.othChgAmtField;
            }
            set
            {
                this.othChgAmtField = value;
            }
        }
        
        /// <summary>
        /// This and AmrtzPmtSusp, like PmtAmt, PIAmt and IntPaidYTD, may carry JHANull and Rstr
        /// attributes next to the amount, each dropped when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PartPmtAmt_Type PartPmtAmt
        {
            get
            {
                return this.partPmtAmtField;
            }
            set
            {
                this.partPmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AmrtzPmtSusp_Type AmrtzPmtSusp
        {
            get
            {
                return this.amrtzPmtSuspField;
            }
            set
            {
                this.amrtzPmtSuspField = value;
            }
        }
        
        /// <summary>
        /// PmtDueDt sits between AmrtzPmtSusp and PmtAmt in the sequence, and its wrapper
        /// serializes only the date, so any time of day set on the value is lost.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PmtDueDt_Type PmtDueDt
        {
            get
            {
                return this.pmtDueDtField;
            }
            set
            {
                this.pmtDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PmtAmt_Type PmtAmt
        {
            get
            {
                return this.pmtAmtField;
            }
            set
            {
                this.pmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PIAmt_Type PIAmt
        {
            get
            {
                return this.pIAmtField;
            }
            set
            {
                this.pIAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public IntPaidYTD_Type IntPaidYTD
        {
            get
            {
                return this.intPaidYTDField;
            }
            set
            {
                this.intPaidYTDField = value;
            }
        }
        
        /// <summary>
        /// From here to Order 13 the wrappers hold just a decimal, so once an instance is attached
        /// its amount is always written, 0 if never set; leaving the property null omits the
        /// element instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public NegColAmt_Type NegColAmt
        {
            get
            {
                return this.negColAmtField;
            }
            set
            {
                this.negColAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public NSFNegBalAmt_Type NSFNegBalAmt
        {
            get
            {
                return this.nSFNegBalAmtField;
            }
            set
            {
                this.nSFNegBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ODNegBalAmt_Type ODNegBalAmt
        {
            get
            {
                return this.oDNegBalAmtField;
            }
            set
            {
                this.oDNegBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Elements from the type's namespace that follow the known ones and match none of them are
        /// gathered here on reading and re-emitted last on writing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
