/*
 * Wraps one string as the text content of an element in the schema namespace named by XmlType, and
 * reports each assignment through PropertyChanged. BilPayInfo_CType holds one instance as its
 * BilPayCrCompDesc element.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilPayCrCompDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised on every assignment, including one that stores the same value again,
                // because the setter makes no comparison.
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Read once into a local, so the null check and the call use the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
