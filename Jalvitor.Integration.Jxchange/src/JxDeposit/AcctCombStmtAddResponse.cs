/*
 * Response body for adding combined statements: a wrapped contract whose fields are written in
 * Order 1, 2 and 4. It carries the status, a nillable custom block and any extra elements in the
 * service namespace. The members are plain public fields that raise no change notifications.
 */
using Jalvitor.Integration.Jxchange.JxBase;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [MessageContract(WrapperName="AcctCombStmtAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctCombStmtAddResponse
    {
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public RsStat_Type RsStat;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
