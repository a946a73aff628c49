namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// One tier entry of a loan rate table. The Order values fix the XML element sequence, so a new
    /// element must take an Order that keeps this sequence. Otherwise the serializer writes and
    /// expects elements in a different order.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LnTierRateText_Type lnTierRateTextField;
        
        private LnTierRateIdxNum_Type lnTierRateIdxNumField;
        
        private LnTierRate_Type lnTierRateField;
        
        private LnTierRateBal_Type lnTierRateBalField;
        
        private AccrMeth_Type accrMethField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// IsNullable=true means a null member is written as an empty element marked xsi:nil, not
        /// left out. Text, index number and accrual method raise no PropertyChanged when set. Only
        /// LnTierRate and LnTierRateBal do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnTierRateText_Type LnTierRateText {
            set {
                this.lnTierRateTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnTierRateIdxNum_Type LnTierRateIdxNum {
            set {
                this.lnTierRateIdxNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LnTierRate_Type LnTierRate {
            set {
                this.lnTierRateField = value;
                // Listeners learn that the rate object was replaced. Later changes inside the new
                // object raise its own event, not this one.
                this.RaisePropertyChanged("LnTierRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LnTierRateBal_Type LnTierRateBal {
            set {
                this.lnTierRateBalField = value;
                this.RaisePropertyChanged("LnTierRateBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AccrMeth_Type AccrMeth {
            set {
                this.accrMethField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so when it is null the element is left out entirely rather than
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Catches any extra elements in this namespace that come after Ver_1, so unknown content
        /// survives a round trip. It must keep the highest Order so it stays last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
        /// <summary>
        /// The class is sealed, so this protected helper is reachable only from inside the class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
