/*
 * Declares the XML shape of an element in the jXchange TPG 2008 namespace: JHANull and Rstr are
 * marked as attributes and Value as the element's text content.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrLineFeeAddNxtBil_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }
}
