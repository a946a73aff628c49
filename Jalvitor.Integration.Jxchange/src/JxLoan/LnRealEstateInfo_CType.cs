/*
 * Maps one XML element with 37 ordered child members, numbered 0 through 36, to properties that
 * XmlSerializer writes and reads in that Order sequence. Every child is a typed member except Any,
 * an array that gathers unmapped elements from the same namespace at the end of the sequence.
 * Members up to order 17, apart from Ver_1 and Ver_2, are nillable; Ver_1, Ver_2 and everything
 * from order 18 onward are left out when null. Every setter stores its value and then calls
 * RaisePropertyChanged with the property's name, so listeners fire on each assignment, including
 * those XmlSerializer makes while reading.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Every element member here carries an Order, and XmlSerializer rejects a type in which only
    /// some particle members set Order. A new member therefore needs an Order too, and that number
    /// decides where in the sequence it is written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRealEstateInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each field below backs exactly one property and is changed only through that property's
        /// setter, which keeps every change reported.
        /// </summary>
        private PropStreet_Type propStreetField;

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
        /// Filled only by assigning Any, either by a caller or by XmlSerializer during reading; the
        /// class never creates the array itself.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, a null value is written as an element marked xsi:nil="true"
        /// instead of being left out. A fresh instance therefore writes 16 nil elements, for orders
        /// 0-6, 8-15 and 17 (7 + 8 + 1).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropStreet_Type PropStreet
        {
            get
            {
                return this.propStreetField;
            }
            set
            {
                this.propStreetField = value;
                // Assigning a new PropStreet object notifies here. Changing Value inside the
                // existing PropStreet_Type raises that child's own PropertyChanged and nothing on
                // this object.
                this.RaisePropertyChanged("PropStreet");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PropState_Type PropState
        {
            get
            {
                return this.propStateField;
            }
            set
            {
                this.propStateField = value;
                this.RaisePropertyChanged("PropState");
            }
        }

        /// <summary>
        /// The element name comes from the property name, so renaming the property changes the
        /// element on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PropPostalCode_Type PropPostalCode
        {
            get
            {
                return this.propPostalCodeField;
            }
            set
            {
                this.propPostalCodeField = value;
                this.RaisePropertyChanged("PropPostalCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PropCity_Type PropCity
        {
            get
            {
                return this.propCityField;
            }
            set
            {
                this.propCityField = value;
                this.RaisePropertyChanged("PropCity");
            }
        }

        /// <summary>
        /// A null reference here is written as nil. A non-null FloodInsurCode_Type whose three
        /// strings are all null still writes an empty element with no attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FloodInsurCode_Type FloodInsurCode
        {
            get
            {
                return this.floodInsurCodeField;
            }
            set
            {
                this.floodInsurCodeField = value;
                this.RaisePropertyChanged("FloodInsurCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ApprVal_Type ApprVal
        {
            get
            {
                return this.apprValField;
            }
            set
            {
                this.apprValField = value;
                this.RaisePropertyChanged("ApprVal");
            }
        }

        /// <summary>
        /// ApprDt at order 6 closes the first nillable run. An incoming nil element reads back as a
        /// null property, not as an empty object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ApprDt_Type ApprDt
        {
            get
            {
                return this.apprDtField;
            }
            set
            {
                this.apprDtField = value;
                this.RaisePropertyChanged("ApprDt");
            }
        }

        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply omitted from the output. When the element is
        /// absent on reading, the property stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// Order 8 follows Ver_1 at 7, and the nillable run resumes here and continues through
        /// YrBuilt at 15.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CondoPUDInfo_Type CondoPUDInfo
        {
            get
            {
                return this.condoPUDInfoField;
            }
            set
            {
                this.condoPUDInfoField = value;
                this.RaisePropertyChanged("CondoPUDInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ConstLnCode_Type ConstLnCode
        {
            get
            {
                return this.constLnCodeField;
            }
            set
            {
                this.constLnCodeField = value;
                this.RaisePropertyChanged("ConstLnCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CorrBankCode_Type CorrBankCode
        {
            get
            {
                return this.corrBankCodeField;
            }
            set
            {
                this.corrBankCodeField = value;
                this.RaisePropertyChanged("CorrBankCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public OccupCode_Type OccupCode
        {
            get
            {
                return this.occupCodeField;
            }
            set
            {
                this.occupCodeField = value;
                this.RaisePropertyChanged("OccupCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ProjectCode_Type ProjectCode
        {
            get
            {
                return this.projectCodeField;
            }
            set
            {
                this.projectCodeField = value;
                this.RaisePropertyChanged("ProjectCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PropCounty_Type PropCounty
        {
            get
            {
                return this.propCountyField;
            }
            set
            {
                this.propCountyField = value;
                this.RaisePropertyChanged("PropCounty");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PropPurchaseAmt_Type PropPurchaseAmt
        {
            get
            {
                return this.propPurchaseAmtField;
            }
            set
            {
                this.propPurchaseAmtField = value;
                this.RaisePropertyChanged("PropPurchaseAmt");
            }
        }

        /// <summary>
        /// YrBuilt at 15 ends the second nillable run, directly before Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public YrBuilt_Type YrBuilt
        {
            get
            {
                return this.yrBuiltField;
            }
            set
            {
                this.yrBuiltField = value;
                this.RaisePropertyChanged("YrBuilt");
            }
        }

        /// <summary>
        /// Ver_2 at order 16 splits the nillable members, and FloodInsurExpDt at 17 is the last
        /// member written as xsi:nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FloodInsurExpDt_Type FloodInsurExpDt
        {
            get
            {
                return this.floodInsurExpDtField;
            }
            set
            {
                this.floodInsurExpDtField = value;
                this.RaisePropertyChanged("FloodInsurExpDt");
            }
        }

        /// <summary>
        /// From Ver_3 at order 18 to the end, no member sets IsNullable, so each null member is
        /// dropped from the XML rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <summary>
        /// AvgLeaseRate, at order 19, and every member after it stay absent from serialized output
        /// until a caller assigns them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AvgLeaseRate_Type AvgLeaseRate
        {
            get
            {
                return this.avgLeaseRateField;
            }
            set
            {
                this.avgLeaseRateField = value;
                this.RaisePropertyChanged("AvgLeaseRate");
            }
        }

        /// <summary>
        /// Because IsNullable is not set, assigning null here removes the element from the next
        /// serialization instead of marking it nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CollatSrcValCode_Type CollatSrcValCode
        {
            get
            {
                return this.collatSrcValCodeField;
            }
            set
            {
                this.collatSrcValCodeField = value;
                this.RaisePropertyChanged("CollatSrcValCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public CommPropSqFt_Type CommPropSqFt
        {
            get
            {
                return this.commPropSqFtField;
            }
            set
            {
                this.commPropSqFtField = value;
                this.RaisePropertyChanged("CommPropSqFt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public NetOperIncm_Type NetOperIncm
        {
            get
            {
                return this.netOperIncmField;
            }
            set
            {
                this.netOperIncmField = value;
                this.RaisePropertyChanged("NetOperIncm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public PropListAmt_Type PropListAmt
        {
            get
            {
                return this.propListAmtField;
            }
            set
            {
                this.propListAmtField = value;
                this.RaisePropertyChanged("PropListAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PropListDt_Type PropListDt
        {
            get
            {
                return this.propListDtField;
            }
            set
            {
                this.propListDtField = value;
                this.RaisePropertyChanged("PropListDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public PropMultiListId_Type PropMultiListId
        {
            get
            {
                return this.propMultiListIdField;
            }
            set
            {
                this.propMultiListIdField = value;
                this.RaisePropertyChanged("PropMultiListId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PropRelDt_Type PropRelDt
        {
            get
            {
                return this.propRelDtField;
            }
            set
            {
                this.propRelDtField = value;
                this.RaisePropertyChanged("PropRelDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PropRentSqFt_Type PropRentSqFt
        {
            get
            {
                return this.propRentSqFtField;
            }
            set
            {
                this.propRentSqFtField = value;
                this.RaisePropertyChanged("PropRentSqFt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PropSqFt_Type PropSqFt
        {
            get
            {
                return this.propSqFtField;
            }
            set
            {
                this.propSqFtField = value;
                this.RaisePropertyChanged("PropSqFt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public PropSubDivName_Type PropSubDivName
        {
            get
            {
                return this.propSubDivNameField;
            }
            set
            {
                this.propSubDivNameField = value;
                this.RaisePropertyChanged("PropSubDivName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PropVacRate_Type PropVacRate
        {
            get
            {
                return this.propVacRateField;
            }
            set
            {
                this.propVacRateField = value;
                this.RaisePropertyChanged("PropVacRate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public RemNumUnit_Type RemNumUnit
        {
            get
            {
                return this.remNumUnitField;
            }
            set
            {
                this.remNumUnitField = value;
                this.RaisePropertyChanged("RemNumUnit");
            }
        }

        /// <summary>
        /// RemNumUnit (31) and RemUnitVal (32) are separate members: setting one neither changes
        /// nor notifies for the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public RemUnitVal_Type RemUnitVal
        {
            get
            {
                return this.remUnitValField;
            }
            set
            {
                this.remUnitValField = value;
                this.RaisePropertyChanged("RemUnitVal");
            }
        }

        /// <summary>
        /// Ver_4 at 33 lies between RemUnitVal (32) and REOType (34); the Order numbers, not the
        /// position in the source, decide where each element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_4_CType Ver_4
        {
            get
            {
                return this.ver_4Field;
            }
            set
            {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }

        /// <summary>
        /// REOType at 34 is the only typed member between Ver_4 and Ver_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public REOType_Type REOType
        {
            get
            {
                return this.rEOTypeField;
            }
            set
            {
                this.rEOTypeField = value;
                this.RaisePropertyChanged("REOType");
            }
        }

        /// <summary>
        /// Ver_5 at 35 is the last typed member, so it is written just before any elements held in
        /// Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_5_CType Ver_5
        {
            get
            {
                return this.ver_5Field;
            }
            set
            {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }

        /// <summary>
        /// On reading, child elements in this namespace that match no other member are collected
        /// into this array; on writing, each XmlElement is emitted after Ver_5. Changing an element
        /// inside the array raises no PropertyChanged, because only assigning a new array goes
        /// through the setter.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=36)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Handlers receive this instance as the sender and the changed property's name, for
        /// example "Ver_3", in the event arguments.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter here passes a literal property name, so a renamed property needs its string
        /// updated as well, or listeners receive the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler list is read once into a local, so a handler unsubscribed on another
            // thread between the test and the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
