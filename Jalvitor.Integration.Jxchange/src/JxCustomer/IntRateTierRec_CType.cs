/*
 * Holds one rate tier as an XML-serializable object and is the item type of the tier array in
 * IntRateSrchRec_CType. Eight properties, each backed by a private field, are written as child
 * elements in Order 0 to 7. Each setter stores the value and then raises PropertyChanged with its
 * property name. Child elements in the namespace that match no property are kept in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntRateTierRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null fields are left out of the output, so a tier that sets only TierRate and
        /// TierRateBal writes just those two elements.
        /// </summary>
        private TierRate_Type tierRateField;
        
        private AnnPctRate_Type annPctRateField;
        
        private AnnPctYield_Type annPctYieldField;
        
        private TierRateIdxNum_Type tierRateIdxNumField;
        
        private TierRateIdxDesc_Type tierRateIdxDescField;
        
        private TierRateBal_Type tierRateBalField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every serialized member needs an Order. The values fix the element sequence as TierRate,
        /// AnnPctRate, AnnPctYield, TierRateIdxNum, TierRateIdxDesc, TierRateBal, Ver_1, then Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierRate_Type TierRate {
            get {
                return this.tierRateField;
            }
            set {
                this.tierRateField = value;
                this.RaisePropertyChanged("TierRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AnnPctRate_Type AnnPctRate {
            get {
                return this.annPctRateField;
            }
            set {
                this.annPctRateField = value;
                this.RaisePropertyChanged("AnnPctRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AnnPctYield_Type AnnPctYield {
            get {
                return this.annPctYieldField;
            }
            set {
                this.annPctYieldField = value;
                this.RaisePropertyChanged("AnnPctYield");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TierRateIdxNum_Type TierRateIdxNum {
            get {
                return this.tierRateIdxNumField;
            }
            set {
                this.tierRateIdxNumField = value;
                this.RaisePropertyChanged("TierRateIdxNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TierRateIdxDesc_Type TierRateIdxDesc {
            get {
                return this.tierRateIdxDescField;
            }
            set {
                this.tierRateIdxDescField = value;
                this.RaisePropertyChanged("TierRateIdxDesc");
            }
        }
        
        /// <summary>
        /// Assigning a new TierRateBal wrapper raises PropertyChanged on this tier. Editing the
        /// Value of the existing wrapper raises only the wrapper's own event.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TierRateBal_Type TierRateBal {
            get {
                return this.tierRateBalField;
            }
            set {
                this.tierRateBalField = value;
                this.RaisePropertyChanged("TierRateBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        /// Gathers namespace elements that none of the seven named properties match, and writes
        /// them back after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
        /// Every setter raises this event synchronously, even when the assigned value equals the
        /// stored one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied first, so a concurrent unsubscribe cannot turn the checked
            // handler into null before the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
