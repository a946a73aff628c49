namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Maps to an XML type in the jXchange TPG namespace; renaming the namespace breaks matching
    /// with the service's documents.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornExchRef_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Serialized as an attribute of the element, not as a child element.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Serialized as an attribute alongside JHANull on the same element.
        /// </summary>
        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Carries the element's text content, so the type has no child elements.
        /// </summary>
        [XmlText()]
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
    }
}
