/*
 * Models one XML record that XmlSerializer maps to and from ordered child elements. The sequence
 * is an int-valued SerChgLvlAppOrder, a nil-able SerChgLvlAlgSym, a nil-able SerChgLvlTolrCnt, a
 * wrapped list of SerChgLvlAppDetInfoRec_CType entries, Ver_1, and then any other elements of the
 * same namespace. It has the same layout as SerChgLvlAppAmtInfoRec_CType except that its third
 * element is SerChgLvlTolrCnt_Type instead of the decimal-valued SerChgLvlTolrAmt_Type.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppCntInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerChgLvlAppOrder_Type serChgLvlAppOrderField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymField;
        
        private SerChgLvlTolrCnt_Type serChgLvlTolrCntField;
        
        private SerChgLvlAppDetInfoRec_CType[] serChgLvlAppDetArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The Order values set both the output sequence and the sequence XmlSerializer expects on
        /// input, and every element member must have one, so any new element needs a distinct Order
        /// in its proper place.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlAppOrder_Type SerChgLvlAppOrder {
            get {
                return this.serChgLvlAppOrderField;
            }
            set {
                this.serChgLvlAppOrderField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true makes a null value appear as an element with xsi:nil="true" instead of
        /// being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSym {
            get {
                return this.serChgLvlAlgSymField;
            }
            set {
                this.serChgLvlAlgSymField = value;
            }
        }
        
        /// <summary>
        /// Also nil-able, so a null value is written as an xsi:nil element rather than omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlTolrCnt_Type SerChgLvlTolrCnt {
            get {
                return this.serChgLvlTolrCntField;
            }
            set {
                this.serChgLvlTolrCntField = value;
            }
        }
        
        /// <summary>
        /// The list sits inside a SerChgLvlAppDetArray wrapper with one SerChgLvlAppDetInfoRec
        /// child per entry; null skips the wrapper entirely, and a zero-length array writes an
        /// empty one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppDetInfoRec", IsNullable=false)]
        public SerChgLvlAppDetInfoRec_CType[] SerChgLvlAppDetArray {
            get {
                return this.serChgLvlAppDetArrayField;
            }
            set {
                this.serChgLvlAppDetArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Receives any same-namespace elements that no other property matched and writes them back
        /// after Ver_1, so unknown content passes through deserialization and serialization intact.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
