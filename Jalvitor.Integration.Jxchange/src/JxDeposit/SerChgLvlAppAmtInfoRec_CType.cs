/*
 * Models one XML record that XmlSerializer maps to and from child elements in a fixed sequence.
 * The sequence is an int-valued SerChgLvlAppOrder, a nil-able SerChgLvlAlgSym, a nil-able
 * decimal-valued SerChgLvlTolrAmt, a wrapped list of SerChgLvlAppDetInfoRec_CType entries, a Ver_1
 * element, and then any other elements of the same namespace. The property setters store the
 * references they are given without copying or checking them.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppAmtInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerChgLvlAppOrder_Type serChgLvlAppOrderField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymField;
        
        private SerChgLvlTolrAmt_Type serChgLvlTolrAmtField;
        
        private SerChgLvlAppDetInfoRec_CType[] serChgLvlAppDetArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Orders 0 to 5 fix both the writing sequence and the sequence expected on reading, and
        /// once one member has Order, every element member must have one; a new member needs its
        /// own unique Order placed where it belongs.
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
        /// With IsNullable=true, a null value is written as an element marked xsi:nil="true" rather
        /// than left out, unlike SerChgLvlAppOrder above, which is simply omitted when null.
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlTolrAmt_Type SerChgLvlTolrAmt {
            get {
                return this.serChgLvlTolrAmtField;
            }
            set {
                this.serChgLvlTolrAmtField = value;
            }
        }
        
        /// <summary>
        /// Written as a SerChgLvlAppDetArray wrapper element that holds one SerChgLvlAppDetInfoRec
        /// element per entry; a null array omits the wrapper, while an empty array writes an empty
        /// wrapper.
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
        /// On reading, this gathers elements from the same namespace that match no property above,
        /// and on writing it emits them last, so unrecognised content survives a read-then-write
        /// round trip.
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
