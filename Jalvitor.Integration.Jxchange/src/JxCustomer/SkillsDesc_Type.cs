/*
 * Holds one description string that XmlSerializer maps to an element's inner text, with no
 * attributes. Setting Value stores it and raises PropertyChanged with the name "Value" when a
 * handler is attached.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SkillsDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string valueField;

        /// <summary>
        /// Maps to the inner text of the SkillsDesc element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Any string, null included, is accepted; the event fires on every set, even an
                // unchanged one.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the check and the call on one delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
