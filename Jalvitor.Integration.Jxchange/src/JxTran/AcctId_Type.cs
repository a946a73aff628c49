using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Wraps the account identifier text. JHANull and Rstr are written as attributes on the same
    /// element, and Value becomes its text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctId_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Sent as an attribute beside the text. When it is null, the attribute is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // The field is stored before the event is raised, so handlers observe the new
                // value.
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
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlText makes this the element's character content, so the type can hold no child
        /// elements alongside it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Raised after each setter stores its value, even when the new value equals the old one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The class is sealed, so this protected method is reachable only from within this type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a null dereference.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The sender is this instance, and the property name is the literal passed by the
                // setter. Renaming a property without changing its literal leaves listeners
                // matching on the old name.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
