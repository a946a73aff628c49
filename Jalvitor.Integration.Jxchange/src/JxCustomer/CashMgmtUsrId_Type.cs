#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// User identifier wire type. Unlike the other simple types, it adds a SrchType attribute next
    /// to JHANull and Rstr.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CashMgmtUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// This field starts null like the other attribute fields, and a null value means the
        /// serialized element has no SrchType attribute.
        /// </summary>
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Extra attribute carried only by this identifier type among the types here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
                // This literal must match the property name exactly, because listeners compare
                // PropertyChangedEventArgs.PropertyName against it. Renaming the property without
                // changing this string would stop them from reacting.
                this.RaisePropertyChanged("SrchType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// Written as the element's text content, not as a nested element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the call on the same delegate, even if
            // handlers are removed between the two.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously, so the setter returns only after every subscriber
                // has finished.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
