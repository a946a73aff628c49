/*
 * Maps one status string to the text of an XML element carrying the JHANull and Rstr attributes,
 * in the XmlType namespace, and offers INotifyPropertyChanged for binding.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatStat_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// XmlAttribute puts JHANull on the element's opening tag under the property's own name,
        /// since no other name is given.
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
        /// XmlText sends the string to the element body, so the element holds this text and its two
        /// attributes and nothing else.
        /// </summary>
        [XmlText]
        public string Value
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

        /// <summary>
        /// A public parameterless constructor is required so XmlSerializer can create this type
        /// while reading XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollatStat_Type()
        {
        }
    }
}
