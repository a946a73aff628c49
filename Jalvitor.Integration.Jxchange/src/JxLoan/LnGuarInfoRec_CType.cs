/*
 * Maps an XML complex element whose children XmlSerializer writes in a fixed sequence: nullable
 * LnGuarText, nullable LnGuarId, LnGuarName, Ver_1, then any unmatched elements of the same
 * namespace. Each named child is its own type, and the two nullable ones are written as xsi:nil
 * elements when null.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnGuarInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LnGuarText_Type lnGuarTextField;
        
        private LnGuarId_Type lnGuarIdField;
        
        private PersonName_CType lnGuarNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member uses Order, every serialized member must, or XmlSerializer rejects the
        /// type; keep the values distinct and ascending when adding children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnGuarText_Type LnGuarText {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnGuarId_Type LnGuarId {
            get;
            set;
        }
        
        /// <summary>
        /// Without IsNullable, a null LnGuarName is simply omitted from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType LnGuarName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Catches unrecognised elements in this namespace and writes them back last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
