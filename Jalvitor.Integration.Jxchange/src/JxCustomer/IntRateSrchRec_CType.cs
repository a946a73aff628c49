/*
 * Holds one rate search record as an XML-serializable object. Fifteen properties, each backed by a
 * private field, are written as child elements in Order 0 to 14. Every setter stores the value and
 * then raises PropertyChanged with the property's own name. Tier rows sit in IntRateTierRecArray
 * as IntRateTierRec_CType items. Child elements in the namespace that match no property are kept
 * in Any, so they are written back when the object is serialized again.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntRateSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every field starts null. XmlSerializer leaves out the element of a null property here,
        /// except IntRateTierRecArray, so a record with only some values set writes only those
        /// elements.
        /// </summary>
        private AcctType_Type acctTypeField;
        
        private ProdCode_Type prodCodeField;
        
        private ProdDesc_Type prodDescField;
        
        private BrCode_Type brCodeField;
        
        private BrDesc_Type brDescField;
        
        private RegionCode_Type regionCodeField;
        
        private RegionDesc_Type regionDescField;
        
        private IntRate_Type intRateField;
        
        private RateIdxNum_Type rateIdxNumField;
        
        private RateIdxDesc_Type rateIdxDescField;
        
        private AnnPctRate_Type annPctRateField;
        
        private AnnPctYield_Type annPctYieldField;
        
        private IntRateTierRec_CType[] intRateTierRecArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member carries an Order, XmlSerializer requires an Order on every serialized
        /// member of the class, so a new property needs one too. Elements are written in ascending
        /// Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
                this.RaisePropertyChanged("AcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            set {
                this.prodDescField = value;
                this.RaisePropertyChanged("ProdDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
                this.RaisePropertyChanged("BrDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RegionCode_Type RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
                this.RaisePropertyChanged("RegionCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RegionDesc_Type RegionDesc {
            get {
                return this.regionDescField;
            }
            set {
                this.regionDescField = value;
                this.RaisePropertyChanged("RegionDesc");
            }
        }
        
        /// <summary>
        /// IntRate and the AnnPct values are separate wrapper objects. Assigning a new wrapper
        /// raises PropertyChanged on this record, but changing Value inside an existing wrapper
        /// raises only the wrapper's own event.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RateIdxNum_Type RateIdxNum {
            get {
                return this.rateIdxNumField;
            }
            set {
                this.rateIdxNumField = value;
                this.RaisePropertyChanged("RateIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RateIdxDesc_Type RateIdxDesc {
            get {
                return this.rateIdxDescField;
            }
            set {
                this.rateIdxDescField = value;
                this.RaisePropertyChanged("RateIdxDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AnnPctRate_Type AnnPctRate {
            get {
                return this.annPctRateField;
            }
            set {
                this.annPctRateField = value;
                this.RaisePropertyChanged("AnnPctRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public AnnPctYield_Type AnnPctYield {
            get {
                return this.annPctYieldField;
            }
            set {
                this.annPctYieldField = value;
                this.RaisePropertyChanged("AnnPctYield");
            }
        }
        
        /// <summary>
        /// The array is written as an IntRateTierRecArray element holding one IntRateTierRec child
        /// per item. Because IsNullable is true, a null array still emits the wrapper marked
        /// xsi:nil, while an empty array emits the wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IntRateTierRec", IsNullable=false)]
        public IntRateTierRec_CType[] IntRateTierRecArray {
            get {
                return this.intRateTierRecArrayField;
            }
            set {
                this.intRateTierRecArrayField = value;
                this.RaisePropertyChanged("IntRateTierRecArray");
            }
        }
        
        /// <summary>
        /// Ver_1 has Order 13, after every named element and just before Any, so it is the last
        /// typed element written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        /// On reading, child elements in this namespace that match none of the named properties are
        /// gathered here and written back at the end. Elements from other namespaces are not
        /// captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
        /// The event fires synchronously inside each setter, on the thread that assigns the
        /// property, including when the same value is assigned again.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is read once into a local, so a handler detached on another thread
            // between the check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
