/*
 * Describes one document in the add response: its name, the index entries recorded for it, a Ver_1
 * block, and extra elements, in Order 0 through 3. It reuses DocImgIdx_CType, so each index entry
 * has the same layout as on the request side.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgInfoRs_CType
    {

        private DocName_Type docNameField;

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

        /// <summary>
        /// Written as a DocImgIdxArray wrapper with one DocImgIdx child per entry. XmlArray's Order
        /// of 1 places the whole wrapper between DocName and Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgIdx", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        public DocImgIdx_CType[] DocImgIdxArray
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
