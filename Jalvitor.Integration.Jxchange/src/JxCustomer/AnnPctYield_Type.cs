/*
 * Wraps one decimal so that it is serialized as the text of its element, and raises
 * PropertyChanged each time Value is assigned.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnPctYield_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        /// <summary>
        /// XmlText puts the number inside the element rather than in a child node, so a Value of
        /// 1.25 is written as the text 1.25. A new instance reads 0 until it is set.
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
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot leave null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
