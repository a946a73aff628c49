using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Code types in this file share one shape: the code travels as the element's text content, and
    /// the JHANull and Rstr markers travel as attributes on that same element. Only that namespace
    /// lets the serializer match these elements.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferNSFCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Serialized as an XML attribute, so it can sit on an element whose text is empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// XmlText maps this value to the element's inner text rather than to a child element, so
        /// the element has no child nodes of its own.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
