/*
 * Models one index entry on a document image, plus the leaf types used for its values.
 * DocImgIdx_CType orders its members as Name, Type, Value, Ver_1, Order, AlgSymb, Ver_2, then any
 * extra elements. Ver_1 and Ver_2 therefore fall in the middle of the sequence, not at the end.
 * Three of the leaf types carry JHANull and Rstr attributes next to their text value, and
 * DocImgIdxOrder_Type reads its text as an int.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// The XML sequence follows the Order numbers 0 through 7. For example, Ver_1 (Order 3) must
    /// come after DocImgIdxValue (2) and before DocImgIdxOrder (4).
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdx_CType
    {

        private DocImgIdxName_Type docImgIdxNameField;

        private DocImgIdxType_Type docImgIdxTypeField;

        private DocImgIdxValue_Type docImgIdxValueField;

        private Ver_1_CType ver_1Field;

        private DocImgIdxOrder_Type docImgIdxOrderField;

        private DocImgAlgSymb_Type docImgAlgSymbField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DocImgIdxName_Type DocImgIdxName
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DocImgIdxType_Type DocImgIdxType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DocImgIdxValue_Type DocImgIdxValue
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 sits between DocImgIdxValue and DocImgIdxOrder. Reordering it would reject input
        /// that follows the current layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DocImgIdxOrder_Type DocImgIdxOrder
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DocImgAlgSymb_Type DocImgAlgSymb
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_2 comes after DocImgAlgSymb and before the catch-all, which gives it the
        /// second-to-last place in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }

        /// <summary>
        /// Elements from the schema namespace that match no named member land here. Order 7 places
        /// them last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Text-only wrapper: the index name string is the entire element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdxName_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Text-only wrapper: the index type string is the entire element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdxType_Type
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Carries two XML attributes, JHANull and Rstr, on the same element as its string text. For
    /// example, an element with Rstr="x" and text "abc" fills Rstr with "x" and Value with "abc".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdxValue_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute maps this member to an attribute named JHANull on the element itself, not
        /// to a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        /// <summary>
        /// Maps to an attribute named Rstr on the same element as the text value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText makes this string the element's character content. Any attributes on the element
        /// are handled by the two members above.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Uses the same JHANull and Rstr attributes as DocImgIdxValue_Type, but its text content is an
    /// integer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdxOrder_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer reads the text as an xs:int. For example, "12" becomes 12, while
        /// non-numeric text such as "a1" makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Same shape as DocImgIdxValue_Type: JHANull and Rstr attributes plus string text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgAlgSymb_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
}
