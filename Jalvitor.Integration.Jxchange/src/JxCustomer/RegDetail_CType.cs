/*
 * Groups fifteen typed child elements and a catch-all element array into one XML complex type for
 * XmlSerializer, with every member raising PropertyChanged when replaced. Order values 0 to 15 fix
 * the sequence in which members are written, and IsNullable decides whether a null member appears
 * as an xsi:nil element or is left out. Each setter runs the same steps: if a value is already
 * held, the new one goes with it through Serializable.Utility.IsValidValue, the cast result is
 * stored when the field was null or Equals reports a difference, and RaisePropertyChanged sends
 * the property name. Changes made inside a child object are not relayed, since this class
 * subscribes to nothing.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegDetail_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DoNotCallExpDt_Type is a class, so the getter returns this very object; editing its
        /// properties through it raises PropertyChanged on that child only, not here.
        /// </summary>
        private DoNotCallExpDt_Type doNotCallExpDtField;
        
        private DoNotCallCode_Type doNotCallCodeField;
        
        private RegPOptOutCode_Type regPOptOutCodeField;
        
        private RegPSentDt_Type regPSentDtField;
        
        private CRARec_CType cRARecField;
        
        private AflOptOutCode_Type aflOptOutCodeField;
        
        private AflOptOutExcptCode_Type aflOptOutExcptCodeField;
        
        private AflOptOutExcptDt_Type aflOptOutExcptDtField;
        
        private AflOptOutExpDt_Type aflOptOutExpDtField;
        
        private CustDataRtnPeriod_Type custDataRtnPeriodField;
        
        private RiskRateCode_Type riskRateCodeField;
        
        private RiskRateDt_Type riskRateDtField;
        
        private RiskRateByCode_Type riskRateByCodeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Filled by XmlSerializer with elements from this type's namespace that match no named
        /// member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true writes a null DoNotCallExpDt as an empty element marked xsi:nil="true"
        /// instead of omitting it, and Order=0 makes it the first child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public DoNotCallExpDt_Type DoNotCallExpDt {
            get {
                return this.doNotCallExpDtField;
            }
            set {
                // Skipped on the first assignment, while the field is still null.
                if ((this.doNotCallExpDtField != null)) {
                    value = ((DoNotCallExpDt_Type)(Serializable.Utility.IsValidValue(value, this.doNotCallExpDtField)));
                }
                // DoNotCallExpDt_Type overrides no Equals, so this is a reference comparison: a
                // different instance carrying the same date still counts as a change and raises
                // the event.
                if ((this.doNotCallExpDtField == null) 
                            || (this.doNotCallExpDtField.Equals(value) != true)) {
                    // The reference is stored as given, not copied, so the caller and this object
                    // share the child.
                    this.doNotCallExpDtField = value;
                    this.RaisePropertyChanged("DoNotCallExpDt");
                }
            }
        }
        
        /// <summary>
        /// Order=1 places this second; like most members here, a null value is written as nil
        /// rather than dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public DoNotCallCode_Type DoNotCallCode {
            get {
                return this.doNotCallCodeField;
            }
            set {
                if ((this.doNotCallCodeField != null)) {
                    value = ((DoNotCallCode_Type)(Serializable.Utility.IsValidValue(value, this.doNotCallCodeField)));
                }
                // Any assignment while the field is null raises the event, even assigning null
                // again, because the null test alone lets it through.
                if ((this.doNotCallCodeField == null) 
                            || (this.doNotCallCodeField.Equals(value) != true)) {
                    this.doNotCallCodeField = value;
                    this.RaisePropertyChanged("DoNotCallCode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RegPOptOutCode_Type RegPOptOutCode {
            get {
                return this.regPOptOutCodeField;
            }
            set {
                // The new and current objects both go to IsValidValue, and the cast result is what
                // gets compared and stored.
                if ((this.regPOptOutCodeField != null)) {
                    value = ((RegPOptOutCode_Type)(Serializable.Utility.IsValidValue(value, this.regPOptOutCodeField)));
                }
                if ((this.regPOptOutCodeField == null) 
                            || (this.regPOptOutCodeField.Equals(value) != true)) {
                    this.regPOptOutCodeField = value;
                    this.RaisePropertyChanged("RegPOptOutCode");
                }
            }
        }
        
        /// <summary>
        /// Order=3, nullable; writing follows the Order sequence, not the order in which properties
        /// were set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RegPSentDt_Type RegPSentDt {
            get {
                return this.regPSentDtField;
            }
            set {
                if ((this.regPSentDtField != null)) {
                    value = ((RegPSentDt_Type)(Serializable.Utility.IsValidValue(value, this.regPSentDtField)));
                }
                if ((this.regPSentDtField == null) 
                            || (this.regPSentDtField.Equals(value) != true)) {
                    this.regPSentDtField = value;
                    this.RaisePropertyChanged("RegPSentDt");
                }
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, CRARec has no IsNullable, so a null value produces no element at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CRARec_CType CRARec {
            get {
                return this.cRARecField;
            }
            set {
                if ((this.cRARecField != null)) {
                    value = ((CRARec_CType)(Serializable.Utility.IsValidValue(value, this.cRARecField)));
                }
                if ((this.cRARecField == null) 
                            || (this.cRARecField.Equals(value) != true)) {
                    this.cRARecField = value;
                    this.RaisePropertyChanged("CRARec");
                }
            }
        }
        
        /// <summary>
        /// Orders 5 through 12 run consecutively from here; a member inserted among them needs its
        /// own Order value and shifts nothing automatically.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public AflOptOutCode_Type AflOptOutCode {
            get {
                return this.aflOptOutCodeField;
            }
            set {
                if ((this.aflOptOutCodeField != null)) {
                    value = ((AflOptOutCode_Type)(Serializable.Utility.IsValidValue(value, this.aflOptOutCodeField)));
                }
                if ((this.aflOptOutCodeField == null) 
                            || (this.aflOptOutCodeField.Equals(value) != true)) {
                    this.aflOptOutCodeField = value;
                    this.RaisePropertyChanged("AflOptOutCode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public AflOptOutExcptCode_Type AflOptOutExcptCode {
            get {
                return this.aflOptOutExcptCodeField;
            }
            set {
                if ((this.aflOptOutExcptCodeField != null)) {
                    value = ((AflOptOutExcptCode_Type)(Serializable.Utility.IsValidValue(value, this.aflOptOutExcptCodeField)));
                }
                if ((this.aflOptOutExcptCodeField == null) 
                            || (this.aflOptOutExcptCodeField.Equals(value) != true)) {
                    this.aflOptOutExcptCodeField = value;
                    this.RaisePropertyChanged("AflOptOutExcptCode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AflOptOutExcptDt_Type AflOptOutExcptDt {
            get {
                return this.aflOptOutExcptDtField;
            }
            set {
                if ((this.aflOptOutExcptDtField != null)) {
                    value = ((AflOptOutExcptDt_Type)(Serializable.Utility.IsValidValue(value, this.aflOptOutExcptDtField)));
                }
                if ((this.aflOptOutExcptDtField == null) 
                            || (this.aflOptOutExcptDtField.Equals(value) != true)) {
                    this.aflOptOutExcptDtField = value;
                    this.RaisePropertyChanged("AflOptOutExcptDt");
                }
            }
        }
        
        /// <summary>
        /// Nullable like the members before it, so an unset value serializes as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public AflOptOutExpDt_Type AflOptOutExpDt {
            get {
                return this.aflOptOutExpDtField;
            }
            set {
                if ((this.aflOptOutExpDtField != null)) {
                    value = ((AflOptOutExpDt_Type)(Serializable.Utility.IsValidValue(value, this.aflOptOutExpDtField)));
                }
                if ((this.aflOptOutExpDtField == null) 
                            || (this.aflOptOutExpDtField.Equals(value) != true)) {
                    this.aflOptOutExpDtField = value;
                    this.RaisePropertyChanged("AflOptOutExpDt");
                }
            }
        }
        
        /// <summary>
        /// Order=9 fixes its slot between the opt-out members and the risk-rate members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CustDataRtnPeriod_Type CustDataRtnPeriod {
            get {
                return this.custDataRtnPeriodField;
            }
            set {
                if ((this.custDataRtnPeriodField != null)) {
                    value = ((CustDataRtnPeriod_Type)(Serializable.Utility.IsValidValue(value, this.custDataRtnPeriodField)));
                }
                if ((this.custDataRtnPeriodField == null) 
                            || (this.custDataRtnPeriodField.Equals(value) != true)) {
                    this.custDataRtnPeriodField = value;
                    this.RaisePropertyChanged("CustDataRtnPeriod");
                }
            }
        }
        
        /// <summary>
        /// Orders 10 to 12 cover the three RiskRate members in sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public RiskRateCode_Type RiskRateCode {
            get {
                return this.riskRateCodeField;
            }
            set {
                if ((this.riskRateCodeField != null)) {
                    value = ((RiskRateCode_Type)(Serializable.Utility.IsValidValue(value, this.riskRateCodeField)));
                }
                if ((this.riskRateCodeField == null) 
                            || (this.riskRateCodeField.Equals(value) != true)) {
                    this.riskRateCodeField = value;
                    this.RaisePropertyChanged("RiskRateCode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public RiskRateDt_Type RiskRateDt {
            get {
                return this.riskRateDtField;
            }
            set {
                if ((this.riskRateDtField != null)) {
                    value = ((RiskRateDt_Type)(Serializable.Utility.IsValidValue(value, this.riskRateDtField)));
                }
                if ((this.riskRateDtField == null) 
                            || (this.riskRateDtField.Equals(value) != true)) {
                    this.riskRateDtField = value;
                    this.RaisePropertyChanged("RiskRateDt");
                }
            }
        }
        
        /// <summary>
        /// Last of the nullable members; everything after it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public RiskRateByCode_Type RiskRateByCode {
            get {
                return this.riskRateByCodeField;
            }
            set {
                if ((this.riskRateByCodeField != null)) {
                    value = ((RiskRateByCode_Type)(Serializable.Utility.IsValidValue(value, this.riskRateByCodeField)));
                }
                if ((this.riskRateByCodeField == null) 
                            || (this.riskRateByCodeField.Equals(value) != true)) {
                    this.riskRateByCodeField = value;
                    this.RaisePropertyChanged("RiskRateByCode");
                }
            }
        }
        
        /// <summary>
        /// Custom has no IsNullable, so a null value writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                if ((this.customField != null)) {
                    value = ((Custom_CType)(Serializable.Utility.IsValidValue(value, this.customField)));
                }
                if ((this.customField == null) 
                            || (this.customField.Equals(value) != true)) {
                    this.customField = value;
                    this.RaisePropertyChanged("Custom");
                }
            }
        }
        
        /// <summary>
        /// Order=14 writes Ver_1 after Custom and before the catch-all elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
        /// Order=15 puts the catch-all last; once any member uses Order, XmlSerializer needs it on
        /// every element member, so a new member must get one too.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                if ((this.anyField != null)) {
                    value = ((System.Xml.XmlElement[])(Serializable.Utility.IsValidValue(value, this.anyField)));
                }
                // Arrays compare by reference: a new array with the same elements counts as a
                // change, while editing the stored array in place raises nothing.
                if ((this.anyField == null) 
                            || (this.anyField.Equals(value) != true)) {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first keeps an unsubscribe between the check and the call from
            // causing a null dereference.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
