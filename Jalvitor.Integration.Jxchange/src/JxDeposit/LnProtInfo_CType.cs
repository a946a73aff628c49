/*
 * Maps one XML complex type of line-of-credit protection data to .NET objects for XmlSerializer.
 * Each public property stands for one child element, and its Order value fixes that element's
 * position, from StmtCycle at 0 to Any at 43. Most properties take a small wrapper class that
 * holds a text value plus JHANull and Rstr attributes, such as MinPmtAmt_Type or PmtCnt_Type.
 * Between the data elements sit the Ver_1 to Ver_7 members, the ProtAcctArray list, and a final
 * catch-all for elements the type does not declare. The type also carries the
 * INotifyPropertyChanged event.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlType puts this type in the TPG/2008 namespace, so its child elements are read and written
    /// with that namespace. The same namespace appears on every leaf type in this folder.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnProtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each private field matches one public property and has the same type, and the fields are
        /// listed in the same order as the properties' Order values.
        /// </summary>
        private StmtCycle_Type stmtCycleField;
        
        private ProtBalZero_Type protBalZeroField;
        
        private ProtAcctType_Type protAcctTypeField;
        
        private ProtAcctId_Type protAcctIdField;
        
        private PmtPct_Type pmtPctField;
        
        private PmtDDANSFCode_Type pmtDDANSFCodeField;
        
        private PmtCnt_Type pmtCntField;
        
        private ODProtPmtCode_Type oDProtPmtCodeField;
        
        private MinPmtAmt_Type minPmtAmtField;
        
        private MaxPmtAmt_Type maxPmtAmtField;
        
        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;
        
        private LOCTaxRefId_Type lOCTaxRefIdField;
        
        private LOCLowAmt_Type lOCLowAmtField;
        
        private LOCLmt_Type lOCLmtField;
        
        private LOCHighAmt_Type lOCHighAmtField;
        
        private LOCDaysAtZero_Type lOCDaysAtZeroField;
        
        private LOCAvg_Type lOCAvgField;
        
        private LastStmtDt_Type lastStmtDtField;
        
        private LastStmtBal_Type lastStmtBalField;
        
        private LastAdvaDt_Type lastAdvaDtField;
        
        private FrzPmtPastDue_Type frzPmtPastDueField;
        
        private DrAcctType_Type drAcctTypeField;
        
        private DrAcctId_Type drAcctIdField;
        
        private DrAcctHldDt_Type drAcctHldDtField;
        
        private DrAcctExpDt_Type drAcctExpDtField;
        
        private DDAMinBalAdv_Type dDAMinBalAdvField;
        
        private AdvaTot_Type advaTotField;
        
        private AdvaCnt_Type advaCntField;
        
        /// <summary>
        /// The Ver_N fields sit between the data fields in the same places as their elements: Ver_1
        /// at Order 28, Ver_2 at 31, Ver_3 at 33, Ver_4 at 35, Ver_5 at 37, Ver_6 at 39 and Ver_7
        /// at 42.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private LOCCycleAcctId_Type lOCCycleAcctIdField;
        
        private LOCCycleAcctType_Type lOCCycleAcctTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private Ver_3_CType ver_3Field;
        
        private ExclHldXferCode_Type exclHldXferCodeField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// This field holds a list, unlike the single-value fields around it; each entry is one
        /// ProtAcctRec element inside the ProtAcctArray wrapper.
        /// </summary>
        private ProtAcctRec_CType[] protAcctArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private ExclCustLOC_Type exclCustLOCField;
        
        private Ver_6_CType ver_6Field;
        
        private LOCHighAmtYTD_Type lOCHighAmtYTDField;
        
        private LOCHighAmtPrevYTD_Type lOCHighAmtPrevYTDField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// Holds raw XmlElement nodes for content that does not match any named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer needs an Order on every serialized member once any member has one, and it
        /// writes elements in rising Order. IsNullable=true makes a null value appear as an empty
        /// element with xsi:nil="true", where an unmarked member would simply be left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StmtCycle_Type StmtCycle {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ProtBalZero_Type ProtBalZero {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProtAcctType_Type ProtAcctType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ProtAcctId_Type ProtAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PmtPct_Type PmtPct {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PmtDDANSFCode_Type PmtDDANSFCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PmtCnt_Type PmtCnt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ODProtPmtCode_Type ODProtPmtCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MinPmtAmt_Type MinPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public MaxPmtAmt_Type MaxPmtAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public LOCTaxRefId_Type LOCTaxRefId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public LOCLowAmt_Type LOCLowAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public LOCLmt_Type LOCLmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public LOCHighAmt_Type LOCHighAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public LOCDaysAtZero_Type LOCDaysAtZero {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public LOCAvg_Type LOCAvg {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LastStmtDt_Type LastStmtDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public LastStmtBal_Type LastStmtBal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public LastAdvaDt_Type LastAdvaDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public FrzPmtPastDue_Type FrzPmtPastDue {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public DrAcctType_Type DrAcctType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public DrAcctId_Type DrAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public DrAcctHldDt_Type DrAcctHldDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public DrAcctExpDt_Type DrAcctExpDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public DDAMinBalAdv_Type DDAMinBalAdv {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public AdvaTot_Type AdvaTot {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public AdvaCnt_Type AdvaCnt {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable setting, so a null value leaves the element out, while the
        /// nullable neighbours at Order 27 and 29 would still be written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Nullable elements start again here at Order 29, after Ver_1 at 28.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public LOCCycleAcctId_Type LOCCycleAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public LOCCycleAcctType_Type LOCCycleAcctType {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 31 comes after LOCCycleAcctType at 30 and before LOCExpDt at 32. Moving
        /// either neighbour's Order past 31 would move that element to the other side of Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// LOCExpDt is the last element marked IsNullable. From Order 33 to 43, null members are
        /// left out and are not written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public LOCExpDt_Type LOCExpDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public ExclHldXferCode_Type ExclHldXferCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray writes a ProtAcctArray wrapper element at Order 36 with one ProtAcctRec child
        /// per item. Because IsNullable is false on the items, a null item gets no xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=36)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtAcctRec", IsNullable=false)]
        public ProtAcctRec_CType[] ProtAcctArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_5_CType Ver_5 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public ExclCustLOC_Type ExclCustLOC {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public Ver_6_CType Ver_6 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public LOCHighAmtYTD_Type LOCHighAmtYTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public LOCHighAmtPrevYTD_Type LOCHighAmtPrevYTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_7_CType Ver_7 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement at the last Order takes any elements in the TPG/2008 namespace that no
        /// named property claims. It has to stay at the highest Order so that the named elements
        /// before it are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=43)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        /// <summary>
        /// This is the change notification event required by INotifyPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes the name of the property to report, as a string.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
