/*
 * Describes an XML record of ten typed child elements, followed by a catch-all list for extra
 * elements in the type's namespace, all in a fixed order for XmlSerializer. Six of the elements
 * carry IsNullable, so a null there is written as an empty element marked xsi:nil. CRARec, Ver_1,
 * GroupCode and Ver_2 are simply left out when null. Each setter writes its backing field and then
 * calls RaisePropertyChanged with the property's name. The class does not subscribe to the objects
 * it holds, so only replacing a property raises the event.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRegRptInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private CRARec_CType cRARecField;
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private CallRptCode_Type callRptCodeField;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private OIDCode_Type oIDCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private GroupCode_Type groupCodeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// On deserialization this collects elements of the type's namespace that match no typed
        /// member. They are written back out after every typed element, so they survive a
        /// read-and-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Once any member has an Order value, XmlSerializer requires one on every element member,
        /// so a new element needs its own number; here GLCostCtr is written first. IsNullable=true
        /// means a null GLCostCtr appears as an empty element with xsi:nil="true" instead of being
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
                this.RaisePropertyChanged("GLCostCtr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
                this.RaisePropertyChanged("GLProdCode");
            }
        }
        
        /// <summary>
        /// CRARec has no IsNullable, so when it is null nothing at all is written for it. This
        /// differs from its nullable neighbours at positions 1 and 3, which still emit a nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CRARec_CType CRARec {
            get {
                return this.cRARecField;
            }
            set {
                this.cRARecField = value;
                this.RaisePropertyChanged("CRARec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                this.stdIndustCodeField = value;
                this.RaisePropertyChanged("StdIndustCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CallRptCode_Type CallRptCode {
            get {
                return this.callRptCodeField;
            }
            set {
                this.callRptCodeField = value;
                this.RaisePropertyChanged("CallRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            set {
                this.aRGOProdCodeField = value;
                this.RaisePropertyChanged("ARGOProdCode");
            }
        }
        
        /// <summary>
        /// OIDCode_Type keeps a string as element text with JHANull and Rstr attributes. Because
        /// this member is nullable, a null OIDCode is still written here, as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OIDCode_Type OIDCode {
            get {
                return this.oIDCodeField;
            }
            set {
                this.oIDCodeField = value;
                this.RaisePropertyChanged("OIDCode");
            }
        }
        
        /// <summary>
        /// Ver_1 at position 7 separates the six nullable code elements from GroupCode. Like
        /// GroupCode and Ver_2, it is omitted rather than written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public GroupCode_Type GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
                this.RaisePropertyChanged("GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Order 10 keeps the captured extra elements after all typed ones. A null or empty array
        /// adds nothing to the output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// Runs only after the field has been updated, so a handler that reads the property sees
        /// the new value. The delegate is copied to a local so that a concurrent removal cannot
        /// make the invoked reference null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
