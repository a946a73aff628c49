/*
 * Collects four more name parts, TitlePrefix, NameSuffix, LegalName and SalName, as nillable
 * elements at Orders 0 to 3. They are followed by Ver_1 at Order 4 and an Any slot for leftover
 * elements at Order 5. PersonName_CType holds this type at its own Order 4 and omits it when null.
 * Setters raise PropertyChanged here only when a member is given a different object; changes
 * inside a part stay on that part's own event.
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
    public sealed class x_PersonName_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TitlePrefix_Type titlePrefixField;
        
        private NameSuffix_Type nameSuffixField;
        
        private LegalName_Type legalNameField;
        
        private SalName_Type salNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// With IsNullable=true, a null TitlePrefix is written as an empty element flagged
        /// xsi:nil="true" rather than dropped, and such an element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public TitlePrefix_Type TitlePrefix {
            get {
                return this.titlePrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.titlePrefixField, value) != true)) {
                    this.titlePrefixField = value;
                    this.RaisePropertyChanged("TitlePrefix");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public NameSuffix_Type NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                // Setting NameSuffix to null when it is already null raises nothing.
                if ((object.ReferenceEquals(this.nameSuffixField, value) != true)) {
                    this.nameSuffixField = value;
                    this.RaisePropertyChanged("NameSuffix");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LegalName_Type LegalName {
            get {
                return this.legalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.legalNameField, value) != true)) {
                    this.legalNameField = value;
                    this.RaisePropertyChanged("LegalName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SalName_Type SalName {
            get {
                return this.salNameField;
            }
            set {
                if ((object.ReferenceEquals(this.salNameField, value) != true)) {
                    this.salNameField = value;
                    this.RaisePropertyChanged("SalName");
                }
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so when null it is omitted entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        /// Unmatched elements in the named namespace are held here in read order and written back
        /// last; elements from other namespaces are not gathered by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing the array with another holding the same elements still raises the
                // event, since arrays are compared by reference.
                if ((object.ReferenceEquals(this.anyField, value) != true)) {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combine yields a new delegate each time, so the field is reassigned rather than
                // changed in place.
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handlers are snapshotted so the null check and the invocation agree.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
