/*
 * Models one XML record that XmlSerializer maps to and from elements in a fixed order. The order
 * is an int-valued SerChgLvlOrder, a nil-able string-valued SerChgLvlLgclOprnd, a wrapped list of
 * SerChgLvlAppAmtInfoRec_CType entries, a wrapped list of SerChgLvlAppCntInfoRec_CType entries,
 * Ver_1, and then unknown same-namespace elements. The two lists hold the record types that differ
 * only in SerChgLvlTolrAmt versus SerChgLvlTolrCnt, and each of those in turn holds
 * SerChgLvlAppDetInfoRec_CType entries, so this type sits above both in the tree.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerChgLvlOrder_Type serChgLvlOrderField;
        
        private SerChgLvlLgclOprnd_Type serChgLvlLgclOprndField;
        
        private SerChgLvlAppAmtInfoRec_CType[] serChgLvlAppAmtArrayField;
        
        private SerChgLvlAppCntInfoRec_CType[] serChgLvlAppCntArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because every element member has an Order, the sequence 0 to 5 is both the write order
        /// and the order required on read, and a new member must get a unique Order in place.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlOrder_Type SerChgLvlOrder {
            get {
                return this.serChgLvlOrderField;
            }
            set {
                this.serChgLvlOrderField = value;
            }
        }
        
        /// <summary>
        /// A null value is written as an element with xsi:nil="true", whereas a null SerChgLvlOrder
        /// is left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlLgclOprnd_Type SerChgLvlLgclOprnd {
            get {
                return this.serChgLvlLgclOprndField;
            }
            set {
                this.serChgLvlLgclOprndField = value;
            }
        }
        
        /// <summary>
        /// Written as a SerChgLvlAppAmtArray wrapper with one SerChgLvlAppAmtInfoRec child per
        /// entry; a null array omits the wrapper, and an empty array writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppAmtInfoRec", IsNullable=false)]
        public SerChgLvlAppAmtInfoRec_CType[] SerChgLvlAppAmtArray {
            get {
                return this.serChgLvlAppAmtArrayField;
            }
            set {
                this.serChgLvlAppAmtArrayField = value;
            }
        }
        
        /// <summary>
        /// Behaves like the list above but uses the SerChgLvlAppCntArray wrapper and
        /// SerChgLvlAppCntInfoRec items; both lists may be filled, empty, or null independently.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppCntInfoRec", IsNullable=false)]
        public SerChgLvlAppCntInfoRec_CType[] SerChgLvlAppCntArray {
            get {
                return this.serChgLvlAppCntArrayField;
            }
            set {
                this.serChgLvlAppCntArrayField = value;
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
        /// Collects same-namespace elements that match no property and writes them back last, so
        /// unrecognised content is kept across a round trip.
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
