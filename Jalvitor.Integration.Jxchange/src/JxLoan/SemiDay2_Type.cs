/*
 * Maps an int-valued element of the loan schema and is built the same way as SemiDay1_Type: int
 * element text, JHANull and Rstr string attributes, setter-only NoInlining properties, and a
 * field-like PropertyChanged event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Serializable marks the type for runtime serializers that copy its private fields, including
    /// the hidden delegate field behind the event.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SemiDay2_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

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
        /// Element text; an int defaults to 0 and can't be null, so zero alone doesn't show
        /// absence.
        /// </summary>
        [XmlText]
        public int Value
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
        /// This public parameterless constructor has an empty body, and XmlSerializer needs a
        /// constructor of this kind to create instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SemiDay2_Type()
        {
        }
    }
}
