/*
 * Carries one whole-number count as element text in the TPG 2008 namespace, with JHANull and Rstr
 * as optional attributes. Every setter stores its value and then raises PropertyChanged with the
 * name of the property it set.
 */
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
    public sealed class PastDue60LastYr_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 60-day last-year
        /// count.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Written as the element text, so on read it must parse as an int, and a new instance
        /// holds 0 until set.
        /// </summary>
        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // Storing first lets handlers read the new value; with no equality check,
                // assigning the same value notifies again.
                this.jHANullField = value;
                // This literal must match the property name, or bound listeners will not refresh
                // this member.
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps a concurrent unsubscribe from turning the delegate null between
            // the check and the call.
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
