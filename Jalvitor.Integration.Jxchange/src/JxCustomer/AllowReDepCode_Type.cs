/*
 * Maps one XML element whose inner text is a string and which carries two string attributes,
 * JHANull and Rstr, for XmlSerializer under the type's fixed namespace. Each setter first stores
 * the value in its backing field and then calls RaisePropertyChanged with the property's name, so
 * the event fires on every assignment, even when the same value is assigned again.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;

    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class AllowReDepCode_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        string valueField;

        [System. Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        [System.Xml.Serialization.XmlText()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local before testing it, so a listener unsubscribing on another
        /// thread between the null check and the call cannot cause a NullReferenceException. With
        /// no subscribers, nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
