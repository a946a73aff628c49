/*
 * Maps a large complex element of transaction detail: simple values such as amount, type, tax
 * identifier, codes, fee, status and identifiers come first, then institution and originator name
 * and address structures, then five nested information records, three repeating lists, and finally
 * Custom, Ver_1 and an Any array. XmlSerializer writes and reads the 35 members strictly by Order
 * 0 through 34, so reordering or inserting a member changes the element sequence expected on the
 * wire. Each member carries an Order, which XmlSerializer requires of every member once any member
 * has one, so a new member must get one too.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTrnInfoRec_CType
    {

        /// <summary>
        /// WireAmt_Type stores the amount as decimal element text, so an element reading 1500.00
        /// yields 1500.00.
        /// </summary>
        private WireAmt_Type wireAmtField;

        private WireTrnType_Type wireTrnTypeField;

        private TaxId_Type taxIdField;

        private OffCode_Type offCodeField;

        private WireAnlysCode_Type wireAnlysCodeField;

        private WireFeeAmt_Type wireFeeAmtField;

        private WireTmpltDesc_Type wireTmpltDescField;

        private WireStat_Type wireStatField;

        private BrCode_Type brCodeField;

        private GLCostCtr_Type gLCostCtrField;

        private GLProdCode_Type gLProdCodeField;

        private WireNotType_Type wireNotTypeField;

        private WireTrfTypeCode_Type wireTrfTypeCodeField;

        private WireType_Type wireTypeField;

        private WireSubType_Type wireSubTypeField;

        private WireFuncType_Type wireFuncTypeField;

        private WireRefId_Type wireRefIdField;

        private WireSrc_Type wireSrcField;

        private IntnetFinInstId_Type intnetFinInstIdField;

        private WireRecvFinInstRtId_Type wireRecvFinInstRtIdField;

        /// <summary>
        /// WireRecvFinInstAddr and WireOrignAddr share Addr_CType; each takes its element name from
        /// its own property, so the two addresses differ on the wire only by name and position.
        /// </summary>
        private Addr_CType wireRecvFinInstAddrField;

        private WireRecvFinInstName_Type wireRecvFinInstNameField;

        private PersonName_CType wireOrignNameField;

        private Addr_CType wireOrignAddrField;

        private WireOthXferInfoRec_CType wireOthXferInfoRecField;

        private WireBenfInfoRec_CType wireBenfInfoRecField;

        private WireOrignInfoRec_CType wireOrignInfoRecField;

        private WireOrignToBenfInfoRec_CType wireOrignToBenfInfoRecField;

        private WireFinInstToFinInstInfoRec_CType wireFinInstToFinInstInfoRecField;

        /// <summary>
        /// WireRmkArray and WireInfoRmkArray both hold RmkInfo_CType items under the same item name
        /// RmkInfo, so only their wrapper elements tell the two lists apart.
        /// </summary>
        private RmkInfo_CType[] wireRmkArrayField;

        private RmkInfo_CType[] wireInfoRmkArrayField;

        private WireSchedRec_CType[] wireSchedRecArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 makes the decimal amount the first child of the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public WireAmt_Type WireAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public WireTrnType_Type WireTrnType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TaxId_Type TaxId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public OffCode_Type OffCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public WireAnlysCode_Type WireAnlysCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public WireFeeAmt_Type WireFeeAmt
        {
            set
            {
            }
        }

        /// <summary>
        /// The template description sits at Order 6, between the fee and the status.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public WireTmpltDesc_Type WireTmpltDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public WireStat_Type WireStat
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public BrCode_Type BrCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public GLCostCtr_Type GLCostCtr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public GLProdCode_Type GLProdCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public WireNotType_Type WireNotType
        {
            set
            {
            }
        }

        /// <summary>
        /// Orders 12 to 17 hold the type, subtype, function, reference and source values in this
        /// fixed sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public WireTrfTypeCode_Type WireTrfTypeCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public WireType_Type WireType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public WireSubType_Type WireSubType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public WireFuncType_Type WireFuncType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public WireRefId_Type WireRefId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public WireSrc_Type WireSrc
        {
            set
            {
            }
        }

        /// <summary>
        /// IntnetFinInstId also appears in the search record and both search messages, using the
        /// same IntnetFinInstId_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public IntnetFinInstId_Type IntnetFinInstId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public WireRecvFinInstRtId_Type WireRecvFinInstRtId
        {
            set
            {
            }
        }

        /// <summary>
        /// At Order 20 the address element is expected before the institution name element at 21.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public Addr_CType WireRecvFinInstAddr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public WireRecvFinInstName_Type WireRecvFinInstName
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public PersonName_CType WireOrignName
        {
            set
            {
            }
        }

        /// <summary>
        /// The originator address uses the same Addr_CType as the institution address at Order 20.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public Addr_CType WireOrignAddr
        {
            set
            {
            }
        }

        /// <summary>
        /// Orders 24 to 28 hold the five nested record types, each written as its own subtree in
        /// this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public WireOthXferInfoRec_CType WireOthXferInfoRec
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public WireBenfInfoRec_CType WireBenfInfoRec
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public WireOrignInfoRec_CType WireOrignInfoRec
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public WireOrignToBenfInfoRec_CType WireOrignToBenfInfoRec
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public WireFinInstToFinInstInfoRec_CType WireFinInstToFinInstInfoRec
        {
            set
            {
            }
        }

        /// <summary>
        /// Written as a WireRmkArray wrapper with one RmkInfo child per entry; an empty array gives
        /// an empty wrapper, and two remarks give two RmkInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireRmkArray
        {
            set
            {
            }
        }

        /// <summary>
        /// This list shares the RmkInfo item name with WireRmkArray, so only the WireInfoRmkArray
        /// wrapper and its place at Order 30 separate the two lists.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 30)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireInfoRmkArray
        {
            set
            {
            }
        }

        /// <summary>
        /// Each schedule record is a WireSchedRec child inside the WireSchedRecArray wrapper, and
        /// IsNullable false means null entries are not written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireSchedRec", IsNullable = false)]
        public WireSchedRec_CType[] WireSchedRecArray
        {
            set
            {
            }
        }

        /// <summary>
        /// Custom follows the three lists at Order 32 and comes before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public Custom_CType Custom
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 at Order 33 is the last named member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Order 34 makes this the final slot: elements of the namespace that follow Ver_1 and
        /// match no member are kept here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 34)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
