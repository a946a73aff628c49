/*
 * Request body for modifying an account sweep: a wrapped AcctSweepMod element whose public fields
 * are written in ascending Order from 1 to 10, with gaps. Members marked IsNullable go out as nil
 * elements when null instead of being omitted. Any collects extra elements in the service
 * namespace.
 */
using Jalvitor.Integration.Jxchange.JxBase;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [MessageContract(WrapperName="AcctSweepMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctSweepModRequest
    {
        /// <summary>
        /// A null array sends a nil ErrOvrRdInfoArray wrapper. Otherwise each entry is an ErrOvrRd
        /// child, and null entries are not written as nil.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public SweepAcctId_Type SweepAcctId;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public SweepAcctType_Type SweepAcctType;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public MasterAcctInfo_CType MasterAcctInfo;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElement(IsNullable=true)]
        public SweepAcctModInfo_CType SweepAcctModInfo;

        /// <summary>
        /// Like the other single elements, a null Dlt is sent as an explicit nil element rather
        /// than being left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElement(IsNullable=true)]
        public Dlt_Type Dlt;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
