using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Prospect identifier: element text in Value with an optional Rstr attribute.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMProspId_Type
    : object, INotifyPropertyChanged
    {
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChangedField;

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Maps to the element's text content, so the identifier appears as plain text inside the
        /// element.
        /// </summary>
        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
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
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspId_Type()
        {
        }
    }
}
