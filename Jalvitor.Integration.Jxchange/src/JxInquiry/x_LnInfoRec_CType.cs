/*
 * Declares the XML form of a record with 29 child elements in Order 0 to 28. LnInfoRec and
 * LoanAcctId lead, the single-value and address members follow up to Custom at 16, and Ver_1 comes
 * at 17. From Order 18 on, each of Ver_2 to Ver_6 is preceded by exactly one element, and the open
 * Any slot comes last. No element is declared nullable, so a null member is left out of the
 * output.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnInfoRec_CType {
        
        private LnInfoRec_CType lnInfoRecField;
        
        private AccountId_CType loanAcctIdField;
        
        private PersonName_CType personNameField;
        
        private OffDesc_Type offDescField;
        
        private NxtPayOffAmt_Type nxtPayOffAmtField;
        
        private PmtCodeDesc_Type pmtCodeDescField;
        
        private IntBasisDesc_Type intBasisDescField;
        
        private DailyAccrAmt_Type dailyAccrAmtField;
        
        private CurPayOff_Type curPayOffField;
        
        private CurBal_Type curBalField;
        
        private BrDesc_Type brDescField;
        
        private Addr_CType addrField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        private AccrInt_Type accrIntField;
        
        private ProdDesc_Type prodDescField;
        
        private CondNotfInfo_CType[] condNotfArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AcctLvlSecDesc_Type acctLvlSecDescField;
        
        private Ver_2_CType ver_2Field;
        
        private ShortPmtDesc_Type shortPmtDescField;
        
        private Ver_3_CType ver_3Field;
        
        private SalesPersonDesc_Type salesPersonDescField;
        
        private Ver_4_CType ver_4Field;
        
        private AdvaFeesCycleAmt_Type advaFeesCycleAmtField;
        
        private Ver_5_CType ver_5Field;
        
        private BrandDesc_Type brandDescField;
        
        private Ver_6_CType ver_6Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 makes LnInfoRec the first child. Every element below has an explicit Order, as
        /// XmlSerializer needs once any member uses one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnInfoRec_CType LnInfoRec {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType LoanAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType PersonName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OffDesc_Type OffDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NxtPayOffAmt_Type NxtPayOffAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PmtCodeDesc_Type PmtCodeDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IntBasisDesc_Type IntBasisDesc {
            set {
            }
        }
        
        /// <summary>
        /// DailyAccrAmt_Type carries a decimal as its element text, so its body has to be a decimal
        /// literal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DailyAccrAmt_Type DailyAccrAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CurPayOff_Type CurPayOff {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CurBal_Type CurBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public BrDesc_Type BrDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Addr_CType Addr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AcctStatDesc_Type AcctStatDesc {
            set {
            }
        }
        
        /// <summary>
        /// AccrInt_Type adds JHANull and Rstr attributes around its decimal text. Because this
        /// member is not nullable, a null AccrInt omits the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public AccrInt_Type AccrInt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ProdDesc_Type ProdDesc {
            set {
            }
        }
        
        /// <summary>
        /// The list is wrapped: each CondNotfInfo_CType becomes a &lt;CondNotfInfo&gt; child inside
        /// one &lt;CondNotfArray&gt; element. A null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CondNotfInfo")]
        public CondNotfInfo_CType[] CondNotfArray {
            set {
            }
        }
        
        /// <summary>
        /// Custom at Order 16 is the last member before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 17 marks where the alternating pairs begin. AcctLvlSecDesc at 18 must
        /// follow it in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public AcctLvlSecDesc_Type AcctLvlSecDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// ShortPmtDesc at Order 20 lies between Ver_2 and Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ShortPmtDesc_Type ShortPmtDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public SalesPersonDesc_Type SalesPersonDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        /// <summary>
        /// AdvaFeesCycleAmt at Order 24 lies between Ver_4 and Ver_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public AdvaFeesCycleAmt_Type AdvaFeesCycleAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_5_CType Ver_5 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public BrandDesc_Type BrandDesc {
            set {
            }
        }
        
        /// <summary>
        /// Ver_6 at Order 27 is the last named element. A new member placed before it would shift
        /// its Order and the Order of Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_6_CType Ver_6 {
            set {
            }
        }
        
        /// <summary>
        /// Order 28 keeps this catch-all after every named element. It collects child elements of
        /// the named namespace that no member above matches.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=28)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
