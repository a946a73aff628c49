/*
 * Declares one sealed class that XmlSerializer maps to an element in the shared schema namespace,
 * holding a decimal as its text content with the JHANull and Rstr string attributes.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {


    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MinChkTolr_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull{
             set {}
        }

        [XmlAttribute()]
        public string Rstr {        
            set { }
        }
        
        [XmlText()]
        public decimal Value {       
            set { }
        }
    }
}
