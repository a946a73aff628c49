using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Leaf value in the jXchange namespace. The JHANull and Rstr attributes come with the element
    /// text in Value. Because Value uses XmlText, the class cannot also hold child elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepResetCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as a JHANull attribute on the element. When it is null, the attribute is left
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            // NoInlining stops the JIT from inlining this setter, so every assignment goes through
            // a real call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Written as an Rstr attribute. When it is null, the attribute is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Holds the element's text content. A null Value gives an empty element, and reading an
        /// empty element gives an empty string rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// XmlSerializer and the message contract serializer need a public parameterless
        /// constructor to create instances when reading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepResetCode_Type() {
        }
    }
}
