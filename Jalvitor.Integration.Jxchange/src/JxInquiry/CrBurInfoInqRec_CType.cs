/*
 * Lays out one record as a fixed sequence of child elements, from CrBurInfo, AccountId, CustId and
 * CustName through the description elements, then Ver_1, three more descriptions, Ver_2 and
 * finally unmatched elements. Every child is optional: a null property writes no element. The
 * Order numbers run 0 to 21 without gaps and fix the output sequence.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurInfoInqRec_CType
    {
        [XmlElement(Order = 0)]
        public CrBurInfo_CType CrBurInfo { get; set; }

        [XmlElement(Order = 1)]
        public AccountId_CType AccountId { get; set; }

        [XmlElement(Order = 2)]
        public CustId_Type CustId { get; set; }

        /// <summary>
        /// The element is named after the property, CustName, not after its PersonName_CType type.
        /// The same holds for CrBurOccupDesc and CrBurPrtcpDesc below.
        /// </summary>
        [XmlElement(Order = 3)]
        public PersonName_CType CustName { get; set; }

        [XmlElement(Order = 4)]
        public ECOADesc_Type ECOADesc { get; set; }

        [XmlElement(Order = 5)]
        public BnkRptcyFileDesc_Type BnkRptcyFileDesc { get; set; }

        [XmlElement(Order = 6)]
        public CrBurAddrRptDesc_Type CrBurAddrRptDesc { get; set; }

        [XmlElement(Order = 7)]
        public OccupDesc_Type CrBurOccupDesc { get; set; }

        [XmlElement(Order = 8)]
        public CrBurTranDesc_Type CrBurTranDesc { get; set; }

        [XmlElement(Order = 9)]
        public CrBurCplDesc_Type CrBurCplDesc { get; set; }

        [XmlElement(Order = 10)]
        public CrBurStatDesc_Type CrBurStatDesc { get; set; }

        [XmlElement(Order = 11)]
        public CrBurAcctClsfDesc_Type CrBurAcctClsfDesc { get; set; }

        [XmlElement(Order = 12)]
        public CrClsfDesc_Type CrClsfDesc { get; set; }

        [XmlElement(Order = 13)]
        public CrBurActnDesc_Type CrBurActnDesc { get; set; }

        [XmlElement(Order = 14)]
        public CrBurSpecCmntDesc_Type CrBurSpecCmntDesc { get; set; }

        [XmlElement(Order = 15)]
        public PrtcpDesc_Type CrBurPrtcpDesc { get; set; }

        /// <summary>
        /// CrBurPmtRateDesc, PmtExcpDesc and CrBurFileMainDesc follow Ver_1 in the sequence. A new
        /// member placed between them needs the Order numbers after it renumbered.
        /// </summary>
        [XmlElement(Order = 16)]
        public Ver_1_CType Ver_1 { get; set; }
        [XmlElement(Order = 17)]
        public CrBurPmtRateDesc_Type CrBurPmtRateDesc { get; set; }

        [XmlElement(Order = 18)]
        public PmtExcpDesc_Type PmtExcpDesc { get; set; }

        [XmlElement(Order = 19)]
        public CrBurFileMainDesc_Type CrBurFileMainDesc { get; set; }

        [XmlElement(Order = 20)]
        public Ver_2_CType Ver_2 { get; set; }

        /// <summary>
        /// Order 21 keeps any unrecognised elements from this namespace after Ver_2 on output.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 21)]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
