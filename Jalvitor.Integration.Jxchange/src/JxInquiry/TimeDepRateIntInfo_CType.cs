using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRateIntInfo_CType
    {
        private YTDInt_Type yTDIntField;

        private LastYrInt_Type lastYrIntField;

        private LastInt_Type lastIntField;

        private NxtInt_Type nxtIntField;

        private IntRate_Type intRateField;

        private LastPayDt_Type lastPayDtField;

        private NxtPayDt_Type nxtPayDtField;

        private IntDisp_Type intDispField;

        private IntDispAcctId_Type intDispAcctIdField;

        private IntDispAcctType_Type intDispAcctTypeField;

        private IntYrBaseCode_Type intYrBaseCodeField;

        private IntCalcCode_Type intCalcCodeField;

        private IntTerm_Type intTermField;

        private IntTermUnits_Type intTermUnitsField;

        private EvenPayCode_Type evenPayCodeField;

        private VarIntRateInfo_CType varIntRateInfoField;

        private IntDayMonth_Type intDayMonthField;

        private CombIntChkCode_Type combIntChkCodeField;

        private CombIntChkCustId_Type combIntChkCustIdField;

        private PayAllIntCode_Type payAllIntCodeField;

        private IntPmtDtCode_Type intPmtDtCodeField;

        private MultiRateCode_Type multiRateCodeField;

        private MultiDrCode_Type multiDrCodeField;

        private RateSchedCode_Type rateSchedCodeField;

        private Ver_1_CType ver_1Field;

        private StepUpIntRateInfo_CType[] stepUpIntRateInfoArrayField;

        private Ver_2_CType ver_2Field;

        private TeaserRate_Type teaserRateField;

        private TeaserRateEffDt_Type teaserRateEffDtField;

        private TeaserRateExpDt_Type teaserRateExpDtField;

        private Ver_3_CType ver_3Field;

        private DlyDayFinalIntPmt_Type dlyDayFinalIntPmtField;

        private Ver_4_CType ver_4Field;

        private MTDAccrInt_Type mTDAccrIntField;

        private MTDAccrDays_Type mTDAccrDaysField;

        private Ver_5_CType ver_5Field;

        private MultiDepRateRec_CType[] multiDepRateArrayField;

        private Ver_6_CType ver_6Field;

        private XmlElement[] anyField;

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 0)]
        public YTDInt_Type YTDInt
        {
            get
            {
                return yTDIntField;
            }

            set
            {
                yTDIntField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 1)]
        public LastYrInt_Type LastYrInt
        {
            get
            {
                return lastYrIntField;
            }

            set
            {
                lastYrIntField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 2)]
        public LastInt_Type LastInt
        {
            get
            {
                return lastIntField;
            }

            set
            {
                lastIntField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 3)]
        public NxtInt_Type NxtInt
        {
            get
            {
                return nxtIntField;
            }

            set
            {
                nxtIntField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 4)]
        public IntRate_Type IntRate
        {
            get
            {
                return intRateField;
            }

            set
            {
                intRateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 5)]
        public LastPayDt_Type LastPayDt
        {
            get
            {
                return lastPayDtField;
            }

            set
            {
                lastPayDtField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 6)]
        public NxtPayDt_Type NxtPayDt
        {
            get
            {
                return nxtPayDtField;
            }

            set
            {
                nxtPayDtField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 7)]
        public IntDisp_Type IntDisp
        {
            get
            {
                return intDispField;
            }

            set
            {
                intDispField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 8)]
        public IntDispAcctId_Type IntDispAcctId
        {
            get
            {
                return intDispAcctIdField;
            }

            set
            {
                intDispAcctIdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 9)]
        public IntDispAcctType_Type IntDispAcctType
        {
            get
            {
                return intDispAcctTypeField;
            }

            set
            {
                intDispAcctTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 10)]
        public IntYrBaseCode_Type IntYrBaseCode
        {
            get
            {
                return intYrBaseCodeField;
            }

            set
            {
                intYrBaseCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 11)]
        public IntCalcCode_Type IntCalcCode
        {
            get
            {
                return intCalcCodeField;
            }

            set
            {
                intCalcCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 12)]
        public IntTerm_Type IntTerm
        {
            get
            {
                return intTermField;
            }

            set
            {
                intTermField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 13)]
        public IntTermUnits_Type IntTermUnits
        {
            get
            {
                return intTermUnitsField;
            }

            set
            {
                intTermUnitsField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 14)]
        public EvenPayCode_Type EvenPayCode
        {
            get
            {
                return evenPayCodeField;
            }

            set
            {
                evenPayCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 15)]
        public VarIntRateInfo_CType VarIntRateInfo
        {
            get
            {
                return varIntRateInfoField;
            }

            set
            {
                varIntRateInfoField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 16)]
        public IntDayMonth_Type IntDayMonth
        {
            get
            {
                return intDayMonthField;
            }

            set
            {
                intDayMonthField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 17)]
        public CombIntChkCode_Type CombIntChkCode
        {
            get
            {
                return combIntChkCodeField;
            }

            set
            {
                combIntChkCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 18)]
        public CombIntChkCustId_Type CombIntChkCustId
        {
            get
            {
                return combIntChkCustIdField;
            }

            set
            {
                combIntChkCustIdField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 19)]
        public PayAllIntCode_Type PayAllIntCode
        {
            get
            {
                return payAllIntCodeField;
            }

            set
            {
                payAllIntCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 20)]
        public IntPmtDtCode_Type IntPmtDtCode
        {
            get
            {
                return intPmtDtCodeField;
            }

            set
            {
                intPmtDtCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 21)]
        public MultiRateCode_Type MultiRateCode
        {
            get
            {
                return multiRateCodeField;
            }

            set
            {
                multiRateCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 22)]
        public MultiDrCode_Type MultiDrCode
        {
            get
            {
                return multiDrCodeField;
            }

            set
            {
                multiDrCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 23)]
        public RateSchedCode_Type RateSchedCode
        {
            get
            {
                return rateSchedCodeField;
            }

            set
            {
                rateSchedCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 24)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return ver_1Field;
            }

            set
            {
                ver_1Field = value;
            }
        }

        /// <remarks/>
        [XmlArray(Order = 25)]
        [XmlArrayItem("StepUpIntRateInfo", IsNullable = false)]
        public StepUpIntRateInfo_CType[] StepUpIntRateInfoArray
        {
            get
            {
                return stepUpIntRateInfoArrayField;
            }

            set
            {
                stepUpIntRateInfoArrayField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 26)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return ver_2Field;
            }

            set
            {
                ver_2Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 27)]
        public TeaserRate_Type TeaserRate
        {
            get
            {
                return teaserRateField;
            }

            set
            {
                teaserRateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 28)]
        public TeaserRateEffDt_Type TeaserRateEffDt
        {
            get
            {
                return teaserRateEffDtField;
            }

            set
            {
                teaserRateEffDtField = value;
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 29)]
        public TeaserRateExpDt_Type TeaserRateExpDt
        {
            get
            {
                return teaserRateExpDtField;
            }

            set
            {
                teaserRateExpDtField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 30)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return ver_3Field;
            }

            set
            {
                ver_3Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 31)]
        public DlyDayFinalIntPmt_Type DlyDayFinalIntPmt
        {
            get
            {
                return dlyDayFinalIntPmtField;
            }

            set
            {
                dlyDayFinalIntPmtField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 32)]
        public Ver_4_CType Ver_4
        {
            get
            {
                return ver_4Field;
            }

            set
            {
                ver_4Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 33)]
        public MTDAccrInt_Type MTDAccrInt
        {
            get
            {
                return mTDAccrIntField;
            }

            set
            {
                mTDAccrIntField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 34)]
        public MTDAccrDays_Type MTDAccrDays
        {
            get
            {
                return mTDAccrDaysField;
            }

            set
            {
                mTDAccrDaysField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 35)]
        public Ver_5_CType Ver_5
        {
            get
            {
                return ver_5Field;
            }

            set
            {
                ver_5Field = value;
            }
        }

        /// <remarks/>
        [XmlArray(Order = 36)]
        [XmlArrayItem("MultiDepRateRec", IsNullable = false)]
        public MultiDepRateRec_CType[] MultiDepRateArray
        {
            get
            {
                return multiDepRateArrayField;
            }

            set
            {
                multiDepRateArrayField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 37)]
        public Ver_6_CType Ver_6
        {
            get
            {
                return ver_6Field;
            }

            set
            {
                ver_6Field = value;
            }
        }

        /// <remarks/>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 38)]
        public XmlElement[] Any
        {
            get
            {
                return anyField;
            }

            set
            {
                anyField = value;
            }
        }
    }
}
