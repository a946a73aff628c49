namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;

    /// <summary>
    /// A decimal carried as element text. No range is checked, so whether it means 5 or 0.05 for
    /// five percent is fixed outside this type.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgODFeePct_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

        /// <summary>
        /// When null, the attribute is not emitted. The markers accompany Value rather than replace
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr{ get; set; }

        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the invoke from hitting null if the last handler detaches
            // concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
