/*
 * Represents an XML record of three typed child elements, FedWith, StateWith and Ver_1, followed
 * by a catch-all list, in a fixed order for XmlSerializer. None of the members is nullable, so any
 * null property is left out of the output entirely. Each setter stores its value and then raises
 * PropertyChanged with the property's name. Changes made inside the held objects are not reported,
 * because this class does not subscribe to them.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepTaxInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FedWith_CType fedWithField;
        
        private StateWith_CType stateWithField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Order is required on all element members once one uses it, which fixes the output to
        /// FedWith, StateWith, Ver_1 and then any extra elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            get {
                return this.fedWithField;
            }
            set {
                this.fedWithField = value;
                this.RaisePropertyChanged("FedWith");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWith_CType StateWith {
            get {
                return this.stateWithField;
            }
            set {
                this.stateWithField = value;
                this.RaisePropertyChanged("StateWith");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        /// Collects unmatched elements of the type's namespace on read and writes them back last. A
        /// null or empty array adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// The local copy keeps the null check and the invocation on the same delegate, so a
        /// concurrent unsubscribe cannot cause a null dereference.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
