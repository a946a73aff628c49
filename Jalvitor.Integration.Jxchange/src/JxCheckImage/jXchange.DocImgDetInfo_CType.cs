/*
 * Describes one image within a document: the image bytes, their size, a processing sequence
 * number, the format, a Ver_1 block, and extra elements. Each member's Order sets its position in
 * the XML sequence, from DocImg at 0 to Any at 5.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgDetInfo_CType
    {

        private DocImg_Type docImgField;

        private DocImgSize_Type docImgSizeField;

        private DocImgProcSeq_Type docImgProcSeqField;

        private DocImgFormat_Type docImgFormatField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires an Order on every element member once any member has one. A new
        /// member added without an Order makes serializer construction throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DocImg_Type DocImg
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DocImgSize_Type DocImgSize
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DocImgProcSeq_Type DocImgProcSeq
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DocImgFormat_Type DocImgFormat
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 sits after DocImgFormat in the sequence. It must keep Order 4 so that existing
        /// documents still match this layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Takes in any remaining elements from the schema namespace. Order 5 keeps them after
        /// every named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
