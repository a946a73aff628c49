/*
 * Carries a date as the text of one XML element with JHANull and Rstr as attributes, serialized by
 * XmlSerializer in the XmlType namespace, and exposes PropertyChanged for change notice.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PriceDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private DateTime valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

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
        /// DataType date makes XmlSerializer use the yyyy-MM-dd form, so only the calendar day of
        /// the DateTime reaches the XML.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value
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

        /// <summary>
        /// Since the add and remove accessors are written out, the compiler makes no backing field
        /// for this event; propertyChangedHandler is declared for that delegate type.
        /// </summary>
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

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor like this one to build the object
        /// while reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PriceDt_Type()
        {
        }
    }
}
