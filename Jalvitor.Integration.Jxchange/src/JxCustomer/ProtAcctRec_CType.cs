/*
 * Declares XML-serializable classes in one namespace: four leaf types and one record. Each leaf
 * type carries its value as element text, string or decimal, beside two string attributes. The
 * record holds three typed child elements plus a catch-all array for extra elements. Every class
 * keeps subscribers in a private delegate field behind explicit add and remove accessors. Each
 * property setter stores the new value first and then calls RaisePropertyChanged, which reads that
 * field once and invokes it when it is not null.
 */
using AutoMapper;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Carries a hold-transfer exclusion code as element text, with JHANull and Rstr marker
    /// attributes. All three are strings, so the text passes through without parsing.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclHldXferCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// These fields back the properties one to one and start null. A null attribute string
        /// leaves that attribute out of the XML, while an empty string writes it empty.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Backs the custom add and remove accessors below. Null means no subscribers, which
        /// RaisePropertyChanged checks before invoking.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Written as an XML attribute on the element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            // NoInlining keeps the JIT from inlining this accessor, so it stays a separate method
            // and a separate frame in stack traces.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The store happens before the notification, so a handler that reads JHANull in
                // its callback sees the new value. There is no equality check, so the same value
                // notifies again.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's own character content, next to the two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // No trimming or validation takes place. Whitespace and an empty string are kept
                // exactly as assigned.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Combining handlers keeps subscription order. Adding the same handler twice makes
                // it run twice per change.
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Removes the last matching occurrence. Removing a handler that was never added
                // changes nothing, and removing the only one sets the field back to null.
                this.propertyChangedHandler -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The single read into a local keeps the null check and the invoke on the same
            // delegate, even if an unsubscribe runs between them.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Protected-account record. Its children serialize in the sequence given by their Order
    /// values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProtAcctRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each child field stays null until assigned. The serializer leaves a null child element
        /// out of the XML.
        /// </summary>
        private ProtAcctId_Type protAcctIdField;
        
        private ProtAcctType_Type protAcctTypeField;
        
        /// <summary>
        /// A null version child means no version element is written at all.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// A null or empty array adds nothing to the output. When reading, elements in the stated
        /// namespace that match none of the named members are collected here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Once one element member has an Order, XmlSerializer requires every element member of the
        /// type to have one. Keep the values distinct and in the schema's sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProtAcctId_Type ProtAcctId
        {
            get
            {
                return this.protAcctIdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stored before notifying, so handlers observe the new child. Replacing a child
                // with the same reference still raises the event.
                this.protAcctIdField = value;
                this.RaisePropertyChanged("ProtAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProtAcctType_Type ProtAcctType
        {
            get
            {
                return this.protAcctTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.protAcctTypeField = value;
                this.RaisePropertyChanged("ProtAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Takes any other elements in the type's namespace. Order 3 keeps such extension elements
        /// after the known children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only assigning a new array raises PropertyChanged. Changing items inside the
                // existing array notifies nobody.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Combines and removes handlers with the same rules as the hold-transfer code
                // type: duplicates run twice, and removing the last one leaves null.
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // A local snapshot keeps the check and the invoke on one delegate across threads.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Line-of-credit exclusion flag, with the same string-based layout as the hold-transfer
    /// exclusion code type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclCustLOC_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A plain string with no parsing, so any flag text in the message is kept exactly as
        /// received.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigned as given without any check against allowed flag values, then announced
                // to subscribers.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Year-to-date line-of-credit high amount. It has the same marker attributes, but the text
    /// content is typed as a decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmtYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0 and is always written as element text, so an amount that was never set
        /// serializes as 0.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The element text must parse as an xs:decimal, such as "1500.25", or reading it fails. An
        /// empty element does not map to zero.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // No range check applies, so negative amounts and zero are stored and announced
                // like any other value.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Prior-year line-of-credit high amount. It has the same layout as the year-to-date type but
    /// stays a separate type so each keeps its own XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmtPrevYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Nothing here links this amount to the year-to-date amount or checks one against the
        /// other.
        /// </summary>
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Like every setter here, it stores first and then raises PropertyChanged, even if
                // the amount is unchanged.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Handlers receive this instance as sender and the name passed in, here one of
            // JHANull, Rstr or Value.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
