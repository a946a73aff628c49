/*
 * Defines message contracts for two service operations, each as a wrapped request and response
 * pair. The service model writes each message body as a single wrapper element whose children
 * follow the members' Order values. The responses carry RsStat first and then Custom, and every
 * contract ends with an Any array for extra elements in the shared namespace. The Xml attributes
 * shape the output only when these contracts are serialized with XmlSerializer.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Because IsWrapped is true, the members are nested inside a TimeDepRenOvrrd element. Only the
    /// relative Order matters, so the gaps 1, 5, 6, 8 still give the sequence ErrOvrRdInfoArray,
    /// Dlt, Custom, Any.
    /// </summary>
    [MessageContract(WrapperName = "TimeDepRenOvrrd", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TimeDepRenOvrrdRequest
    {
        /// <summary>
        /// A null array is written as an element marked nil rather than left out. Each entry is
        /// written as an ErrOvrRd element, and because items are not nullable, null entries are
        /// skipped.
        /// </summary>
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("ErrOvrRd", IsNullable = false)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// A null Dlt is written as a nil element, so the receiver sees it as explicitly empty
        /// rather than absent.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public Dlt_Type Dlt;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public Custom_CType Custom;

        /// <summary>
        /// On reading, elements in this namespace that match no named member are collected here.
        /// Its highest Order keeps it after every named member.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Response bodies nest inside a TimeDepRenOvrrdResponse wrapper, with the status RsStat ahead
    /// of Custom.
    /// </summary>
    [MessageContract(WrapperName = "TimeDepRenOvrrdResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class TimeDepRenOvrrdResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public RsStat_Type RsStat;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public Custom_CType Custom;

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any;
    }
    /// <summary>
    /// Custom at Order 3 and Any at Order 5 are the only body members, so they appear in that
    /// sequence inside the PltfmStatMod wrapper.
    /// </summary>
    [MessageContract(WrapperName = "PltfmStatMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class PltfmStatModRequest
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public Custom_CType Custom;

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Same layout as TimeDepRenOvrrdResponse: status, then Custom, then Any, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "PltfmStatModResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class PltfmStatModResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public RsStat_Type RsStat;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public Custom_CType Custom;

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any;
    }
}
