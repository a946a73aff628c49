/*
 * Describes a fault message body: a header, an array of fault records, a Ver_1 element and
 * unmatched extra elements, serialized in Order 0 to 3 in the TPG/2008 namespace. Each setter
 * stores the value, then raises PropertyChanged with the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HdrFault_MType : System.ComponentModel.INotifyPropertyChanged {
        
        private FaultHdr_CType faultHdrField;
        
        private FaultMsgRec_CType[] faultRecInfoArrayField;
        
        private FaultVer_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true means a null header is written as an empty element marked xsi:nil rather
        /// than left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FaultHdr_CType FaultHdr {
            get {
                return this.faultHdrField;
            }
            set {
                this.faultHdrField = value;
                this.RaisePropertyChanged("FaultHdr");
            }
        }
        
        /// <summary>
        /// The array is wrapped in a FaultRecInfoArray element with one FaultMsgRec child per
        /// entry; a null array is written as a nil wrapper, while null entries inside it are
        /// skipped because the item is not nullable.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FaultMsgRec", IsNullable=false)]
        public FaultMsgRec_CType[] FaultRecInfoArray {
            get {
                return this.faultRecInfoArrayField;
            }
            set {
                this.faultRecInfoArrayField = value;
                this.RaisePropertyChanged("FaultRecInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaultVer_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Captures unmapped TPG/2008 elements when reading and writes them after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
