/*
 * Wraps one decimal as element text and raises PropertyChanged whenever Value is set.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierRateBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        /// <summary>
        /// The decimal is written in invariant form, so 2500.50 is written as 2500.50 whatever the
        /// thread's culture. Element text that is not a decimal makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
            // The local copy avoids invoking a handler that was removed after the null check
            // passed.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
