using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Element content of this type is matched in the TPG/2008 namespace, like every other type in
    /// these files. Changing it on one type alone would put its content in a different namespace
    /// from the others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrDisc_Type {
        
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Value is a non-nullable decimal, so it cannot say "no value" by itself. Absence and
        /// restriction ride on the JHANull and Rstr attributes beside it.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// JHANull and Rstr map to XML attributes on the same element whose text is Value, so all
        /// three arrive in one element.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The text is read as an xs:decimal with invariant rules. "5.50" yields 5.50 with its
        /// scale kept, while "5,50" or empty text fails to parse.
        /// </summary>
        [XmlText]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
