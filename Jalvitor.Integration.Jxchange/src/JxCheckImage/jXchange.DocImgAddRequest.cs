/*
 * Defines the wrapped request message for adding document images, serialized as a DocImgAdd
 * element. It carries error override entries, the document image records to add, a custom block,
 * and a catch-all for unmatched elements. These appear in ascending Order, from 1 to 5.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DocImgAdd", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class DocImgAddRequest
    {

        /// <summary>
        /// XmlArray names the wrapper ErrOvrRdInfoArray and XmlArrayItem names each entry ErrOvrRd.
        /// Because the array's IsNullable is true, a null array is written as a nil wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public JxCheckImage.ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// This member has no XmlArray attribute, so the wrapper's nullability stays at its default
        /// of false. A null array is then left out rather than written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DocImgInfo", IsNullable = false)]
        public JxCheckImage.DocImgInfo_CType[] DocImgInfoArray;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
