/*
 * Holds two identifier elements, CashMgmtUsrId and CashMgmtUsrSSOId, followed by Ver_1 and any
 * unmatched elements of the schema namespace, in the order XmlSerializer writes them. Unlike the
 * other composite types here, it has no Custom member. Each setter stores the value and raises
 * PropertyChanged with the property's name.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CashMgmtUsrInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until assigned or read from XML. An absent element leaves the field null, and a
        /// null field writes no element.
        /// </summary>
        private CashMgmtUsrId_Type cashMgmtUsrIdField;
        
        private CashMgmtUsrSSOId_Type cashMgmtUsrSSOIdField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CashMgmtUsrId_Type CashMgmtUsrId {
            get {
                return this.cashMgmtUsrIdField;
            }
            set {
                this.cashMgmtUsrIdField = value;
                // Notification fires on every assignment, including null or an unchanged value.
                this.RaisePropertyChanged("CashMgmtUsrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CashMgmtUsrSSOId_Type CashMgmtUsrSSOId {
            get {
                return this.cashMgmtUsrSSOIdField;
            }
            set {
                this.cashMgmtUsrSSOIdField = value;
                this.RaisePropertyChanged("CashMgmtUsrSSOId");
            }
        }
        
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
        /// Order=3 writes any captured extra elements after Ver_1. A null or empty array writes
        /// nothing here.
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
            // Reading the event into a local first keeps the null test and the invocation on one
            // delegate instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
