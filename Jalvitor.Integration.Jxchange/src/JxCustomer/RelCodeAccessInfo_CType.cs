/*
 * Models a small record of a relationship code and its description, serialized by XmlSerializer as
 * one XML element whose children follow the Order values 0 to 3. AcctRelCode and AcctRelDesc are
 * nillable, so when they are null they are written as nil-marked elements. A null Ver_1 is
 * omitted. Any picks up unmatched elements from the same namespace, and each setter raises
 * PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RelCodeAccessInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AcctRelCode_Type acctRelCodeField;
        
        private AcctRelDesc_Type acctRelDescField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null AcctRelCode come out as an empty element with xsi:nil set
        /// to true, rather than disappearing from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
                this.RaisePropertyChanged("AcctRelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public AcctRelDesc_Type AcctRelDesc {
            get {
                return this.acctRelDescField;
            }
            set {
                this.acctRelDescField = value;
                this.RaisePropertyChanged("AcctRelDesc");
            }
        }
        
        /// <summary>
        /// Ver_1 lacks IsNullable, so when it is null no element is written for it at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        /// Holds elements from this namespace that no named member claims; they are written after
        /// Ver_1, and only replacing the array, not editing it, raises PropertyChanged.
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
