namespace Jalvitor.Integration.Jxchange.JxCustomer
{

    /// <summary>
    /// This type is one of the simple jXchange value wrappers: text content plus optional JHANull
    /// and Rstr attributes in the TPG 2008 namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ForcedPlaceInsur_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// This is written as an XML attribute on the element. A null string leaves the attribute
        /// out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This is an attribute alongside JHANull. A null string leaves it out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Value maps to the element's inner text, not to a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This is declared to meet INotifyPropertyChanged so bindings can subscribe.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This has the same shape as the other string wrappers: text value plus JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PMIHOEPANotCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This has the same shape as the other string wrappers: text value plus JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPrvdPropType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This has the same shape as the other string wrappers: text value plus JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PMIHighRiskType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the decimal variant of the wrapper, with both JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyRebate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal is a value type, so Value cannot be null. The rebate text is always written,
        /// even when it is 0, and JHANull is the only way to mark the value as absent.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Value is written as the element's text content, using invariant number formatting. For
        /// example, 12.50m is written as 12.50.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This type carries only JHANull and no Rstr attribute. A restriction marker cannot be sent
    /// for this ratio.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurPMILTVRatio_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The ratio travels as a plain decimal in the element text. The numeric form alone does
        /// not state whether it is a fraction or a percentage.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This type has neither JHANull nor Rstr. The opening balance always goes out as bare decimal
    /// text and can never be marked null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OpenBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;

        /// <summary>
        /// Value is never null, so an unset balance serializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the date variant of the wrapper, with JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so the text always holds some date. A missing or empty date
        /// has to be shown through JHANull, not through a null Value.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// DataType "date" writes only the calendar part in yyyy-MM-dd form. Any time of day on the
        /// DateTime is not sent. For example, 2020-03-15 14:30 goes out as 2020-03-15.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the date variant of the wrapper, with JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This is the same date-only mapping as the payment start date. The time component is not
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the flood insurance record. Its child elements are serialized in the Order given on
    /// each member, from 0 to 16.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FldInsurCode_Type fldInsurCodeField;
        
        private CoastalBaraDt_Type coastalBaraDtField;
        
        private CmntyId_Type cmntyIdField;
        
        private CmntyPgmDt_Type cmntyPgmDtField;
        
        private CmntyName_Type cmntyNameField;
        
        private ComplCompId_Type complCompIdField;
        
        private FldZoneDtrId_Type fldZoneDtrIdField;
        
        private FldZoneDtrCompId_Type fldZoneDtrCompIdField;
        
        private FldZoneDtrContractCode_Type fldZoneDtrContractCodeField;
        
        private FldZoneDtrDt_Type fldZoneDtrDtField;
        
        private FldZoneIdInfo_CType[] fldZoneIdArrayField;
        
        private FldZoneMapRevDt_Type fldZoneMapRevDtField;
        
        private FldZoneMapId_Type fldZoneMapIdField;
        
        private FldZoneMapDt_Type fldZoneMapDtField;
        
        private FldZonePanelDt_Type fldZonePanelDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every member of this record carries an explicit Order. XmlSerializer then requires all
        /// of them to have one, so a new member needs its own Order as well. Renumbering changes
        /// the element sequence on the wire, which the schema is strict about.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FldInsurCode_Type FldInsurCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// IsNullable=true means a null CoastalBaraDt is written as an empty element marked
        /// xsi:nil="true" rather than left out. The same holds for every member here marked
        /// IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CoastalBaraDt_Type CoastalBaraDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CmntyId_Type CmntyId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public CmntyPgmDt_Type CmntyPgmDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CmntyName_Type CmntyName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ComplCompId_Type ComplCompId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FldZoneDtrId_Type FldZoneDtrId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FldZoneDtrCompId_Type FldZoneDtrCompId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FldZoneDtrContractCode_Type FldZoneDtrContractCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FldZoneDtrDt_Type FldZoneDtrDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The wrapper element is written as FldZoneIdArray with one FldZoneIdInfo child per entry.
        /// Because the items are not nullable, a null entry is skipped rather than written with
        /// xsi:nil. A null array leaves out the whole wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FldZoneIdInfo", IsNullable=false)]
        public FldZoneIdInfo_CType[] FldZoneIdArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FldZoneMapRevDt_Type FldZoneMapRevDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FldZoneMapId_Type FldZoneMapId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FldZoneMapDt_Type FldZoneMapDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public FldZonePanelDt_Type FldZonePanelDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Unlike the members before it, this one has no IsNullable. A null Ver_1 is left out of
        /// the XML entirely instead of being sent as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This catches elements at the end of the record that no member above maps, but only those
        /// in the jXchange TPG namespace. Elements in other namespaces are not kept here. It must
        /// stay last (Order=16) so known elements are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=16, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the string wrapper used for the first element (Order=0) of the flood insurance
    /// record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the date wrapper used for CoastalBaraDt (Order=1) in the flood insurance record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoastalBaraDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This is the same date-only mapping: only yyyy-MM-dd is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the string wrapper used for CmntyId (Order=2).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the date wrapper used for CmntyPgmDt (Order=3).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyPgmDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// This is the same date-only mapping: only yyyy-MM-dd is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This is the string wrapper used for CmntyName (Order=4).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
