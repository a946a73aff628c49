		/*
		 * Describes a user operation inquiry exchange. UsrOperInqRequest wraps a UsrId and an
		 * array of UsrOperInqRqRec_CType records. Each record holds an Oper value, an optional
		 * AccountId and CustId, and a list of OperFilterInfo_CType pairs, each made of an
		 * OperFilterType and an OperFilterVal wrapper. UsrOperInqResponse returns the UsrId with
		 * UsrOperInqRsRec_CType records of the same shape plus an Rstr string element. Both
		 * messages end with a Custom block and an Any catch-all, and explicit Order values fix the
		 * element sequence at every level.
		 */
		using Jalvitor.Integration.Core;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Wrapped in a UsrOperInq element, with UsrId, the record array, Custom and Any written in
    /// that order because their Order values ascend 1, 2, 3, 5. The record array has no IsNullable,
    /// so a null array is left out, whereas the response writes its null array as nil.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UsrOperInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class UsrOperInqRequest
    {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AuthenUsrId_Type UsrId;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UsrOperInqRqRec", IsNullable = false)]
        public UsrOperInqRqRec_CType[] UsrOperInqRqRecArray;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }


    /// <summary>
    /// Represents one request record. Its layout matches UsrOperInqRsRec_CType except that the
    /// response record inserts Rstr at Order 3, shifting every later Order up by one, so the two
    /// classes cannot be exchanged for each other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrOperInqRqRec_CType
    {

        /// <summary>
        /// Oper has no IsNullable, so a null value produces no Oper element at all.
        /// </summary>
        private Oper_Type operField;

        /// <summary>
        /// AccountId and CustId are nullable elements, so a null value in either is sent as a nil
        /// element rather than omitted.
        /// </summary>
        private AccountId_CType accountIdField;

        private CustId_Type custIdField;

        /// <summary>
        /// The element name is CustomUsrOperInqRec, taken from the property, even though its type
        /// is the same Custom_CType used for the message-level Custom.
        /// </summary>
        private Custom_CType customUsrOperInqRecField;

        /// <summary>
        /// Ver_1 sits at Order 4, between the custom block and the filter array, and a null value
        /// omits it.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Written as a nullable OperFilterArray wrapper with one OperFilterInfo element per
        /// filter. A null array gives a nil wrapper, an empty array gives an empty wrapper, and
        /// null entries are skipped.
        /// </summary>
        private OperFilterInfo_CType[] operFilterArrayField;

        /// <summary>
        /// Ver_2 follows the filter array at Order 6, so it is written after OperFilterArray and
        /// before Any.
        /// </summary>
        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Captures unclaimed TPG 2008 elements at the end of the record and writes them back last.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Oper_Type Oper
        {
            get
            {
                // Returns the stored Oper_Type reference; its Value is what actually appears as
                // element text.
                return this.operField;
            }
            set
            {
                this.operField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            set
            {
                this.custIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Custom_CType CustomUsrOperInqRec
        {
            get
            {
                return this.customUsrOperInqRecField;
            }
            set
            {
                this.customUsrOperInqRecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OperFilterInfo", IsNullable = false)]
        public OperFilterInfo_CType[] OperFilterArray
        {
            get
            {
                // Returns the stored array without copying it, so edits to its entries affect the
                // next serialization.
                return this.operFilterArrayField;
            }
            set
            {
                this.operFilterArrayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Oper_Type
    {

        /// <summary>
        /// Unlike the filter wrappers, Oper_Type has no JHANull or Rstr attributes; only the text
        /// is bound, as a plain string.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OperFilterInfo_CType
    {

        /// <summary>
        /// The type and value parts of a filter are separate non-nullable elements. A null in
        /// either leaves that element out, so the pair is not enforced here.
        /// </summary>
        private OperFilterType_Type operFilterTypeField;

        private OperFilterVal_Type operFilterValField;

        /// <summary>
        /// Ver_1 comes after both filter parts at Order 2, with Any last at Order 3.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public OperFilterType_Type OperFilterType
        {
            get
            {
                return this.operFilterTypeField;
            }
            set
            {
                this.operFilterTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public OperFilterVal_Type OperFilterVal
        {
            get
            {
                return this.operFilterValField;
            }
            set
            {
                this.operFilterValField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OperFilterType_Type
    {

        /// <summary>
        /// Bound as an attribute of OperFilterType; null means the attribute is not written.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The filter type text is stored as received, with no check against a set of allowed
        /// values.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OperFilterVal_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The filter value is kept as a string, so numeric or date values arrive as text and must
        /// be parsed by the caller.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrOperInqRsRec_CType
    {

        /// <summary>
        /// Represents one response record, mirroring the request record, with Oper at Order 0 and
        /// written only when non-null.
        /// </summary>
        private Oper_Type operField;

        private AccountId_CType accountIdField;

        private CustId_Type custIdField;

        /// <summary>
        /// Here Rstr is a plain string element at Order 3, not an attribute as on the wrapper
        /// types. A null string omits the element.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Keeps the element name CustomUsrOperInqRec, now at Order 4 because Rstr sits before it.
        /// </summary>
        private Custom_CType customUsrOperInqRecField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Has the same nullable-wrapper and skipped-null-item rules as the request's filter array,
        /// but at Order 6.
        /// </summary>
        private OperFilterInfo_CType[] operFilterArrayField;

        /// <summary>
        /// Ver_2 sits at Order 7 here, one higher than in the request record because of Rstr.
        /// </summary>
        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Any is last at Order 8, so any new member must be given an Order below it.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Oper_Type Oper
        {
            get
            {
                return this.operField;
            }
            set
            {
                this.operField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            set
            {
                this.custIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                // The setter stores any string without checks; the serializer calls it while
                // reading the response.
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Custom_CType CustomUsrOperInqRec
        {
            get
            {
                return this.customUsrOperInqRecField;
            }
            set
            {
                this.customUsrOperInqRecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OperFilterInfo", IsNullable = false)]
        public OperFilterInfo_CType[] OperFilterArray
        {
            get
            {
                return this.operFilterArrayField;
            }
            set
            {
                // The array is assigned by reference, with no copy or null check.
                this.operFilterArrayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                // Returns the captured extension elements, or null when none were present in the
                // response record.
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UsrOperInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class UsrOperInqResponse
    {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AuthenUsrId_Type UsrId;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UsrOperInqRsRec", IsNullable = false)]
        public UsrOperInqRsRec_CType[] UsrOperInqRsRecArray;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
