/*
 * Wraps a single decimal amount so XmlSerializer can write it as element text, with two optional
 * string attributes on the same element in the namespace named by XmlType. Each setter saves the
 * value, then raises PropertyChanged with that property's name, so listeners are notified on every
 * assignment, changed or not.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrPostAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        /// <summary>
        /// Becomes an attribute of the element; a null value means XmlSerializer writes no
        /// attribute at all.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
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
        /// <summary>
        /// Serialized as the element's text content; because the field starts at 0, an unassigned
        /// amount is emitted as 0 rather than left out.
        /// </summary>
        [XmlText]
        public decimal Value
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local before testing it keeps the null check and the
            // invocation on the same delegate, even if handlers are removed concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
