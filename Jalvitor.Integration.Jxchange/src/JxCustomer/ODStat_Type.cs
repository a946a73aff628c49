/*
 * Maps one XML element with a string inner text and two string attributes, JHANull and Rstr, for
 * XmlSerializer under the type's fixed namespace. Every setter writes its backing field first and
 * then calls RaisePropertyChanged with the property's name. Listeners are therefore told of each
 * assignment, even a repeat of the same value and those made by XmlSerializer during
 * deserialization.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODStat_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }


        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <summary>
        /// XmlText makes this string the element's own text content, not a child element or an
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event to a local so that an unsubscribe on another thread cannot null it
        /// between the test and the call. Nothing happens with no subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
