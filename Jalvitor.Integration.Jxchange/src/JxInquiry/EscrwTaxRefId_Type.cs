namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwTaxRefId_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even when the value is unchanged.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // A null Value writes no text, so the element goes out empty apart from its
                // attributes.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is not added again, so it runs once per
                // change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null while nobody is subscribed. If a handler throws, the exception
            // leaves the setter with the new value already stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
