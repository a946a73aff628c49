/*
 * Maps one LOC record to and from XML through XmlSerializer. LOCRec_CType holds each child element
 * of the record as a typed property. Small wrapper classes such as LOCAmt_Type hold one element's
 * text value together with its JHANull and Rstr attributes. Each property is backed by a private
 * field, and its setter stores the value and then raises PropertyChanged with the property's own
 * name. The serializer also uses these setters while reading. The Order values fix the sequence of
 * child elements, and the Any property collects leftover elements of the same namespace. Each
 * class keeps its own handler field and raising method, so a listener on the record hears about
 * property replacements but not about edits made inside a nested wrapper.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Places the type in the record's XML namespace, so its child elements are written and matched
    /// in that namespace. SerializableAttribute separately marks it for runtime serialization;
    /// XmlSerializer itself does not need that attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LOCRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each private field backs exactly one public property below and changes only through that
        /// property's setter, so every change to it raises the event. A null field means the
        /// element has no value. How that null is written depends on the IsNullable setting of the
        /// property.
        /// </summary>
        private LOCAmt_Type lOCAmtField;
        private LOCExpDt_Type lOCExpDtField;
        private LOCCode_Type lOCCodeField;
        private LOCMainLOCId_Type lOCMainLOCIdField;
        private LOCStat_Type lOCStatField;
        private BrCode_Type lOCBrCodeField;
        private OffCode_Type lOCOffCodeField;
        private LOCPrtcpCode_Type lOCPrtcpCodeField;
        private LOCDDAProtAmt_Type lOCDDAProtAmtField;
        private LOCFrzAmt_Type lOCFrzAmtField;
        private LOCTaxRefId_Type lOCTaxRefIdField;
        private LOCOrigTerm_Type lOCOrigTermField;
        private LOCOrigTermUnit_Type lOCOrigTermUnitField;
        private LOCOrigAmt_Type lOCOrigAmtField;
        private LOCInfo_Type lOCInfoField;
        private LOCPrtCnsldtStmt_Type lOCPrtCnsldtStmtField;
        private StmtDay_Type lOCStmtDayField;
        private StmtFreq_Type lOCStmtFreqField;
        private StmtFreqCode_Type lOCStmtFreqCodeField;
        private SemiDay1_Type lOCSemiDay1Field;
        private SemiDay2_Type lOCSemiDay2Field;
        private CallRptCode_Type lOCCallRptCodeField;
        private CollatCode_Type lOCCollatCodeField;
        private LOCRiskCode_Type lOCRiskCodeField;
        private LastStmtDt_Type lOCLastStmtDtField;
        private LastMainDt_Type lOCLastMainDtField;
        private LOCCurBal_Type lOCCurBalField;
        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;
        private LOCAvlBal_Type lOCAvlBalField;
        private LOCCommBal_Type lOCCommBalField;
        private LOCRegAvlBal_Type lOCRegAvlBalField;
        private LOCClsCode_Type lOCClsCodeField;
        private LOCHighAmt_Type lOCHighAmtField;
        private LOCLowAmt_Type lOCLowAmtField;
        private LOCAvg_Type lOCAvgField;
        private LOCHighAmtDt_Type lOCHighAmtDtField;
        private LOCLowAmtDt_Type lOCLowAmtDtField;
        private LOCHighAmtLTD_Type lOCHighAmtLTDField;
        private LOCLowAmtLTD_Type lOCLowAmtLTDField;
        private LOCAvgLTD_Type lOCAvgLTDField;
        private LOCBankNetTot_Type lOCBankNetTotField;
        /// <summary>
        /// Ver_1 and the other Ver_n fields hold complex child records placed between groups of
        /// leaf elements. Their properties do not set IsNullable, so a null here omits the element
        /// entirely instead of writing it as nil.
        /// </summary>
        private Ver_1_CType ver_1Field;
        private LOCRedRvwFreq_Type lOCRedRvwFreqField;
        private LOCRedRvwFreqUnits_Type lOCRedRvwFreqUnitsField;
        private LOCNxtRedDt_Type lOCNxtRedDtField;
        private LOCRedPct_Type lOCRedPctField;
        private LOCSchedRedAmt_Type lOCSchedRedAmtField;
        /// <summary>
        /// The array fields hold repeated child records. On read the serializer builds the array.
        /// If the wrapper element is absent, the field stays null, so callers must check for null
        /// before indexing.
        /// </summary>
        private LnFeeInfoRec_CType[] lOCFeeArrayField;
        private LOCFeeAcctId_Type lOCFeeAcctIdField;
        private LOCFeeAcctType_Type lOCFeeAcctTypeField;
        private Ver_2_CType ver_2Field;
        private LOCGdnceType_Type lOCGdnceTypeField;
        private LOCGdnceBorwAck_Type lOCGdnceBorwAckField;
        private LOCGdnceRedType_Type lOCGdnceRedTypeField;
        private LOCLastRedDt_Type lOCLastRedDtField;
        private UserDefInfo_CType[] userDefInfoArrayField;
        private LOCQtrAmtInfoRec_CType[] lOCQtrAmtInfoArrayField;
        private Ver_3_CType ver_3Field;
        private ConstInProcRec_CType[] constInProcArrayField;
        private Ver_4_CType ver_4Field;
        /// <summary>
        /// Receives elements of the record's namespace that match no named property. These elements
        /// are written back on output, so data the class does not model survives a read-then-write
        /// round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes the serializer write a null LOCAmt as an empty element marked
        /// xsi:nil="true" instead of dropping it, and read such an element back as null. Order=0
        /// puts this element first. Once any member of a class carries Order, XmlSerializer
        /// requires every serialized member to carry one, so a new property here needs its own
        /// Order number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LOCAmt_Type LOCAmt
        {
            get
            {
                return this.lOCAmtField;
            }
            set
            {
                // The field is stored before the event is raised, so a handler that reads LOCAmt
                // during the notification already sees the new value.
                this.lOCAmtField = value;
                // The event is raised on every assignment, even when the same reference is
                // assigned again. The string must match the property name exactly, because
                // listeners compare PropertyName to find which member changed.
                this.RaisePropertyChanged("LOCAmt");
            }
        }
        
        /// <summary>
        /// Order=1 writes the expiry element directly after LOCAmt. Its wrapper type decides the
        /// date-only text format, so this setter does no date handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LOCExpDt_Type LOCExpDt
        {
            get
            {
                return this.lOCExpDtField;
            }
            set
            {
                this.lOCExpDtField = value;
                this.RaisePropertyChanged("LOCExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LOCCode_Type LOCCode
        {
            get
            {
                return this.lOCCodeField;
            }
            set
            {
                this.lOCCodeField = value;
                this.RaisePropertyChanged("LOCCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LOCMainLOCId_Type LOCMainLOCId
        {
            get
            {
                return this.lOCMainLOCIdField;
            }
            set
            {
                this.lOCMainLOCIdField = value;
                this.RaisePropertyChanged("LOCMainLOCId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public LOCStat_Type LOCStat
        {
            get
            {
                return this.lOCStatField;
            }
            set
            {
                this.lOCStatField = value;
                this.RaisePropertyChanged("LOCStat");
            }
        }
        
        /// <summary>
        /// The XML element name comes from the property, not the type. This member is written as
        /// LOCBrCode even though its type, BrCode_Type, has a different name. Renaming the property
        /// renames the element and breaks compatibility with existing documents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public BrCode_Type LOCBrCode
        {
            get
            {
                return this.lOCBrCodeField;
            }
            set
            {
                this.lOCBrCodeField = value;
                this.RaisePropertyChanged("LOCBrCode");
            }
        }
        
        /// <summary>
        /// As with LOCBrCode, the OffCode_Type wrapper is written under this property's name,
        /// LOCOffCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OffCode_Type LOCOffCode
        {
            get
            {
                return this.lOCOffCodeField;
            }
            set
            {
                this.lOCOffCodeField = value;
                this.RaisePropertyChanged("LOCOffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public LOCPrtcpCode_Type LOCPrtcpCode
        {
            get
            {
                return this.lOCPrtcpCodeField;
            }
            set
            {
                this.lOCPrtcpCodeField = value;
                this.RaisePropertyChanged("LOCPrtcpCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LOCDDAProtAmt_Type LOCDDAProtAmt
        {
            get
            {
                return this.lOCDDAProtAmtField;
            }
            set
            {
                this.lOCDDAProtAmtField = value;
                this.RaisePropertyChanged("LOCDDAProtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public LOCFrzAmt_Type LOCFrzAmt
        {
            get
            {
                return this.lOCFrzAmtField;
            }
            set
            {
                this.lOCFrzAmtField = value;
                this.RaisePropertyChanged("LOCFrzAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LOCTaxRefId_Type LOCTaxRefId
        {
            get
            {
                return this.lOCTaxRefIdField;
            }
            set
            {
                this.lOCTaxRefIdField = value;
                this.RaisePropertyChanged("LOCTaxRefId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public LOCOrigTerm_Type LOCOrigTerm
        {
            get
            {
                return this.lOCOrigTermField;
            }
            set
            {
                this.lOCOrigTermField = value;
                this.RaisePropertyChanged("LOCOrigTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public LOCOrigTermUnit_Type LOCOrigTermUnit
        {
            get
            {
                return this.lOCOrigTermUnitField;
            }
            set
            {
                this.lOCOrigTermUnitField = value;
                this.RaisePropertyChanged("LOCOrigTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public LOCOrigAmt_Type LOCOrigAmt
        {
            get
            {
                return this.lOCOrigAmtField;
            }
            set
            {
                this.lOCOrigAmtField = value;
                this.RaisePropertyChanged("LOCOrigAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public LOCInfo_Type LOCInfo
        {
            get
            {
                return this.lOCInfoField;
            }
            set
            {
                this.lOCInfoField = value;
                this.RaisePropertyChanged("LOCInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public LOCPrtCnsldtStmt_Type LOCPrtCnsldtStmt
        {
            get
            {
                return this.lOCPrtCnsldtStmtField;
            }
            set
            {
                this.lOCPrtCnsldtStmtField = value;
                this.RaisePropertyChanged("LOCPrtCnsldtStmt");
            }
        }
        
        /// <summary>
        /// This uses the StmtDay_Type wrapper but is serialized under the LOCStmtDay element name.
        /// The same pattern holds for the StmtFreq, SemiDay, CallRpt, Collat, LastStmtDt and
        /// LastMainDt members that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public StmtDay_Type LOCStmtDay
        {
            get
            {
                return this.lOCStmtDayField;
            }
            set
            {
                this.lOCStmtDayField = value;
                this.RaisePropertyChanged("LOCStmtDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public StmtFreq_Type LOCStmtFreq
        {
            get
            {
                return this.lOCStmtFreqField;
            }
            set
            {
                this.lOCStmtFreqField = value;
                this.RaisePropertyChanged("LOCStmtFreq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public StmtFreqCode_Type LOCStmtFreqCode
        {
            get
            {
                return this.lOCStmtFreqCodeField;
            }
            set
            {
                this.lOCStmtFreqCodeField = value;
                this.RaisePropertyChanged("LOCStmtFreqCode");
            }
        }
        
        /// <summary>
        /// LOCSemiDay1 and LOCSemiDay2 use separate wrapper types and separate Order slots (19 and
        /// 20). Swapping their Order values would swap their positions in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public SemiDay1_Type LOCSemiDay1
        {
            get
            {
                return this.lOCSemiDay1Field;
            }
            set
            {
                this.lOCSemiDay1Field = value;
                this.RaisePropertyChanged("LOCSemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public SemiDay2_Type LOCSemiDay2
        {
            get
            {
                return this.lOCSemiDay2Field;
            }
            set
            {
                this.lOCSemiDay2Field = value;
                this.RaisePropertyChanged("LOCSemiDay2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public CallRptCode_Type LOCCallRptCode
        {
            get
            {
                return this.lOCCallRptCodeField;
            }
            set
            {
                this.lOCCallRptCodeField = value;
                this.RaisePropertyChanged("LOCCallRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public CollatCode_Type LOCCollatCode
        {
            get
            {
                return this.lOCCollatCodeField;
            }
            set
            {
                this.lOCCollatCodeField = value;
                this.RaisePropertyChanged("LOCCollatCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public LOCRiskCode_Type LOCRiskCode
        {
            get
            {
                return this.lOCRiskCodeField;
            }
            set
            {
                this.lOCRiskCodeField = value;
                this.RaisePropertyChanged("LOCRiskCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public LastStmtDt_Type LOCLastStmtDt
        {
            get
            {
                return this.lOCLastStmtDtField;
            }
            set
            {
                this.lOCLastStmtDtField = value;
                this.RaisePropertyChanged("LOCLastStmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public LastMainDt_Type LOCLastMainDt
        {
            get
            {
                return this.lOCLastMainDtField;
            }
            set
            {
                this.lOCLastMainDtField = value;
                this.RaisePropertyChanged("LOCLastMainDt");
            }
        }
        
        /// <summary>
        /// The balance and amount members from here to LOCBankNetTot each use their own decimal
        /// wrapper. Setting a wrapper's Value changes the number without replacing the wrapper, so
        /// no event is raised on the record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public LOCCurBal_Type LOCCurBal
        {
            get
            {
                return this.lOCCurBalField;
            }
            set
            {
                this.lOCCurBalField = value;
                this.RaisePropertyChanged("LOCCurBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt
        {
            get
            {
                return this.lOCTotAdvaAmtField;
            }
            set
            {
                this.lOCTotAdvaAmtField = value;
                this.RaisePropertyChanged("LOCTotAdvaAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public LOCAvlBal_Type LOCAvlBal
        {
            get
            {
                return this.lOCAvlBalField;
            }
            set
            {
                this.lOCAvlBalField = value;
                this.RaisePropertyChanged("LOCAvlBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public LOCCommBal_Type LOCCommBal
        {
            get
            {
                return this.lOCCommBalField;
            }
            set
            {
                this.lOCCommBalField = value;
                this.RaisePropertyChanged("LOCCommBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public LOCRegAvlBal_Type LOCRegAvlBal
        {
            get
            {
                return this.lOCRegAvlBalField;
            }
            set
            {
                this.lOCRegAvlBalField = value;
                this.RaisePropertyChanged("LOCRegAvlBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public LOCClsCode_Type LOCClsCode
        {
            get
            {
                return this.lOCClsCodeField;
            }
            set
            {
                this.lOCClsCodeField = value;
                this.RaisePropertyChanged("LOCClsCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public LOCHighAmt_Type LOCHighAmt
        {
            get
            {
                return this.lOCHighAmtField;
            }
            set
            {
                this.lOCHighAmtField = value;
                this.RaisePropertyChanged("LOCHighAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public LOCLowAmt_Type LOCLowAmt
        {
            get
            {
                return this.lOCLowAmtField;
            }
            set
            {
                this.lOCLowAmtField = value;
                this.RaisePropertyChanged("LOCLowAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public LOCAvg_Type LOCAvg
        {
            get
            {
                return this.lOCAvgField;
            }
            set
            {
                this.lOCAvgField = value;
                this.RaisePropertyChanged("LOCAvg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public LOCHighAmtDt_Type LOCHighAmtDt
        {
            get
            {
                return this.lOCHighAmtDtField;
            }
            set
            {
                this.lOCHighAmtDtField = value;
                this.RaisePropertyChanged("LOCHighAmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public LOCLowAmtDt_Type LOCLowAmtDt
        {
            get
            {
                return this.lOCLowAmtDtField;
            }
            set
            {
                this.lOCLowAmtDtField = value;
                this.RaisePropertyChanged("LOCLowAmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public LOCHighAmtLTD_Type LOCHighAmtLTD
        {
            get
            {
                return this.lOCHighAmtLTDField;
            }
            set
            {
                this.lOCHighAmtLTDField = value;
                this.RaisePropertyChanged("LOCHighAmtLTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public LOCLowAmtLTD_Type LOCLowAmtLTD
        {
            get
            {
                return this.lOCLowAmtLTDField;
            }
            set
            {
                this.lOCLowAmtLTDField = value;
                this.RaisePropertyChanged("LOCLowAmtLTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public LOCAvgLTD_Type LOCAvgLTD
        {
            get
            {
                return this.lOCAvgLTDField;
            }
            set
            {
                this.lOCAvgLTDField = value;
                this.RaisePropertyChanged("LOCAvgLTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public LOCBankNetTot_Type LOCBankNetTot
        {
            get
            {
                return this.lOCBankNetTotField;
            }
            set
            {
                this.lOCBankNetTotField = value;
                this.RaisePropertyChanged("LOCBankNetTot");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is left out of the output, and a missing Ver_1 element
        /// on read leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// The Order numbering continues at 42 after Ver_1. Inserting a member here means giving it
        /// a number that keeps the values in the same sequence as the elements in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public LOCRedRvwFreq_Type LOCRedRvwFreq
        {
            get
            {
                return this.lOCRedRvwFreqField;
            }
            set
            {
                this.lOCRedRvwFreqField = value;
                this.RaisePropertyChanged("LOCRedRvwFreq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public LOCRedRvwFreqUnits_Type LOCRedRvwFreqUnits
        {
            get
            {
                return this.lOCRedRvwFreqUnitsField;
            }
            set
            {
                this.lOCRedRvwFreqUnitsField = value;
                this.RaisePropertyChanged("LOCRedRvwFreqUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public LOCNxtRedDt_Type LOCNxtRedDt
        {
            get
            {
                return this.lOCNxtRedDtField;
            }
            set
            {
                this.lOCNxtRedDtField = value;
                this.RaisePropertyChanged("LOCNxtRedDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public LOCRedPct_Type LOCRedPct
        {
            get
            {
                return this.lOCRedPctField;
            }
            set
            {
                this.lOCRedPctField = value;
                this.RaisePropertyChanged("LOCRedPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public LOCSchedRedAmt_Type LOCSchedRedAmt
        {
            get
            {
                return this.lOCSchedRedAmtField;
            }
            set
            {
                this.lOCSchedRedAmtField = value;
                this.RaisePropertyChanged("LOCSchedRedAmt");
            }
        }
        
        /// <summary>
        /// XmlArray writes a LOCFeeArray wrapper element containing one LnFeeInfoRec child per
        /// array entry. A null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=47)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable=false)]
        public LnFeeInfoRec_CType[] LOCFeeArray
        {
            get
            {
                return this.lOCFeeArrayField;
            }
            set
            {
                this.lOCFeeArrayField = value;
                // Only replacing the whole array raises the event. Changing an entry in place,
                // such as assigning LOCFeeArray[0], notifies no one, so callers that rely on the
                // event must assign a new array.
                this.RaisePropertyChanged("LOCFeeArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public LOCFeeAcctId_Type LOCFeeAcctId
        {
            get
            {
                return this.lOCFeeAcctIdField;
            }
            set
            {
                this.lOCFeeAcctIdField = value;
                this.RaisePropertyChanged("LOCFeeAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public LOCFeeAcctType_Type LOCFeeAcctType
        {
            get
            {
                return this.lOCFeeAcctTypeField;
            }
            set
            {
                this.lOCFeeAcctTypeField = value;
                this.RaisePropertyChanged("LOCFeeAcctType");
            }
        }
        
        /// <summary>
        /// Ver_2 follows the same rule as Ver_1: a null value is omitted from the output, not
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// LOCGdnceType through LOCLastRedDt do not set IsNullable. Unlike the earlier leaf
        /// elements, a null value here is omitted rather than written as an element marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public LOCGdnceType_Type LOCGdnceType
        {
            get
            {
                return this.lOCGdnceTypeField;
            }
            set
            {
                this.lOCGdnceTypeField = value;
                this.RaisePropertyChanged("LOCGdnceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public LOCGdnceBorwAck_Type LOCGdnceBorwAck
        {
            get
            {
                return this.lOCGdnceBorwAckField;
            }
            set
            {
                this.lOCGdnceBorwAckField = value;
                this.RaisePropertyChanged("LOCGdnceBorwAck");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public LOCGdnceRedType_Type LOCGdnceRedType
        {
            get
            {
                return this.lOCGdnceRedTypeField;
            }
            set
            {
                this.lOCGdnceRedTypeField = value;
                this.RaisePropertyChanged("LOCGdnceRedType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public LOCLastRedDt_Type LOCLastRedDt
        {
            get
            {
                return this.lOCLastRedDtField;
            }
            set
            {
                this.lOCLastRedDtField = value;
                this.RaisePropertyChanged("LOCLastRedDt");
            }
        }
        
        /// <summary>
        /// Each entry becomes a UserDefInfo element inside a UserDefInfoArray wrapper element. A
        /// null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=55)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            get
            {
                return this.userDefInfoArrayField;
            }
            set
            {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        /// <summary>
        /// Each entry is written as a LOCQtrAmtInfoRec element inside a LOCQtrAmtInfoArray wrapper,
        /// at position 56 after UserDefInfoArray.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=56)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LOCQtrAmtInfoRec")]
        public LOCQtrAmtInfoRec_CType[] LOCQtrAmtInfoArray
        {
            get
            {
                return this.lOCQtrAmtInfoArrayField;
            }
            set
            {
                this.lOCQtrAmtInfoArrayField = value;
                this.RaisePropertyChanged("LOCQtrAmtInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// Each entry becomes a ConstInProcRec element inside a ConstInProcArray wrapper. As with
        /// the fee array, only assigning a new array raises the event.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=58)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ConstInProcRec", IsNullable=false)]
        public ConstInProcRec_CType[] ConstInProcArray
        {
            get
            {
                return this.constInProcArrayField;
            }
            set
            {
                this.constInProcArrayField = value;
                this.RaisePropertyChanged("ConstInProcArray");
            }
        }
        
        /// <summary>
        /// Ver_4 is the last named element. Any new named member belongs before Any, with an Order
        /// number between Ver_4's and Any's, so that leftover elements stay at the end.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public Ver_4_CType Ver_4
        {
            get
            {
                return this.ver_4Field;
            }
            set
            {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        /// <summary>
        /// Order=60 writes the leftover elements after every named one. On read, XmlAnyElement
        /// limited to this namespace gathers each element in it that no property above claims, and
        /// elements of other namespaces are not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=60)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Holds the combined delegate chain for PropertyChanged. It is null while nothing is
        /// subscribed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler eu;

        /// <summary>
        /// The explicit add and remove accessors keep the subscriber chain in eu, so
        /// RaisePropertyChanged reads the same chain that subscribing and unsubscribing change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged 
        {
            add
            {
                // Delegate.Combine appends to the chain, so subscribing the same handler twice
                // makes it run twice for each change.
                eu = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(eu, value);
            }
            remove
            {
                // Delegate.Remove takes out the last matching occurrence. Removing a handler that
                // was never added leaves the chain unchanged, and removing the only handler sets
                // eu back to null.
                eu = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(eu, value);
            }
        }

        /// <summary>
        /// Notifies subscribers that the named property changed. For example, with two handlers
        /// subscribed, setting LOCStat calls both in subscription order, each receiving this record
        /// as sender and "LOCStat" as PropertyName.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) 
        {
            // Copying the field to a local means the null check and the call use the same chain,
            // even if a handler unsubscribes in between.
            System.ComponentModel.PropertyChangedEventHandler handler = this.eu;

            // With no subscribers, nothing is allocated; the event arguments are created only when
            // there is a handler to call.
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wraps one decimal element. The number is the element's text, and JHANull and Rstr are
    /// attributes on the same element, so the value and its attributes round-trip as one object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LOCAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an attribute only when non-null. The serializer copies the string as is and
        /// gives it no meaning of its own.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Like JHANull, Rstr is an optional attribute: leaving it null removes it from the output.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so an unset Value is 0 and is still written as text.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText puts Value in the element body rather than in a child element. Decimal text is
        /// formatted invariantly and keeps its scale, so 1234.50m is written as 1234.50 rather than
        /// 1234.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // The decimal is stored as given, with no rounding or range check. Any precision
                // limit is left to the consumer of the XML.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// This wrapper's own subscriber chain. Handlers attached to the record do not hear changes
        /// made here.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler ev;

        public event PropertyChangedEventHandler PropertyChanged 
        {
            add
            {
                // Delegate.Combine returns a new chain with the handler appended, and the result
                // replaces ev.
                ev = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(ev, value);
            }
            remove
            {
                ev = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(ev, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) 
        {
            // The chain is read once into a local, so the null check and the call cannot see
            // different values.
            System.ComponentModel.PropertyChangedEventHandler handler = this.ev;

            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as LOCAmt_Type, but the element text is a calendar date rather than a number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LOCExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType="date" writes only the year-month-day part and drops any time of day. A Value
        /// that was never set is written as the date of DateTime.MinValue, because a DateTime
        /// cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // The stored DateTime keeps whatever time of day and Kind it was given. Only
                // serialization drops the time, so two values that differ only in time of day
                // produce the same XML.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// The subscriber chain for this date wrapper, separate from the record's and the amount
        /// wrapper's chains.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler ew;

        public event PropertyChangedEventHandler PropertyChanged 
        {
            add
            {
                ew = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(ew, value);
            }
            remove
            {
                ew = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(ew, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) 
        {
            // The local copy of ew means an unsubscribe during the call cannot turn the checked
            // delegate into null.
            System.ComponentModel.PropertyChangedEventHandler handler = this.ew;

            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike the decimal and date wrappers, Value here is a string, so it can be null. A null
    /// Value writes the element and its attributes with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LOCCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText writes this string as the element body. Characters such as &lt; and &amp; are
        /// escaped by the XML writer, so callers pass plain text rather than markup.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// The subscriber chain for this code wrapper. Subscribing here reports only this wrapper's
        /// JHANull, Rstr and Value changes.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler ex;

        public event PropertyChangedEventHandler PropertyChanged 
        {
            add
            {
                ex = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(ex, value);
            }
            remove
            {
                ex = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(ex, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) 
        {
            // This reads the chain once for the same reason as in the other wrappers: the null
            // check and the call must use one delegate.
            System.ComponentModel.PropertyChangedEventHandler handler = this.ex;

            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as LOCCode_Type, with a string body and two optional attributes. Being a separate
    /// class gives it a separate XML type name in the namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LOCMainLOCId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The identifier text is carried as an opaque string; the serializer neither trims nor
        /// validates it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// The subscriber chain for this identifier wrapper, changed only through the add and
        /// remove accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler ey;

        public event PropertyChangedEventHandler PropertyChanged 
        {
            add
            {
                ey = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(ey, value);
            }
            remove
            {
                ey = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(ey, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) 
        {
            // The handler is read once into a local before the null check, so the check and the
            // call use the same delegate.
            System.ComponentModel.PropertyChangedEventHandler handler = this.ey;

            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
