namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// BNotIRSDt_Type has the same date-only text form as CertCodeDt_Type, so any time component is
    /// lost on a round trip.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotIRSDt_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// Parsing text that is not a valid xsd:date makes deserialization of the whole message
        /// fail, not just this field.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value 
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
