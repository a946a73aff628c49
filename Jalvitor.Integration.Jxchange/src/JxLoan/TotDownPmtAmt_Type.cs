/*
 * Models one jXchange TPG 2008 element whose text content is a decimal amount, with JHANull and
 * Rstr carried as attributes on that same element. XmlSerializer reads and writes the three
 * properties through their getters and setters. Each setter only stores the value in its backing
 * field.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class TotDownPmtAmt_Type : System.ComponentModel.INotifyPropertyChanged
	{
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// A null string leaves this attribute out of the written element.
        /// </summary>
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
        /// XmlSerializer writes the decimal in invariant format, and body text that is not a number
        /// fails deserialization.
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
