/*
 * Models a single entry of the SerChgLvlAppDetArray lists. XmlSerializer reads and writes a
 * nil-able string-valued SerChgLvlApp, a nil-able string-valued SerChgLvlCalcType, a Ver_1
 * element, and any other same-namespace elements, in that order. The setters only store
 * references.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppDetInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerChgLvlApp_Type serChgLvlAppField;
        
        private SerChgLvlCalcType_Type serChgLvlCalcTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsNullable=true writes null as an xsi:nil element, and because Order is set, these
        /// elements must appear in sequence 0 to 3 when read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SerChgLvlApp_Type SerChgLvlApp {
            get {
                return this.serChgLvlAppField;
            }
            set {
                this.serChgLvlAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlCalcType_Type SerChgLvlCalcType {
            get {
                return this.serChgLvlCalcTypeField;
            }
            set {
                this.serChgLvlCalcTypeField = value;
            }
        }
        
        /// <summary>
        /// Not nil-able, so a null Ver_1 is left out of the output altogether.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Holds unmatched elements from the same namespace so they are kept across a round trip
        /// and written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
