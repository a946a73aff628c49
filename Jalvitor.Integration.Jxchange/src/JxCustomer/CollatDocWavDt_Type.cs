/*
 * Holds a date for one XML element: the DateTime in Value is written as date text, while JHANull
 * and Rstr go out as attributes of that element in the class's namespace. Each of the three
 * setters stores its value and then raises PropertyChanged with its own property name. The event
 * goes through the one delegate field that the event accessors maintain.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>CollatDocWavDt_Type.</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocWavDt_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an attribute only while it holds a string; when it is null, the attribute is
        /// left out.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A value-type field, so code cannot tell an unset date from DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// Both event accessors and RaisePropertyChanged use this field; it stays null until
        /// something subscribes.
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
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// This uses the same date-only mapping as the other Dt wrappers: year, month and day in
        /// text, time of day discarded.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The store happens before the event, and the old date is never compared, so
                // handlers fire even for an unchanged value.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// NoInlining keeps this method out of callers' inlined code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Taking a local copy keeps the null test and the invocation on one delegate instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Each add builds a new combined delegate and stores it here; adding one handler
                // twice makes it run twice.
                this.propertyChangedField += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }
    }
}
