using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Each type in this file maps one element: Value becomes the element's text and JHANull and
    /// Rstr become attributes of the same name. XmlSerializer needs the public parameterless
    /// constructor the compiler supplies here, so adding a constructor with parameters would stop
    /// serialization unless a parameterless one is also added.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// When this is null, XmlSerializer leaves the attribute out entirely rather than writing
        /// an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <summary>
        /// Like JHANull, a null value drops the attribute on output, and an attribute missing on
        /// input leaves this null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// A null string writes an element with no text. Reading that element back gives an empty
        /// string, not null, so the two values do not survive a round trip unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// Property setters are auto-implemented, so assigning JHANull, Rstr or Value does not
        /// itself invoke RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// NoInlining keeps this method as its own frame in the call stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
