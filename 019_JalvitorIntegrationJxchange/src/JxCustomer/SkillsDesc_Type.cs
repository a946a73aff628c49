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
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
