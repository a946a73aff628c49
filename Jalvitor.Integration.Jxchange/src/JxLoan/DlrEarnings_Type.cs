/*
 * Describes an XML element that carries a decimal amount as its text, plus two string attributes,
 * JHANull and Rstr, under the same XML namespace as the other types here.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrEarnings_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Decimal keeps base-10 digits exactly, so an amount like 0.10 has no binary rounding
        /// error.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            set { }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            set { }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
