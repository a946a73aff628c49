/*
 * Holds one criterion as a name and value pair, plus an optional Ver_1 block and any unrecognized
 * elements, shaped for XmlSerializer under the namespace given on the type. Each property setter
 * stores its value in the backing field and then calls RaisePropertyChanged, which notifies
 * PropertyChanged subscribers, so bound views see every assignment. The Order values fix the child
 * element sequence as CriteriaName, CriteriaVal, Ver_1, then Any, and warning 1591 about missing
 * XML documentation is turned off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CriteriaInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CriteriaName_Type criteriaNameField;
        
        private CriteriaVal_Type criteriaValField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires that once one element member uses Order, every serialized element
        /// member of the type does too, so adding a property without an Order makes serialization
        /// of this type fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CriteriaName_Type CriteriaName {
            get {
                return this.criteriaNameField;
            }
            set {
                this.criteriaNameField = value;
                // The event is raised on every assignment, even when the new value equals the old
                // one.
                this.RaisePropertyChanged("CriteriaName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CriteriaVal_Type CriteriaVal {
            get {
                return this.criteriaValField;
            }
            set {
                this.criteriaValField = value;
                this.RaisePropertyChanged("CriteriaVal");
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
        /// When reading, child elements from this namespace that match none of the earlier members
        /// are collected here, so extra fields survive a read-and-write round trip, and Order 3
        /// keeps them after Ver_1.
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
            // Copying the delegate to a local first means a subscriber that removes itself on
            // another thread between the null check and the call cannot cause a
            // NullReferenceException, and with no subscribers nothing is raised.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
