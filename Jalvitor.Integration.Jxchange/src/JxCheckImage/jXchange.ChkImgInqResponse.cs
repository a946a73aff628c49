/*
 * Defines the wrapped reply message for a check image inquiry, serialized as a single
 * ChkImgInqResponse element in the shared schema namespace. Its body members are the image side,
 * the front and back image lengths and images, a custom block, and a catch-all for extra elements.
 * The Order values on the members fix the sequence in which they appear inside the wrapper.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// IsWrapped = true makes the message layer nest every body member inside one ChkImgInqResponse
    /// element instead of placing the members directly in the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgInqResponse
    {

        /// <summary>
        /// Orders run 3 to 8 and then 10. Only their relative size matters, so the gaps change
        /// nothing: members are written in ascending Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ChkImgSide_Type ChkImgSide;

        /// <summary>
        /// When XmlSerializer is used, IsNullable = true writes a null member as an empty element
        /// marked xsi:nil="true" rather than leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public FrontChkImgLength_Type FrontChkImgLength;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public FrontChkImg_Type FrontChkImg;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public BackChkImgLength_Type BackChkImgLength;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public BackChkImg_Type BackChkImg;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Collects any elements in the schema namespace that match no named member. Its Order of
        /// 10 places them after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
