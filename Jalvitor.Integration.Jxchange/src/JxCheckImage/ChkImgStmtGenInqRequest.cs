/*
 * Message contract for the ChkImgStmtGenInq request. Its body is wrapped in one ChkImgStmtGenInq
 * element and holds a nillable Custom element followed by extra elements of the same namespace,
 * which are collected as raw nodes in Any.
 */
namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtGenInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgStmtGenInqRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
