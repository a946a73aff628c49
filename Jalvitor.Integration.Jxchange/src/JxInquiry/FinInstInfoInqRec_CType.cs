/*
 * Maps one financial-institution inquiry record to and from XML in the TPG/2008 namespace through
 * XmlSerializer attributes, using seventeen set-only properties that each store their argument in
 * a private backing field. The Order values 0 to 16 fix the sequence of child elements, so where a
 * member appears in the XML follows its Order and not its place in the source. Two members are
 * arrays wrapped in a container element, one is written as a nil-marked element when null, and the
 * last one gathers extra elements that match no named member.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FinInstInfoInqRec_CType
    {

        /// <summary>
        /// One backing field per property, each written only by the setter of the same name, with
        /// no other code in the class touching it.
        /// </summary>
        private ComName_Type instNameField;

        private Addr_CType instAddrField;

        /// <summary>
        /// Keeps the array as assigned, so a null array and an empty array stay distinct values
        /// here.
        /// </summary>
        private PhoneInfo_CType[] phoneArrayField;

        private TaxId_Type taxIdField;

        private ProdVer_Type prodVerField;

        private FinInstBrRec_CType[] finInstBrArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private CustNum_Type custNumField;

        private DepAcctNum_Type depAcctNumField;

        private LnAcctNum_Type lnAcctNumField;

        private FinInstAssetAmt_Type finInstAssetAmtField;

        private Ver_2_CType ver_2Field;

        private LastProcDt_Type lastProcDtField;

        private NxtProcDt_Type nxtProcDtField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// Holds raw XmlElement nodes, not typed objects, because it backs the XmlAnyElement member
        /// below.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ComName_Type InstName {
            // NoInlining keeps the JIT from inlining this setter, so each assignment runs as a
            // real call; every setter in the class carries the same attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.instNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Addr_CType InstAddr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.instAddrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray {
            // XmlArray plus XmlArrayItem("PhoneInfo") writes one PhoneArray wrapper element at
            // position 2 with a PhoneInfo child per entry; for example, three entries give three
            // PhoneInfo children inside a single wrapper.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.phoneArrayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public TaxId_Type TaxId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.taxIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ProdVer_Type ProdVer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.prodVerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FinInstBrRec", IsNullable = false)]
        public FinInstBrRec_CType[] FinInstBrArray {
            // IsNullable = false on the items makes XmlSerializer skip a null entry rather than
            // write it as an xsi:nil FinInstBrRec element, so an array of three with one null
            // yields two children.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.finInstBrArrayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public Custom_CType Custom {
            // IsNullable = true writes a null Custom as an element marked xsi:nil="true" instead
            // of leaving it out.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.customField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public CustNum_Type CustNum {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.custNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public DepAcctNum_Type DepAcctNum {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.depAcctNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public LnAcctNum_Type LnAcctNum {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnAcctNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public FinInstAssetAmt_Type FinInstAssetAmt {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // FinInstAssetAmt_Type and the other members typed as classes serialize as nested
                // elements, so their inner shape comes from those types and not from this one.
                this.finInstAssetAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public Ver_2_CType Ver_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public LastProcDt_Type LastProcDt {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lastProcDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public NxtProcDt_Type NxtProcDt {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.nxtProcDtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_3_CType Ver_3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
        public System.Xml.XmlElement[] Any {
            // Order 16 puts the catch-all after Ver_3, so unmatched TPG/2008 elements are expected
            // at the end. It must keep an Order, because XmlSerializer rejects a type in which
            // only some members set one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }
}
