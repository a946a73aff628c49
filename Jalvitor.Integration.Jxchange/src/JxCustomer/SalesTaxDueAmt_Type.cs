/*
 * Maps a decimal amount to one XML element for XmlSerializer: Value is written and read as the
 * element's text, and the JHANull and Rstr strings as attributes on it. Each setter assigns its
 * backing field and then calls RaisePropertyChanged with the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxDueAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The properties read and write these fields directly, with no checks.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // A null JHANull is left out of the element when serialized; an empty string is
                // written as an empty attribute.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // Rstr sits beside JHANull as a second attribute of the same element; the two are
                // set independently.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Decimal keeps the exact cents, for example 1.75, with no binary rounding that double
        /// would add.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The field is set before RaisePropertyChanged is called, so the new amount is
                // already in place by then.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Explicit add and remove accessors. NoInlining keeps each accessor as its own method
        /// frame.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
