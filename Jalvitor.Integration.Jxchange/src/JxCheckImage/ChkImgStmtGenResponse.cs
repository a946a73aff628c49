/*
 * Message contract for the reply to ChkImgStmtGen, wrapped in a ChkImgStmtGenResponse element.
 * Fields are written in ascending Order: identifiers, location and credentials first, then Custom,
 * the document fields DocImg and DocImgBytes, then SentBytes, Cursor and MoreBytes, and finally a
 * status with its description before Any. Every typed field is nillable, so an absent value
 * travels as a nil element rather than being dropped.
 */
namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtGenResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgStmtGenResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtId_Type StmtId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtStatId_Type StmtStatId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtLoc_Type StmtLoc;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtLocCred_CType StmtLocCred;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// DocImg and DocImgBytes are separate nillable fields of different types, so a reader has
        /// to check each one for null on its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DocImg_Type DocImg;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DocImgBytes_Type DocImgBytes;

        /// <summary>
        /// SentBytes_Type holds an int; a nil element leaves this field null, which is distinct
        /// from an instance whose count is zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public SentBytes_Type SentBytes;

        /// <summary>
        /// Cursor has the same type as ChkImgStmtGenRequest.Cursor, so the object can be copied
        /// into a follow-up request unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Cursor_Type Cursor;

        /// <summary>
        /// MoreBytes_Type carries its value as a string rather than a bool or int, so the text is
        /// kept exactly as received and must be compared as a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MoreBytes_Type MoreBytes;

        /// <summary>
        /// ElecDocStat and ElecDocStatDesc are written as adjacent elements at Orders 12 and 13,
        /// the last named fields before Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ElecDocStat_Type ElecDocStat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ElecDocStatDesc_Type ElecDocStatDesc;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
