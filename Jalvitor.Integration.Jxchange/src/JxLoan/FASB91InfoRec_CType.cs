/*
 * Groups the FASB91 settings of one loan record into a single serializable element. Each property
 * wraps a small value type such as FASB91Fee_Type or FASB91MatDt_Type, and the explicit Order
 * values fix the sequence of child elements that are written. Setting any property stores the
 * reference and raises PropertyChanged with that property's name. Elements in the shared namespace
 * that match no named property are collected in Any, so such content is kept through a read and a
 * later write.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91InfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// The fields hold references to the child objects the caller assigns. Later edits to such
        /// a child, for example setting its Value, show through this record but raise
        /// PropertyChanged only on the child, not here.
        /// </summary>
        private FASB91LOC_Type fASB91LOCField;
        
        private FASB91TypeCode_Type fASB91TypeCodeField;
        
        private FASB91AmrtzCode_Type fASB91AmrtzCodeField;
        
        private FASB91AutoChg_Type fASB91AutoChgField;
        
        private FASB91AmrtzSoldCode_Type fASB91AmrtzSoldCodeField;
        
        private FASB91Fee_Type fASB91FeeField;
        
        private FASB91Cost_Type fASB91CostField;
        
        private FASB91OrigDt_Type fASB91OrigDtField;
        
        private FASB91MatDt_Type fASB91MatDtField;
        
        private FirstPmtDt_Type fASB91FirstPmtDtField;
        
        private PmtDayOfMonth_Type fASB91PmtDayOfMonthField;
        
        private FASB91AmrtzTerm_Type fASB91AmrtzTermField;
        
        private FASB91AmrtzTermUnit_Type fASB91AmrtzTermUnitField;
        
        private FASB91Proceed_Type fASB91ProceedField;
        
        private SemiDay1_Type fASB91SemiDay1Field;
        
        private SemiDay2_Type fASB91SemiDay2Field;
        
        private PmtAmt_Type fASB91PmtAmtField;
        
        private IntRate_Type fASB91IntRateField;
        
        private FASB91OddDayCode_Type fASB91OddDayCodeField;
        
        private BrCode_Type fASB91BrCodeField;
        
        private CustId_Type fASB91CustIdField;
        
        private GLCostCtr_Type fASB91GLCostCtrField;
        
        private GLProdCode_Type fASB91GLProdCodeField;
        
        private ProdCode_Type fASB91ProdCodeField;
        
        private GroupCode_Type fASB91GroupCodeField;
        
        private LastMainDt_Type fASB91LastMainDtField;
        
        private FASB91RptFee_Type fASB91RptFeeField;
        
        private FASB91Yield_Type fASB91YieldField;
        
        private Ver_1_CType ver_1Field;
        
        private FASB91NxtProcDt_Type fASB91NxtProcDtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable true makes a null FASB91LOC serialize as an empty element marked xsi:nil
        /// instead of being omitted. The same holds for every member from here through FASB91Yield.
        /// Order 0 puts this element first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FASB91LOC_Type FASB91LOC {
            get {
                return this.fASB91LOCField;
            }
            // The setter does not compare the old and new values, so assigning the reference
            // already held still raises PropertyChanged.
            set {
                this.fASB91LOCField = value;
                this.RaisePropertyChanged("FASB91LOC");
            }
        }
        
        /// <summary>
        /// FASB91TypeCode, FASB91AmrtzCode, FASB91AutoChg and FASB91AmrtzSoldCode each hold their
        /// code as a string Value with JHANull and Rstr attributes. No check happens on assignment,
        /// so any string is accepted and sent as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FASB91TypeCode_Type FASB91TypeCode {
            get {
                return this.fASB91TypeCodeField;
            }
            set {
                this.fASB91TypeCodeField = value;
                this.RaisePropertyChanged("FASB91TypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FASB91AmrtzCode_Type FASB91AmrtzCode {
            get {
                return this.fASB91AmrtzCodeField;
            }
            set {
                this.fASB91AmrtzCodeField = value;
                this.RaisePropertyChanged("FASB91AmrtzCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FASB91AutoChg_Type FASB91AutoChg {
            get {
                return this.fASB91AutoChgField;
            }
            set {
                this.fASB91AutoChgField = value;
                this.RaisePropertyChanged("FASB91AutoChg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FASB91AmrtzSoldCode_Type FASB91AmrtzSoldCode {
            get {
                return this.fASB91AmrtzSoldCodeField;
            }
            set {
                this.fASB91AmrtzSoldCodeField = value;
                this.RaisePropertyChanged("FASB91AmrtzSoldCode");
            }
        }
        
        /// <summary>
        /// FASB91Fee and FASB91Cost wrap non-nullable decimals, so an assigned wrapper whose Value
        /// was never set carries 0. Setting the property itself to null is what produces a nil
        /// element instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FASB91Fee_Type FASB91Fee {
            get {
                return this.fASB91FeeField;
            }
            set {
                this.fASB91FeeField = value;
                this.RaisePropertyChanged("FASB91Fee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FASB91Cost_Type FASB91Cost {
            get {
                return this.fASB91CostField;
            }
            set {
                this.fASB91CostField = value;
                this.RaisePropertyChanged("FASB91Cost");
            }
        }
        
        /// <summary>
        /// FASB91OrigDt and FASB91MatDt use types whose text is written as a date only, so a time
        /// of day on their Value is not kept through serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FASB91OrigDt_Type FASB91OrigDt {
            get {
                return this.fASB91OrigDtField;
            }
            set {
                this.fASB91OrigDtField = value;
                this.RaisePropertyChanged("FASB91OrigDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FASB91MatDt_Type FASB91MatDt {
            get {
                return this.fASB91MatDtField;
            }
            set {
                this.fASB91MatDtField = value;
                this.RaisePropertyChanged("FASB91MatDt");
            }
        }
        
        /// <summary>
        /// Several members reuse shared types such as FirstPmtDt_Type, PmtAmt_Type and BrCode_Type
        /// rather than FASB91-prefixed ones. The element name written comes from the property name,
        /// for example FASB91FirstPmtDt, not from the type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FirstPmtDt_Type FASB91FirstPmtDt {
            get {
                return this.fASB91FirstPmtDtField;
            }
            set {
                this.fASB91FirstPmtDtField = value;
                this.RaisePropertyChanged("FASB91FirstPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PmtDayOfMonth_Type FASB91PmtDayOfMonth {
            get {
                return this.fASB91PmtDayOfMonthField;
            }
            set {
                this.fASB91PmtDayOfMonthField = value;
                this.RaisePropertyChanged("FASB91PmtDayOfMonth");
            }
        }
        
        /// <summary>
        /// FASB91AmrtzTerm and FASB91AmrtzTermUnit are set and reported separately, so a consumer
        /// watching for a term change must also watch FASB91AmrtzTermUnit to see a change of unit.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FASB91AmrtzTerm_Type FASB91AmrtzTerm {
            get {
                return this.fASB91AmrtzTermField;
            }
            set {
                this.fASB91AmrtzTermField = value;
                this.RaisePropertyChanged("FASB91AmrtzTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FASB91AmrtzTermUnit_Type FASB91AmrtzTermUnit {
            get {
                return this.fASB91AmrtzTermUnitField;
            }
            set {
                this.fASB91AmrtzTermUnitField = value;
                this.RaisePropertyChanged("FASB91AmrtzTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FASB91Proceed_Type FASB91Proceed {
            get {
                return this.fASB91ProceedField;
            }
            set {
                this.fASB91ProceedField = value;
                this.RaisePropertyChanged("FASB91Proceed");
            }
        }
        
        /// <summary>
        /// FASB91SemiDay1 and FASB91SemiDay2 are independent properties at Order 14 and 15; nothing
        /// here checks them against each other or against FASB91PmtDayOfMonth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public SemiDay1_Type FASB91SemiDay1 {
            get {
                return this.fASB91SemiDay1Field;
            }
            set {
                this.fASB91SemiDay1Field = value;
                this.RaisePropertyChanged("FASB91SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SemiDay2_Type FASB91SemiDay2 {
            get {
                return this.fASB91SemiDay2Field;
            }
            set {
                this.fASB91SemiDay2Field = value;
                this.RaisePropertyChanged("FASB91SemiDay2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PmtAmt_Type FASB91PmtAmt {
            get {
                return this.fASB91PmtAmtField;
            }
            set {
                this.fASB91PmtAmtField = value;
                this.RaisePropertyChanged("FASB91PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public IntRate_Type FASB91IntRate {
            get {
                return this.fASB91IntRateField;
            }
            set {
                this.fASB91IntRateField = value;
                this.RaisePropertyChanged("FASB91IntRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public FASB91OddDayCode_Type FASB91OddDayCode {
            get {
                return this.fASB91OddDayCodeField;
            }
            set {
                this.fASB91OddDayCodeField = value;
                this.RaisePropertyChanged("FASB91OddDayCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public BrCode_Type FASB91BrCode {
            get {
                return this.fASB91BrCodeField;
            }
            set {
                this.fASB91BrCodeField = value;
                this.RaisePropertyChanged("FASB91BrCode");
            }
        }
        
        /// <summary>
        /// FASB91CustId, FASB91BrCode and the GL and product code members are plain data on this
        /// record. Assigning one does not look anything up or validate it; the setter only stores
        /// and notifies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CustId_Type FASB91CustId {
            get {
                return this.fASB91CustIdField;
            }
            set {
                this.fASB91CustIdField = value;
                this.RaisePropertyChanged("FASB91CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public GLCostCtr_Type FASB91GLCostCtr {
            get {
                return this.fASB91GLCostCtrField;
            }
            set {
                this.fASB91GLCostCtrField = value;
                this.RaisePropertyChanged("FASB91GLCostCtr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public GLProdCode_Type FASB91GLProdCode {
            get {
                return this.fASB91GLProdCodeField;
            }
            set {
                this.fASB91GLProdCodeField = value;
                this.RaisePropertyChanged("FASB91GLProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ProdCode_Type FASB91ProdCode {
            get {
                return this.fASB91ProdCodeField;
            }
            set {
                this.fASB91ProdCodeField = value;
                this.RaisePropertyChanged("FASB91ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public GroupCode_Type FASB91GroupCode {
            get {
                return this.fASB91GroupCodeField;
            }
            set {
                this.fASB91GroupCodeField = value;
                this.RaisePropertyChanged("FASB91GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public LastMainDt_Type FASB91LastMainDt {
            get {
                return this.fASB91LastMainDtField;
            }
            set {
                this.fASB91LastMainDtField = value;
                this.RaisePropertyChanged("FASB91LastMainDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public FASB91RptFee_Type FASB91RptFee {
            get {
                return this.fASB91RptFeeField;
            }
            set {
                this.fASB91RptFeeField = value;
                this.RaisePropertyChanged("FASB91RptFee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public FASB91Yield_Type FASB91Yield {
            get {
                return this.fASB91YieldField;
            }
            set {
                this.fASB91YieldField = value;
                this.RaisePropertyChanged("FASB91Yield");
            }
        }
        
        /// <summary>
        /// Ver_1, FASB91NxtProcDt and Ver_2 are the only named members without IsNullable, so when
        /// they are null they are left out of the output rather than written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Order 29 places this element between Ver_1 and Ver_2 in the written output. Changing any
        /// Order value reorders the child elements and so changes the message shape the receiver
        /// gets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public FASB91NxtProcDt_Type FASB91NxtProcDt {
            get {
                return this.fASB91NxtProcDtField;
            }
            set {
                this.fASB91NxtProcDtField = value;
                this.RaisePropertyChanged("FASB91NxtProcDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// XmlAnyElement with Order 31 makes this array the last child group. On read it receives
        /// elements from the shared namespace that no named member matched, and on write it emits
        /// them after Ver_2. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local before the null check so that an unsubscribe on another
        /// thread cannot cause a null dereference at the call. Only assignments to this record's
        /// own properties pass through here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }
}
