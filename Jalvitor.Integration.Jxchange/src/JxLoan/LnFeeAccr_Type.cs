/*
 * Declares an XML-serializable element shape with two optional string attributes, JHANull and
 * Rstr, and a decimal number carried as the element's text. It also exposes the
 * INotifyPropertyChanged event, like the other element types in this namespace.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// XmlType puts this type in the same XML namespace as its sibling element types.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeAccr_Type: INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// JHANull and Rstr are mapped as attributes of the element, not as child elements.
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
        /// The decimal text is converted with invariant culture, so the separator is always '.', as
        /// in 1234.56, whatever the machine's locale; non-numeric text fails deserialization.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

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
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances during
        /// deserialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnFeeAccr_Type()
        {
        }
    }
}
