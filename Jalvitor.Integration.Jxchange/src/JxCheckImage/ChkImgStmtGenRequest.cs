/*
 * Message contract for a ChkImgStmtGen request, wrapped in a ChkImgStmtGen element. It names a
 * statement by StmtId, gives content and delivery types through string-valued wrapper types, and
 * carries a Cursor and a MaxBytes limit, with Custom and Any alongside.
 */
namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtGen", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgStmtGenRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtId_Type StmtId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtContentType_Type StmtContentType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtDlvryType_Type StmtDlvryType;

        /// <summary>
        /// Cursor_Type is the same type that ChkImgStmtGenResponse uses for its own Cursor field,
        /// so a value read from a reply can be assigned here without conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Cursor_Type Cursor;

        /// <summary>
        /// MaxBytes_Type wraps one int written as element text; a null field here is sent as a nil
        /// element, which differs from sending a value of zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MaxBytes_Type MaxBytes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
