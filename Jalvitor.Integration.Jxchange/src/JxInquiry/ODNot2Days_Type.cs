namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// This is a notice day-count wrapper with a whole-number body and two optional attributes. The
    /// four classes that follow share the same shape and the same XML rules, so a change to one
    /// usually belongs in all five.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot2Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <summary>
        /// This is written as an attribute only when it is non-null. A null value leaves the
        /// attribute out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// XmlText puts the number in the element body, and JHANull and Rstr go on the element as
        /// attributes. Empty or non-numeric text makes deserialisation throw, because int has no
        /// empty value. A missing element leaves the whole object null rather than a zero day
        /// count.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        /// <summary>
        /// Nothing in these classes raises this event, so subscribers get no notice when a property
        /// is set.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
