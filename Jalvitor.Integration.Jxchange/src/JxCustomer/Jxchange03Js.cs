#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <summary>
    /// Element whose text content is an integer, with two optional string attributes. Unlike the
    /// string leaves below, the text must parse as an xs:int: text such as 12 reads back as 12,
    /// while non-numeric or out-of-range text makes XmlSerializer.Deserialize throw an
    /// InvalidOperationException.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MTDAccrDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the JHANull attribute. XmlSerializer writes no attribute for a null
        /// string, so leaving this null keeps JHANull off the element entirely.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Independent of JHANull and of the text: either attribute can be set or left null without
        /// affecting the others.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Starts at 0. Because int is a value type and is mapped to the element text, it is always
        /// written, so an instance that was never assigned serializes as 0 rather than as an empty
        /// element.
        /// </summary>
        private int valueField;

        /// <summary>
        /// Raised after every set of JHANull, Rstr or Value, even when the new value equals the old
        /// one, because no setter compares before storing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Written as an attribute of this element rather than as a child element. The attribute
        /// name is taken from the property name, so renaming the property changes the XML that is
        /// produced and accepted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText puts the number in the element's own text node. For example, Value 30 with Rstr
        /// set and JHANull null produces an element with one Rstr attribute and the text 30.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Assigning the same number twice raises the event twice. Callers that want
                // notification only on real changes must compare before setting.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Copies the handler to a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot cause a NullReferenceException. Because the
        /// class is sealed, only this class's setters can call it, and each passes the exact
        /// property name that listeners match on.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Container element whose children are written in Order 0 to 10. Once any member uses Order,
    /// XmlSerializer requires Order on every element member of the class, so a new property must
    /// also get an Order value. The Any array is kept last at Order 10.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepRegRptInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field holds a reference to a child object, and all eleven fields start null. What a
        /// null produces on output depends on whether the matching property sets IsNullable.
        /// </summary>
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private CRARec_CType cRARecField;
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private CallRptCode_Type callRptCodeField;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private ODRegRptCode_Type oDRegRptCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private GroupCode_Type groupCodeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// On read, receives the elements in the schema namespace that match no named property. On
        /// write, they are emitted after Ver_2, so they survive a read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Reports assignments to this object's eleven properties only. Changes made inside a child
        /// object raise that child's own event, not this one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With IsNullable=true, a null GLCostCtr is written as an empty element marked
        /// xsi:nil="true", so the receiver sees the element present but explicitly empty. The other
        /// IsNullable members of this class behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
                this.RaisePropertyChanged("GLCostCtr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
                this.RaisePropertyChanged("GLProdCode");
            }
        }
        
        /// <summary>
        /// CRARec has no IsNullable flag, so a null value leaves the element out entirely instead
        /// of writing it as nil. Ver_1, GroupCode and Ver_2 follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CRARec_CType CRARec {
            get {
                return this.cRARecField;
            }
            set {
                this.cRARecField = value;
                this.RaisePropertyChanged("CRARec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                this.stdIndustCodeField = value;
                this.RaisePropertyChanged("StdIndustCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public CallRptCode_Type CallRptCode {
            get {
                return this.callRptCodeField;
            }
            set {
                this.callRptCodeField = value;
                this.RaisePropertyChanged("CallRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            set {
                this.aRGOProdCodeField = value;
                this.RaisePropertyChanged("ARGOProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public ODRegRptCode_Type ODRegRptCode {
            get {
                return this.oDRegRptCodeField;
            }
            set {
                this.oDRegRptCodeField = value;
                this.RaisePropertyChanged("ODRegRptCode");
            }
        }
        
        /// <summary>
        /// Ver_1 sits between the nullable code elements and GroupCode. Changing its Order value
        /// moves where its content appears in the written sequence relative to those neighbours.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public GroupCode_Type GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
                this.RaisePropertyChanged("GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        /// The Namespace setting limits collection to unmatched elements of that one namespace.
        /// Unmatched children in other namespaces are not gathered into this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                // Raised only when the array reference is replaced. Writing into a slot of the
                // existing array raises nothing, so code that mutates the array in place must
                // notify listeners some other way.
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Each class has its own copy of this method and its own event, so a handler attached to
        /// the container does not hear changes made to a leaf object it holds.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same attribute-and-text shape as MTDAccrDays_Type, but Value is a string, so the text is
    /// kept exactly as read, with no parsing and no parse failure.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLCostCtr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null by default. An instance whose Value is null is written with its attributes only and
        /// no text content.
        /// </summary>
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Plain XmlText with no DataType, so the string is written as escaped character data.
        /// Characters such as &lt; or &amp; become entities on output and come back unchanged on
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same layout as GLCostCtr_Type. XmlType takes its type name from the class name, so keeping
    /// the classes separate binds each one to its own schema type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Held by DepRegRptInfo_CType.CallRptCode at Order 4. Assigning a new instance to that
    /// property raises the parent's event, while setting Value on the instance already held raises
    /// only this object's event.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CallRptCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Uses the same JHANull and Rstr attributes as the other leaf classes. These classes share no
    /// base class, and INotifyPropertyChanged is the only interface they implement, so code that
    /// treats leaves alike must handle each class separately.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ARGOProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Last of the nullable code leaves under DepRegRptInfo_CType, at Order 6. Its string Value is
    /// stored by reference, with no trimming, length check or validation in the setter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODRegRptCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Second container, with 26 named child elements in Order 0 to 25 and Any at Order 26. Ver_1
    /// comes right after StmtFormatCode and before ElecStmtType, and Ver_2 closes the named list
    /// ahead of Any.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepStmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// All 26 named fields start null. A new instance written at once therefore emits a
        /// nil-marked element for each IsNullable member and nothing for Ver_1 and Ver_2.
        /// </summary>
        private IncCombStmt_Type incCombStmtField;
        
        private LastStmtDt_Type lastStmtDtField;
        
        private StmtCycle_Type stmtCycleField;
        
        private IntCycle_Type intCycleField;
        
        private SerChgCycle_Type serChgCycleField;
        
        private SerChgWavExpDt_Type serChgWavExpDtField;
        
        private StmtPasCode_Type stmtPasCodeField;
        
        private SerChgLvl_Type serChgLvlField;
        
        private ItmTrunc_Type itmTruncField;
        
        private NxtStmtDt_Type nxtStmtDtField;
        
        private StmtDay_Type stmtDayField;
        
        private StmtFreqCode_Type stmtFreqCodeField;
        
        private StmtPrtCode_Type stmtPrtCodeField;
        
        private StmtSerChg_Type stmtSerChgField;
        
        private StmtFreq_Type stmtFreqField;
        
        private StmtCrInt_Type stmtCrIntField;
        
        private ImgPrtChkOrderCode_Type imgPrtChkOrderCodeField;
        
        private ImgItemsPerPgCode_Type imgItemsPerPgCodeField;
        
        private ImgItemsFrntBackCode_Type imgItemsFrntBackCodeField;
        
        private ImgIncCrCode_Type imgIncCrCodeField;
        
        private StmtCycResetFreqCode_Type stmtCycResetFreqCodeField;
        
        private StmtFormatCode_Type stmtFormatCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private ElecStmtType_Type elecStmtTypeField;
        
        private ElecStmtChgWav_Type elecStmtChgWavField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Covers all 27 properties of this object, the 26 named ones plus Any, each raising it
        /// with its own name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The Order numbers here are independent of those in DepRegRptInfo_CType; each class
        /// numbers its own members from 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
                this.RaisePropertyChanged("IncCombStmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public LastStmtDt_Type LastStmtDt {
            get {
                return this.lastStmtDtField;
            }
            set {
                this.lastStmtDtField = value;
                this.RaisePropertyChanged("LastStmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public StmtCycle_Type StmtCycle {
            get {
                return this.stmtCycleField;
            }
            set {
                this.stmtCycleField = value;
                this.RaisePropertyChanged("StmtCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public IntCycle_Type IntCycle {
            get {
                return this.intCycleField;
            }
            set {
                this.intCycleField = value;
                this.RaisePropertyChanged("IntCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public SerChgCycle_Type SerChgCycle {
            get {
                return this.serChgCycleField;
            }
            set {
                this.serChgCycleField = value;
                this.RaisePropertyChanged("SerChgCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public SerChgWavExpDt_Type SerChgWavExpDt {
            get {
                return this.serChgWavExpDtField;
            }
            set {
                this.serChgWavExpDtField = value;
                this.RaisePropertyChanged("SerChgWavExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public StmtPasCode_Type StmtPasCode {
            get {
                return this.stmtPasCodeField;
            }
            set {
                this.stmtPasCodeField = value;
                this.RaisePropertyChanged("StmtPasCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public SerChgLvl_Type SerChgLvl {
            get {
                return this.serChgLvlField;
            }
            set {
                this.serChgLvlField = value;
                this.RaisePropertyChanged("SerChgLvl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public ItmTrunc_Type ItmTrunc {
            get {
                return this.itmTruncField;
            }
            set {
                this.itmTruncField = value;
                this.RaisePropertyChanged("ItmTrunc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public NxtStmtDt_Type NxtStmtDt {
            get {
                return this.nxtStmtDtField;
            }
            set {
                this.nxtStmtDtField = value;
                this.RaisePropertyChanged("NxtStmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public StmtDay_Type StmtDay {
            get {
                return this.stmtDayField;
            }
            set {
                this.stmtDayField = value;
                this.RaisePropertyChanged("StmtDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public StmtFreqCode_Type StmtFreqCode {
            get {
                return this.stmtFreqCodeField;
            }
            set {
                this.stmtFreqCodeField = value;
                this.RaisePropertyChanged("StmtFreqCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public StmtPrtCode_Type StmtPrtCode {
            get {
                return this.stmtPrtCodeField;
            }
            set {
                this.stmtPrtCodeField = value;
                this.RaisePropertyChanged("StmtPrtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public StmtSerChg_Type StmtSerChg {
            get {
                return this.stmtSerChgField;
            }
            set {
                this.stmtSerChgField = value;
                this.RaisePropertyChanged("StmtSerChg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public StmtFreq_Type StmtFreq {
            get {
                return this.stmtFreqField;
            }
            set {
                this.stmtFreqField = value;
                this.RaisePropertyChanged("StmtFreq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public StmtCrInt_Type StmtCrInt {
            get {
                return this.stmtCrIntField;
            }
            set {
                this.stmtCrIntField = value;
                this.RaisePropertyChanged("StmtCrInt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public ImgPrtChkOrderCode_Type ImgPrtChkOrderCode {
            get {
                return this.imgPrtChkOrderCodeField;
            }
            set {
                this.imgPrtChkOrderCodeField = value;
                this.RaisePropertyChanged("ImgPrtChkOrderCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public ImgItemsPerPgCode_Type ImgItemsPerPgCode {
            get {
                return this.imgItemsPerPgCodeField;
            }
            set {
                this.imgItemsPerPgCodeField = value;
                this.RaisePropertyChanged("ImgItemsPerPgCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public ImgItemsFrntBackCode_Type ImgItemsFrntBackCode {
            get {
                return this.imgItemsFrntBackCodeField;
            }
            set {
                this.imgItemsFrntBackCodeField = value;
                this.RaisePropertyChanged("ImgItemsFrntBackCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public ImgIncCrCode_Type ImgIncCrCode {
            get {
                return this.imgIncCrCodeField;
            }
            set {
                this.imgIncCrCodeField = value;
                this.RaisePropertyChanged("ImgIncCrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public StmtCycResetFreqCode_Type StmtCycResetFreqCode {
            get {
                return this.stmtCycResetFreqCodeField;
            }
            set {
                this.stmtCycResetFreqCodeField = value;
                this.RaisePropertyChanged("StmtCycResetFreqCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public StmtFormatCode_Type StmtFormatCode {
            get {
                return this.stmtFormatCodeField;
            }
            set {
                this.stmtFormatCodeField = value;
                this.RaisePropertyChanged("StmtFormatCode");
            }
        }
        
        /// <summary>
        /// Ver_1 and Ver_2 are the only members of this class without IsNullable. They disappear
        /// from the output when null, while every other null child is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23, IsNullable=true)]
        public ElecStmtType_Type ElecStmtType {
            get {
                return this.elecStmtTypeField;
            }
            set {
                this.elecStmtTypeField = value;
                this.RaisePropertyChanged("ElecStmtType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24, IsNullable=true)]
        public ElecStmtChgWav_Type ElecStmtChgWav {
            get {
                return this.elecStmtChgWavField;
            }
            set {
                this.elecStmtChgWavField = value;
                this.RaisePropertyChanged("ElecStmtChgWav");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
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
        /// Written after Ver_2 at Order 26, so elements captured here on read are emitted at the
        /// end of the container, wherever they appeared in the input.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=26)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Called after the field has been assigned, so a handler that reads the property inside
        /// the callback already sees the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// String leaf with the same two optional attributes, placed first in DepStmtInfo_CType's
    /// sequence at Order 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncCombStmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Leaf whose text is an xs:date rather than free text, so reading fails when the text is not a
    /// valid date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastStmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue. As a value type mapped to the text it is always written, so
        /// an instance never given a date serializes its text as 0001-01-01.
        /// </summary>
        private System.DateTime valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the yyyy-MM-dd part, so any time of day is
        /// dropped on output. For example, a Value holding 14:30 on some day is written as that day
        /// alone and reads back at 00:00.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The setter stores the DateTime exactly as given, time and Kind included; only
                // the written form is cut down to the date.
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// String leaf used by DepStmtInfo_CType.StmtCycle at Order 2. Its Value is free text, with no
    /// length or format check before it is stored.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCycle_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set or read from XML; a null value writes the element with only whichever
        /// attributes are non-null.
        /// </summary>
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
