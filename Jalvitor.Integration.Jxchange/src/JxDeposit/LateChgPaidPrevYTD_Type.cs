/*
 * Wraps a bare decimal as the text of its XML element, without attributes, and raises
 * PropertyChanged each time the amount is set.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidPrevYTD_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        /// <summary>
        /// The amount is 0 until assigned and is written with invariant formatting, so 3.75m
        /// appears as 3.75 under any culture.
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
            // Reads the handler once, so the check and the call use the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
