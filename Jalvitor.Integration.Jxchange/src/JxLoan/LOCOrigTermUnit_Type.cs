/*
 * Describes for XmlSerializer an element in the schema namespace set on the type. The element's
 * text is a string, and it has JHANull and Rstr as attributes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCOrigTermUnit_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            // NoInlining keeps this setter as its own method call, so the JIT won't fold it into
            // callers.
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
        /// Carried as the element's text rather than as a child element, next to the two
        /// attributes.
        /// </summary>
        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor like this one to create an
        /// instance when it reads XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCOrigTermUnit_Type()
        {
        }
    }
}
