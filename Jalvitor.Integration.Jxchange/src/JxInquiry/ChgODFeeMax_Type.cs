namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;

    /// <summary>
    /// A decimal amount as element text. No ordering against the minimum is enforced here, and
    /// Value is 0 until assigned.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgODFeeMax_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

        /// <summary>
        /// A null value suppresses the attribute in the serialized element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The snapshot avoids a race between the null check and raising the event.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
