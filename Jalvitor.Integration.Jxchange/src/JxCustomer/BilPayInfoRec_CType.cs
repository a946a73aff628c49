/*
 * Carries one record as XmlSerializer maps it: six typed child elements written in the Order
 * given, then any further elements from the same schema namespace, kept as raw XML in Any. Each
 * setter stores the reference it is handed and then raises PropertyChanged with the property's
 * name. Listeners therefore see every assignment here, but not a change made inside a child
 * object. BilPayInfo_CType holds one instance as its first element.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilPayInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields stay null until set. XmlSerializer writes no child element for a null
        /// field and leaves the field null when that element is absent on reading.
        /// </summary>
        private DrAcctId_Type drAcctIdField;
        
        private DrAcctType_Type drAcctTypeField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private BilPayCrCompCode_Type bilPayCrCompCodeField;
        
        private SerChgWav_Type serChgWavField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any element member has an Order, every element member must have one, and the
        /// numbers fix the order in which elements are written. Inserting a new element means
        /// renumbering the ones after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DrAcctId_Type DrAcctId {
            get {
                return this.drAcctIdField;
            }
            set {
                this.drAcctIdField = value;
                // The string must match the property name exactly, since listeners look properties
                // up by it. Renaming the property without changing this literal breaks its
                // notifications.
                this.RaisePropertyChanged("DrAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DrAcctType_Type DrAcctType {
            get {
                return this.drAcctTypeField;
            }
            set {
                this.drAcctTypeField = value;
                this.RaisePropertyChanged("DrAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BilPayCrCompCode_Type BilPayCrCompCode {
            get {
                return this.bilPayCrCompCodeField;
            }
            set {
                this.bilPayCrCompCodeField = value;
                this.RaisePropertyChanged("BilPayCrCompCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SerChgWav_Type SerChgWav {
            get {
                return this.serChgWavField;
            }
            set {
                this.serChgWavField = value;
                this.RaisePropertyChanged("SerChgWav");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        /// Catches elements in the given namespace that match none of the named members, so unknown
        /// content survives a read-then-write round trip. With Order=7 they are written after
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
        
        /// <summary>
        /// Protected in a sealed class, so only the setters above can call it. With no subscribers
        /// it does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Taking a local copy first means an unsubscribe on another thread between the null
            // test and the call cannot turn the invocation into a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
