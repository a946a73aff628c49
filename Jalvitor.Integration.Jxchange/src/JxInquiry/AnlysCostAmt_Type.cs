/*
 * Wraps a decimal cost amount as element text, with the optional JHANull and Rstr string
 * attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCostAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The decimal is written in culture-invariant form with a period as separator, so 1234.5
        /// is never sent as 1234,5. As a value type it cannot be null itself.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
