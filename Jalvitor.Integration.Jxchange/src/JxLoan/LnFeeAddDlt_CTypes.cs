/*
 * Defines loan fee value types and the message contracts for adding and modifying a loan fee. Each
 * *_Type class wraps one element: JHANull and Rstr become string attributes, and Value becomes the
 * element text, typed as string, decimal or date. LnFeeAddRequest and LnFeeModRequest are wrapped
 * bodies named LnFeeAdd and LnFeeMod. Their responses return RsStat and Custom, and only the add
 * response also returns LnFeeId. MessageBodyMember Order values sort the members inside each
 * wrapper, with the Any wildcard last in every contract.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// An instance maps to one element whose JHANull and Rstr attributes sit on the tag and whose
    /// Value is the text between the tags. A null attribute string leaves that attribute out.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeePayoffType_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public string Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same attribute-plus-text shape as LnFeePayoffType_Type, with string text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeClsType_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public string Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Value is decimal, so it is converted with XmlConvert's culture-invariant format: 12.5 is
    /// written as 12.5, never as 12,5. Text that does not parse as a decimal fails on read.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeBaseAmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public decimal Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same shape as LnFeeBaseAmt_Type, with decimal text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeColAmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public decimal Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same shape as LnFeeBaseAmt_Type, with decimal text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeePaidAmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public decimal Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// A status change date with the usual JHANull and Rstr attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeStatChgDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// DataType = "date" maps Value to xsd:date, so only the date part is written. Two
        /// DateTimes on the same day with different times serialize identically.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// IsWrapped = true puts every body member inside one LnFeeAdd element in the TPG/2008
    /// namespace. Order sorts them, so Custom (4) comes before ErrOvrRdInfoArray (6) and Any (8).
    /// </summary>
    [MessageContract(WrapperName = "LnFeeAdd", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnFeeAddRequest
    {
        /// <summary>
        /// Nullable, so a null Custom is sent as an xsi:nil element rather than omitted.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public Custom_CType Custom;

        /// <summary>
        /// One ErrOvrRd child per entry inside an ErrOvrRdInfoArray wrapper. The wrapper may be
        /// nil, but entries may not.
        /// </summary>
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("ErrOvrRd", IsNullable = false)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// Takes any TPG/2008 elements that match no named member. Order 8 keeps them after the
        /// error overrides.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Response wrapper LnFeeAddResponse: LnFeeId (1) precedes RsStat (2) and Custom (3), and
    /// wildcard content (5) comes last.
    /// </summary>
    [MessageContract(WrapperName = "LnFeeAddResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnFeeAddResponse
    {
        /// <summary>
        /// Nullable, so the identifier element may arrive as xsi:nil rather than being absent.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public LnFeeId_Type LnFeeId;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public RsStat_Type RsStat;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public Custom_CType Custom;

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Modify request wrapped in LnFeeMod: LnFeeInfo (3) and Dlt (4) come before Custom (6),
    /// ErrOvrRdInfoArray (8) and Any (10).
    /// </summary>
    [MessageContract(WrapperName = "LnFeeMod", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnFeeModRequest
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public LnFeeInfo_CType LnFeeInfo;

        /// <summary>
        /// Sent next to LnFeeInfo in the same request body, and nullable like it.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public Dlt_Type Dlt;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public Custom_CType Custom;

        /// <summary>
        /// Same array layout as the add request: an ErrOvrRdInfoArray wrapper with one non-nil
        /// ErrOvrRd element per entry.
        /// </summary>
        [XmlArray(IsNullable = true)]
        [XmlArrayItem("ErrOvrRd", IsNullable = false)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Mirrors LnFeeAddResponse without LnFeeId, so RsStat (1) comes first, then Custom (2), then
    /// wildcard elements (4).
    /// </summary>
    [MessageContract(WrapperName = "LnFeeModResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnFeeModResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public RsStat_Type RsStat;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public Custom_CType Custom;

        /// <summary>
        /// Takes any remaining TPG/2008 elements from the response body, after RsStat and Custom.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any;
    }
}
