/*
 * Defines the wrapped reply to the document image add request, serialized as a DocImgAddResponse
 * element. It returns one DocImgInfoRs entry per reported document, a status value, a custom
 * block, and a catch-all for extra elements. RsStat_Type, declared alongside it, is a text-only
 * wrapper for the status.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DocImgAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class DocImgAddResponse
    {

        /// <summary>
        /// Serialized as a DocImgInfoRsArray wrapper holding DocImgInfoRs children. A null array
        /// becomes a nil wrapper because IsNullable is true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgInfoRs", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public JxCheckImage.DocImgInfoRs_CType[] DocImgInfoRsArray;

        /// <summary>
        /// Placed after the result array (Order 2), so a reader sees the per-document entries
        /// before the status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public JxCheckImage.RsStat_Type RsStat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Text-only wrapper: the status string is the whole content of the RsStat element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RsStat_Type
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
}
