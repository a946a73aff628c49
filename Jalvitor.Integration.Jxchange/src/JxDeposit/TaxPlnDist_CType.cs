/*
 * Carries one tax plan's distribution settings as a serializable record: thirty typed wrapper
 * elements, an ACH payment record, a version record and a catch-all array, all in the TPG
 * namespace. Each getter returns its private backing field. Each setter stores the new value and
 * then calls RaisePropertyChanged with the property's own name, which passes that name to any
 * subscribed handlers. XmlSerializer calls the same setters when reading a document and the
 * getters when writing one. The only shared state is the backing fields and the single
 * PropertyChanged event.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Container for distribution settings. Each child element is written in its Order position, so
    /// XmlSerializer emits and expects elements in that sequence. Inserting a property means
    /// renumbering the ones after it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxPlnDist_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field starts null because the class declares no constructor or
        /// initializers, so a new instance holds no settings until a setter or the deserializer
        /// assigns them.
        /// </summary>
        private AutoStartDistCode_Type autoStartDistCodeField;
        
        private DlyFirstDistCode_Type dlyFirstDistCodeField;
        
        private DistAcctId_Type distAcctIdField;
        
        private DistAcctType_Type distAcctTypeField;
        
        /// <summary>
        /// DistAmtRem and DistAmtRemCode are independent references at Orders 4 and 5; nothing here
        /// keeps the two consistent with each other.
        /// </summary>
        private DistAmtRem_Type distAmtRemField;
        
        private DistAmtRemCode_Type distAmtRemCodeField;
        
        private DistCalcMthdCode_Type distCalcMthdCodeField;
        
        private DistDayofMonth_Type distDayofMonthField;
        
        private DistFrq_Type distFrqField;
        
        private DistFrqCode_Type distFrqCodeField;
        
        private DistIncIntCode_Type distIncIntCodeField;
        
        /// <summary>
        /// Element position comes from the Order values on the properties, not from the order the
        /// fields are declared, so moving a field changes nothing in the XML.
        /// </summary>
        private DistAmt_Type distAmtField;
        
        private DistSeqOrderCode_Type distSeqOrderCodeField;
        
        private DistStatCode_Type distStatCodeField;
        
        private DistTrnCode_Type distTrnCodeField;
        
        private ElecDistAmt_Type elecDistAmtField;
        
        private LastDistAmt_Type lastDistAmtField;
        
        private LastDistDt_Type lastDistDtField;
        
        private MndtryDistDt_Type mndtryDistDtField;
        
        private NxtDistDt_Type nxtDistDtField;
        
        private RecalcDistAmtCode_Type recalcDistAmtCodeField;
        
        private SoleSpousDistCode_Type soleSpousDistCodeField;
        
        private ReqMinDistAmt_Type reqMinDistAmtField;
        
        private StartDistDt_Type startDistDtField;
        
        private CalcBenfAge_Type calcBenfAgeField;
        
        private WavMndtryDistCode_Type wavMndtryDistCodeField;
        
        private MinRDAAgeOvrrdCode_Type minRDAAgeOvrrdCodeField;
        
        private RedLastAnnDistCode_Type redLastAnnDistCodeField;
        
        private OwnDistCalcMthdCode_Type ownDistCalcMthdCodeField;
        
        private DistFactor_Type distFactorField;
        
        /// <summary>
        /// Holds the nested ACHPmtInfo record by reference; this class never subscribes to it or
        /// reads into it.
        /// </summary>
        private ACHPmtInfo_CType aCHPmtInfoField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// A null array and an empty array both write nothing after Ver_1. On reading, the array
        /// gets only the elements that no named member claimed.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null property serialize as an element with xsi:nil="true"
        /// instead of being left out. The receiver therefore sees an explicit nil for every unset
        /// field from Order 0 to 29.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AutoStartDistCode_Type AutoStartDistCode {
            // Returns the stored reference itself, not a copy, so changes made through the
            // returned object raise no notice from this class; only assigning the property does.
            get {
                return this.autoStartDistCodeField;
            }
            // There is no equality check: assigning the same reference, or null over null, still
            // stores the value and still raises the event.
            set {
                this.autoStartDistCodeField = value;
                // The name string is a literal and must match the property name exactly. If the
                // property is renamed and the string is not, handlers that filter by name wait for
                // a name that never arrives.
                this.RaisePropertyChanged("AutoStartDistCode");
            }
        }
        
        /// <summary>
        /// Every member carries an Order because XmlSerializer needs Order on all of a type's
        /// serialized members or on none. Adding a property without one makes building the
        /// serializer throw InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public DlyFirstDistCode_Type DlyFirstDistCode {
            get {
                return this.dlyFirstDistCodeField;
            }
            set {
                // The field is stored before the event is raised, so handlers that read the
                // property see the new value. If a handler throws, the exception leaves the
                // setter, but the new value stays stored.
                this.dlyFirstDistCodeField = value;
                this.RaisePropertyChanged("DlyFirstDistCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public DistAcctId_Type DistAcctId {
            // After reading, an element sent with xsi:nil="true" and an element missing altogether
            // both leave this null, so the value alone cannot tell the two apart.
            get {
                return this.distAcctIdField;
            }
            set {
                // While reading, XmlSerializer builds a fresh instance and assigns through this
                // setter, so the event fires with no handler attached yet and nothing is notified.
                this.distAcctIdField = value;
                this.RaisePropertyChanged("DistAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public DistAcctType_Type DistAcctType {
            get {
                return this.distAcctTypeField;
            }
            set {
                this.distAcctTypeField = value;
                this.RaisePropertyChanged("DistAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public DistAmtRem_Type DistAmtRem {
            get {
                return this.distAmtRemField;
            }
            set {
                this.distAmtRemField = value;
                this.RaisePropertyChanged("DistAmtRem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public DistAmtRemCode_Type DistAmtRemCode {
            get {
                return this.distAmtRemCodeField;
            }
            set {
                this.distAmtRemCodeField = value;
                this.RaisePropertyChanged("DistAmtRemCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public DistCalcMthdCode_Type DistCalcMthdCode {
            get {
                return this.distCalcMthdCodeField;
            }
            set {
                this.distCalcMthdCodeField = value;
                this.RaisePropertyChanged("DistCalcMthdCode");
            }
        }
        
        /// <summary>
        /// No ElementName is given, so the XML element takes the property name exactly, including
        /// the lowercase "of". Renaming the property renames the element on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DistDayofMonth_Type DistDayofMonth {
            get {
                return this.distDayofMonthField;
            }
            set {
                this.distDayofMonthField = value;
                this.RaisePropertyChanged("DistDayofMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public DistFrq_Type DistFrq {
            get {
                return this.distFrqField;
            }
            set {
                this.distFrqField = value;
                this.RaisePropertyChanged("DistFrq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public DistFrqCode_Type DistFrqCode {
            get {
                return this.distFrqCodeField;
            }
            // Handlers run synchronously inside this setter on the caller's thread, so a slow
            // handler delays the return of the assignment.
            set {
                this.distFrqCodeField = value;
                this.RaisePropertyChanged("DistFrqCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public DistIncIntCode_Type DistIncIntCode {
            get {
                return this.distIncIntCodeField;
            }
            set {
                this.distIncIntCodeField = value;
                this.RaisePropertyChanged("DistIncIntCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public DistAmt_Type DistAmt {
            get {
                return this.distAmtField;
            }
            set {
                this.distAmtField = value;
                this.RaisePropertyChanged("DistAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public DistSeqOrderCode_Type DistSeqOrderCode {
            get {
                return this.distSeqOrderCodeField;
            }
            set {
                this.distSeqOrderCodeField = value;
                this.RaisePropertyChanged("DistSeqOrderCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public DistStatCode_Type DistStatCode {
            get {
                return this.distStatCodeField;
            }
            set {
                this.distStatCodeField = value;
                this.RaisePropertyChanged("DistStatCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public DistTrnCode_Type DistTrnCode {
            get {
                return this.distTrnCodeField;
            }
            set {
                this.distTrnCodeField = value;
                this.RaisePropertyChanged("DistTrnCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public ElecDistAmt_Type ElecDistAmt {
            get {
                return this.elecDistAmtField;
            }
            set {
                this.elecDistAmtField = value;
                this.RaisePropertyChanged("ElecDistAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public LastDistAmt_Type LastDistAmt {
            get {
                return this.lastDistAmtField;
            }
            set {
                this.lastDistAmtField = value;
                this.RaisePropertyChanged("LastDistAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public LastDistDt_Type LastDistDt {
            get {
                return this.lastDistDtField;
            }
            set {
                this.lastDistDtField = value;
                this.RaisePropertyChanged("LastDistDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MndtryDistDt_Type MndtryDistDt {
            get {
                return this.mndtryDistDtField;
            }
            set {
                this.mndtryDistDtField = value;
                this.RaisePropertyChanged("MndtryDistDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public NxtDistDt_Type NxtDistDt {
            get {
                return this.nxtDistDtField;
            }
            set {
                this.nxtDistDtField = value;
                this.RaisePropertyChanged("NxtDistDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public RecalcDistAmtCode_Type RecalcDistAmtCode {
            get {
                return this.recalcDistAmtCodeField;
            }
            set {
                this.recalcDistAmtCodeField = value;
                this.RaisePropertyChanged("RecalcDistAmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public SoleSpousDistCode_Type SoleSpousDistCode {
            get {
                return this.soleSpousDistCodeField;
            }
            set {
                // Nothing here takes a lock. When two threads set the same property at once, each
                // stores its value and each raises the event, and the field keeps whichever write
                // lands last.
                this.soleSpousDistCodeField = value;
                this.RaisePropertyChanged("SoleSpousDistCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public ReqMinDistAmt_Type ReqMinDistAmt {
            get {
                return this.reqMinDistAmtField;
            }
            set {
                this.reqMinDistAmtField = value;
                this.RaisePropertyChanged("ReqMinDistAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public StartDistDt_Type StartDistDt {
            get {
                return this.startDistDtField;
            }
            set {
                this.startDistDtField = value;
                this.RaisePropertyChanged("StartDistDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public CalcBenfAge_Type CalcBenfAge {
            get {
                return this.calcBenfAgeField;
            }
            set {
                this.calcBenfAgeField = value;
                this.RaisePropertyChanged("CalcBenfAge");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public WavMndtryDistCode_Type WavMndtryDistCode {
            get {
                return this.wavMndtryDistCodeField;
            }
            set {
                this.wavMndtryDistCodeField = value;
                this.RaisePropertyChanged("WavMndtryDistCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public MinRDAAgeOvrrdCode_Type MinRDAAgeOvrrdCode {
            get {
                return this.minRDAAgeOvrrdCodeField;
            }
            set {
                this.minRDAAgeOvrrdCodeField = value;
                this.RaisePropertyChanged("MinRDAAgeOvrrdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public RedLastAnnDistCode_Type RedLastAnnDistCode {
            get {
                return this.redLastAnnDistCodeField;
            }
            set {
                this.redLastAnnDistCodeField = value;
                this.RaisePropertyChanged("RedLastAnnDistCode");
            }
        }
        
        /// <summary>
        /// DistCalcMthdCode at Order 6 and OwnDistCalcMthdCode here are separate elements with
        /// separate fields; setting one leaves the other untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public OwnDistCalcMthdCode_Type OwnDistCalcMthdCode {
            get {
                return this.ownDistCalcMthdCodeField;
            }
            set {
                this.ownDistCalcMthdCodeField = value;
                this.RaisePropertyChanged("OwnDistCalcMthdCode");
            }
        }
        
        /// <summary>
        /// Order 29 is the last nillable field. Everything from ACHPmtInfo on follows different
        /// null rules.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public DistFactor_Type DistFactor {
            get {
                return this.distFactorField;
            }
            set {
                this.distFactorField = value;
                // PropertyChangedEventArgs carries only the name, not the old or new value, so a
                // handler must read the property back. Assigning null raises the same notice.
                this.RaisePropertyChanged("DistFactor");
            }
        }
        
        /// <summary>
        /// This property has no IsNullable, unlike the fields before it, so a null ACHPmtInfo is
        /// simply left out of the XML rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public ACHPmtInfo_CType ACHPmtInfo {
            get {
                return this.aCHPmtInfoField;
            }
            set {
                // Replacing it swaps the whole nested record. Changes made inside the record after
                // assignment raise nothing here, because this class does not watch it.
                this.aCHPmtInfoField = value;
                this.RaisePropertyChanged("ACHPmtInfo");
            }
        }
        
        /// <summary>
        /// Ver_1 is also left out when null. It must keep following ACHPmtInfo and come before Any
        /// to hold the element order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                // When both ACHPmtInfo and Ver_1 are null, the output goes straight from the
                // DistFactor element to any Any content.
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Catches any extra elements in this namespace that come after Ver_1, so newer content can
        /// be read and written back unchanged. It must stay the last Order; a known element placed
        /// after it would be taken in here instead.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=32)]
        public System.Xml.XmlElement[] Any {
            // Returns the live array, so callers that read or replace its items act on the stored
            // data directly.
            get {
                return this.anyField;
            }
            set {
                // The array is stored as given and not copied, so editing its items afterwards
                // raises no change notice. Only assigning a new array does.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// With no subscribers the event's delegate is null, which RaisePropertyChanged checks
        /// before it invokes. Only this class can raise it, and RaisePropertyChanged is protected
        /// in a sealed class, so only code here can call it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern in every type here: a private event raiser with no base class. Each type
        /// keeps its own copy, so a change to it has to be made in each.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The event is read once into a local. A handler removed on another thread after this
            // read can therefore still receive this one notice.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call is skipped, so a setter then costs only its assignment.
            if ((propertyChanged != null)) {
                // Handlers of the multicast delegate run in subscription order. The sender is this
                // record and the args carry the name passed in, for example "DistAmt" from the
                // DistAmt setter.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
