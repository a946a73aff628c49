#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    

    
    /// <summary>
    /// Aggregate of overdraft and NSF settings. XmlSerializer writes and reads the child elements
    /// strictly in their Order values, so the Order numbers must stay unique and in sequence with
    /// the schema.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepNSFODInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// These backing fields are private and carry no serializer attributes, so XmlSerializer
        /// ignores them and goes through the properties instead. Assigning a field directly from
        /// inside the class would change the value without raising PropertyChanged.
        /// </summary>
        private ODLmt_Type oDLmtField;
        
        private ODPrvlgAmt_Type oDPrvlgAmtField;
        
        private AutoNSFFee_Type autoNSFFeeField;
        
        private ConsDaysNSF_Type consDaysNSFField;
        
        private ConsDaysOD_Type consDaysODField;
        
        private ConsDaysRet_Type consDaysRetField;
        
        private LastODDt_Type lastODDtField;
        
        private ODStat_Type oDStatField;
        
        private ODItemsYTD_Type oDItemsYTDField;
        
        private ODTimesYTD_Type oDTimesYTDField;
        
        private NSFItemsYTD_Type nSFItemsYTDField;
        
        private NSFTimesYTD_Type nSFTimesYTDField;
        
        private ChgODCode_Type chgODCodeField;
        
        private ChgODFeeMin_Type chgODFeeMinField;
        
        private ChgODFeeMax_Type chgODFeeMaxField;
        
        private ChgODFeePct_Type chgODFeePctField;
        
        private ChgODFeeDays_Type chgODFeeDaysField;
        
        private ChgODFeeBal_Type chgODFeeBalField;
        
        private DlyNSFMaxChg_Type dlyNSFMaxChgField;
        
        private DlyODMaxChg_Type dlyODMaxChgField;
        
        private DlyUCFMaxChg_Type dlyUCFMaxChgField;
        
        private PostAFTNSFCode_Type postAFTNSFCodeField;
        
        private AllowReDepCode_Type allowReDepCodeField;
        
        private NumAllowReDepItems_Type numAllowReDepItemsField;
        
        private ReDepNotCode_Type reDepNotCodeField;
        
        private ODNot1Days_Type oDNot1DaysField;
        
        private ODNot2Days_Type oDNot2DaysField;
        
        private ODNot3Days_Type oDNot3DaysField;
        
        private ODNot4Days_Type oDNot4DaysField;
        
        private ODNot5Days_Type oDNot5DaysField;
        
        private ODNot6Days_Type oDNot6DaysField;
        
        /// <summary>
        /// The Ver_n fields are stored and notified exactly like the scalar settings. The only
        /// difference the code shows is that their properties are not nillable, so a null one is
        /// simply absent from the message.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ChgODFeeDaysType_Type chgODFeeDaysTypeField;
        
        private ConsDaysCntType_Type consDaysCntTypeField;
        
        private ChgdOffAutoCode_Type chgdOffAutoCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private ODHighBal_Type oDHighBalField;
        
        private Ver_3_CType ver_3Field;
        
        private LastNSFDt_Type lastNSFDtField;
        
        private ODChgAccr_Type oDChgAccrField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Holds any unrecognised elements in this namespace, so newer messages still deserialize
        /// and round-trip instead of failing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null property serialize as an element carrying xsi:nil="true"
        /// rather than being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ODLmt_Type ODLmt {
            // The getter returns the stored reference as it is. Changes made inside the returned
            // object never pass through this setter, so this class raises no PropertyChanged for
            // them.
            get {
                return this.oDLmtField;
            }
            set {
                // The field is written before the event fires, so a handler that reads ODLmt back
                // during the notification already sees the new value.
                this.oDLmtField = value;
                // No equality check comes first, so assigning the same value twice raises
                // PropertyChanged twice. The literal must match the property name exactly, because
                // listeners that filter by name compare against this string.
                this.RaisePropertyChanged("ODLmt");
            }
        }
        
        /// <summary>
        /// Example with the nillable elements: if ODLmt is null and ODPrvlgAmt is set, the output
        /// holds an ODLmt element marked xsi:nil, then an ODPrvlgAmt element, in that Order 0 then
        /// 1 sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ODPrvlgAmt_Type ODPrvlgAmt {
            get {
                return this.oDPrvlgAmtField;
            }
            set {
                this.oDPrvlgAmtField = value;
                this.RaisePropertyChanged("ODPrvlgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AutoNSFFee_Type AutoNSFFee {
            get {
                return this.autoNSFFeeField;
            }
            set {
                this.autoNSFFeeField = value;
                this.RaisePropertyChanged("AutoNSFFee");
            }
        }
        
        /// <summary>
        /// The 31 nillable properties take Order 0 to 30. An element inserted among them would push
        /// every later number one step higher, up to Any at 41.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ConsDaysNSF_Type ConsDaysNSF {
            get {
                return this.consDaysNSFField;
            }
            set {
                this.consDaysNSFField = value;
                this.RaisePropertyChanged("ConsDaysNSF");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ConsDaysOD_Type ConsDaysOD {
            get {
                return this.consDaysODField;
            }
            set {
                this.consDaysODField = value;
                this.RaisePropertyChanged("ConsDaysOD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ConsDaysRet_Type ConsDaysRet {
            get {
                return this.consDaysRetField;
            }
            set {
                this.consDaysRetField = value;
                this.RaisePropertyChanged("ConsDaysRet");
            }
        }
        
        /// <summary>
        /// During deserialization XmlSerializer assigns values through these setters too. Because
        /// it creates the object itself, no handler is attached yet, so RaisePropertyChanged finds
        /// a null delegate and nothing fires.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastODDt_Type LastODDt {
            get {
                return this.lastODDtField;
            }
            set {
                this.lastODDtField = value;
                this.RaisePropertyChanged("LastODDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ODStat_Type ODStat {
            get {
                return this.oDStatField;
            }
            set {
                this.oDStatField = value;
                this.RaisePropertyChanged("ODStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ODItemsYTD_Type ODItemsYTD {
            get {
                return this.oDItemsYTDField;
            }
            set {
                this.oDItemsYTDField = value;
                this.RaisePropertyChanged("ODItemsYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ODTimesYTD_Type ODTimesYTD {
            get {
                return this.oDTimesYTDField;
            }
            set {
                this.oDTimesYTDField = value;
                this.RaisePropertyChanged("ODTimesYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public NSFItemsYTD_Type NSFItemsYTD {
            get {
                return this.nSFItemsYTDField;
            }
            set {
                this.nSFItemsYTDField = value;
                this.RaisePropertyChanged("NSFItemsYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public NSFTimesYTD_Type NSFTimesYTD {
            get {
                return this.nSFTimesYTDField;
            }
            set {
                this.nSFTimesYTDField = value;
                this.RaisePropertyChanged("NSFTimesYTD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ChgODCode_Type ChgODCode {
            get {
                return this.chgODCodeField;
            }
            set {
                this.chgODCodeField = value;
                this.RaisePropertyChanged("ChgODCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ChgODFeeMin_Type ChgODFeeMin {
            get {
                return this.chgODFeeMinField;
            }
            set {
                this.chgODFeeMinField = value;
                this.RaisePropertyChanged("ChgODFeeMin");
            }
        }
        
        /// <summary>
        /// ChgODFeeMin and ChgODFeeMax are independent properties. Neither setter checks one
        /// against the other, so both values are stored and serialized exactly as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ChgODFeeMax_Type ChgODFeeMax {
            get {
                return this.chgODFeeMaxField;
            }
            set {
                this.chgODFeeMaxField = value;
                this.RaisePropertyChanged("ChgODFeeMax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public ChgODFeePct_Type ChgODFeePct {
            get {
                return this.chgODFeePctField;
            }
            set {
                this.chgODFeePctField = value;
                this.RaisePropertyChanged("ChgODFeePct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public ChgODFeeDays_Type ChgODFeeDays {
            get {
                return this.chgODFeeDaysField;
            }
            set {
                this.chgODFeeDaysField = value;
                this.RaisePropertyChanged("ChgODFeeDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public ChgODFeeBal_Type ChgODFeeBal {
            get {
                return this.chgODFeeBalField;
            }
            set {
                this.chgODFeeBalField = value;
                this.RaisePropertyChanged("ChgODFeeBal");
            }
        }
        
        /// <summary>
        /// DlyNSFMaxChg, DlyODMaxChg and DlyUCFMaxChg sit at Order 18 to 20 in that sequence.
        /// Moving the properties around in source does not change the XML; only the Order values
        /// decide the position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public DlyNSFMaxChg_Type DlyNSFMaxChg {
            get {
                return this.dlyNSFMaxChgField;
            }
            set {
                this.dlyNSFMaxChgField = value;
                this.RaisePropertyChanged("DlyNSFMaxChg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public DlyODMaxChg_Type DlyODMaxChg {
            get {
                return this.dlyODMaxChgField;
            }
            set {
                this.dlyODMaxChgField = value;
                this.RaisePropertyChanged("DlyODMaxChg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public DlyUCFMaxChg_Type DlyUCFMaxChg {
            get {
                return this.dlyUCFMaxChgField;
            }
            set {
                this.dlyUCFMaxChgField = value;
                this.RaisePropertyChanged("DlyUCFMaxChg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public PostAFTNSFCode_Type PostAFTNSFCode {
            get {
                return this.postAFTNSFCodeField;
            }
            set {
                this.postAFTNSFCodeField = value;
                this.RaisePropertyChanged("PostAFTNSFCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public AllowReDepCode_Type AllowReDepCode {
            get {
                return this.allowReDepCodeField;
            }
            set {
                this.allowReDepCodeField = value;
                this.RaisePropertyChanged("AllowReDepCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public NumAllowReDepItems_Type NumAllowReDepItems {
            get {
                return this.numAllowReDepItemsField;
            }
            set {
                this.numAllowReDepItemsField = value;
                this.RaisePropertyChanged("NumAllowReDepItems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public ReDepNotCode_Type ReDepNotCode {
            get {
                return this.reDepNotCodeField;
            }
            set {
                this.reDepNotCodeField = value;
                this.RaisePropertyChanged("ReDepNotCode");
            }
        }
        
        /// <summary>
        /// ODNot1Days through ODNot6Days take Order 25 to 30, one number each. They are written in
        /// that fixed sequence no matter which order the caller sets them in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public ODNot1Days_Type ODNot1Days {
            get {
                return this.oDNot1DaysField;
            }
            set {
                this.oDNot1DaysField = value;
                this.RaisePropertyChanged("ODNot1Days");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public ODNot2Days_Type ODNot2Days {
            get {
                return this.oDNot2DaysField;
            }
            set {
                this.oDNot2DaysField = value;
                this.RaisePropertyChanged("ODNot2Days");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public ODNot3Days_Type ODNot3Days {
            get {
                return this.oDNot3DaysField;
            }
            set {
                this.oDNot3DaysField = value;
                this.RaisePropertyChanged("ODNot3Days");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ODNot4Days_Type ODNot4Days {
            get {
                return this.oDNot4DaysField;
            }
            set {
                this.oDNot4DaysField = value;
                this.RaisePropertyChanged("ODNot4Days");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public ODNot5Days_Type ODNot5Days {
            get {
                return this.oDNot5DaysField;
            }
            set {
                this.oDNot5DaysField = value;
                this.RaisePropertyChanged("ODNot5Days");
            }
        }
        
        /// <summary>
        /// ODNot6Days at Order 30 is the last nillable element. A null here still produces an
        /// empty, nil-marked element in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public ODNot6Days_Type ODNot6Days {
            get {
                return this.oDNot6DaysField;
            }
            set {
                this.oDNot6DaysField = value;
                this.RaisePropertyChanged("ODNot6Days");
            }
        }
        
        /// <summary>
        /// From here on IsNullable is not set, so a null property is left out of the message
        /// entirely instead of being written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_1_CType Ver_1 {
            // A null Ver_1 writes nothing. On read, an absent Ver_1 element leaves this property
            // null rather than producing an empty instance.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// ChgODFeeDaysType sits after Ver_1 at Order 32, so in the XML it comes well after
        /// ChgODFeeDays at Order 16 despite the similar name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public ChgODFeeDaysType_Type ChgODFeeDaysType {
            get {
                return this.chgODFeeDaysTypeField;
            }
            set {
                this.chgODFeeDaysTypeField = value;
                this.RaisePropertyChanged("ChgODFeeDaysType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public ConsDaysCntType_Type ConsDaysCntType {
            get {
                return this.consDaysCntTypeField;
            }
            set {
                this.consDaysCntTypeField = value;
                this.RaisePropertyChanged("ConsDaysCntType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public ChgdOffAutoCode_Type ChgdOffAutoCode {
            get {
                return this.chgdOffAutoCodeField;
            }
            set {
                this.chgdOffAutoCodeField = value;
                this.RaisePropertyChanged("ChgdOffAutoCode");
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 35 sits between the elements at 32 to 34 and ODHighBal at 36. Giving a
        /// property an Order on the other side of a Ver_n element moves its position in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public ODHighBal_Type ODHighBal {
            get {
                return this.oDHighBalField;
            }
            set {
                this.oDHighBalField = value;
                this.RaisePropertyChanged("ODHighBal");
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 37 falls between ODHighBal at 36 and LastNSFDt at 38.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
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
        /// LastNSFDt at Order 38 comes only after Ver_3, far from LastODDt at Order 6. Unlike
        /// LastODDt, it is left out when null instead of being written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public LastNSFDt_Type LastNSFDt {
            get {
                return this.lastNSFDtField;
            }
            set {
                this.lastNSFDtField = value;
                this.RaisePropertyChanged("LastNSFDt");
            }
        }
        
        /// <summary>
        /// ODChgAccr, like every property from Order 31 on, is written only when it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ODChgAccr_Type ODChgAccr {
            get {
                return this.oDChgAccrField;
            }
            set {
                this.oDChgAccrField = value;
                this.RaisePropertyChanged("ODChgAccr");
            }
        }
        
        /// <summary>
        /// Ver_4 at Order 40 is the last named element. Later elements in this namespace that match
        /// no named property are gathered into Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }

        /// <summary>
        /// Any must keep the highest Order; XmlSerializer requires every member to carry an Order
        /// once any member does, and extra elements only make sense after the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=41)]
        public System.Xml.XmlElement[] Any {
            // Returns the array reference itself. Null means no extra elements were read, or none
            // are to be written.
            get {
                return this.anyField;
            }
            // Like every other setter in the class, this one raises PropertyChanged, so
            // listeners are told when Any is replaced.
            set {
                // Only the array reference is stored. Replacing one item inside the array later
                // raises nothing; only assigning a new array does.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Backing delegate for the explicit event accessors. It is null until the first handler is
        /// added and becomes null again after the last one is removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combining delegates builds a new multicast delegate rather than changing the old
                // one. This is what lets RaisePropertyChanged keep a stable snapshot in a local.
                this.propertyChangedHandler += value;
            }
            remove {
                // Removing a handler that was never added leaves the delegate unchanged. If one
                // handler was added twice, a single removal takes off only its last occurrence.
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// Fires only the handler that was present when it was read, so subscribing during a
        /// notification takes effect only from the next change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            // With no subscribers the snapshot is null, and the method returns without creating
            // any event arguments.
            if ((propertyChanged != null)) {
                // Handlers run synchronously, in the order they were added, with this object as
                // sender. An exception from a handler propagates out of the setter that called
                // here after the field has already changed, and any handlers later in the list are
                // skipped.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
