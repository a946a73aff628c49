/*
 * Maps a decimal amount to the text of one XML element that also carries the string attributes
 * JHANull and Rstr, for XmlSerializer in the XmlType namespace, and exposes PropertyChanged for
 * binding.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatOrigValAmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// No AttributeName is given, so the attribute takes the property's name exactly as
        /// spelled, JHANull, and a renamed property would change the XML it reads and writes.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer formats a decimal with invariant culture and keeps its scale, so 1500.50m
        /// is written as the text 1500.50 with a dot on any machine culture.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollatOrigValAmt_Type()
        {
        }
    }
}
