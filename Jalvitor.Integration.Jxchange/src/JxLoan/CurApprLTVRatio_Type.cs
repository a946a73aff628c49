/*
 * Maps an XML element carrying a decimal as its text and a single optional string attribute,
 * JHANull; no Rstr attribute exists on this type.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurApprLTVRatio_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private decimal valueField;
        
        /// <summary>
        /// Not written when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// Non-nullable, so the text is always emitted; an unset ratio serializes as 0 and text
        /// like 0.8 reads as 0.8m.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
