using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Date-valued leaf carrying the element text plus two optional attributes; raises
    /// PropertyChanged so bound views can track edits.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMActDt_Type
    : object, INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        private PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Serialized as an XML attribute; a null value is left out of the output entirely.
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
        /// DataType "date" writes only the calendar part, so any time of day on the DateTime is
        /// dropped on the wire.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Handlers are kept in propertyChangedField; callers subscribe here to observe setter
        /// changes.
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
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMActDt_Type()
        {
        }
    }
}
