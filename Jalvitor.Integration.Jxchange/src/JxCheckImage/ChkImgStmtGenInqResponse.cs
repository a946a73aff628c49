/*
 * Message contract for the reply to ChkImgStmtGenInq, wrapped in a single ChkImgStmtGenInqResponse
 * element. It carries StmtStatId and StmtId, a request status with its comment, a StmtLoc location
 * and its StmtLocCred credentials, then Custom and Any, each mapped by one public field.
 */
namespace JxCheckImage
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtGenInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class ChkImgStmtGenInqResponse
    {

        /// <summary>
        /// Body members are written in ascending Order value, so this field comes first; Order
        /// numbers only set relative position and need not be consecutive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtStatId_Type StmtStatId;

        /// <summary>
        /// IsNullable = true means a null field is written as an empty element marked xsi:nil
        /// instead of being left out; the same holds for every typed field in this reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtId_Type StmtId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtRqStat_Type StmtRqStat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtRqStatCmnt_Type StmtRqStatCmnt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtLoc_Type StmtLoc;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtLocCred_CType StmtLocCred;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// XmlAnyElement maps this field to raw XmlElement nodes limited to the given namespace,
        /// not to a typed member, and its Order places it after every named field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
