/*
 * Groups the parts of one name for XmlSerializer. ComName, FirstName, MiddleName and LastName come
 * first at Orders 0 to 3 and are written as nil elements when null. Then x_PersonName and Ver_1,
 * at Orders 4 and 5, are simply left out when null, and Any collects leftover elements last. Each
 * setter replaces the held reference and raises PropertyChanged on this object through
 * RaisePropertyChanged. The class does not subscribe to its parts' events, so changing
 * FirstName.Value raises the event on the FirstName_Type instance only, not here. CustDetail_CType
 * uses this type for both PersonName and SpouseName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PersonName_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ComName_Type comNameField;
        
        private FirstName_Type firstNameField;
        
        private MiddleName_Type middleNameField;
        
        private LastName_Type lastNameField;
        
        private x_PersonName_CType x_PersonNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// With Order on every element member, XmlSerializer reads and writes them in this fixed
        /// sequence, and a member added without Order makes building the serializer fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ComName_Type ComName {
            get {
                return this.comNameField;
            }
            set {
                // Only replacing the ComName object notifies; editing the existing object's
                // properties does not reach this class's listeners.
                if ((object.ReferenceEquals(this.comNameField, value) != true)) {
                    this.comNameField = value;
                    this.RaisePropertyChanged("ComName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FirstName_Type FirstName {
            get {
                return this.firstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.firstNameField, value) != true)) {
                    this.firstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MiddleName_Type MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.middleNameField, value) != true)) {
                    this.middleNameField = value;
                    this.RaisePropertyChanged("MiddleName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastName_Type LastName {
            get {
                return this.lastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.lastNameField, value) != true)) {
                    this.lastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        /// <summary>
        /// x_PersonName lacks IsNullable, so a null value produces no element at all rather than a
        /// nil one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_PersonName_CType x_PersonName {
            get {
                return this.x_PersonNameField;
            }
            set {
                if ((object.ReferenceEquals(this.x_PersonNameField, value) != true)) {
                    this.x_PersonNameField = value;
                    this.RaisePropertyChanged("x_PersonName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_1Field, value) != true)) {
                    this.ver_1Field = value;
                    this.RaisePropertyChanged("Ver_1");
                }
            }
        }
        
        /// <summary>
        /// On read, elements in the given namespace that match no member above are kept here, so
        /// they are written again, after Ver_1, on the next write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                if ((object.ReferenceEquals(this.anyField, value) != true)) {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Handlers are combined into one delegate, and each added handler runs once per
                // subscription.
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler list is read once, so a concurrent unsubscribe cannot null it between
            // the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // The event argument carries the property name string, which must match the
                // property for bound listeners to refresh.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
