/*
 * Maps one email entry as child elements in a fixed order: an address, its type, a version block
 * and any extra elements. WireIntlBenfInfoRec_CType carries a list of these.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailInfo_CType
    {
        EmailAddr_Type emailAddrField;
        EmailType_Type emailTypeField;
        Ver_1_CType ver_1Field;
        XmlElement[] anyField;

        /// <summary>
        /// With IsNullable, a null address or type is written as an empty element flagged xsi:nil
        /// instead of being left out.
        /// </summary>
        [XmlElement(Order=0, IsNullable=true)]
        public EmailAddr_Type EmailAddr { get { return emailAddrField; } set { emailAddrField = value; } }

        [XmlElement(Order=1, IsNullable=true)]
        public EmailType_Type EmailType { get { return emailTypeField; } set { emailTypeField = value; } }

        [XmlElement(Order=2)]
        public Ver_1_CType Ver_1 { get { return ver_1Field; } set { ver_1Field = value; } }

        /// <summary>
        /// On read, this catches elements of the shared namespace that no property above maps, and
        /// on write it emits them after Ver_1. Once one member sets Order, every element member
        /// needs one.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public XmlElement[] Any { get { return anyField; } set { anyField = value; } }
    }
}
