/*
 * Declares an XML-serializable element shape with two optional string attributes, JHANull and
 * Rstr, and a date carried as the element's text. It also exposes the INotifyPropertyChanged
 * event, like the other element types in this namespace.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// XmlType puts this type in the same XML namespace as its sibling element types, so they
    /// serialize as one vocabulary.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExpDt_Type: INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;

        /// <summary>
        /// XmlAttribute makes JHANull an attribute of the element rather than a child element; Rstr
        /// is mapped the same way.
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
        /// DataType="date" makes the serializer use the xs:date form, so only the calendar date is
        /// written and read and any time of day is dropped; text that is not a valid xs:date fails
        /// deserialization.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value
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
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// applies the values read from XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExpDt_Type()
        {
        }
    }
}
