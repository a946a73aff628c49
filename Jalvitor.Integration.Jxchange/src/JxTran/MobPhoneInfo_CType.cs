/*
 * Maps a mobile phone block in the Order shown: first five optional leaf elements, each a small
 * text type with optional attributes, then a version block and any extra elements.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPhoneInfo_CType
    {
        MobPrvdCode_Type mobPrvdCodeField;
        MobPrvdCodeDesc_Type mobPrvdCodeDescField;
        MobPrvdDom_Type mobPrvdDomField;
        MobBB_Type mobBBField;
        MobSendTestText_Type mobSendTestTextField;
        Ver_1_CType ver_1Field;
        XmlElement[] anyField;

        /// <summary>
        /// The first five members are IsNullable, so a null one is written as an empty element
        /// flagged xsi:nil and keeps its place in the sequence.
        /// </summary>
        [XmlElement(Order=0, IsNullable=true)]
        public MobPrvdCode_Type MobPrvdCode { get { return mobPrvdCodeField; } set { mobPrvdCodeField = value; } }

        [XmlElement(Order=1, IsNullable=true)]
        public MobPrvdCodeDesc_Type MobPrvdCodeDesc { get { return mobPrvdCodeDescField; } set { mobPrvdCodeDescField = value; } }

        [XmlElement(Order=2, IsNullable=true)]
        public MobPrvdDom_Type MobPrvdDom { get { return mobPrvdDomField; } set { mobPrvdDomField = value; } }

        [XmlElement(Order=3, IsNullable=true)]
        public MobBB_Type MobBB { get { return mobBBField; } set { mobBBField = value; } }

        [XmlElement(Order=4, IsNullable=true)]
        public MobSendTestText_Type MobSendTestText { get { return mobSendTestTextField; } set { mobSendTestTextField = value; } }

        [XmlElement(Order=5)]
        public Ver_1_CType Ver_1 { get { return ver_1Field; } set { ver_1Field = value; } }

        /// <summary>
        /// On read, unknown elements from the shared namespace land here, and on write they go
        /// last, after Ver_1. A new member needs its own Order value or the serializer rejects the
        /// type.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public XmlElement[] Any { get { return anyField; } set { anyField = value; } }
    }
}
