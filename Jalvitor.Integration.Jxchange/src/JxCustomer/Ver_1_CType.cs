/*
 * Holds one optional group of fields for XML exchange in the 2008 namespace, as plain get/set
 * properties over private fields with no checks or conversion either way. XmlSerializer writes and
 * reads it, placing elements in the sequence given by each Order value and calling the
 * ShouldSerialize methods to decide whether the nullable amount, count, date and Ind appear at
 * all. Strings and the wrapper-typed members are written as elements of their own when set.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// The container of the elements added in version 1 of the type that holds it. Each member is
    /// optional: a null reference or an unset value is left out, so a container that holds nothing
    /// serializes as an empty element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_1_CType : INotifyPropertyChanged
    {

        /// <summary>
        /// Each field is the only store of its property, so a property returns exactly what was
        /// last assigned or deserialized.
        /// </summary>
        private FedWithAdptrId_Type fedWithAdptrIdField;

        private FedWithEndDt_Type fedWithEndDtField;

        private string baseDemandCdField;

        private string depAcctDtlStatCdField;

        private decimal? amtField;

        private int? cntField;

        private System.DateTime? dtField;

        private int? indField;

        private AggrKey_Type aggrKeyField;

        private FRestrCd_Type fRestrCdField;

        private CreditBureauInquiryInd_Type creditBureauInquiryIndField;

        private CreditBureauDataReqInd_Type creditBureauDataReqIndField;

        private string maskedAcctField;

        private string ieanField;

        private string versionField;

        /// <summary>
        /// The Order values 0 to 14 fix the element sequence on output; once one member of a class
        /// uses Order, XmlSerializer requires it on every serialized member, so an added property
        /// needs its own number in step with the schema.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWithAdptrId_Type FedWithAdptrId {
            get {
                return this.fedWithAdptrIdField;
            }
            set {
                this.fedWithAdptrIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FedWithEndDt_Type FedWithEndDt {
            get {
                return this.fedWithEndDtField;
            }
            set {
                this.fedWithEndDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BaseDemandCd {
            get {
                return this.baseDemandCdField;
            }
            set {
                this.baseDemandCdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DepAcctDtlStatCd {
            get {
                return this.depAcctDtlStatCdField;
            }
            set {
                this.depAcctDtlStatCdField = value;
            }
        }

        /// <summary>
        /// Nullable, so null means the element is absent rather than zero; a value of 0 is still
        /// written as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal? Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this by its name pattern and calls it before writing Amt; returning
        /// false while the field is null leaves the element out of the output.
        /// </summary>
        public bool ShouldSerializeAmt() {
            return this.amtField.HasValue;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int? Cnt {
            get {
                return this.cntField;
            }
            set {
                this.cntField = value;
            }
        }

        /// <summary>
        /// A count of 0 has a value and is written; only null is skipped.
        /// </summary>
        public bool ShouldSerializeCnt() {
            return this.cntField.HasValue;
        }

        /// <summary>
        /// With no DataType given, the value is written in xs:dateTime form with its time part,
        /// unlike the date-only text of WatchListDt_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime? Dt {
            get {
                return this.dtField;
            }
            set {
                this.dtField = value;
            }
        }

        /// <summary>
        /// This affects writing only; an incoming document without Dt leaves the field null.
        /// </summary>
        public bool ShouldSerializeDt() {
            return this.dtField.HasValue;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int? Ind {
            get {
                return this.indField;
            }
            set {
                this.indField = value;
            }
        }

        /// <summary>
        /// The serializer links this method to Ind by name, so renaming Ind without renaming it
        /// would stop the call and null would no longer be skipped.
        /// </summary>
        public bool ShouldSerializeInd() {
            return this.indField.HasValue;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AggrKey_Type AggrKey {
            get {
                return this.aggrKeyField;
            }
            set {
                this.aggrKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FRestrCd_Type FRestrCd {
            get {
                return this.fRestrCdField;
            }
            set {
                this.fRestrCdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CreditBureauInquiryInd_Type CreditBureauInquiryInd {
            get {
                return this.creditBureauInquiryIndField;
            }
            set {
                this.creditBureauInquiryIndField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CreditBureauDataReqInd_Type CreditBureauDataReqInd {
            get {
                return this.creditBureauDataReqIndField;
            }
            set {
                this.creditBureauDataReqIndField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string MaskedAcct {
            get {
                return this.maskedAcctField;
            }
            set {
                this.maskedAcctField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Iean {
            get {
                return this.ieanField;
            }
            set {
                this.ieanField = value;
            }
        }

        /// <summary>
        /// Version is an ordinary string element written last; nothing in this class reads or
        /// compares it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
