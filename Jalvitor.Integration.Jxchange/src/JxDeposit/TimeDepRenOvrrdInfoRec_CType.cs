/*
 * Declares an XML-serializable record type with twenty-five typed elements in a fixed order,
 * followed by an open-ended Any slot in the same namespace as the message contracts. Each typed
 * element maps to one public property, and the position of each property in the XML comes from its
 * explicit Order value. The type also implements INotifyPropertyChanged through a PropertyChanged
 * event and a protected RaisePropertyChanged helper that takes a property name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Serializable marks the type for runtime formatter serialization. XmlType places the type in
    /// the shared namespace, so its elements are qualified by that namespace unless a member
    /// overrides it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRenOvrrdInfoRec_CType : INotifyPropertyChanged
    {
        private CDTerm_Type cDTermField;
        private CDTermUnits_Type cDTermUnitsField;
        private IntTerm_Type intTermField;
        private IntTermUnits_Type intTermUnitsField;
        private IntCalcCode_Type intCalcCodeField;
        private IntYrBaseCode_Type intYrBaseCodeField;
        private EvenPayCode_Type evenPayCodeField;
        private PayAllIntCode_Type payAllIntCodeField;
        private RenCode_Type renCodeField;
        private RateSchedCode_Type rateSchedCodeField;
        private IntPmtDtCode_Type intPmtDtCodeField;
        private PrimeRateIdx_Type primeRateIdxField;
        private CallRptCode_Type callRptCodeField;
        private GLCostCtr_Type gLCostCtrField;
        private GLProdCode_Type gLProdCodeField;
        private PenCode_Type penCodeField;
        private MultiRateCode_Type multiRateCodeField;
        private MultiDrCode_Type multiDrCodeField;
        private StmtPasCode_Type stmtPasCodeField;
        private StmtFreqCode_Type stmtFreqCodeField;
        private PaperLessCode_Type papreLessCodeField;
        private FedWithCode_Type fedWithCodeField;
        private HldMailCode_Type hldMailCodeField;
        private IncCombStmt_Type incCombStmtField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders run from 0 through 25 with no gaps. XmlSerializer throws an
        /// InvalidOperationException if some serialized members carry an Order and others do not,
        /// so any new member needs an explicit Order that fits this sequence.
        /// </summary>
        [XmlElement(Order = 0)]
        public CDTerm_Type CDTerm
        {
            set
            {
            }
        }

        [XmlElement(Order = 1)]
        public CDTermUnits_Type CDTermUnits
        {
            set
            {
            }
        }
        [XmlElement(Order = 2)]
        public IntTerm_Type IntTerm
        {
            set
            {
            }
        }
        [XmlElement(Order = 3)]
        public IntTermUnits_Type IntTermUnits
        {
            set
            {
            }
        }
        [XmlElement(Order = 4)]
        public IntCalcCode_Type IntCalcCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 5)]
        public IntYrBaseCode_Type IntYrBaseCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 6)]
        public EvenPayCode_Type EvenPayCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 7)]
        public PayAllIntCode_Type PayAllIntCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 8)]
        public RenCode_Type RenCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 9)]
        public RateSchedCode_Type RateSchedCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 10)]
        public IntPmtDtCode_Type IntPmtDtCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 11)]
        public PrimeRateIdx_Type PrimeRateIdx
        {
            set
            {
            }
        }
        [XmlElement(Order = 12)]
        public CallRptCode_Type CallRptCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 13)]
        public GLCostCtr_Type GLCostCtr
        {
            set
            {
            }
        }
        [XmlElement(Order = 14)]
        public GLProdCode_Type GLProdCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 15)]
        public PenCode_Type PenCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 16)]
        public MultiRateCode_Type MultiRateCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 17)]
        public MultiDrCode_Type MultiDrCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 18)]
        public StmtPasCode_Type StmtPasCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 19)]
        public StmtFreqCode_Type StmtFreqCode
        {
            set
            {
            }
        }
        /// <summary>
        /// Without an ElementName, the element is named after the property exactly as spelled,
        /// PapreLessCode, so renaming the property changes the element name on the wire.
        /// </summary>
        [XmlElement(Order = 20)]
        public PaperLessCode_Type PapreLessCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 21)]
        public FedWithCode_Type FedWithCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 22)]
        public HldMailCode_Type HldMailCode
        {
            set
            {
            }
        }
        [XmlElement(Order = 23)]
        public IncCombStmt_Type IncCombStmt
        {
            set
            {
            }
        }
        /// <summary>
        /// Ver_1 is the last typed element, with Order 24, placed just ahead of the Any slot.
        /// </summary>
        [XmlElement(Order = 24)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }
        /// <summary>
        /// With Order 25, the highest value, this slot comes after every named element. On reading,
        /// it gathers elements in the shared namespace that match no named member, while elements
        /// in other namespaces are not collected here.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 25)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        /// <summary>
        /// Events are not written by XmlSerializer, so subscribers never appear in the XML.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
