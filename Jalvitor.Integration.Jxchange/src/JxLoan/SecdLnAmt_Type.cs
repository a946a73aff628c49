using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class SecdLnAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal defaults to 0, so an amount that was never assigned looks the same as a real
        /// zero in this field. The JHANull attribute is the separate flag for marking the value
        /// null.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// As XML text the decimal is written with the invariant culture, so 1234.50m becomes
        /// "1234.50" with a dot whatever the machine locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
