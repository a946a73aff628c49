/*
 * Holds a deposit account's statement settings as an XML-serializable object that also raises
 * change notifications. Each of the 26 named elements and the trailing Any array is a property
 * over a private field. XmlSerializer reads each value through its getter when writing, and
 * assigns it through its setter when reading, so loading a document runs every setter for the
 * elements it finds. Each setter stores the value and then calls RaisePropertyChanged, which
 * notifies PropertyChanged subscribers. The Order attributes, not the field layout, fix the
 * element sequence: the values are 0 to 21, then Ver_1, the two ElecStmt members, Ver_2 and
 * finally Any.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Statement settings for a deposit account, Order 0 to 26. The same ordering rule applies:
    /// every serialized member needs an Order value, and the sequence decides the output element
    /// order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepStmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field starts at its type's default. If all the element types are reference
        /// types, serializing a freshly constructed instance writes 24 xsi:nil elements, for Order
        /// 0 to 21, 23 and 24. It writes no Ver_1 or Ver_2 element, because those two are not
        /// nullable.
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
        
        /// <summary>
        /// This stays at its default when the incoming XML has no Ver_1 element, so a reader cannot
        /// tell an absent marker from one that was never set.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ElecStmtType_Type elecStmtTypeField;
        
        private ElecStmtChgWav_Type elecStmtChgWavField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// This is the only collection member. XmlSerializer fills it by assigning a complete array
        /// through the Any setter, not by adding elements one at a time.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// A new instance has no subscribers. The setters that XmlSerializer runs while loading
        /// raise events only for handlers attached before that point, so a handler attached after
        /// deserialization sees none of the loaded values arrive.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A null member with IsNullable=true still writes an element marked xsi:nil, so clearing a
        /// setting emits an explicit nil rather than dropping the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public IncCombStmt_Type IncCombStmt {
            get {
                // The getter returns the stored field unchanged, with no fallback value, so a
                // member that was never assigned reads as its default.
                return this.incCombStmtField;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads
                // IncCombStmt back inside its callback sees the new value rather than the old one.
                this.incCombStmtField = value;
                // The string passed here must match the property name exactly, because listeners
                // use it to decide which property to re-read. A typo would compile but would
                // notify listeners about the wrong property, or one that does not exist.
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
                // Each setter follows the same store-then-notify pattern and has no equality
                // check. Assigning the same value twice therefore raises two notifications.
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
        /// Not nullable, so a null Ver_1 is omitted; the ElecStmt members at Order 23 and 24 are
        /// written between the two Ver markers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_1_CType Ver_1 {
            // This is read during serialization. A null value here means no Ver_1 element is
            // written at Order 22, while the ElecStmt members still follow at their own Order
            // values.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// A new element added after ElecStmtChgWav would need Order 25, and Ver_2 and Any would
        /// then have to move to 26 and 27, because every Order value here must stay unique. A new
        /// element added before Ver_1 would need every later Order value shifted up by one.
        /// </summary>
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
        
        /// <summary>
        /// Ver_2 is at Order 25, directly before Any. That places it after both ElecStmt members
        /// and before any retained unknown elements.
        /// </summary>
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
        /// Unmatched elements from the same namespace are kept here and re-emitted last, after
        /// Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=26)]
        public System.Xml.XmlElement[] Any {
            // The getter returns the same array that is stored, so changing its elements in place
            // alters what will be serialized but raises no PropertyChanged event.
            get {
                return this.anyField;
            }
            // Only assigning a whole new array, or null, goes through this setter and raises a
            // notification for Any.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// The only callers are the setters in this class, and the class is sealed, so nothing else
        /// can call this method. Each call allocates a new PropertyChangedEventArgs object.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Handlers run synchronously on the thread that called the setter. If a listener
            // throws, the exception leaves the setter after the field has already been updated, so
            // the new value stays in place even though the assignment appears to have failed.
            if ((propertyChanged != null)) {
                // The sender is this instance, so a handler shared across several objects can tell
                // which one changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
