/*
 * Wraps a list of IdVerify_CType records for XmlSerializer, followed by Ver_1 and any unmatched
 * elements in the same namespace. Together with IdVerify_CType and IdVerifyQueryInfo_CType it
 * forms a three-level nesting whose element order comes from each Order value.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IdVerify_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private IdVerify_CType[] idVerifyArrayField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Serialized as an IdVerifyArray container holding one IdVerify element per non-null
        /// entry. A null array omits the container, and an empty one writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdVerify", IsNullable=false)]
        public IdVerify_CType[] IdVerifyArray {
            get {
                return this.idVerifyArrayField;
            }
            set {
                this.idVerifyArrayField = value;
                this.RaisePropertyChanged("IdVerifyArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Order 2 puts these captured extra elements after Ver_1 when writing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            return;
        }
    }
}
