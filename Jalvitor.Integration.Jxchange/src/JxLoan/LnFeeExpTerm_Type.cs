/*
 * Declares an XML-serializable element shape with two optional string attributes, JHANull and
 * Rstr, and a 32-bit integer carried as the element's text. It also exposes the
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
    public sealed class LnFeeExpTerm_Type: INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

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
        /// The text must be a whole number within Int32 range: "12" reads as 12, while "12.5" or a
        /// value above 2147483647 fails deserialization.
        /// </summary>
        [XmlText]
        public int Value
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
        public LnFeeExpTerm_Type()
        {
        }
    }
}
