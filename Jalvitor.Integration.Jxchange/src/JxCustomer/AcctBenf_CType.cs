/*
 * Holds one account beneficiary as an XML-serializable object whose seven properties XmlSerializer
 * writes and reads as child elements in the fixed sequence set by their Order values, 0 through 6.
 * Each setter stores the value first and then raises PropertyChanged with the property's own name,
 * so handlers already see the new value when the event fires. BenfName and Ver_1 are left out of
 * the output when null. The four nullable elements between them are instead written as empty
 * elements marked xsi:nil. Same-namespace elements that match no named property are collected in
 * Any, so such content survives a read-then-write round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctBenf_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonName_CType benfNameField;
        
        private BenfDesigId_Type benfDesigIdField;
        
        private BenfPctDist_Type benfPctDistField;
        
        private BenfRel_Type benfRelField;
        
        private BenfId_Type benfIdField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Stays null when the input has no unmatched elements; XmlSerializer fills it only with
        /// leftover elements from the type's own namespace, and elements from other namespaces are
        /// not kept.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType BenfName {
            get {
                return this.benfNameField;
            }
            set {
                // No comparison with the old value is made, so the event is raised on every
                // assignment, including one that repeats the current value.
                this.benfNameField = value;
                this.RaisePropertyChanged("BenfName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BenfDesigId_Type BenfDesigId {
            get {
                return this.benfDesigIdField;
            }
            set {
                this.benfDesigIdField = value;
                this.RaisePropertyChanged("BenfDesigId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BenfPctDist_Type BenfPctDist {
            get {
                return this.benfPctDistField;
            }
            set {
                this.benfPctDistField = value;
                this.RaisePropertyChanged("BenfPctDist");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public BenfRel_Type BenfRel {
            get {
                return this.benfRelField;
            }
            set {
                this.benfRelField = value;
                this.RaisePropertyChanged("BenfRel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BenfId_Type BenfId {
            get {
                return this.benfIdField;
            }
            set {
                this.benfIdField = value;
                this.RaisePropertyChanged("BenfId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first so that a handler removed on another thread
            // between the null check and the call cannot turn the call into one on null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
