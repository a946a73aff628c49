/*
 * Maps one container of thirty-nine ordered elements, plus a set of single-value wrapper classes,
 * onto XML for XmlSerializer in the TPG/2008 namespace. Seven of the container's members use
 * wrapper classes defined here. Each wrapper carries one typed value (int, string, decimal or
 * date) as element text, with JHANull and Rstr as string attributes. Every property setter stores
 * its value and then calls its class's own RaisePropertyChanged with the property name as a
 * literal string. Each class keeps its subscribers in a private delegate field through custom add
 * and remove accessors, so callers must subscribe before the changes they want to observe.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Coded value carried as element text, with two optional attributes alongside it. JHANull and
    /// Rstr travel as attributes on the same element, so all three appear together in one tag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TermCnt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for the JHANull attribute, with no check on the string. A null value makes
        /// XmlSerializer leave the attribute off the element. An empty string still writes the
        /// attribute, with an empty value.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing store for Rstr, handled like JHANull: any string is kept as given, and the
        /// attribute is written only when it is not null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// An int has no null state, so the element's absence or nil status is expressed only
        /// through JHANull or the parent's nil marker, never through this field.
        /// </summary>
        private int valueField;

        /// <summary>
        /// Holds the combined delegate list built by the custom add and remove accessors below. It
        /// starts as null, and RaisePropertyChanged treats null as having no subscribers.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads
                // JHANull from the sender already sees the new value. No equality check is made,
                // so assigning the same string again still raises the event.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
                
            }
        }
        
        /// <summary>
        /// Like JHANull, this value goes into an attribute on the same tag, so it never becomes a
        /// child element and adds nothing to the parent's element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // The literal "Rstr" must match the property name. If the property is renamed and
                // this string is not, subscribers keep receiving the old name.
                this.RaisePropertyChanged("Rstr");
                
            }
        }
        
        /// <summary>
        /// XmlText puts the number in the element content. Reading text that is not a valid xs:int,
        /// including empty text, throws during deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // valueField starts at 0, so a newly created instance that is never assigned still
            // serializes with the text 0 rather than empty content.
            get {
                return this.valueField;
            }
            set {
                // Any int is accepted, negative numbers included. The setter does no range check,
                // so the value is written exactly as stored, for example -5 becomes the text -5.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        /// <summary>
        /// The handler is held in propertyChangedField so subscribers can be attached to the
        /// instance that the serializer fills.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // The += combines the handler into the field with Delegate.Combine. Adding the
                // same handler twice registers it twice, and it then runs twice for each change.
                this.propertyChangedField += value;
                
            }
            remove {
                // The -= removes the last matching occurrence from the list. Removing a handler
                // that was never added leaves the field unchanged, and removing the only handler
                // sets the field back to null.
                this.propertyChangedField -= value;
                
            }
        }
        
        /// <summary>
        /// The class is sealed, so this protected method can be reached only from inside the class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is read once into a local, so the null check and the call use the same
            // delegate even if a handler is removed in between, for example from another thread.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the caller's thread, in the order they were added.
                // An exception from a handler propagates out of the property setter after the
                // field has already been changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// String-valued counterpart of TermCnt_Type. The text content is kept as written, and empty
    /// text yields an empty string rather than a parse failure.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TermUnits_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because this is a reference, a new instance holds null here. Writing it then produces
        /// the element with no text content at all.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Subscriber list for this class, kept apart from every other instance and class. It is
        /// null until the first handler is added.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // As in the other wrappers, the field is assigned first and the event follows,
                // with no check that the value actually changed.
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
        /// Unlike TermCnt_Type.Value, the text is not parsed, so any characters, including digits
        /// or spaces, are kept as given.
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
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // Handlers accumulate here exactly as in TermCnt_Type. Each instance keeps its own
                // list, so subscribing to one TermUnits_Type does not observe another.
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // A new PropertyChangedEventArgs is created for each call that has subscribers. When
            // the local copy is null, no arguments object is created at all.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Interest detail for a time deposit. Each member wraps its own value together with its null
    /// and restriction markers, so element order and nil handling are set by the attributes on each
    /// property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class TimeDepRateIntInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field below backs one property. Whether a null field is written as an xsi:nil
        /// element or left out depends on the IsNullable setting of that property's XmlElement
        /// attribute.
        /// </summary>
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
        
        /// <summary>
        /// This is the only field among Orders 0 through 23 whose property is not nillable, so it
        /// is the only one in that range that can disappear from the output when null.
        /// </summary>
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
        
        /// <summary>
        /// For this array, null and empty are written differently. Null leaves out the
        /// StepUpIntRateInfoArray wrapper, while an empty array writes an empty wrapper element
        /// with no children.
        /// </summary>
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
        
        /// <summary>
        /// The same null versus empty distinction holds here. Null drops the MultiDepRateArray
        /// wrapper, and an empty array writes an empty one.
        /// </summary>
        private MultiDepRateRec_CType[] multiDepRateArrayField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Holds raw XmlElement nodes, not typed objects. A null value writes nothing after Ver_6.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Subscriber list for the container only. Changes inside a nested wrapper, such as a new
        /// LastInt.Value, raise that wrapper's own event, not this one.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Every serialized member carries an Order, as XmlSerializer requires: once one member is
        /// ordered, all must be. Elements are written and expected in ascending Order, 0 through
        /// 38, so a new member needs a number that keeps the schema sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public YTDInt_Type YTDInt {
            get {
                return this.yTDIntField;
            }
            set {
                // Assigning null is allowed and raises PropertyChanged like any other value. On
                // the next write, the null produces an xsi:nil YTDInt element because the property
                // is nillable.
                this.yTDIntField = value;
                this.RaisePropertyChanged("YTDInt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LastYrInt_Type LastYrInt {
            get {
                return this.lastYrIntField;
            }
            set {
                this.lastYrIntField = value;
                this.RaisePropertyChanged("LastYrInt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LastInt_Type LastInt {
            get {
                return this.lastIntField;
            }
            set {
                // Replacing the whole LastInt_Type object raises this event. Changing
                // LastInt.Value on the existing object only raises the event of that wrapper.
                this.lastIntField = value;
                this.RaisePropertyChanged("LastInt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public NxtInt_Type NxtInt {
            get {
                return this.nxtIntField;
            }
            set {
                this.nxtIntField = value;
                this.RaisePropertyChanged("NxtInt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LastPayDt_Type LastPayDt {
            get {
                return this.lastPayDtField;
            }
            set {
                // A nil LastPayDt element read back leaves this property null, not a wrapper
                // holding a default date.
                this.lastPayDtField = value;
                this.RaisePropertyChanged("LastPayDt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public IntDisp_Type IntDisp {
            get {
                return this.intDispField;
            }
            set {
                this.intDispField = value;
                this.RaisePropertyChanged("IntDisp");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public IntDispAcctId_Type IntDispAcctId {
            get {
                return this.intDispAcctIdField;
            }
            set {
                // The setter stores whatever wrapper it receives, with no link to IntDisp or
                // IntDispAcctType. Consistency between these neighbouring elements is not checked
                // here.
                this.intDispAcctIdField = value;
                this.RaisePropertyChanged("IntDispAcctId");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public IntDispAcctType_Type IntDispAcctType {
            get {
                return this.intDispAcctTypeField;
            }
            set {
                this.intDispAcctTypeField = value;
                this.RaisePropertyChanged("IntDispAcctType");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public IntYrBaseCode_Type IntYrBaseCode {
            get {
                return this.intYrBaseCodeField;
            }
            set {
                this.intYrBaseCodeField = value;
                this.RaisePropertyChanged("IntYrBaseCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public IntCalcCode_Type IntCalcCode {
            get {
                return this.intCalcCodeField;
            }
            set {
                this.intCalcCodeField = value;
                this.RaisePropertyChanged("IntCalcCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public IntTerm_Type IntTerm {
            get {
                return this.intTermField;
            }
            set {
                // Orders 12 and 13 keep IntTerm directly before IntTermUnits. Inserting a member
                // between them would need those and every later Order value renumbered.
                this.intTermField = value;
                this.RaisePropertyChanged("IntTerm");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public IntTermUnits_Type IntTermUnits {
            get {
                return this.intTermUnitsField;
            }
            set {
                this.intTermUnitsField = value;
                this.RaisePropertyChanged("IntTermUnits");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public EvenPayCode_Type EvenPayCode {
            get {
                return this.evenPayCodeField;
            }
            set {
                this.evenPayCodeField = value;
                this.RaisePropertyChanged("EvenPayCode");
                
            }
        }
        
        /// <summary>
        /// Not nullable, so a null value is omitted from the output entirely rather than sent as
        /// nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public VarIntRateInfo_CType VarIntRateInfo {
            get {
                return this.varIntRateInfoField;
            }
            set {
                // Because this element is not nillable, setting null here and serializing drops
                // the element entirely. A reader of that XML then sees no VarIntRateInfo element
                // at all, rather than a nil one.
                this.varIntRateInfoField = value;
                this.RaisePropertyChanged("VarIntRateInfo");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public IntDayMonth_Type IntDayMonth {
            get {
                return this.intDayMonthField;
            }
            set {
                this.intDayMonthField = value;
                this.RaisePropertyChanged("IntDayMonth");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public CombIntChkCode_Type CombIntChkCode {
            get {
                return this.combIntChkCodeField;
            }
            set {
                this.combIntChkCodeField = value;
                this.RaisePropertyChanged("CombIntChkCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public CombIntChkCustId_Type CombIntChkCustId {
            get {
                return this.combIntChkCustIdField;
            }
            set {
                // CombIntChkCustId is stored independently of CombIntChkCode. Setting one never
                // changes or clears the other.
                this.combIntChkCustIdField = value;
                this.RaisePropertyChanged("CombIntChkCustId");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PayAllIntCode_Type PayAllIntCode {
            get {
                return this.payAllIntCodeField;
            }
            set {
                this.payAllIntCodeField = value;
                this.RaisePropertyChanged("PayAllIntCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public IntPmtDtCode_Type IntPmtDtCode {
            get {
                return this.intPmtDtCodeField;
            }
            set {
                this.intPmtDtCodeField = value;
                this.RaisePropertyChanged("IntPmtDtCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public MultiRateCode_Type MultiRateCode {
            get {
                return this.multiRateCodeField;
            }
            set {
                this.multiRateCodeField = value;
                this.RaisePropertyChanged("MultiRateCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public MultiDrCode_Type MultiDrCode {
            get {
                return this.multiDrCodeField;
            }
            set {
                this.multiDrCodeField = value;
                this.RaisePropertyChanged("MultiDrCode");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public RateSchedCode_Type RateSchedCode {
            get {
                return this.rateSchedCodeField;
            }
            set {
                // RateSchedCode at Order 23 is the last member before Ver_1. A new element placed
                // ahead of Ver_1 would shift Orders 24 through 38.
                this.rateSchedCodeField = value;
                this.RaisePropertyChanged("RateSchedCode");
                
            }
        }
        
        /// <summary>
        /// The Ver_1 to Ver_6 elements split the sequence into blocks. Members after each marker
        /// belong to that block, so new fields go after the last marker to keep older readers in
        /// step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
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
        /// Serialized as a StepUpIntRateInfoArray wrapper with one StepUpIntRateInfo child per
        /// entry. Because item IsNullable is false, null entries are skipped, not written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
        [System.Xml.Serialization.XmlArrayItemAttribute("StepUpIntRateInfo", IsNullable=false)]
        public StepUpIntRateInfo_CType[] StepUpIntRateInfoArray {
            get {
                // The getter returns the stored array itself, not a copy. Replacing an entry in
                // place changes what is serialized but raises no PropertyChanged; only assigning
                // an array through the setter does.
                return this.stepUpIntRateInfoArrayField;
            }
            set {
                this.stepUpIntRateInfoArrayField = value;
                this.RaisePropertyChanged("StepUpIntRateInfoArray");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                // Ver_2 is not nillable, so a null value leaves no Ver_2 element between
                // StepUpIntRateInfoArray and TeaserRate.
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public TeaserRate_Type TeaserRate {
            get {
                return this.teaserRateField;
            }
            set {
                // TeaserRate, TeaserRateEffDt and TeaserRateEffDt each have their own nillable
                // element. Any one of them can be nil while the others carry values.
                this.teaserRateField = value;
                this.RaisePropertyChanged("TeaserRate");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public TeaserRateEffDt_Type TeaserRateEffDt {
            get {
                return this.teaserRateEffDtField;
            }
            set {
                // The effective and expiry dates are held independently, and nothing here checks
                // that one comes before the other.
                this.teaserRateEffDtField = value;
                this.RaisePropertyChanged("TeaserRateEffDt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public TeaserRateExpDt_Type TeaserRateExpDt {
            get {
                return this.teaserRateExpDtField;
            }
            set {
                this.teaserRateExpDtField = value;
                this.RaisePropertyChanged("TeaserRateExpDt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
                
            }
        }
        
        /// <summary>
        /// From here on the members have no IsNullable, so a null value drops the element instead
        /// of marking it nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public DlyDayFinalIntPmt_Type DlyDayFinalIntPmt {
            get {
                return this.dlyDayFinalIntPmtField;
            }
            set {
                // A null value here means no element at Order 31 is written, so the next element
                // written is Ver_4 when it is set.
                this.dlyDayFinalIntPmtField = value;
                this.RaisePropertyChanged("DlyDayFinalIntPmt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public MTDAccrInt_Type MTDAccrInt {
            get {
                return this.mTDAccrIntField;
            }
            set {
                // MTDAccrInt and MTDAccrDays are separate elements with no shared state. Either
                // can be present without the other.
                this.mTDAccrIntField = value;
                this.RaisePropertyChanged("MTDAccrInt");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public MTDAccrDays_Type MTDAccrDays {
            get {
                return this.mTDAccrDaysField;
            }
            set {
                this.mTDAccrDaysField = value;
                this.RaisePropertyChanged("MTDAccrDays");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
                
            }
        }
        
        /// <summary>
        /// Same wrapper layout as StepUpIntRateInfoArray: a MultiDepRateArray element holding
        /// MultiDepRateRec children, with null entries skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=36)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MultiDepRateRec", IsNullable=false)]
        public MultiDepRateRec_CType[] MultiDepRateArray {
            get {
                return this.multiDepRateArrayField;
            }
            set {
                // Assigning the same array instance again still raises the event, because the
                // setter never compares it with the stored value.
                this.multiDepRateArrayField = value;
                this.RaisePropertyChanged("MultiDepRateArray");
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                // Ver_6 is the last named member. Any element placed after it must use an Order
                // value below that of Any and above 37.
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
                
            }
        }
        
        /// <summary>
        /// Collects any element in the TPG 2008 namespace not matched by a named member, so content
        /// added to this type later survives a read and is written back last, after Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=38, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                // On read, unmatched elements in the TPG/2008 namespace are collected here.
                // Unmatched elements from any other namespace are not kept.
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                // Handlers added here are notified only for the container's own thirty-nine
                // properties.
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // Uses the same local-copy step as the wrappers, so a handler removed during the check
            // is still called once for this change.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Amount wrapper. A decimal keeps the exact text digits, so a value such as 1234.56
    /// round-trips without binary rounding.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastYrInt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal starts at 0, so an unset instance writes the text 0. There is no way to send
        /// an element with empty text through this type.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Subscriber list for this wrapper. It is null until the first handler is added.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedField;
        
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
        /// Decimal text content. Text that does not parse as xs:decimal throws when read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Stores the decimal unchanged. Scale is kept, so 5.10 and 5.1 are distinct stored
                // values even though they compare equal, and the setter raises the event either
                // way.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Same layout as LastYrInt_Type: a decimal amount in the text plus the JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class LastInt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// This class shares no base type with LastYrInt_Type or NxtInt_Type, so a change to the
        /// wrapper layout must be made in each class separately.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // No rounding or range check is applied before the event is raised.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Same layout as LastYrInt_Type: a decimal amount in the text plus the JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class NxtInt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 like the other decimal wrappers, so a new NxtInt_Type writes 0 until a
        /// value is assigned.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The setter stores and notifies only. It does not relate NxtInt to NxtPayDt in
                // the parent.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Date wrapper. The value is exchanged as an xs:date, not as a date and time.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtPayDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, so a new instance that is never assigned writes
        /// the date 0001-01-01.
        /// </summary>
        private System.DateTime valueField;

        private PropertyChangedEventHandler propertyChangedField;
        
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
        /// DataType="date" writes only the date part, for example 2024-03-01, and drops any time of
        /// day. A value read back has midnight as its time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // The full DateTime, including any time of day, is kept in the field. The time is
                // lost only when the value is written out.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Code held as raw text. The shown code applies no check on which codes are allowed.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class IntYrBaseCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null here produces the element with no text. Any non-null string is written as given,
        /// without trimming.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedField;
        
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
                // The code string is stored without validation, so an unknown code travels through
                // unchanged.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Code held as raw text, with the same null and restriction attributes as the other wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class IntCalcCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the calculation code as plain text. Null and empty are distinct until written,
        /// where both give an element with no characters.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedField;
        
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
                // As with IntYrBaseCode_Type, the value is assigned and announced with no check
                // against a list of codes.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }

    /// <summary>
    /// Integer term length. The unit it counts is carried separately, in the IntTermUnits element
    /// of the parent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class IntTerm_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, so an unassigned term is written as 0, which a reader cannot tell apart
        /// from an explicit zero.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedField;
        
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
        /// Must parse as xs:int when read; an empty or non-numeric body throws.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Any int is stored, including 0 and negative numbers. The term is not checked
                // against IntTermUnits.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
                
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
                
            }
            remove {
                this.propertyChangedField -= value;
                
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // The same local-copy pattern as the other classes. With no subscribers, the call
            // returns without allocating anything.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
}
