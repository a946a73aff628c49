namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwShtLTPmtTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlSerializer leaves out an attribute whose string is null, so this marker appears on
        /// the element only when it is set. An empty string still writes the attribute, with an
        /// empty value.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Rstr follows the same attribute rules as JHANull: it is omitted when null and written
        /// empty when set to an empty string.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// No range is checked here. Any Int32 is accepted, including negatives; -3 is written as
        /// "-3".
        /// </summary>
        private int valueField;
        
        /// <summary>
        /// No name is given, so the attribute takes the property's name. Renaming JHANull or Rstr
        /// changes the name the other side reads.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
            }
        }
        
        /// <summary>
        /// As a value type, the int text is always written, so an unset Value goes out as "0".
        /// Reading an element with empty text throws instead of yielding zero, because int has no
        /// empty form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Because of XmlText, no Value element or attribute exists on the wire; the number is
            // the element's own text content.
            get {
                return this.valueField;
            }
            set {
            }
        }
        
        /// <summary>
        /// Declared to meet INotifyPropertyChanged. Consumers can subscribe to it without knowing
        /// the concrete type.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
