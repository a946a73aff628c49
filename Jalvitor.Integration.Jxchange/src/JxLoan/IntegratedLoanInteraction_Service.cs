/*
 * Defines XML data shapes for loan-related messages, bound by
 * System.Xml.Serialization.XmlSerializer under the schema namespace set on each type. Two record
 * types each hold a fixed, ordered sequence of child elements. Small wrapper types each carry one
 * string, int or decimal as the text of their element. On serialization the serializer walks a
 * record's properties in their Order values, writes each non-null child and appends any leftover
 * elements kept in Any. On deserialization it fills the same properties in the same sequence.
 * Every setter stores the value and then raises that instance's own PropertyChanged event, and no
 * instance listens to another.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {

    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmConsmCollatInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field starts null and stays null unless a setter runs or deserialization
        /// meets the matching element; a null reference here makes XmlSerializer leave the
        /// CollatCode element out of the output entirely.
        /// </summary>
        private CollatCode_Type collatCodeField;
        
        private PersonName_CType collatHolderNameField;
        
        private Addr_CType collatHolderAddrField;
        
        private CollatStat_Type collatStatField;
        
        private CollatModel_Type collatModelField;
        
        private CollatMake_Type collatMakeField;
        
        private CollatYr_Type collatYrField;
        
        private CollatId_Type collatIdField;
        
        private CollatMeterVal_Type collatMeterValField;
        
        private CollatMeterValType_Type collatMeterValTypeField;
        
        private CollatValMthd_Type collatValMthdField;
        
        private CollatEstVal_Type collatEstValField;
        
        private PersonName_CType spouseNameField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Catches child elements in the schema namespace that match none of the fourteen ordered
        /// properties, so a reply carrying extra elements still deserializes and writes them back
        /// out last, after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CollatCode_Type CollatCode {
            get {
                // Returns the stored reference itself, so changes made through the returned object
                // alter this record without raising PropertyChanged on it.
                return this.collatCodeField;
            }
            set {
                // The value is stored before the event is raised, so a handler that reads
                // CollatCode back inside the callback already sees the new object.
                this.collatCodeField = value;
                // The string must match the property name exactly, because listeners pick out
                // changes by PropertyChangedEventArgs.PropertyName; renaming the property without
                // renaming this literal leaves listeners watching a name that never fires.
                this.RaisePropertyChanged("CollatCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType CollatHolderName {
            // Order=1 puts CollatHolderName directly after CollatCode; XmlSerializer writes
            // elements in ascending Order and reads them expecting that sequence, so input with
            // elements out of sequence cannot be relied on to bind here.
            get {
                return this.collatHolderNameField;
            }
            set {
                // CollatHolderName and SpouseName share PersonName_CType and differ only by
                // element name, so swapping the two assignments swaps what the XML says without
                // any type error.
                this.collatHolderNameField = value;
                this.RaisePropertyChanged("CollatHolderName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Addr_CType CollatHolderAddr {
            get {
                return this.collatHolderAddrField;
            }
            set {
                // Setting a new Addr_CType raises CollatHolderAddr here, but later edits inside
                // that address object raise only on the address, if at all, not on this record.
                this.collatHolderAddrField = value;
                this.RaisePropertyChanged("CollatHolderAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CollatStat_Type CollatStat {
            get {
                return this.collatStatField;
            }
            set {
                // No check or conversion happens in any setter of this record; whatever object is
                // assigned, including null, is stored and serialized as is.
                this.collatStatField = value;
                this.RaisePropertyChanged("CollatStat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CollatModel_Type CollatModel {
            get {
                return this.collatModelField;
            }
            set {
                this.collatModelField = value;
                this.RaisePropertyChanged("CollatModel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CollatMake_Type CollatMake {
            get {
                return this.collatMakeField;
            }
            set {
                this.collatMakeField = value;
                this.RaisePropertyChanged("CollatMake");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CollatYr_Type CollatYr {
            // Returns the CollatYr_Type wrapper, not the number; callers read CollatYr.Value and
            // must test the wrapper for null first when the element may have been absent.
            get {
                return this.collatYrField;
            }
            set {
                // Assigning a fresh wrapper raises CollatYr here, whereas later changing that
                // wrapper's Value raises only the wrapper's own event, so a listener on this
                // record sees the first change but not the second.
                this.collatYrField = value;
                this.RaisePropertyChanged("CollatYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CollatId_Type CollatId {
            get {
                return this.collatIdField;
            }
            set {
                this.collatIdField = value;
                this.RaisePropertyChanged("CollatId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CollatMeterVal_Type CollatMeterVal {
            // CollatMeterVal at Order 8 and CollatMeterValType at Order 9 are independent
            // elements; nothing in this class requires one to be set when the other is.
            get {
                return this.collatMeterValField;
            }
            set {
                this.collatMeterValField = value;
                this.RaisePropertyChanged("CollatMeterVal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CollatMeterValType_Type CollatMeterValType {
            // Reads back the wrapper exactly as last assigned or deserialized; no default object
            // is created on first access.
            get {
                return this.collatMeterValTypeField;
            }
            set {
                this.collatMeterValTypeField = value;
                this.RaisePropertyChanged("CollatMeterValType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CollatValMthd_Type CollatValMthd {
            get {
                return this.collatValMthdField;
            }
            set {
                this.collatValMthdField = value;
                this.RaisePropertyChanged("CollatValMthd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CollatEstVal_Type CollatEstVal {
            // The estimate travels as a CollatEstVal_Type wrapper whose decimal Value becomes the
            // element text, so assigning a wrapper with Value 0 still writes the element with 0
            // inside.
            get {
                return this.collatEstValField;
            }
            set {
                this.collatEstValField = value;
                this.RaisePropertyChanged("CollatEstVal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PersonName_CType SpouseName {
            get {
                return this.spouseNameField;
            }
            set {
                // Same pattern as CollatHolderName; a PersonName_CType instance can be assigned to
                // both properties at once and then appears twice in the XML while being one object
                // in memory.
                this.spouseNameField = value;
                this.RaisePropertyChanged("SpouseName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            // Ver_1 sits at Order 13, after every named field and before the catch-all Any, so it
            // is the last element the serializer binds by name.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get {
                // The array is handed out directly; replacing an entry in it changes what will be
                // serialized but raises nothing, since only assigning a new array goes through the
                // setter.
                return this.anyField;
            }
            set {
                // Null and an empty array both leave nothing extra in the output, as there are no
                // elements to append after Ver_1.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Each instance has its own event; nothing in this class subscribes to its child objects,
        /// so change notification does not bubble up from a wrapper to this record.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter funnels through here with its own property name, so one call produces one
        /// PropertyChanged raise, and it fires on every assignment even when the new value equals
        /// the old.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null test and the call cannot leave the invoke running on a null field.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method returns without allocating event arguments, so
            // setting properties during deserialization costs only the null test.
            if ((propertyChanged != null)) {
                // The sender is this record and a new PropertyChangedEventArgs is built per call,
                // carrying only the name; handlers read the new value from the sender.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatModel_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The single string is written as the text of the CollatModel element through
        /// XmlTextAttribute, so the XML holds the text directly with no nested Value element.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // A null CollatModel on the parent drops the element, while a non-null wrapper
                // always writes it, so clear the reference on the parent to omit the element
                // rather than emptying this string.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatMake_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same shape as CollatModel_Type: a wrapper whose only content is element text, raising
        /// its own PropertyChanged whenever that text is replaced.
        /// </summary>
        private string valueField;


        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatYr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Value is an int with default 0; once a CollatYr_Type exists its element is written even
        /// if Value was never set, appearing with text 0.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // During deserialization the element text is parsed as an xs:int through
                // XmlConvert; text such as 2O19 with a letter, or empty text, makes the whole
                // deserialize call throw rather than leaving Value at 0.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the identifier as an unvalidated string; leading zeros and letters pass through
        /// untouched, as no numeric parsing happens.
        /// </summary>
        private string valueField;

        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatMeterVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// An int wrapper, so element text must fit the int range: 2147483647 reads back intact
        /// while 3000000000 overflows and fails the deserialize call.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Fires for the wrapper only; the record that holds this wrapper in CollatMeterVal
                // is not notified.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatMeterValType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// String wrapper paired by position with CollatMeterVal on the parent record, though
        /// nothing in either class checks the two together.
        /// </summary>
        private string valueField;

        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatValMthd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Plain string text content; any value, including one with spaces or an empty string, is
        /// stored and written as given.
        /// </summary>
        private string valueField;

        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatEstVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The decimal is formatted and parsed with XmlConvert under invariant rules, so a point is
        /// the separator whatever the machine's culture, and 1234.50m keeps its scale and is
        /// written as 1234.50.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Changing Value on a wrapper that is already attached to CollatEstVal updates
                // what will be serialized for the parent, yet only this wrapper's listeners hear
                // about it.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppBorwInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Like the other record, every backing field begins null, and a null reference means the
        /// element is left out on serialization.
        /// </summary>
        private PersonName_CType borwNameField;
        
        private Addr_CType borwAddrField;
        
        private TaxId_Type borwTaxIdField;
        
        /// <summary>
        /// Backs an array property serialized as a wrapper element named BorwPhoneInfoArray holding
        /// one PhoneInfo child per entry, in array order.
        /// </summary>
        private PhoneInfo_CType[] borwPhoneInfoArrayField;
        
        private BorwBirthDt_Type borwBirthDtField;
        
        private YrEduc_Type borwYrEducField;
        
        private MartialStatType_Type borwMartialStatTypeField;
        
        private DepdentNum_Type borwDepdentNumField;
        
        /// <summary>
        /// Serialized as a BorwDepdentArray wrapper whose children are named DepdentInfoRec;
        /// because the items are not nullable, a null slot in the array produces no child element.
        /// </summary>
        private DepdentInfoRec_CType[] borwDepdentArrayField;
        
        private HousingDispType_Type borwHousingDispTypeField;
        
        /// <summary>
        /// BorwHousingDispType and BorwHousingTerm at Orders 9 and 10 form one pair of elements,
        /// and BorwPrevHousingDispType with BorwPrevHousingTerm at 13 and 14 reuse the same two
        /// types for a second pair.
        /// </summary>
        private Term_CType borwHousingTermField;
        
        private Addr_CType borwMailAddrField;
        
        private Addr_CType borwPrevAddrField;
        
        private HousingDispType_Type borwPrevHousingDispTypeField;
        
        private Term_CType borwPrevHousingTermField;
        
        private DriverLicId_Type borwDriverLicIdField;
        
        private EmplInfo_CType borwEmplInfoField;
        
        private IncmInfo_CType borwIncmInfoField;
        
        /// <summary>
        /// A separate array from BorwEmplInfo; its children are named EmplInfo inside a
        /// BorwPrevEmplArray wrapper, while the single BorwEmplInfo element keeps its own name.
        /// </summary>
        private EmplInfo_CType[] borwPrevEmplArrayField;
        
        private DeclAppInfo_CType borwDeclAppInfoField;
        
        private EthnicType_Type borwEthnicTypeField;
        
        private BorwRaceCode_Type borwRaceCodeField;
        
        private BorwGender_Type borwGenderField;
        
        private AlimonyOthMainType_Type borwAlimonyOthMainTypeField;
        
        private IncmRed_Type borwIncmRedField;
        
        private IncmRedRsn_Type borwIncmRedRsnField;
        
        private PrevCrRecv_Type borwPrevCrRecvField;
        
        private PrevCrRecvDt_Type borwPrevCrRecvDtField;
        
        private PersonName_CType borwNearRelNameField;
        
        private Addr_CType borwNearRelAddrField;
        
        private PhoneInfo_CType borwNearRelPhoneField;
        
        private NearRelCode_Type borwNearRelCodeField;
        
        private MltryStat_Type borwMltryStatField;
        
        private MltryBr_Type borwMltryBrField;
        
        /// <summary>
        /// Unlike its neighbours this field and its element name carry no Borw prefix, so the XML
        /// element is plain AssetLiabJoint.
        /// </summary>
        private AssetLiabJoint_Type assetLiabJointField;
        
        private PltfmAppAssetLiabInfo_CType borwAppAssetLiabInfoField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Catch-all for unmatched child elements in the schema namespace, written after Ver_1 at
        /// the end of the sequence.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType BorwName {
            get {
                return this.borwNameField;
            }
            set {
                this.borwNameField = value;
                this.RaisePropertyChanged("BorwName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType BorwAddr {
            get {
                return this.borwAddrField;
            }
            set {
                this.borwAddrField = value;
                this.RaisePropertyChanged("BorwAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxId_Type BorwTaxId {
            get {
                return this.borwTaxIdField;
            }
            set {
                this.borwTaxIdField = value;
                this.RaisePropertyChanged("BorwTaxId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] BorwPhoneInfoArray {
            // Returns the live array; resizing needs a new array assigned through the setter,
            // since arrays cannot grow in place.
            get {
                return this.borwPhoneInfoArrayField;
            }
            set {
                // Null omits the BorwPhoneInfoArray wrapper element, while an empty array writes
                // the wrapper with no PhoneInfo children inside it, so the two produce different
                // XML.
                this.borwPhoneInfoArrayField = value;
                this.RaisePropertyChanged("BorwPhoneInfoArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BorwBirthDt_Type BorwBirthDt {
            get {
                return this.borwBirthDtField;
            }
            set {
                this.borwBirthDtField = value;
                this.RaisePropertyChanged("BorwBirthDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public YrEduc_Type BorwYrEduc {
            get {
                return this.borwYrEducField;
            }
            set {
                this.borwYrEducField = value;
                this.RaisePropertyChanged("BorwYrEduc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MartialStatType_Type BorwMartialStatType {
            get {
                return this.borwMartialStatTypeField;
            }
            set {
                this.borwMartialStatTypeField = value;
                this.RaisePropertyChanged("BorwMartialStatType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DepdentNum_Type BorwDepdentNum {
            get {
                return this.borwDepdentNumField;
            }
            set {
                this.borwDepdentNumField = value;
                this.RaisePropertyChanged("BorwDepdentNum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DepdentInfoRec", IsNullable=false)]
        public DepdentInfoRec_CType[] BorwDepdentArray {
            get {
                return this.borwDepdentArrayField;
            }
            set {
                // Assigning raises BorwDepdentArray, but writing into an existing slot of the
                // stored array does not raise anything.
                this.borwDepdentArrayField = value;
                this.RaisePropertyChanged("BorwDepdentArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HousingDispType_Type BorwHousingDispType {
            get {
                return this.borwHousingDispTypeField;
            }
            set {
                this.borwHousingDispTypeField = value;
                this.RaisePropertyChanged("BorwHousingDispType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Term_CType BorwHousingTerm {
            // Term_CType is the same type used for BorwPrevHousingTerm at Order 14; only the
            // element name tells the two apart.
            get {
                return this.borwHousingTermField;
            }
            set {
                this.borwHousingTermField = value;
                this.RaisePropertyChanged("BorwHousingTerm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Addr_CType BorwMailAddr {
            get {
                return this.borwMailAddrField;
            }
            set {
                this.borwMailAddrField = value;
                this.RaisePropertyChanged("BorwMailAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Addr_CType BorwPrevAddr {
            get {
                return this.borwPrevAddrField;
            }
            set {
                // BorwPrevAddr is the third of four Addr_CType elements on this record, after
                // BorwAddr and BorwMailAddr and before BorwNearRelAddr, so order matters when
                // reading them.
                this.borwPrevAddrField = value;
                this.RaisePropertyChanged("BorwPrevAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public HousingDispType_Type BorwPrevHousingDispType {
            get {
                return this.borwPrevHousingDispTypeField;
            }
            set {
                this.borwPrevHousingDispTypeField = value;
                this.RaisePropertyChanged("BorwPrevHousingDispType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Term_CType BorwPrevHousingTerm {
            get {
                return this.borwPrevHousingTermField;
            }
            set {
                this.borwPrevHousingTermField = value;
                this.RaisePropertyChanged("BorwPrevHousingTerm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public DriverLicId_Type BorwDriverLicId {
            get {
                return this.borwDriverLicIdField;
            }
            set {
                this.borwDriverLicIdField = value;
                this.RaisePropertyChanged("BorwDriverLicId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public EmplInfo_CType BorwEmplInfo {
            get {
                return this.borwEmplInfoField;
            }
            set {
                this.borwEmplInfoField = value;
                this.RaisePropertyChanged("BorwEmplInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public IncmInfo_CType BorwIncmInfo {
            get {
                return this.borwIncmInfoField;
            }
            set {
                this.borwIncmInfoField = value;
                this.RaisePropertyChanged("BorwIncmInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmplInfo", IsNullable=false)]
        public EmplInfo_CType[] BorwPrevEmplArray {
            get {
                return this.borwPrevEmplArrayField;
            }
            set {
                // Null items are skipped on output because the item attribute is not nullable, so
                // an array of three with one null writes two EmplInfo children and reads back as
                // two.
                this.borwPrevEmplArrayField = value;
                this.RaisePropertyChanged("BorwPrevEmplArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DeclAppInfo_CType BorwDeclAppInfo {
            get {
                return this.borwDeclAppInfoField;
            }
            set {
                this.borwDeclAppInfoField = value;
                this.RaisePropertyChanged("BorwDeclAppInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public EthnicType_Type BorwEthnicType {
            get {
                return this.borwEthnicTypeField;
            }
            set {
                this.borwEthnicTypeField = value;
                this.RaisePropertyChanged("BorwEthnicType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public BorwRaceCode_Type BorwRaceCode {
            get {
                return this.borwRaceCodeField;
            }
            set {
                this.borwRaceCodeField = value;
                this.RaisePropertyChanged("BorwRaceCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public BorwGender_Type BorwGender {
            get {
                return this.borwGenderField;
            }
            set {
                this.borwGenderField = value;
                this.RaisePropertyChanged("BorwGender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AlimonyOthMainType_Type BorwAlimonyOthMainType {
            get {
                return this.borwAlimonyOthMainTypeField;
            }
            set {
                this.borwAlimonyOthMainTypeField = value;
                this.RaisePropertyChanged("BorwAlimonyOthMainType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IncmRed_Type BorwIncmRed {
            get {
                return this.borwIncmRedField;
            }
            set {
                this.borwIncmRedField = value;
                this.RaisePropertyChanged("BorwIncmRed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public IncmRedRsn_Type BorwIncmRedRsn {
            get {
                return this.borwIncmRedRsnField;
            }
            set {
                this.borwIncmRedRsnField = value;
                this.RaisePropertyChanged("BorwIncmRedRsn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PrevCrRecv_Type BorwPrevCrRecv {
            get {
                return this.borwPrevCrRecvField;
            }
            set {
                this.borwPrevCrRecvField = value;
                this.RaisePropertyChanged("BorwPrevCrRecv");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PrevCrRecvDt_Type BorwPrevCrRecvDt {
            get {
                return this.borwPrevCrRecvDtField;
            }
            set {
                this.borwPrevCrRecvDtField = value;
                this.RaisePropertyChanged("BorwPrevCrRecvDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PersonName_CType BorwNearRelName {
            get {
                return this.borwNearRelNameField;
            }
            set {
                this.borwNearRelNameField = value;
                this.RaisePropertyChanged("BorwNearRelName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Addr_CType BorwNearRelAddr {
            get {
                return this.borwNearRelAddrField;
            }
            set {
                this.borwNearRelAddrField = value;
                this.RaisePropertyChanged("BorwNearRelAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PhoneInfo_CType BorwNearRelPhone {
            // A single PhoneInfo_CType here is written as a BorwNearRelPhone element, whereas
            // BorwPhoneInfoArray wraps several under PhoneInfo item names.
            get {
                return this.borwNearRelPhoneField;
            }
            set {
                this.borwNearRelPhoneField = value;
                this.RaisePropertyChanged("BorwNearRelPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public NearRelCode_Type BorwNearRelCode {
            get {
                return this.borwNearRelCodeField;
            }
            set {
                this.borwNearRelCodeField = value;
                this.RaisePropertyChanged("BorwNearRelCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public MltryStat_Type BorwMltryStat {
            get {
                return this.borwMltryStatField;
            }
            set {
                this.borwMltryStatField = value;
                this.RaisePropertyChanged("BorwMltryStat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public MltryBr_Type BorwMltryBr {
            get {
                return this.borwMltryBrField;
            }
            set {
                this.borwMltryBrField = value;
                this.RaisePropertyChanged("BorwMltryBr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public AssetLiabJoint_Type AssetLiabJoint {
            get {
                return this.assetLiabJointField;
            }
            set {
                this.assetLiabJointField = value;
                this.RaisePropertyChanged("AssetLiabJoint");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public PltfmAppAssetLiabInfo_CType BorwAppAssetLiabInfo {
            get {
                return this.borwAppAssetLiabInfoField;
            }
            set {
                // Holds a nested record object whose own changes are not reported on this record.
                this.borwAppAssetLiabInfoField = value;
                this.RaisePropertyChanged("BorwAppAssetLiabInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public Ver_1_CType Ver_1 {
            // Ver_1 at Order 36 is the last named element, just before the catch-all Any at 37.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=37)]
        public System.Xml.XmlElement[] Any {
            get {
                // Exposes the stored array itself, with the same rule as the other record:
                // in-place edits raise no PropertyChanged.
                return this.anyField;
            }
            set {
                this.anyField = value;
                // Null and an empty array both add nothing after Ver_1 when this record is
                // serialized.
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Per-instance event with no internal subscribers; a listener must attach to each nested
        /// object separately to see changes inside it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the event being cleared between the test and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Raises with this record as sender and only the property name in the arguments.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class YrEduc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// An int wrapper like CollatYr_Type: a present wrapper always writes its number, 0 when
        /// never set, and non-integer text makes deserialization throw.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised only on this wrapper, so the record that holds it in BorwYrEduc does not
                // learn that the number changed.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Reads the delegate once into a local so the null test and the call see the same
            // subscriber list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Sends this wrapper and the name Value; handlers read the number back from the
                // sender.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
