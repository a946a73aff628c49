/*
 * Maps one XML element whose inner text is a decimal, with two string attributes, JHANull and
 * Rstr, for XmlSerializer under the type's fixed namespace. Each setter updates its backing field
 * before calling RaisePropertyChanged with the property's name. Every assignment therefore
 * notifies listeners, including those XmlSerializer makes while reading.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;

    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODTimesYTD_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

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
        /// Uses invariant XML decimal format as the element's text. An unset instance writes 0, and
        /// text that is not a number fails deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The local copy keeps the null check and the invocation on one delegate when
        /// subscriptions change concurrently.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
