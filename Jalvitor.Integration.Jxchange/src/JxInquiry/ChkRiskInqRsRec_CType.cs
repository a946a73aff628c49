/*
 * Describes one check risk inquiry response record as an ordered XML sequence for XmlSerializer.
 * Two wrapped arrays of TrnRiskStatRec and IdRiskMatchRec entries come first. Single elements such
 * as RetTrnCnt, StopChkAmt, OpenDt, ChkHoldDays and ChkHoldAmt follow, then the Ver_1 and Ver_2
 * elements, and last a catch-all. Every member has an explicit Order from 0 to 25, which fixes
 * element order. XmlSerializer rejects a type where some members have an Order and others lack
 * one, so any new member needs its own Order value too.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkRiskInqRsRec_CType
    {

        private TrnRiskStatRec_CType[] trnRiskStatArrayField;

        private IdRiskMatchRec_CType[] idRiskMatchArrayField;

        private IdRiskMatchScore_Type idRiskMatchScoreField;

        private RetTrnCnt_Type retTrnCntField;

        private LastRetTrnMoYr_Type lastRetTrnMoYrField;

        private RetRsnCode_Type retRsnCodeField;

        private RetRsnDesc_Type retRsnDescField;

        private Amt_Type stopChkAmtField;

        private ChkNumStart_Type chkNumStartField;

        private ChkNumEnd_Type chkNumEndField;

        private ExpDt_Type stopChkExpDtField;

        private LastRiskRptDt_Type lastRiskRptDtField;

        private OpenDt_Type openDtField;

        private ClsDt_Type clsDtField;

        private TrnDsptPend_Type trnDsptPendField;

        private TrnRiskRcptId_Type trnRiskRcptIdField;

        private ChkRiskAbbCode_Type chkRiskAbbCodeField;

        private ChkRiskAbbDesc_Type chkRiskAbbDescField;

        private ChkHasAlerts_Type chkHasAlertsField;

        private ChkHoldDays_Type chkHoldDaysField;

        private ChkHoldAmt_Type chkHoldAmtField;

        private ChkRiskActDesc_Type chkRiskActDescField;

        private Ver_1_CType ver_1Field;

        private ChkRiskPrvdType_Type chkRiskPrvdTypeField;

        private Ver_2_CType ver_2Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Serialized as a TrnRiskStatArray wrapper element holding one TrnRiskStatRec child per
        /// entry; IsNullable = false means null entries get no nil element.
        /// </summary>
        [XmlArray(Order = 0)]
        [XmlArrayItem("TrnRiskStatRec", IsNullable = false)]
        public TrnRiskStatRec_CType[] TrnRiskStatArray { set { } }

        /// <summary>
        /// Same wrapping as TrnRiskStatArray, with IdRiskMatchRec as the name of each child
        /// element.
        /// </summary>
        [XmlArray(Order = 1)]
        [XmlArrayItem("IdRiskMatchRec", IsNullable = false)]
        public IdRiskMatchRec_CType[] IdRiskMatchArray { set { } }

        [XmlElement(Order = 2)]
        public IdRiskMatchScore_Type IdRiskMatchScore { set { } }

        [XmlElement(Order = 3)]
        public RetTrnCnt_Type RetTrnCnt { set { } }

        [XmlElement(Order = 4)]
        public LastRetTrnMoYr_Type LastRetTrnMoYr { set { } }

        [XmlElement(Order = 5)]
        public RetRsnCode_Type RetRsnCode { set { } }

        [XmlElement(Order = 6)]
        public RetRsnDesc_Type RetRsnDesc { set { } }

        /// <summary>
        /// Reuses the shared Amt_Type; the element name comes from the property, so it is written
        /// as StopChkAmt rather than under the type's name.
        /// </summary>
        [XmlElement(Order = 7)]
        public Amt_Type StopChkAmt { set { } }

        [XmlElement(Order = 8)]
        public ChkNumStart_Type ChkNumStart { set { } }

        [XmlElement(Order = 9)]
        public ChkNumEnd_Type ChkNumEnd { set { } }

        /// <summary>
        /// Likewise uses ExpDt_Type under the element name StopChkExpDt.
        /// </summary>
        [XmlElement(Order = 10)]
        public ExpDt_Type StopChkExpDt { set { } }

        [XmlElement(Order = 11)]
        public LastRiskRptDt_Type LastRiskRptDt { set { } }

        [XmlElement(Order = 12)]
        public OpenDt_Type OpenDt { set { } }

        [XmlElement(Order = 13)]
        public ClsDt_Type ClsDt { set { } }

        [XmlElement(Order = 14)]
        public TrnDsptPend_Type TrnDsptPend { set { } }

        [XmlElement(Order = 15)]
        public TrnRiskRcptId_Type TrnRiskRcptId { set { } }

        [XmlElement(Order = 16)]
        public ChkRiskAbbCode_Type ChkRiskAbbCode { set { } }

        [XmlElement(Order = 17)]
        public ChkRiskAbbDesc_Type ChkRiskAbbDesc { set { } }

        [XmlElement(Order = 18)]
        public ChkHasAlerts_Type ChkHasAlerts { set { } }

        [XmlElement(Order = 19)]
        public ChkHoldDays_Type ChkHoldDays { set { } }

        [XmlElement(Order = 20)]
        public ChkHoldAmt_Type ChkHoldAmt { set { } }

        [XmlElement(Order = 21)]
        public ChkRiskActDesc_Type ChkRiskActDesc { set { } }

        [XmlElement(Order = 22)]
        public Ver_1_CType Ver_1 { set { } }

        [XmlElement(Order = 23)]
        public ChkRiskPrvdType_Type ChkRiskPrvdType { set { } }

        [XmlElement(Order = 24)]
        public Ver_2_CType Ver_2 { set { } }

        /// <summary>
        /// Placed last at Order 25, this receives the child elements in the given namespace that
        /// match no member above.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 25)]
        public XmlElement[] Any { set { } }
    }
}
