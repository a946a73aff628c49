/*
 * Seventeen XmlSerializer contract classes, each mapping one element whose text content is Value
 * and whose two string attributes are JHANull and Rstr. Fourteen classes carry string text,
 * StmtRtnDays_Type and ClsDspAcctDays_Type carry int text, and IntnetMonthFeeAmt_Type carries
 * decimal text, which changes how the text is parsed and written. The classes share no state, no
 * base class and no calls between them. Beyond their properties, the only behavior in each is a
 * PropertyChanged event fired through RaisePropertyChanged. Because every class repeats the same
 * shape, a change to that shape has to be made in each class separately.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// XmlSerializer writes an instance as one element, with JHANull and Rstr as attributes and
    /// Value as the element's text. A null attribute property is left off the output, and an
    /// attribute missing from the input reads back as null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null reference to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null, so the call is skipped and raising the
            // event does nothing.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as LnPmtAlw_Type: string text plus the two optional string attributes, serialized
    /// the same way.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopPmtInqAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// propertyName is passed to listeners unchanged and unchecked, so whatever string the
        /// caller supplies, including null, is what subscribers receive.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another string-valued wrapper with the same attribute and text mapping as the two classes
    /// above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopPmtAddAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The same local-copy pattern as in the other classes keeps the null check and the
            // invocation on one delegate instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The text of this element is an int rather than a string, so XmlSerializer converts it as an
    /// xs:int in both directions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtRtnDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int-valued like StmtRtnDays_Type, so the same parsing rules apply to its element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsDspAcctDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper. Its attributes and text follow the same XmlSerializer mapping as
    /// LnPmtAlw_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetIdActStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper with the same two attributes. Nothing in the class limits which
    /// strings Value may hold.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailNotifType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // The check on the local copy, not on the event itself, decides whether any listener
            // runs.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper with the same shape as the classes above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetIdStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper. Like every class here, it is sealed, so it cannot be extended to add
    /// members, and changes go into the class itself.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UpdCustEmailType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper with the same attribute and text mapping.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailRelCust_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper. It is one of four classes here with the same structure, each mapping
    /// its own element type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctViewAvlBalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Identical in structure to AcctViewAvlBalCode_Type. The types stay distinct, so one cannot be
    /// assigned to the other without copying the properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnXferAvlBalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another of the four same-shaped string wrappers. Serialization follows the same rules as the
    /// rest.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferAvlBalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The last of the four same-shaped string wrappers. Its text is held as a string, with no
    /// parsing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BillPayAvlBalCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // When a listener is attached, a new PropertyChangedEventArgs is built for each raise,
            // carrying only the property name.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper. Even if its text looks like an identifier or a number, it is kept as
    /// a string, not parsed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetMonthAnlysId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The text of this element is a decimal, so XmlSerializer parses and formats it as xs:decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetMonthFeeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A string-text wrapper with the same mapping as the other string classes. It is the last type
    /// in the namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetMonthChgFreq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy guards against the subscriber list changing between the check below
            // and the invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // A null copy means nobody is listening, and the method returns without allocating
            // event arguments.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
