/*
 * Represents a remark element whose JHANull and Rstr map to attributes and whose Value maps to the
 * element text. Each getter returns the field that the matching setter assigns, with nothing
 * checked or changed in between.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable marks the type for runtime serialization. XmlSerializer relies on the Xml
    /// attributes instead and does not need this one.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Rmk_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get { return this.jHANullField; }
            // NoInlining stops the JIT from inlining this setter, so each assignment stays a real
            // call. It does not change what gets stored.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.jHANullField = value; }
        }
        
        [XmlAttribute]
        public string Rstr {
            get { return this.rstrField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.rstrField = value; }
        }
        
        [XmlText()]
        public string Value {
            get { return this.valueField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.valueField = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create the instance before it assigns
        /// JHANull, Rstr and Value from the XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Rmk_Type() {}
    }
}
