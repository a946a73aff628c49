/*
 * Defines XML-serializable classes for one record type and four of the value wrappers it uses.
 * LOCRec_CType has sixty-one serialized properties with Order values 0 through 60, and those
 * values fix the sequence of child elements the serializer writes. Most of them hold wrapper
 * objects such as LOCAmt_Type, and each wrapper carries one text value plus the JHANull and Rstr
 * attributes. Every setter compares the incoming value with the stored one. Only when they differ
 * does it store the value and then call that class's own RaisePropertyChanged. Each object reports
 * only its own members: the record never subscribes to its wrappers, so editing LOCAmt.Value
 * raises an event on the wrapper but none on the record.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
/// <summary>
/// Record for one line of credit. Each property maps to a child element in the schema namespace,
/// and the Order values fix the sequence in which the serializer writes and expects those elements.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Every backing field starts as null. A property that is never set either stays out of the XML
    /// or is written as nil, depending on its IsNullable setting.
    /// </summary>
    private LOCAmt_Type lOCAmtField;
    
    /// <summary>
    /// Like every field here, this keeps the reference it is given rather than a copy. The record
    /// and the code that assigned the wrapper therefore share one instance, and each sees the
    /// other's later edits.
    /// </summary>
    private LOCExpDt_Type lOCExpDtField;
    
    private LOCCode_Type lOCCodeField;
    
    private LOCMainLOCId_Type lOCMainLOCIdField;
    
    private LOCStat_Type lOCStatField;
    
    /// <summary>
    /// The element is named after the property, LOCBrCode, not after the type BrCode_Type, because
    /// the property's XmlElement attribute gives no element name. The same holds for the other
    /// fields here whose types lack the LOC prefix.
    /// </summary>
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
    
    /// <summary>
    /// The statement day, frequency and semi-day fields through lOCSemiDay2Field are separate
    /// elements. The record keeps no rule tying their values together, so any agreement between
    /// them is left to the code that fills them.
    /// </summary>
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
    /// Null until assigned. While it is null the Ver_1 element is absent from output, and a read
    /// with no Ver_1 element leaves it null.
    /// </summary>
    private Ver_1_CType ver_1Field;
    
    private LOCRedRvwFreq_Type lOCRedRvwFreqField;
    
    private LOCRedRvwFreqUnits_Type lOCRedRvwFreqUnitsField;
    
    private LOCNxtRedDt_Type lOCNxtRedDtField;
    
    private LOCRedPct_Type lOCRedPctField;
    
    private LOCSchedRedAmt_Type lOCSchedRedAmtField;
    
    /// <summary>
    /// The setter stores the caller's array itself. Replacing or editing entries inside that array
    /// raises no event, because only assigning a different array reference to LOCFeeArray gets past
    /// the ReferenceEquals check.
    /// </summary>
    private LnFeeInfoRec_CType[] lOCFeeArrayField;
    
    private LOCFeeAcctId_Type lOCFeeAcctIdField;
    
    private LOCFeeAcctType_Type lOCFeeAcctTypeField;
    
    private Ver_2_CType ver_2Field;
    
    private LOCGdnceType_Type lOCGdnceTypeField;
    
    private LOCGdnceBorwAck_Type lOCGdnceBorwAckField;
    
    private LOCGdnceRedType_Type lOCGdnceRedTypeField;
    
    private LOCLastRedDt_Type lOCLastRedDtField;
    
    /// <summary>
    /// Same reference rules as lOCFeeArrayField: only a new array object counts as a change,
    /// whatever happens to its entries.
    /// </summary>
    private UserDefInfo_CType[] userDefInfoArrayField;
    
    private LOCQtrAmtInfoRec_CType[] lOCQtrAmtInfoArrayField;
    
    private Ver_3_CType ver_3Field;
    
    private ConstInProcRec_CType[] constInProcArrayField;
    
    private Ver_4_CType ver_4Field;
    
    /// <summary>
    /// Holds elements that the serializer maps to no named member. Entries put here by hand are
    /// written after Ver_4, because the Any member carries the highest Order.
    /// </summary>
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// With IsNullable=true, a null value is written as an empty element marked xsi:nil="true"
    /// instead of being left out. A reader therefore sees the element as present but empty.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
    public LOCAmt_Type LOCAmt {
        // Returns null both when the LOCAmt element was absent and when it was present with
        // xsi:nil. After a read, callers cannot tell those two cases apart.
        get {
            return this.lOCAmtField;
        }
        
        set {
            // This compares references, not contents. Assigning a different instance with equal
            // contents still replaces the field and raises the event. Assigning the same instance
            // again does neither.
            if ((object.ReferenceEquals(this.lOCAmtField, value) != true)) {
                // The assignment happens before the event. If a handler throws, the exception
                // leaves the setter with the new value already stored, and handlers after the
                // throwing one do not run.
                this.lOCAmtField = value;
                // The string literal must match the property name exactly, because listeners use
                // it to find the changed property. Renaming the property without updating this
                // literal makes them see a name that no longer exists.
                this.RaisePropertyChanged("LOCAmt");
            }
        }
    }
    
    /// <summary>
    /// Order values must stay unique. Once any member of a type has Order, XmlSerializer requires
    /// it on every element, array and any-element member. A new property added without one makes
    /// the serializer throw when it builds the mapping for this type.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
    public LOCExpDt_Type LOCExpDt {
        get {
            return this.lOCExpDtField;
        }
        
        set {
            // Null handling follows ReferenceEquals. Setting null over a stored wrapper raises the
            // event, while setting null when the field is already null compares equal and does
            // nothing.
            if ((object.ReferenceEquals(this.lOCExpDtField, value) != true)) {
                this.lOCExpDtField = value;
                this.RaisePropertyChanged("LOCExpDt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public LOCCode_Type LOCCode {
        get {
            return this.lOCCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCCodeField, value) != true)) {
                this.lOCCodeField = value;
                this.RaisePropertyChanged("LOCCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
    public LOCMainLOCId_Type LOCMainLOCId {
        get {
            return this.lOCMainLOCIdField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCMainLOCIdField, value) != true)) {
                this.lOCMainLOCIdField = value;
                this.RaisePropertyChanged("LOCMainLOCId");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
    public LOCStat_Type LOCStat {
        get {
            return this.lOCStatField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCStatField, value) != true)) {
                this.lOCStatField = value;
                this.RaisePropertyChanged("LOCStat");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
    public BrCode_Type LOCBrCode {
        get {
            return this.lOCBrCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCBrCodeField, value) != true)) {
                this.lOCBrCodeField = value;
                this.RaisePropertyChanged("LOCBrCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
    public OffCode_Type LOCOffCode {
        get {
            return this.lOCOffCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCOffCodeField, value) != true)) {
                this.lOCOffCodeField = value;
                this.RaisePropertyChanged("LOCOffCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
    public LOCPrtcpCode_Type LOCPrtcpCode {
        get {
            return this.lOCPrtcpCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCPrtcpCodeField, value) != true)) {
                this.lOCPrtcpCodeField = value;
                this.RaisePropertyChanged("LOCPrtcpCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
    public LOCDDAProtAmt_Type LOCDDAProtAmt {
        get {
            return this.lOCDDAProtAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCDDAProtAmtField, value) != true)) {
                this.lOCDDAProtAmtField = value;
                this.RaisePropertyChanged("LOCDDAProtAmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
    public LOCFrzAmt_Type LOCFrzAmt {
        get {
            return this.lOCFrzAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCFrzAmtField, value) != true)) {
                this.lOCFrzAmtField = value;
                this.RaisePropertyChanged("LOCFrzAmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
    public LOCTaxRefId_Type LOCTaxRefId {
        get {
            return this.lOCTaxRefIdField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCTaxRefIdField, value) != true)) {
                this.lOCTaxRefIdField = value;
                this.RaisePropertyChanged("LOCTaxRefId");
            }
        }
    }
    
    /// <summary>
    /// This and LOCOrigTermUnit are separate elements. Nothing in the record requires both to be
    /// set together, so either can be written without the other.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
    public LOCOrigTerm_Type LOCOrigTerm {
        get {
            return this.lOCOrigTermField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCOrigTermField, value) != true)) {
                this.lOCOrigTermField = value;
                this.RaisePropertyChanged("LOCOrigTerm");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
    public LOCOrigTermUnit_Type LOCOrigTermUnit {
        get {
            return this.lOCOrigTermUnitField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCOrigTermUnitField, value) != true)) {
                this.lOCOrigTermUnitField = value;
                this.RaisePropertyChanged("LOCOrigTermUnit");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
    public LOCOrigAmt_Type LOCOrigAmt {
        get {
            return this.lOCOrigAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCOrigAmtField, value) != true)) {
                this.lOCOrigAmtField = value;
                this.RaisePropertyChanged("LOCOrigAmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
    public LOCInfo_Type LOCInfo {
        get {
            return this.lOCInfoField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCInfoField, value) != true)) {
                this.lOCInfoField = value;
                this.RaisePropertyChanged("LOCInfo");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
    public LOCPrtCnsldtStmt_Type LOCPrtCnsldtStmt {
        get {
            return this.lOCPrtCnsldtStmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCPrtCnsldtStmtField, value) != true)) {
                this.lOCPrtCnsldtStmtField = value;
                this.RaisePropertyChanged("LOCPrtCnsldtStmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
    public StmtDay_Type LOCStmtDay {
        get {
            return this.lOCStmtDayField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCStmtDayField, value) != true)) {
                this.lOCStmtDayField = value;
                this.RaisePropertyChanged("LOCStmtDay");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
    public StmtFreq_Type LOCStmtFreq {
        get {
            return this.lOCStmtFreqField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCStmtFreqField, value) != true)) {
                this.lOCStmtFreqField = value;
                this.RaisePropertyChanged("LOCStmtFreq");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
    public StmtFreqCode_Type LOCStmtFreqCode {
        get {
            return this.lOCStmtFreqCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCStmtFreqCodeField, value) != true)) {
                this.lOCStmtFreqCodeField = value;
                this.RaisePropertyChanged("LOCStmtFreqCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
    public SemiDay1_Type LOCSemiDay1 {
        get {
            return this.lOCSemiDay1Field;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCSemiDay1Field, value) != true)) {
                this.lOCSemiDay1Field = value;
                this.RaisePropertyChanged("LOCSemiDay1");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
    public SemiDay2_Type LOCSemiDay2 {
        get {
            return this.lOCSemiDay2Field;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCSemiDay2Field, value) != true)) {
                this.lOCSemiDay2Field = value;
                this.RaisePropertyChanged("LOCSemiDay2");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
    public CallRptCode_Type LOCCallRptCode {
        get {
            return this.lOCCallRptCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCCallRptCodeField, value) != true)) {
                this.lOCCallRptCodeField = value;
                this.RaisePropertyChanged("LOCCallRptCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
    public CollatCode_Type LOCCollatCode {
        get {
            return this.lOCCollatCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCCollatCodeField, value) != true)) {
                this.lOCCollatCodeField = value;
                this.RaisePropertyChanged("LOCCollatCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
    public LOCRiskCode_Type LOCRiskCode {
        get {
            return this.lOCRiskCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCRiskCodeField, value) != true)) {
                this.lOCRiskCodeField = value;
                this.RaisePropertyChanged("LOCRiskCode");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
    public LastStmtDt_Type LOCLastStmtDt {
        get {
            return this.lOCLastStmtDtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCLastStmtDtField, value) != true)) {
                this.lOCLastStmtDtField = value;
                this.RaisePropertyChanged("LOCLastStmtDt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
    public LastMainDt_Type LOCLastMainDt {
        get {
            return this.lOCLastMainDtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCLastMainDtField, value) != true)) {
                this.lOCLastMainDtField = value;
                this.RaisePropertyChanged("LOCLastMainDt");
            }
        }
    }
    
    /// <summary>
    /// The balance properties from here to LOCBankNetTot are plain stored references. The record
    /// computes none of them from the others, so updating one leaves the rest as they were.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
    public LOCCurBal_Type LOCCurBal {
        get {
            return this.lOCCurBalField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCCurBalField, value) != true)) {
                this.lOCCurBalField = value;
                this.RaisePropertyChanged("LOCCurBal");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
    public LOCTotAdvaAmt_Type LOCTotAdvaAmt {
        get {
            return this.lOCTotAdvaAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCTotAdvaAmtField, value) != true)) {
                this.lOCTotAdvaAmtField = value;
                this.RaisePropertyChanged("LOCTotAdvaAmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
    public LOCAvlBal_Type LOCAvlBal {
        get {
            return this.lOCAvlBalField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCAvlBalField, value) != true)) {
                this.lOCAvlBalField = value;
                this.RaisePropertyChanged("LOCAvlBal");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
    public LOCCommBal_Type LOCCommBal {
        get {
            return this.lOCCommBalField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCCommBalField, value) != true)) {
                this.lOCCommBalField = value;
                this.RaisePropertyChanged("LOCCommBal");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
    public LOCRegAvlBal_Type LOCRegAvlBal {
        get {
            return this.lOCRegAvlBalField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCRegAvlBalField, value) != true)) {
                this.lOCRegAvlBalField = value;
                this.RaisePropertyChanged("LOCRegAvlBal");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
    public LOCClsCode_Type LOCClsCode {
        get {
            return this.lOCClsCodeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCClsCodeField, value) != true)) {
                this.lOCClsCodeField = value;
                this.RaisePropertyChanged("LOCClsCode");
            }
        }
    }
    
    /// <summary>
    /// The high, low and average members and their LTD counterparts further down are independent.
    /// Nothing compares LOCHighAmt with LOCLowAmt or checks the related dates.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
    public LOCHighAmt_Type LOCHighAmt {
        get {
            return this.lOCHighAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCHighAmtField, value) != true)) {
                this.lOCHighAmtField = value;
                this.RaisePropertyChanged("LOCHighAmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
    public LOCLowAmt_Type LOCLowAmt {
        get {
            return this.lOCLowAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCLowAmtField, value) != true)) {
                this.lOCLowAmtField = value;
                this.RaisePropertyChanged("LOCLowAmt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
    public LOCAvg_Type LOCAvg {
        get {
            return this.lOCAvgField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCAvgField, value) != true)) {
                this.lOCAvgField = value;
                this.RaisePropertyChanged("LOCAvg");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
    public LOCHighAmtDt_Type LOCHighAmtDt {
        get {
            return this.lOCHighAmtDtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCHighAmtDtField, value) != true)) {
                this.lOCHighAmtDtField = value;
                this.RaisePropertyChanged("LOCHighAmtDt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
    public LOCLowAmtDt_Type LOCLowAmtDt {
        get {
            return this.lOCLowAmtDtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCLowAmtDtField, value) != true)) {
                this.lOCLowAmtDtField = value;
                this.RaisePropertyChanged("LOCLowAmtDt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
    public LOCHighAmtLTD_Type LOCHighAmtLTD {
        get {
            return this.lOCHighAmtLTDField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCHighAmtLTDField, value) != true)) {
                this.lOCHighAmtLTDField = value;
                this.RaisePropertyChanged("LOCHighAmtLTD");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
    public LOCLowAmtLTD_Type LOCLowAmtLTD {
        get {
            return this.lOCLowAmtLTDField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCLowAmtLTDField, value) != true)) {
                this.lOCLowAmtLTDField = value;
                this.RaisePropertyChanged("LOCLowAmtLTD");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
    public LOCAvgLTD_Type LOCAvgLTD {
        get {
            return this.lOCAvgLTDField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCAvgLTDField, value) != true)) {
                this.lOCAvgLTDField = value;
                this.RaisePropertyChanged("LOCAvgLTD");
            }
        }
    }
    
    /// <summary>
    /// Order 40 and 41 are adjacent integers and each value must be unique. A new member meant to
    /// sit between this and Ver_1 therefore needs every later Order value shifted up.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
    public LOCBankNetTot_Type LOCBankNetTot {
        get {
            return this.lOCBankNetTotField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCBankNetTotField, value) != true)) {
                this.lOCBankNetTotField = value;
                this.RaisePropertyChanged("LOCBankNetTot");
            }
        }
    }
    
    /// <summary>
    /// There is no IsNullable here, so a null Ver_1 drops the element entirely. The later Ver_n
    /// properties behave the same way, which lets a record carry only the extension blocks it fills
    /// in.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=41)]
    public Ver_1_CType Ver_1 {
        // Returns null unless a Ver_1 block was assigned or read, so callers reaching into its
        // fields must check for null first.
        get {
            return this.ver_1Field;
        }
        
        set {
            if ((object.ReferenceEquals(this.ver_1Field, value) != true)) {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
    }
    
    /// <summary>
    /// Although it follows Ver_1, this member is still nullable. When it is null it is written as
    /// an xsi:nil element, placed after any Ver_1 element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
    public LOCRedRvwFreq_Type LOCRedRvwFreq {
        get {
            return this.lOCRedRvwFreqField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCRedRvwFreqField, value) != true)) {
                this.lOCRedRvwFreqField = value;
                this.RaisePropertyChanged("LOCRedRvwFreq");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
    public LOCRedRvwFreqUnits_Type LOCRedRvwFreqUnits {
        get {
            return this.lOCRedRvwFreqUnitsField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCRedRvwFreqUnitsField, value) != true)) {
                this.lOCRedRvwFreqUnitsField = value;
                this.RaisePropertyChanged("LOCRedRvwFreqUnits");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
    public LOCNxtRedDt_Type LOCNxtRedDt {
        get {
            return this.lOCNxtRedDtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCNxtRedDtField, value) != true)) {
                this.lOCNxtRedDtField = value;
                this.RaisePropertyChanged("LOCNxtRedDt");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
    public LOCRedPct_Type LOCRedPct {
        get {
            return this.lOCRedPctField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCRedPctField, value) != true)) {
                this.lOCRedPctField = value;
                this.RaisePropertyChanged("LOCRedPct");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
    public LOCSchedRedAmt_Type LOCSchedRedAmt {
        get {
            return this.lOCSchedRedAmtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCSchedRedAmtField, value) != true)) {
                this.lOCSchedRedAmtField = value;
                this.RaisePropertyChanged("LOCSchedRedAmt");
            }
        }
    }
    
    /// <summary>
    /// The array is wrapped in a LOCFeeArray element, with one LnFeeInfoRec child per entry. A null
    /// array leaves out the wrapper. An empty array writes an empty wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=47)]
    [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable=false)]
    public LnFeeInfoRec_CType[] LOCFeeArray {
        // Returns the stored array reference, which is null when nothing was assigned. Editing its
        // entries changes the record's data without any event.
        get {
            return this.lOCFeeArrayField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCFeeArrayField, value) != true)) {
                this.lOCFeeArrayField = value;
                this.RaisePropertyChanged("LOCFeeArray");
            }
        }
    }
    
    /// <summary>
    /// Written after the LOCFeeArray wrapper. A null here writes an xsi:nil element, whereas a null
    /// array just before it is left out entirely.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
    public LOCFeeAcctId_Type LOCFeeAcctId {
        get {
            return this.lOCFeeAcctIdField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCFeeAcctIdField, value) != true)) {
                this.lOCFeeAcctIdField = value;
                this.RaisePropertyChanged("LOCFeeAcctId");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
    public LOCFeeAcctType_Type LOCFeeAcctType {
        get {
            return this.lOCFeeAcctTypeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCFeeAcctTypeField, value) != true)) {
                this.lOCFeeAcctTypeField = value;
                this.RaisePropertyChanged("LOCFeeAcctType");
            }
        }
    }
    
    /// <summary>
    /// Order 50 places Ver_2 after the fee members and before the run of members that lack
    /// IsNullable.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=50)]
    public Ver_2_CType Ver_2 {
        get {
            return this.ver_2Field;
        }
        
        set {
            if ((object.ReferenceEquals(this.ver_2Field, value) != true)) {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
    }
    
    /// <summary>
    /// Unlike the properties before Ver_2, these have no IsNullable setting. A null value is left
    /// out rather than written as nil.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=51)]
    public LOCGdnceType_Type LOCGdnceType {
        get {
            return this.lOCGdnceTypeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCGdnceTypeField, value) != true)) {
                this.lOCGdnceTypeField = value;
                this.RaisePropertyChanged("LOCGdnceType");
            }
        }
    }
    
    /// <summary>
    /// Written only when non-null, after LOCGdnceType. The three Gdnce members are not checked
    /// against each other.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=52)]
    public LOCGdnceBorwAck_Type LOCGdnceBorwAck {
        get {
            return this.lOCGdnceBorwAckField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCGdnceBorwAckField, value) != true)) {
                this.lOCGdnceBorwAckField = value;
                this.RaisePropertyChanged("LOCGdnceBorwAck");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=53)]
    public LOCGdnceRedType_Type LOCGdnceRedType {
        get {
            return this.lOCGdnceRedTypeField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCGdnceRedTypeField, value) != true)) {
                this.lOCGdnceRedTypeField = value;
                this.RaisePropertyChanged("LOCGdnceRedType");
            }
        }
    }
    
    /// <summary>
    /// The last single-value member before the arrays. A null here leaves no trace in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=54)]
    public LOCLastRedDt_Type LOCLastRedDt {
        get {
            return this.lOCLastRedDtField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCLastRedDtField, value) != true)) {
                this.lOCLastRedDtField = value;
                this.RaisePropertyChanged("LOCLastRedDt");
            }
        }
    }
    
    /// <summary>
    /// Item elements are named UserDefInfo. IsNullable is not set here, so how null entries are
    /// handled follows the serializer default, not the explicit false used for the fee and
    /// ConstInProc arrays.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=55)]
    [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
    public UserDefInfo_CType[] UserDefInfoArray {
        get {
            return this.userDefInfoArrayField;
        }
        
        set {
            if ((object.ReferenceEquals(this.userDefInfoArrayField, value) != true)) {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
    }
    
    /// <summary>
    /// The wrapper element takes the property name and each entry takes the LOCQtrAmtInfoRec name.
    /// A null array leaves out the wrapper altogether.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=56)]
    [System.Xml.Serialization.XmlArrayItemAttribute("LOCQtrAmtInfoRec")]
    public LOCQtrAmtInfoRec_CType[] LOCQtrAmtInfoArray {
        get {
            return this.lOCQtrAmtInfoArrayField;
        }
        
        set {
            if ((object.ReferenceEquals(this.lOCQtrAmtInfoArrayField, value) != true)) {
                this.lOCQtrAmtInfoArrayField = value;
                this.RaisePropertyChanged("LOCQtrAmtInfoArray");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=57)]
    public Ver_3_CType Ver_3 {
        get {
            return this.ver_3Field;
        }
        
        set {
            if ((object.ReferenceEquals(this.ver_3Field, value) != true)) {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
    }
    
    /// <summary>
    /// Null entries are not written as nil items, the same as in LOCFeeArray.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Order=58)]
    [System.Xml.Serialization.XmlArrayItemAttribute("ConstInProcRec", IsNullable=false)]
    public ConstInProcRec_CType[] ConstInProcArray {
        get {
            return this.constInProcArrayField;
        }
        
        set {
            if ((object.ReferenceEquals(this.constInProcArrayField, value) != true)) {
                this.constInProcArrayField = value;
                this.RaisePropertyChanged("ConstInProcArray");
            }
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=59)]
    public Ver_4_CType Ver_4 {
        get {
            return this.ver_4Field;
        }
        
        set {
            if ((object.ReferenceEquals(this.ver_4Field, value) != true)) {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
    }
    
    /// <summary>
    /// This must stay last in the Order sequence. It collects any elements in the schema namespace
    /// that match no named property, so content added to the schema later survives a read and write
    /// round trip instead of being dropped.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=60)]
    public System.Xml.XmlElement[] Any {
        // Returns the array as stored. Each XmlElement in it belongs to the XmlDocument that
        // created it, so inserting one into a different document first needs ImportNode.
        get {
            return this.anyField;
        }
        
        set {
            if ((object.ReferenceEquals(this.anyField, value) != true)) {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
    }
    
    /// <summary>
    /// A field-like event. Handlers attached with += on this record hear replacements of its own
    /// members only, raised from inside each setter on the calling thread.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    
    /// <summary>
    /// The handler is copied to a local first. If the last listener unsubscribes between the null
    /// check and the call, the copy still holds the old delegate, so the call cannot throw a
    /// NullReferenceException.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) 
	{
        // Reading the event field once gives a stable snapshot for both the check and the
        // invocation.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        // With no subscribers, as while XmlSerializer fills a record it has just built, the check
        // fails and no event-args object is created.
        if ((propertyChanged != null)) 
		{
            // Listeners run synchronously inside the setter, after the field is already updated. A
            // handler that reads the property sees the new value.
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Decimal amount carried as element text. JHANull and Rstr travel as attributes on the same
/// element.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Null by default, so a new wrapper writes no JHANull attribute until one is set. The
    /// attribute name is taken from the property name.
    /// </summary>
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// Defaults to zero. As XmlText on a value type it is always written, so a newly created
    /// LOCAmt_Type serializes with the text 0 unless Value is set.
    /// </summary>
    private decimal valueField;
    
    /// <summary>
    /// This is a plain attribute string. A null value omits the attribute.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        
        set {
            // Identical string literals are interned. Assigning the same literal twice passes the
            // same reference, so the second set raises nothing.
            if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
    }
    
    /// <summary>
    /// Compared by reference like JHANull. A null value removes the Rstr attribute from output.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        
        set {
            if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
    }
    
    /// <summary>
    /// The decimal is written as the element's text content. XmlText allows no child elements
    /// alongside it.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        // Returns 0 for a fresh wrapper, which cannot be told apart from an explicitly set zero.
        get {
            return this.valueField;
        }
        
        set {
            // Decimal Equals compares numeric value and ignores scale. Setting 1.00m over a stored
            // 1.0m is treated as no change: no event is raised and the stored scale stays at one
            // digit, so serialization keeps writing 1.0.
            if ((this.valueField.Equals(value) != true)) {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    /// <summary>
    /// Subscribers must attach to each wrapper instance. If the record's LOCAmt is replaced with a
    /// new wrapper, handlers stay on the old instance, which no longer belongs to the record.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    
    /// <summary>
    /// Because the class is sealed, this protected method can be reached only from the class's own
    /// setters.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) 
	{
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) 
		{
            // The sender is this wrapper, not the record, and the name passed is JHANull, Rstr or
            // Value.
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Expiry date carried as element text. JHANull and Rstr travel as attributes, as on LOCAmt_Type.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// Defaults to DateTime.MinValue, so an unset wrapper writes its date text as 0001-01-01.
    /// </summary>
    private System.DateTime valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        
        // Same reference comparison as in LOCAmt_Type. Null over null does nothing, while any new
        // string object raises the event.
        set {
            if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        
        set {
            if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
    }
    
    /// <summary>
    /// DataType="date" writes only the calendar part in xs:date form, so any time of day is lost on
    /// output. For example, a value of 2:30 PM on a given day serializes as just that day.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        // Returns the Kind and time as last stored. The date-only output carries neither of them
        // through the XML.
        get {
            return this.valueField;
        }
        
        set {
            // DateTime Equals compares ticks only and ignores Kind. Replacing a Local value with a
            // Utc value of the same ticks raises no event and keeps the old Kind.
            if ((this.valueField.Equals(value) != true)) {
                // A time-of-day change on the same day still differs by ticks and raises the
                // event, even though the serialized date stays the same. Moving 09:00 to 14:30 on
                // one day is an example.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    
    /// <summary>
    /// Same snapshot-and-invoke pattern as in LOCAmt_Type. Here the sender is this date wrapper.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) 
	{
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) 
		{
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Code carried as element text, with the same two attributes as the other *_Type wrappers.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// Null by default. Null and an empty string both produce an element with no text content, so
    /// the output does not show which one was set.
    /// </summary>
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        
        set {
            if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
    }
    
    /// <summary>
    /// Written as an attribute on the element itself. It therefore appears even when Value is null
    /// and the element has no text.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        
        set {
            if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
    }
    
    /// <summary>
    /// A null string writes no text, so the element is written empty.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        
        set {
            // Strings are compared by reference here. A new string with the same characters counts
            // as a change and raises the event, unlike the value comparison used for the decimal
            // and DateTime wrappers.
            if ((object.ReferenceEquals(this.valueField, value) != true)) {
                // Assigning an empty string over null counts as a change and raises the event,
                // though the serialized element looks the same.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    
    protected void RaisePropertyChanged(string propertyName) 
	{
        // Same pattern as the other wrappers. Each class keeps its own copy of this method and its
        // own event.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) 
		{
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Identifier carried as element text. It has the same shape and change rules as LOCCode_Type.
/// </summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCMainLOCId_Type : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    /// <summary>
    /// Null by default, which yields an element with no text whenever the wrapper itself is
    /// written.
    /// </summary>
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        
        // The comparison is by reference for attributes too. Two different string objects with the
        // same text both count as changes.
        set {
            if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        
        set {
            if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        // Returns exactly the string last assigned or read. This class applies no trimming or
        // validation.
        get {
            return this.valueField;
        }
        
        set {
            // The comparison is by reference, as in LOCCode_Type. A string built at runtime that
            // equals the stored text still triggers the event.
            if ((object.ReferenceEquals(this.valueField, value) != true)) {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    
    /// <summary>
    /// Called only by the three setters of this class, with the literal names JHANull, Rstr and
    /// Value.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) 
	{
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) 
		{
            // Handlers run in subscription order before the setter returns.
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

}
