namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds one delinquency count as the element's text, with two optional string attributes.
        /// Value defaults to 0, so an element that never had a count set cannot be told apart from
        /// one holding a real zero.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Value is written as the element's text, so that text must parse as a 32-bit int. For
        /// example, text "3" reads back as 3, while empty or non-numeric text makes XmlSerializer
        /// fail the whole read rather than fall back to 0.
        /// </summary>
        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            // The attribute is named after the property, so renaming JHANull or Rstr changes the
            // XML attribute name.
            get
            {
                return this.jHANullField;
            }
            // A null string leaves the attribute out when serializing, and an absent attribute
            // reads back as null.
            set
            {
                // The field is stored before the event fires, so handlers read the new value.
                // There is no equality check, so assigning the same value still notifies. If a
                // handler throws, the new value stays in place.
                this.jHANullField = value;
                // This name is a literal string and must be kept equal to the property name by
                // hand. Renaming the property alone would leave listeners watching a name that no
                // longer exists.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlText]
        public int Value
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
        /// Handlers run synchronously on the thread that calls the setter, before the setter
        /// returns.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class routes through here. Keeping the literal names in the setters
        /// in step with the property names is what lets bound listeners refresh the right member.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. A handler removed on another thread between
            // the null check and the call then cannot leave a null to invoke.
            var propertyChanged = this.PropertyChanged;
            // With no subscribers, nothing is allocated and the setter only stores the field.
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
