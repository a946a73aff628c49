/*
 * Maps an XML complex element for XmlSerializer: the nullable AllowTrnAct child, then Ver_1, then
 * any unmatched elements, in the sequence their Order values fix.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AllowTrnActInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AllowTrnAct_Type allowTrnActField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true a null value is written as an element carrying xsi:nil instead of
        /// being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AllowTrnAct_Type AllowTrnAct {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Gathers elements of this namespace that match no named member, so they survive a
        /// read-write round trip and are written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
