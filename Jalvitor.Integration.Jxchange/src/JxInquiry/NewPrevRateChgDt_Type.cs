namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// NewPrevRateChgDt_Type differs from the decimal types only in holding a DateTime. A new
    /// instance holds DateTime.MinValue, so assigning that value first raises no event.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrevRateChgDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The "date" data type makes the serializer write and read the text as a date without
        /// time. Any time of day set on Value is dropped on output, so two values that differ only
        /// in time serialize the same.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind, so the same ticks marked
                // Utc over Local raise no event. A change in time of day does raise one, even
                // though the written XML carries only the date part.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
