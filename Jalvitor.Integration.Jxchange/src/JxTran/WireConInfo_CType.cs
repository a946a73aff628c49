/*
 * Models a wire contact block as four write-only members, tagged with element positions 0 to 3: a
 * name, a custom block, a version block and any extra elements.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireConInfo_CType
    {
        ComName_Type comNameField;
        Custom_CType customField;
        Ver_1_CType ver_1Field;
        XmlElement[] anyField;

        [XmlElement(Order=0)]
        public ComName_Type ComName { set { comNameField = value; } }

        /// <summary>
        /// Custom is the only member marked IsNullable, so a null Custom is declared to appear as
        /// an xsi:nil element while the others are simply absent.
        /// </summary>
        [XmlElement(Order=1, IsNullable=true)]
        public Custom_CType Custom { set { customField = value; } }

        [XmlElement(Order=2)]
        public Ver_1_CType Ver_1 { set { ver_1Field = value; } }

        /// <summary>
        /// Any takes the last position, so extension elements of the shared namespace follow the
        /// mapped ones.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public XmlElement[] Any { set { anyField = value; } }
    }
}
