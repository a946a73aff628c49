/*
 * Wraps a RegDetail_CType together with six description-typed child elements, a Ver_1 element and
 * a catch-all element array, written by XmlSerializer in Order 0 to 8. No member sets IsNullable,
 * so any null member is left out of the XML. Each setter passes the new value and the current one
 * through Serializable.Utility.IsValidValue when a current value exists, stores the cast result if
 * the field was null or Equals reports a difference, and raises PropertyChanged with the property
 * name. Property changes inside the nested RegDetail reach only that object's own listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_RegDetail_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Held by reference; nothing here subscribes to its PropertyChanged.
        /// </summary>
        private RegDetail_CType regDetailField;
        
        private DoNotCallDesc_Type doNotCallDescField;
        
        private RegPOptOutDesc_Type regPOptOutDescField;
        
        private AflOptOutDesc_Type aflOptOutDescField;
        
        private AflOptOutExcptDesc_Type aflOptOutExcptDescField;
        
        private RiskRateDesc_Type riskRateDescField;
        
        private RiskRateByDesc_Type riskRateByDescField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives elements in this type's namespace that match no named member during
        /// deserialization.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 writes the nested details first; a null RegDetail produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RegDetail_CType RegDetail {
            get {
                return this.regDetailField;
            }
            set {
                // The first assignment bypasses IsValidValue because the field starts null.
                if ((this.regDetailField != null)) {
                    value = ((RegDetail_CType)(Serializable.Utility.IsValidValue(value, this.regDetailField)));
                }
                // RegDetail_CType is sealed and overrides no Equals, so this is a reference
                // comparison: a separate copy with identical contents still replaces the field and
                // raises the event.
                if ((this.regDetailField == null) 
                            || (this.regDetailField.Equals(value) != true)) {
                    this.regDetailField = value;
                    this.RaisePropertyChanged("RegDetail");
                }
            }
        }
        
        /// <summary>
        /// Order=1; since IsNullable is not set, a null DoNotCallDesc is simply skipped on output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DoNotCallDesc_Type DoNotCallDesc {
            get {
                return this.doNotCallDescField;
            }
            set {
                if ((this.doNotCallDescField != null)) {
                    value = ((DoNotCallDesc_Type)(Serializable.Utility.IsValidValue(value, this.doNotCallDescField)));
                }
                // Any assignment while the field is null, null included, passes this test and
                // raises the event.
                if ((this.doNotCallDescField == null) 
                            || (this.doNotCallDescField.Equals(value) != true)) {
                    this.doNotCallDescField = value;
                    this.RaisePropertyChanged("DoNotCallDesc");
                }
            }
        }
        
        /// <summary>
        /// Orders 2 to 6 keep the description elements in their listed sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RegPOptOutDesc_Type RegPOptOutDesc {
            get {
                return this.regPOptOutDescField;
            }
            set {
                // The result of IsValidValue, cast back to RegPOptOutDesc_Type, replaces the
                // incoming value before the comparison.
                if ((this.regPOptOutDescField != null)) {
                    value = ((RegPOptOutDesc_Type)(Serializable.Utility.IsValidValue(value, this.regPOptOutDescField)));
                }
                if ((this.regPOptOutDescField == null) 
                            || (this.regPOptOutDescField.Equals(value) != true)) {
                    this.regPOptOutDescField = value;
                    this.RaisePropertyChanged("RegPOptOutDesc");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AflOptOutDesc_Type AflOptOutDesc {
            get {
                return this.aflOptOutDescField;
            }
            set {
                if ((this.aflOptOutDescField != null)) {
                    value = ((AflOptOutDesc_Type)(Serializable.Utility.IsValidValue(value, this.aflOptOutDescField)));
                }
                // A stored value that Equals treats as unchanged leaves the field and listeners
                // untouched.
                if ((this.aflOptOutDescField == null) 
                            || (this.aflOptOutDescField.Equals(value) != true)) {
                    this.aflOptOutDescField = value;
                    this.RaisePropertyChanged("AflOptOutDesc");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AflOptOutExcptDesc_Type AflOptOutExcptDesc {
            get {
                return this.aflOptOutExcptDescField;
            }
            set {
                if ((this.aflOptOutExcptDescField != null)) {
                    value = ((AflOptOutExcptDesc_Type)(Serializable.Utility.IsValidValue(value, this.aflOptOutExcptDescField)));
                }
                if ((this.aflOptOutExcptDescField == null) 
                            || (this.aflOptOutExcptDescField.Equals(value) != true)) {
                    this.aflOptOutExcptDescField = value;
                    this.RaisePropertyChanged("AflOptOutExcptDesc");
                }
            }
        }
        
        /// <summary>
        /// Order=5; the risk-rate descriptions follow the opt-out ones.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RiskRateDesc_Type RiskRateDesc {
            get {
                return this.riskRateDescField;
            }
            set {
                if ((this.riskRateDescField != null)) {
                    value = ((RiskRateDesc_Type)(Serializable.Utility.IsValidValue(value, this.riskRateDescField)));
                }
                if ((this.riskRateDescField == null) 
                            || (this.riskRateDescField.Equals(value) != true)) {
                    this.riskRateDescField = value;
                    this.RaisePropertyChanged("RiskRateDesc");
                }
            }
        }
        
        /// <summary>
        /// Order=6 is the last description element before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RiskRateByDesc_Type RiskRateByDesc {
            get {
                return this.riskRateByDescField;
            }
            set {
                if ((this.riskRateByDescField != null)) {
                    value = ((RiskRateByDesc_Type)(Serializable.Utility.IsValidValue(value, this.riskRateByDescField)));
                }
                if ((this.riskRateByDescField == null) 
                            || (this.riskRateByDescField.Equals(value) != true)) {
                    this.riskRateByDescField = value;
                    this.RaisePropertyChanged("RiskRateByDesc");
                }
            }
        }
        
        /// <summary>
        /// Order=7 writes Ver_1 after every description element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                if ((this.ver_1Field != null)) {
                    value = ((Ver_1_CType)(Serializable.Utility.IsValidValue(value, this.ver_1Field)));
                }
                if ((this.ver_1Field == null) 
                            || (this.ver_1Field.Equals(value) != true)) {
                    this.ver_1Field = value;
                    this.RaisePropertyChanged("Ver_1");
                }
            }
        }
        
        /// <summary>
        /// Order=8 places the catch-all last; any member added later must also carry an Order,
        /// since XmlSerializer requires it on all elements once one has it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                if ((this.anyField != null)) {
                    value = ((System.Xml.XmlElement[])(Serializable.Utility.IsValidValue(value, this.anyField)));
                }
                // The array is compared by reference, so in-place edits to its elements raise no
                // event, while any new array does.
                if ((this.anyField == null) 
                            || (this.anyField.Equals(value) != true)) {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event once guards the call against a listener detaching on another
            // thread.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
