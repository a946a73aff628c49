/*
 * Holds one record of an NSF transaction list as a plain XML data class. Each of its 37 private
 * fields is paired with a public property whose setter only stores the value into that field. The
 * XmlElement, XmlArray or XmlAnyElement attribute on each property fixes its element name and its
 * position, with Order values running from 0 to 36 without gaps, so the child element sequence
 * follows the property order shown here. Several flat description fields here carry the same base
 * name as the code fields of the nested NSFItemTrnRec_CType, such as ExcDispDesc and ExcDispCode.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctNSFTrnRecInfo_CType {

        /// <summary>
        /// Backs the nested NSFItemTrnRec_CType record, the first child element at Order 0; it
        /// stays null until its setter is called.
        /// </summary>
        private NSFItemTrnRec_CType nSFItemTrnRecField;

        private NSFItemId_Type nSFItemIdField;

        private NSFStat_Type nSFStatField;

        private TrnCodeCode_Type trnCodeCodeField;

        private TrnCodeDesc_Type trnCodeDescField;

        private PostDt_Type postDtField;

        private Amt_Type amtField;

        private ImgNum_Type imgNumField;

        private ChkNum_Type chkNumField;

        private NSFFeeAmt_Type nSFFeeAmtField;

        private NSFChgWav_Type nSFChgWavField;

        private OffCode_Type offCodeField;

        private OffDesc_Type offDescField;

        /// <summary>
        /// Reuses OffDesc_Type, the same wrapper as offDescField, so ChgWavOffDesc and OffDesc
        /// share one XML shape while keeping distinct element names taken from their properties.
        /// </summary>
        private OffDesc_Type chgWavOffDescField;

        private NSFFeeAdjAmt_Type nSFFeeAdjAmtField;

        private NSFPdUnCol_Type nSFPdUnColField;

        private NSFChgWavRsnDesc_Type nSFChgWavRsnDescField;

        private BatchNum_Type batchNumField;

        private SeqNum_Type seqNumField;

        private ExcDispDesc_Type excDispDescField;

        private ExcRetRsnDesc_Type excRetRsnDescField;

        private ExcActnDesc_Type excActnDescField;

        /// <summary>
        /// ExcUsrId and ExcAuditWsId use the general AuditUsrId_Type and AuditWsId_Type wrappers
        /// rather than types of their own; the element names come from the property names, not the
        /// types.
        /// </summary>
        private AuditUsrId_Type excUsrIdField;

        private AuditWsId_Type excAuditWsIdField;

        private ChngTime_Type chngTimeField;

        private NSFAutoWorkExcDesc_Type nSFAutoWorkExcDescField;

        private NSFODType_Type nSFODTypeField;

        private ActIntentKey_Type actIntentKeyField;

        /// <summary>
        /// Backs EftDescArray, which serializes as one wrapper element with an EftDescInfo child
        /// for each array entry.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;

        /// <summary>
        /// The x_ prefix on this field's property and on x_EFTCardHistSrchRec is kept in the
        /// element name, because the property names are used as they stand.
        /// </summary>
        private x_ACHHistSrchRec_CType x_ACHHistSrchRecField;

        private Custom_CType customField;

        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit at Order 31, 33 and 35, with EffDt and x_EFTCardHistSrchRec
        /// placed between them, so version blocks and ordinary members are interleaved rather than
        /// grouped at the end.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private EffDt_Type effDtField;

        private Ver_2_CType ver_2Field;

        private x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRecField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// Backs Any, the catch-all for extra elements in the 2008 namespace that match no named
        /// member; it is placed last at Order 36.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NSFItemTrnRec_CType NSFItemTrnRec {
            // Every setter in this class only assigns value to its backing field, with no checks
            // or conversion; passing null is accepted and just leaves that field null.
            set {
                this.nSFItemTrnRecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NSFItemId_Type NSFItemId {
            set {
                this.nSFItemIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NSFStat_Type NSFStat {
            set {
                this.nSFStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCodeCode_Type TrnCodeCode {
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnCodeDesc_Type TrnCodeDesc {
            set {
                this.trnCodeDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PostDt_Type PostDt {
            set {
                this.postDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Amt_Type Amt {
            set {
                this.amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ImgNum_Type ImgNum {
            set {
                this.imgNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ChkNum_Type ChkNum {
            set {
                this.chkNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public NSFFeeAmt_Type NSFFeeAmt {
            set {
                this.nSFFeeAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public NSFChgWav_Type NSFChgWav {
            set {
                this.nSFChgWavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OffCode_Type OffCode {
            set {
                this.offCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public OffDesc_Type OffDesc {
            set {
                this.offDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public OffDesc_Type ChgWavOffDesc {
            set {
                this.chgWavOffDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public NSFFeeAdjAmt_Type NSFFeeAdjAmt {
            set {
                // NSFFeeAdjAmt_Type carries a decimal Value, unlike the string-valued wrappers
                // such as NSFAutoWorkExcDesc_Type, so this element's text has to parse as a
                // decimal when read.
                this.nSFFeeAdjAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public NSFPdUnCol_Type NSFPdUnCol {
            set {
                this.nSFPdUnColField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public NSFChgWavRsnDesc_Type NSFChgWavRsnDesc {
            set {
                this.nSFChgWavRsnDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public BatchNum_Type BatchNum {
            set {
                this.batchNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public SeqNum_Type SeqNum {
            set {
                // BatchNum at Order 17 and SeqNum at Order 18 must stay adjacent in this sequence;
                // changing either Order value moves the element in the XML.
                this.seqNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ExcDispDesc_Type ExcDispDesc {
            set {
                this.excDispDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ExcRetRsnDesc_Type ExcRetRsnDesc {
            set {
                this.excRetRsnDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ExcActnDesc_Type ExcActnDesc {
            set {
                this.excActnDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public AuditUsrId_Type ExcUsrId {
            set {
                this.excUsrIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AuditWsId_Type ExcAuditWsId {
            set {
                this.excAuditWsIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public ChngTime_Type ChngTime {
            set {
                // Adding a member means giving it an Order value and renumbering the ones after
                // it, because XmlSerializer sorts elements by Order and throws if only some
                // element members carry one.
                this.chngTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public NSFAutoWorkExcDesc_Type NSFAutoWorkExcDesc {
            set {
                this.nSFAutoWorkExcDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public NSFODType_Type NSFODType {
            set {
                this.nSFODTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public ActIntentKey_Type ActIntentKey {
            set {
                this.actIntentKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=28)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo", IsNullable=false)]
        public EftDescInfo_CType[] EftDescArray {
            set {
                // Storing null here means the EftDescArray wrapper is omitted when serialized,
                // while an empty array writes an empty wrapper element.
                this.eftDescArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public x_ACHHistSrchRec_CType x_ACHHistSrchRec {
            set {
                this.x_ACHHistSrchRecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public EffDt_Type EffDt {
            set {
                // EffDt sits at Order 32, between the Ver_1 and Ver_2 blocks, so it serializes
                // after Ver_1 even though it is a plain value.
                this.effDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRec {
            set {
                this.x_EFTCardHistSrchRecField = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 36)]
        public System.Xml.XmlElement[] Any {
            set {
                // Elements stored here are matched only when they are in the 2008 namespace named
                // in the XmlAnyElement attribute; elements from other namespaces do not fit this
                // member.
                this.anyField = value;
            }
        }
    }
}
