/*
 * Wraps a date element for XmlSerializer: the date goes out as element text, and the two string
 * properties travel as attributes of that element. Each setter writes its backing field before
 * raising PropertyChanged, so a handler that reads the property back sees the new value. The
 * handlers come from the add and remove accessors and live in a single delegate field.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocStatDt_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocStatDt_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null string here means the attribute is left out of the serialized element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unlike CollatDocStat_Type, this value is a DateTime, so its default is DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// Starts null; the accessors below combine handlers into it, and RaisePropertyChanged only
        /// reads it.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // Raised unconditionally, so handlers also fire when Rstr is set to the string it
                // already holds.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Written as xs:date text only, with no time of day. Compare these values by Date, not by
        /// the full DateTime.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The field is read once, so a handler removed by another thread after this line is
            // still called this time.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Combining appends: a handler added twice is called twice per change and needs
                // two removals.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
    }
}
