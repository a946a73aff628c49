/*
 * Describes one document to be added, together with the text and date leaf types it uses.
 * DocImgInfo_CType arranges its members as name, auxiliary description, effective date, a
 * DocImgDetArray of image details, a DocImgIdxArray of index entries, Ver_1, then extra elements.
 * The image details use DocImgDetInfo_CType and the index entries use DocImgIdx_CType, both
 * declared elsewhere in this namespace. DocImgEffDt_Type reads its text as an xs:date.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// Order 0 through 6 fixes the XML sequence. Both arrays come before Ver_1, so Ver_1 is the
    /// last named element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgInfo_CType
    {

        private DocName_Type docNameField;

        private DocImgAuxDesc_Type docImgAuxDescField;

        private DocImgEffDt_Type docImgEffDtField;

        private DocImgDetInfo_CType[] docImgDetArrayField;

        private DocImgIdx_CType[] docImgIdxArrayField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DocName_Type DocName
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DocImgAuxDesc_Type DocImgAuxDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DocImgEffDt_Type DocImgEffDt
        {
            set
            {
            }
        }

        /// <summary>
        /// Serialized as a DocImgDetArray wrapper with one DocImgDetInfo child per image detail.
        /// Because the wrapper has no IsNullable, a null array is left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgDetInfo", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        public DocImgDetInfo_CType[] DocImgDetArray
        {
            set
            {
            }
        }

        /// <summary>
        /// Serialized as a DocImgIdxArray wrapper with DocImgIdx children. It must follow the
        /// detail array, because its Order is 4.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
        public DocImgIdx_CType[] DocImgIdxArray
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 comes after both arrays. Input that places it earlier does not match this
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Unmatched elements from the schema namespace are gathered here, after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Text-only wrapper: the document name string is the entire element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocName_Type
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
    /// Text-only wrapper: the auxiliary description string is the entire element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgAuxDesc_Type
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
    /// Holds a DateTime that is read and written as an xs:date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgEffDt_Type
    {

        private System.DateTime valueField;

        /// <summary>
        /// With DataType "date", XmlSerializer writes only the year, month and day in yyyy-MM-dd
        /// form and drops the time of day. On reading, it parses that form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }
}
