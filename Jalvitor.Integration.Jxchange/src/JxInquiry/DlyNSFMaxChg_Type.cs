namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;

    /// <summary>
    /// A decimal daily maximum as element text. No bound is checked here, and Value defaults to 0,
    /// which on its own cannot be told apart from unset.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlyNSFMaxChg_Type : System.Object,System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

        /// <summary>
        /// Left out when null. The markers sit beside the numeric Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The local snapshot guards the invoke against a concurrent removal of the last
            // handler.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
