/*
 * Wraps one decimal amount for XmlSerializer in the jxchange TPG namespace, putting the number in
 * the element's text and JHANull and Rstr in attributes on that same element. Each setter stores
 * its value straight into its backing field, with no conversion or check.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Holds an LnClsPmtAmt amount. Like the other decimal types, an unset value reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class LnClsPmtAmt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal keeps the scale it was given, so 12.50m and 12.5m are stored with different
        /// digits.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
