/*
 * Groups one BilPayInfoRec_CType record and a BilPayCrCompDesc_Type text element with Custom,
 * Ver_1 and unmatched elements of the schema namespace, which XmlSerializer writes in Order 0 to
 * 4. x_BilPayInfoRec_CType keeps an array of these, each serialized as a BilPayInfo item. Every
 * setter stores the given reference and raises PropertyChanged with the property name.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilPayInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// References are shared, not copied. Changing a field of the stored BilPayInfoRec_CType
        /// raises that object's PropertyChanged, not this one's.
        /// </summary>
        private BilPayInfoRec_CType bilPayInfoRecField;
        
        private BilPayCrCompDesc_Type bilPayCrCompDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BilPayInfoRec_CType BilPayInfoRec {
            get {
                return this.bilPayInfoRecField;
            }
            set {
                this.bilPayInfoRecField = value;
                this.RaisePropertyChanged("BilPayInfoRec");
            }
        }
        
        /// <summary>
        /// Serialized as a BilPayCrCompDesc element whose text is the wrapped string. A null
        /// reference omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BilPayCrCompDesc_Type BilPayCrCompDesc {
            get {
                return this.bilPayCrCompDescField;
            }
            set {
                this.bilPayCrCompDescField = value;
                this.RaisePropertyChanged("BilPayCrCompDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        /// Only elements in this namespace that no earlier member claims land here. Elements from
        /// other namespaces are not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
            // The local copy keeps the null check and the call on the same delegate, even if
            // handlers are added or removed concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
