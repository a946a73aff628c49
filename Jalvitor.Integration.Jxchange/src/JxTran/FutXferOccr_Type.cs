using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferOccr_Type {
        private string jHANullField;
        private string rstrField;
        private int valueField;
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
        /// The text is read and written as an int, so the element's content must parse as an
        /// integer. Non-numeric text fails deserialization instead of arriving as a string.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
