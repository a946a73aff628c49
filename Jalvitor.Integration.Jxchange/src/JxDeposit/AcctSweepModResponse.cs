/*
 * Response body for modifying an account sweep: a wrapped contract whose status and custom block
 * are nillable and written in Order 1 and 2, followed by Any (Order 4) for extra elements in the
 * service namespace. Its members are plain public fields.
 */
using Jalvitor.Integration.Jxchange.JxBase;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [MessageContract(WrapperName="AcctSweepModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctSweepModResponse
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
