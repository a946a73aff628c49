/*
 * Defines XmlSerializer data classes in the jXchange TPG namespace for a loan's adjustable-rate
 * notice values, its last repricing date and its real-estate details. LnRealEstateInfo_CType is
 * the container. It holds one reference per child element, and each child is a small wrapper whose
 * JHANull and Rstr strings become attributes and whose Value becomes the element text. When
 * writing, the serializer walks the container's members in Order sequence, writes each wrapper as
 * an element, and then writes whatever raw elements sit in Any. When reading, it fills wrappers by
 * element name and collects unmatched TPG elements into Any. No member here validates or converts
 * data, because every getter and setter only reads or stores its field.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <summary>
    /// Wrapper for one adjustable-rate notice value. The two attributes travel beside the text
    /// content on the same element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InitARMNotType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serialized as the JHANull attribute. A null string omits the attribute from the output.
        /// </summary>
        private string jHANullField;
        /// <summary>
        /// Serialized as the Rstr attribute. As with JHANull, a null string omits it.
        /// </summary>
        private string rstrField;
        /// <summary>
        /// Holds the element text. As a reference type it stays null until it is set, and a null
        /// value writes the element with no text between its tags, leaving only the attributes that
        /// are set.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Written as a plain attribute on this wrapper's element, next to any text. The string is
        /// passed through exactly as given, and nothing checks that it holds a particular flag
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Independent of JHANull: either, both or neither attribute may appear, and setting one
        /// never clears or changes the other or Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText puts the value as the element's inner text. A class may carry only one XmlText
        /// member, so the attributes above must stay attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text shape as InitARMNotType_Type, but the text is typed as an integer
    /// count.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysInitARMNot_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The two attribute fields follow the same rule as in InitARMNotType_Type, where null
        /// means the attribute is omitted. Only the type of the text differs between these
        /// wrappers.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// This is a value type, so an instance that has not been given a value still writes 0 as
        /// its text.
        /// </summary>
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The text is read and written as an xsd:int. Inner text that is not an integer fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Any int from int.MinValue to int.MaxValue is stored and written unchanged,
                // including negatives. For example, -5 is written as the text -5, because no range
                // check exists here.
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text shape, carrying a date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRePriceDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same null-means-omitted attribute pair as the other wrappers, placed beside a date
        /// value.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Defaults to DateTime.MinValue. An instance left unset still serializes a date.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" writes only the calendar date, as in 2008-03-15. The time of day is
        /// dropped on output and comes back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Stores the full DateTime, time of day included. Trimming to the calendar date
                // happens only when the value is serialized, so code reading the property in
                // memory sees the time until a round trip.
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Real-estate details for the loan. XmlSerializer writes the child elements in the Order
    /// sequence 0 to 36, and a reader of the schema expects that sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRealEstateInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each child is its own wrapper class. Leaving a property null either omits the element or
        /// writes it as nil, depending on IsNullable on its attribute.
        /// </summary>
        private PropStreet_Type propStreetField;
        /// <summary>
        /// The fields below follow the same pattern. The output order comes from the Order values
        /// on the properties, not from the order in which these fields are declared.
        /// </summary>
        private PropState_Type propStateField;
        private PropPostalCode_Type propPostalCodeField;
        private PropCity_Type propCityField;
        private FloodInsurCode_Type floodInsurCodeField;
        private ApprVal_Type apprValField;
        private ApprDt_Type apprDtField;
        /// <summary>
        /// Ver_1Field through ver_5Field are references to separate complex types that sit between
        /// the groups of fields. This class only stores these references and never looks inside
        /// them.
        /// </summary>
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
        /// Receives any elements in the TPG namespace that match none of the named properties, so
        /// newer fields survive a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null property serialize as an empty element with xsi:nil="true"
        /// rather than being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropStreet_Type PropStreet {
            get {
                return this.propStreetField;
            }
            set {
                this.propStreetField = value;
            }
        }
        
        /// <summary>
        /// Orders 0 to 3 write the address block as street, state, postal code and then city. That
        /// order holds no matter which property was set first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PropState_Type PropState {
            get {
                return this.propStateField;
            }
            set {
                this.propStateField = value;
            }
        }
        
        /// <summary>
        /// A null PropPostalCode at Order 2 still produces an element, an empty one marked xsi:nil,
        /// so a reader sees an explicit null rather than a missing field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PropPostalCode_Type PropPostalCode {
            get {
                return this.propPostalCodeField;
            }
            set {
                this.propPostalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PropCity_Type PropCity {
            get {
                return this.propCityField;
            }
            set {
                this.propCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FloodInsurCode_Type FloodInsurCode {
            get {
                return this.floodInsurCodeField;
            }
            set {
                this.floodInsurCodeField = value;
            }
        }
        
        /// <summary>
        /// Setting ApprVal to a wrapper whose Value was never assigned writes the text 0, not an
        /// empty element, because the wrapper's decimal defaults to zero. To send a real null,
        /// leave this property null so xsi:nil is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ApprVal_Type ApprVal {
            get {
                return this.apprValField;
            }
            set {
                this.apprValField = value;
            }
        }
        
        /// <summary>
        /// A wrapper left with its default DateTime writes DateTime.MinValue as its text instead of
        /// dropping the element. Only a null property gives xsi:nil here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ApprDt_Type ApprDt {
            get {
                return this.apprDtField;
            }
            set {
                this.apprDtField = value;
            }
        }
        
        /// <summary>
        /// The Ver_ elements have no IsNullable, so a null one is simply omitted. They separate
        /// groups of fields added to the schema at different stages.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Starts the block between Ver_1 (7) and Ver_2 (16). Orders 8 through 15 hold eight
        /// elements, CondoPUDInfo to YrBuilt, and all of them are nillable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CondoPUDInfo_Type CondoPUDInfo {
            get {
                return this.condoPUDInfoField;
            }
            set {
                this.condoPUDInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ConstLnCode_Type ConstLnCode {
            get {
                return this.constLnCodeField;
            }
            set {
                this.constLnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CorrBankCode_Type CorrBankCode {
            get {
                return this.corrBankCodeField;
            }
            set {
                this.corrBankCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public OccupCode_Type OccupCode {
            get {
                return this.occupCodeField;
            }
            set {
                this.occupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ProjectCode_Type ProjectCode {
            get {
                return this.projectCodeField;
            }
            set {
                this.projectCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PropCounty_Type PropCounty {
            get {
                return this.propCountyField;
            }
            set {
                this.propCountyField = value;
            }
        }
        
        /// <summary>
        /// PropPurchaseAmt sits at Order 14, just before YrBuilt at 15. Moving either one means
        /// renumbering so that no two members share an Order value and Ver_2 still follows them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PropPurchaseAmt_Type PropPurchaseAmt {
            get {
                return this.propPurchaseAmtField;
            }
            set {
                this.propPurchaseAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public YrBuilt_Type YrBuilt {
            get {
                return this.yrBuiltField;
            }
            set {
                this.yrBuiltField = value;
            }
        }
        
        /// <summary>
        /// Fields after Ver_2 belong to a later group than those before it. Keep new fields inside
        /// the right group and renumber Order to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// The only element between Ver_2 (16) and Ver_3 (18), and the last nillable one in this
        /// class. A null here writes xsi:nil, while a null AvgLeaseRate at Order 19 is skipped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FloodInsurExpDt_Type FloodInsurExpDt {
            get {
                return this.floodInsurExpDtField;
            }
            set {
                this.floodInsurExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// From here on the elements are not nillable, so a null property leaves the element out
        /// entirely instead of writing xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AvgLeaseRate_Type AvgLeaseRate {
            get {
                return this.avgLeaseRateField;
            }
            set {
                this.avgLeaseRateField = value;
            }
        }
        
        /// <summary>
        /// Orders 19 through 32 hold fourteen non-nillable elements, AvgLeaseRate to RemUnitVal,
        /// written in that sequence between Ver_3 and Ver_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CollatSrcValCode_Type CollatSrcValCode {
            get {
                return this.collatSrcValCodeField;
            }
            set {
                this.collatSrcValCodeField = value;
            }
        }
        
        /// <summary>
        /// Setting CommPropSqFt to null removes the element from the output completely. Because it
        /// is not nillable, no nil marker takes its place.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public CommPropSqFt_Type CommPropSqFt {
            get {
                return this.commPropSqFtField;
            }
            set {
                this.commPropSqFtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public NetOperIncm_Type NetOperIncm {
            get {
                return this.netOperIncmField;
            }
            set {
                this.netOperIncmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public PropListAmt_Type PropListAmt {
            get {
                return this.propListAmtField;
            }
            set {
                this.propListAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PropListDt_Type PropListDt {
            get {
                return this.propListDtField;
            }
            set {
                this.propListDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public PropMultiListId_Type PropMultiListId {
            get {
                return this.propMultiListIdField;
            }
            set {
                this.propMultiListIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PropRelDt_Type PropRelDt {
            get {
                return this.propRelDtField;
            }
            set {
                this.propRelDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PropRentSqFt_Type PropRentSqFt {
            get {
                return this.propRentSqFtField;
            }
            set {
                this.propRentSqFtField = value;
            }
        }
        
        /// <summary>
        /// PropRentSqFt (27) is always written before PropSqFt (28), so the two square-footage
        /// elements keep a fixed relative position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PropSqFt_Type PropSqFt {
            get {
                return this.propSqFtField;
            }
            set {
                this.propSqFtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public PropSubDivName_Type PropSubDivName {
            get {
                return this.propSubDivNameField;
            }
            set {
                this.propSubDivNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PropVacRate_Type PropVacRate {
            get {
                return this.propVacRateField;
            }
            set {
                this.propVacRateField = value;
            }
        }
        
        /// <summary>
        /// RemNumUnit (31) and RemUnitVal (32) close the fourteen-element block. Anything inserted
        /// after them but before Ver_4 needs an Order between 32 and 33, which means renumbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public RemNumUnit_Type RemNumUnit {
            get {
                return this.remNumUnitField;
            }
            set {
                this.remNumUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public RemUnitVal_Type RemUnitVal {
            get {
                return this.remUnitValField;
            }
            set {
                this.remUnitValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// REOType is the single element between Ver_4 (33) and Ver_5 (35). A null leaves it out,
        /// and the two Ver_ elements can then sit next to each other in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public REOType_Type REOType {
            get {
                return this.rEOTypeField;
            }
            set {
                this.rEOTypeField = value;
            }
        }
        
        /// <summary>
        /// Last named element at Order 35. In total, Orders 0 to 35 cover 36 named members: sixteen
        /// nillable wrappers, five Ver_ references and fifteen non-nillable wrappers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// Once any member uses Order, XmlSerializer requires every element member to declare one.
        /// Any must stay last so the named elements match first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=36)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Whatever array is assigned is written after Ver_5, in array order, with each
                // element written as it stands. A null array adds nothing to the output.
                this.anyField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Street line wrapper. JHANull and Rstr are attributes, and the street text is the element
    /// content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropStreet_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        private string valueField;
        
        /// <summary>
        /// Like the other wrappers, this attribute is independent of the street text. A wrapper may
        /// carry only attributes and no Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// String text, so the street line is written with only standard XML escaping. For example,
        /// an ampersand in the street name becomes &amp;amp; on output and is decoded back on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// State wrapper. The state value is free text, and nothing here checks its length or format.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropState_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Free-text state value stored as set, so a two-letter code and a full name go through the
        /// same path with no conversion.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Postal code wrapper. Unlike the other address parts, its text is typed as an integer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropPostalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Held as a string, so a postal code with leading zeros such as 01234 keeps them, and no
        /// numeric parsing happens on read or write.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Because the text is a string, a value with a hyphen such as 12345-6789 reads and writes
        /// unchanged. An int-typed text like the one in DaysInitARMNot_Type would fail on it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// City wrapper, holding string text with the same two attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropCity_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// City text is stored and written exactly as given, including an empty string, which
        /// writes an element with no text.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Flood insurance code wrapper. The code is carried as an uninterpreted string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FloodInsurCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// A string field, so a code that contains letters or leading zeros passes through with no
        /// conversion.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Appraisal value wrapper. Decimal keeps the amount exact, with no binary rounding, such as
    /// 250000.50.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Defaults to 0, so an instance with no value set still writes 0 as its text.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// Attributes and text are independent. A wrapper can carry JHANull and still write a value
        /// of 0, because nothing here ties the two together.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The decimal is written in the invariant XML number form with a period as the separator,
        /// whatever the machine's culture, and inner text that is not a number fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Appraisal date wrapper, with the same date-only handling as LastRePriceDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Same DateTime.MinValue default as LastRePriceDt_Type, so a wrapper that exists but was
        /// never given a date still sends one.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// This is written as xsd:date, so any time component set on Value is lost when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Stores the full value. After a round trip the time comes back as midnight, so
                // callers that compare values should compare only the date part.
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
}
