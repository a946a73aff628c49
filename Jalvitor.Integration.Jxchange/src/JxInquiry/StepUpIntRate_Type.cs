namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Wire type for a decimal rate held as element text. Decimal keeps exact base-ten digits, so a
    /// value such as 2.125 round-trips without binary rounding.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StepUpIntRate_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [XmlText()]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // A local copy keeps the check and the call on the same delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
