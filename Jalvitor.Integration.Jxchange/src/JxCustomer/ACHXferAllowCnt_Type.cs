/*
 * Holds one integer count for XML serialization, written as the element's text, plus one optional
 * string attribute in the namespace set by XmlType. Both setters store the value and then raise
 * PropertyChanged with the property's name on every assignment.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferAllowCnt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private int valueField;
        /// <summary>
        /// Serialized as an attribute; it is left off the element whenever the field is null.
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
        /// <summary>
        /// Element text; the field defaults to 0, so an unset count is written as 0.
        /// </summary>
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // A local copy of the handler keeps a concurrent unsubscribe from producing a null
            // call after the check.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
