#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serialized under the service's schema namespace. Renaming the class does not change the XML,
    /// but changing this namespace breaks matching with existing messages.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InitARMNotType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the JHANull attribute. It starts null, and while it stays null the
        /// serializer writes no JHANull attribute on this element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing field for the Rstr attribute. The class never derives it from JHANull or Value,
        /// so any mix of the three can be set.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Holds the element's text content. Nothing here validates or normalizes it before it is
        /// serialized.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Written as an attribute of the element, not as a child element. When the property is
        /// null, XmlSerializer leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Returns the stored string unchanged. Reading a property never raises
            // PropertyChanged.
            get {
                return this.jHANullField;
            }
            // The setter does not compare old and new values. Assigning the same value again still
            // raises PropertyChanged, so handlers must cope with repeated notifications.
            set {
                    // The field is written before the event is raised, so a handler that reads
                    // JHANull sees the new value. If a handler throws, the exception leaves the
                    // setter, but the new value has already been stored.
                    this.jHANullField = value;
                    // The literal must match the property name exactly, because subscribers that
                    // filter on PropertyChangedEventArgs.PropertyName compare against this text.
                    this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Serialized as an attribute named Rstr on the same element. Null leaves the attribute
        /// out, while an empty string writes it with an empty value.
        /// </summary>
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
        /// XmlText puts this string in as the element's own content. A null value gives an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                    // A null assignment is stored as null. It is not turned into an empty string
                    // here, even though both serialize the same way.
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// No handler is attached by default, so setting a property before anything subscribes does
        /// nothing beyond storing the value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected has the same effect as private here, because the class is sealed. Only this
        /// class's setters call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first. If another thread removes the last
            // subscriber after the null check, the call still uses the copied delegate and does
            // not throw a NullReferenceException.
            var changed = this.PropertyChanged;
            // Having no subscribers is normal, for example during XmlSerializer deserialization.
            // In that case the method returns without allocating event args.
            if (changed == null)
                return;

            // Handlers run synchronously on the setter's thread before the setter returns. Each
            // call creates a new PropertyChangedEventArgs that carries only the property name.
            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Has the same attribute pair and notification pattern as the string wrapper above, but the
    /// text content is an integer. XmlSerializer converts it using XML integer rules on both write
    /// and read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysInitARMNot_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The attribute fields behave as in the string wrapper: a null value leaves its attribute
        /// out on write.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Any int is accepted, including negative values. The class does no range check before
        /// serialization.
        /// </summary>
        private int valueField;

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
        /// As an int, this text content cannot be absent. An unset value is 0 and is written as
        /// "0". Empty or non-numeric text in incoming XML makes deserialization throw instead of
        /// giving a default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the int by value, so callers get a copy and cannot change the wrapper
            // through it.
            get {
                return this.valueField;
            }
            // Assigning 0 still raises PropertyChanged for Value, even though 0 equals the field's
            // default.
            set {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each of the three setters calls this with its own property name. No other member of the
        /// class calls it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Same shape again, with a DateTime as the text value, written in date-only form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRePriceDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue. An instance whose Value is never assigned still writes
        /// that earliest date as its text instead of leaving the element empty.
        /// </summary>
        private System.DateTime valueField;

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
        /// DataType="date" writes only the calendar date in xs:date form. Any time-of-day part of
        /// the DateTime is dropped on write and comes back as midnight on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // DateTime is a value type, so the getter returns a copy. Adjusting that copy, for
            // example with AddDays, has no effect until it is assigned back, and the assignment
            // then raises PropertyChanged.
            get {
                return this.valueField;
            }
            set {
                    // Any DateTime is accepted and stored in full, including a time of day.
                    // Reading Value in memory returns that time until the object goes through
                    // serialization.
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Collateral real-estate record. The Order values fix the exact child-element sequence that
    /// XmlSerializer writes and expects on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRealEstateInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field holds a wrapper type and not a bare value, so each element can also carry its
        /// own attributes.
        /// </summary>
        private PropStreet_Type propStreetField;
        
        /// <summary>
        /// Every backing field starts null. A newly created record therefore serializes with each
        /// nillable member as a nil element and each non-nillable member left out.
        /// </summary>
        private PropState_Type propStateField;
        
        private PropPostalCode_Type propPostalCodeField;
        
        private PropCity_Type propCityField;
        
        private FloodInsurCode_Type floodInsurCodeField;
        
        private ApprVal_Type apprValField;
        
        private ApprDt_Type apprDtField;
        
        private Ver_1_CType ver_1Field;
        
        private CondoPUDInfo_Type condoPUDInfoField;
        
        private ConstLnCode_Type constLnCodeField;
        
        private CorrBankCode_Type corrBankCodeField;
        
        private OccupCode_Type occupCodeField;
        
        private ProjectCode_Type projectCodeField;
        
        private PropCounty_Type propCountyField;
        
        private PropPurchaseAmt_Type propPurchaseAmtField;
        
        private YrBuilt_Type yrBuiltField;
        
        private Ver_2_CType ver_2Field;
        
        private FloodInsurExpDt_Type floodInsurExpDtField;
        
        private Ver_3_CType ver_3Field;
        
        private AvgLeaseRate_Type avgLeaseRateField;
        
        private CollatSrcValCode_Type collatSrcValCodeField;
        
        private CommPropSqFt_Type commPropSqFtField;
        
        private NetOperIncm_Type netOperIncmField;
        
        private PropListAmt_Type propListAmtField;
        
        private PropListDt_Type propListDtField;
        
        private PropMultiListId_Type propMultiListIdField;
        
        private PropRelDt_Type propRelDtField;
        
        private PropRentSqFt_Type propRentSqFtField;
        
        private PropSqFt_Type propSqFtField;
        
        private PropSubDivName_Type propSubDivNameField;
        
        private PropVacRate_Type propVacRateField;
        
        private RemNumUnit_Type remNumUnitField;
        
        private RemUnitVal_Type remUnitValField;
        
        private Ver_4_CType ver_4Field;
        
        private REOType_Type rEOTypeField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Receives elements in the schema namespace that no named property maps to, so they
        /// survive a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders must stay unique and in schema sequence. Once any member has an Order,
        /// XmlSerializer requires every element member to have one, so a new property needs an
        /// Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropStreet_Type PropStreet {
            // Returns the stored wrapper object itself. If two records are given the same wrapper,
            // they share it, and an edit made through one shows up in both.
            get {
                return this.propStreetField;
            }
            set {
                    // Replacing the wrapper does not move subscriptions. Handlers attached to the
                    // old PropStreet_Type instance stay on it and are not told about the new one.
                    this.propStreetField = value;
                    this.RaisePropertyChanged("PropStreet");
            }
        }
        
        /// <summary>
        /// IsNullable=true makes a null PropState serialize as an element marked xsi:nil="true"
        /// instead of leaving it out. On read, such a nil element sets this property back to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PropState_Type PropState {
            get {
                return this.propStateField;
            }
            set {
                    this.propStateField = value;
                    this.RaisePropertyChanged("PropState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PropPostalCode_Type PropPostalCode {
            get {
                return this.propPostalCodeField;
            }
            set {
                    this.propPostalCodeField = value;
                    this.RaisePropertyChanged("PropPostalCode");
            }
        }
        
        /// <summary>
        /// Element order in the output comes from the Order values, not from where properties sit
        /// in the source. Here the two orders happen to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PropCity_Type PropCity {
            get {
                return this.propCityField;
            }
            set {
                    this.propCityField = value;
                    this.RaisePropertyChanged("PropCity");
            }
        }
        
        /// <summary>
        /// FloodInsurCode at Order 4 and FloodInsurExpDt at Order 17 are separate members. Setting
        /// one leaves the other unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FloodInsurCode_Type FloodInsurCode {
            get {
                return this.floodInsurCodeField;
            }
            set {
                    this.floodInsurCodeField = value;
                    this.RaisePropertyChanged("FloodInsurCode");
            }
        }
        
        /// <summary>
        /// ApprVal at Order 5 and ApprDt at Order 6 are independent references. Assigning one does
        /// not fill in the other, which can stay null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ApprVal_Type ApprVal {
            get {
                return this.apprValField;
            }
            set {
                    this.apprValField = value;
                    this.RaisePropertyChanged("ApprVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ApprDt_Type ApprDt {
            get {
                return this.apprDtField;
            }
            set {
                    this.apprDtField = value;
                    this.RaisePropertyChanged("ApprDt");
            }
        }
        
        /// <summary>
        /// This member has no IsNullable, so it is simply left out of the output when null. The
        /// same applies from Order 16 onward wherever IsNullable is absent.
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CondoPUDInfo_Type CondoPUDInfo {
            get {
                return this.condoPUDInfoField;
            }
            set {
                    this.condoPUDInfoField = value;
                    this.RaisePropertyChanged("CondoPUDInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ConstLnCode_Type ConstLnCode {
            get {
                return this.constLnCodeField;
            }
            set {
                    this.constLnCodeField = value;
                    this.RaisePropertyChanged("ConstLnCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CorrBankCode_Type CorrBankCode {
            get {
                return this.corrBankCodeField;
            }
            set {
                    this.corrBankCodeField = value;
                    this.RaisePropertyChanged("CorrBankCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public OccupCode_Type OccupCode {
            get {
                return this.occupCodeField;
            }
            set {
                    this.occupCodeField = value;
                    this.RaisePropertyChanged("OccupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ProjectCode_Type ProjectCode {
            get {
                return this.projectCodeField;
            }
            set {
                    this.projectCodeField = value;
                    this.RaisePropertyChanged("ProjectCode");
            }
        }
        
        /// <summary>
        /// PropCounty sits at Order 13, well after PropCity at Order 3, so the address parts do not
        /// appear next to each other in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PropCounty_Type PropCounty {
            get {
                return this.propCountyField;
            }
            set {
                    this.propCountyField = value;
                    this.RaisePropertyChanged("PropCounty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PropPurchaseAmt_Type PropPurchaseAmt {
            get {
                return this.propPurchaseAmtField;
            }
            set {
                    this.propPurchaseAmtField = value;
                    this.RaisePropertyChanged("PropPurchaseAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public YrBuilt_Type YrBuilt {
            get {
                return this.yrBuiltField;
            }
            set {
                    this.yrBuiltField = value;
                    this.RaisePropertyChanged("YrBuilt");
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 16 is not nillable, so a null reference leaves it out. The nillable
        /// FloodInsurExpDt follows it at Order 17.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        /// Still nillable, although both neighbours are not. A null here writes a nil element at
        /// position 17, while null neighbours leave no trace in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FloodInsurExpDt_Type FloodInsurExpDt {
            get {
                return this.floodInsurExpDtField;
            }
            set {
                    this.floodInsurExpDtField = value;
                    this.RaisePropertyChanged("FloodInsurExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        /// From here on no element is nillable. A null reference means the element does not appear
        /// at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AvgLeaseRate_Type AvgLeaseRate {
            get {
                return this.avgLeaseRateField;
            }
            set {
                    this.avgLeaseRateField = value;
                    this.RaisePropertyChanged("AvgLeaseRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CollatSrcValCode_Type CollatSrcValCode {
            get {
                return this.collatSrcValCodeField;
            }
            set {
                    this.collatSrcValCodeField = value;
                    this.RaisePropertyChanged("CollatSrcValCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public CommPropSqFt_Type CommPropSqFt {
            get {
                return this.commPropSqFtField;
            }
            set {
                    this.commPropSqFtField = value;
                    this.RaisePropertyChanged("CommPropSqFt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public NetOperIncm_Type NetOperIncm {
            get {
                return this.netOperIncmField;
            }
            set {
                    this.netOperIncmField = value;
                    this.RaisePropertyChanged("NetOperIncm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public PropListAmt_Type PropListAmt {
            get {
                return this.propListAmtField;
            }
            set {
                    this.propListAmtField = value;
                    this.RaisePropertyChanged("PropListAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PropListDt_Type PropListDt {
            get {
                return this.propListDtField;
            }
            set {
                    this.propListDtField = value;
                    this.RaisePropertyChanged("PropListDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public PropMultiListId_Type PropMultiListId {
            get {
                return this.propMultiListIdField;
            }
            set {
                    this.propMultiListIdField = value;
                    this.RaisePropertyChanged("PropMultiListId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PropRelDt_Type PropRelDt {
            get {
                return this.propRelDtField;
            }
            set {
                    this.propRelDtField = value;
                    this.RaisePropertyChanged("PropRelDt");
            }
        }
        
        /// <summary>
        /// PropRentSqFt and PropSqFt are adjacent but separate wrappers. The class never relates or
        /// compares their values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PropRentSqFt_Type PropRentSqFt {
            get {
                return this.propRentSqFtField;
            }
            set {
                    this.propRentSqFtField = value;
                    this.RaisePropertyChanged("PropRentSqFt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PropSqFt_Type PropSqFt {
            get {
                return this.propSqFtField;
            }
            set {
                    this.propSqFtField = value;
                    this.RaisePropertyChanged("PropSqFt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public PropSubDivName_Type PropSubDivName {
            get {
                return this.propSubDivNameField;
            }
            set {
                    this.propSubDivNameField = value;
                    this.RaisePropertyChanged("PropSubDivName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PropVacRate_Type PropVacRate {
            get {
                return this.propVacRateField;
            }
            set {
                    this.propVacRateField = value;
                    this.RaisePropertyChanged("PropVacRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public RemNumUnit_Type RemNumUnit {
            get {
                return this.remNumUnitField;
            }
            set {
                    this.remNumUnitField = value;
                    this.RaisePropertyChanged("RemNumUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public RemUnitVal_Type RemUnitVal {
            get {
                return this.remUnitValField;
            }
            set {
                    this.remUnitValField = value;
                    this.RaisePropertyChanged("RemUnitVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                    this.ver_4Field = value;
                    this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public REOType_Type REOType {
            get {
                return this.rEOTypeField;
            }
            set {
                    this.rEOTypeField = value;
                    this.RaisePropertyChanged("REOType");
            }
        }
        
        /// <summary>
        /// Ver_5 is the last named member. Any element in the schema namespace that follows it and
        /// matches no member name ends up in Any.
        /// </summary>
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
        /// Must keep the highest Order so that unmatched trailing elements are gathered here.
        /// Moving it earlier would change which elements the serializer treats as unknown.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=36)]
        public System.Xml.XmlElement[] Any {
            // Returns the array itself. Replacing or editing its entries in place changes what is
            // serialized without raising PropertyChanged; only assigning a new array notifies.
            get {
                return this.anyField;
            }
            set {
                    // A null array and an empty array both add nothing to the serialized output.
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Consumers can watch this event to tell when a child wrapper is replaced. Changes inside
        /// a child raise only that child's own event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same copy-then-invoke pattern as the single-value types, so unsubscribing from another
        /// thread cannot cause a null call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            // Each of the 37 setters passes through here, one call per assignment. A handler that
            // filters on one property name must ignore the other 36 names.
            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Used as the PropStreet member of the real-estate record. It has the same string-valued shape
    /// as InitARMNotType_Type, but it is a separate type, so the two cannot be assigned to each
    /// other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropStreet_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Written as an attribute of the PropStreet element, because the record's
        /// XmlElementAttribute takes the element name from its property name.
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
        /// The street text is stored as received. No trimming or length check happens here.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// State text wrapper for the record's PropState member. Nothing here limits the value to a
    /// fixed length or a list of codes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropState_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
        /// Because Value is plain XmlText, an element written as &lt;PropState
        /// Rstr="x"&gt;TX&lt;/PropState&gt; is read back with Rstr set to "x" and Value set to
        /// "TX".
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Postal code wrapper for the record's PropPostalCode member. Its text is a string, so a value
    /// such as 01234 keeps its leading zero on both write and read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropPostalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// City wrapper for the record's PropCity member. It has the same structure as the other string
    /// wrappers and differs only in the type that XmlSerializer maps it to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropCity_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
                    // Setting Value raises PropertyChanged on this wrapper only. The record's
                    // PropCity setter is not called, because the reference it holds does not
                    // change.
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Wrapper for the record's FloodInsurCode member, at Order 4.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FloodInsurCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
        /// The code is kept as an opaque string. This class does not check it against any list of
        /// allowed values.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Wrapper for the record's CondoPUDInfo member. Its single string Value means this element
    /// carries text content only, with no nested child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CondoPUDInfo_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
        /// Kept as plain text content, like the other string-valued wrappers. A null value gives an
        /// empty element.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Wrapper for the record's ConstLnCode member, at Order 9.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConstLnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
        /// Kept as plain text. An empty string and null both produce an empty element, so the two
        /// cannot be told apart after a round trip.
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

        /// <summary>
        /// Each wrapper instance has its own event. Subscribers to the containing record are not
        /// told when this value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the setters above call this. Each passes the property name as a literal, so
        /// renaming a property means updating its string too.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            var changed = this.PropertyChanged;
            if (changed == null)
                return;

            // Invoking the copied delegate calls every subscriber in the order they subscribed. If
            // one throws, the subscribers after it are not called.
            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

#pragma warning restore 1591
