/*
 * Defines the XML-serializable shape of the EmplJobInfoRec_CType record, the small wrapper types
 * that carry its values, and the wrapped request and response message contracts for EmplJobInq.
 * The record keeps one field per child element, and each field is typed as a wrapper class rather
 * than a primitive. XmlSerializer attributes fix the sequence of those elements. Each wrapper maps
 * its single Value to the element's text, and some wrappers add XML attributes beside it. The two
 * message contracts put their public fields inside a named wrapper element in the same namespace,
 * sorted by their Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Every child is a separate wrapper type, so a value and its XML attributes (JHANull and Rstr
    /// on the types that declare them) serialize together as one element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplJobInfoRec_CType {
        
        /// <summary>
        /// Each private field pairs with the property of the same name below, and the fields follow
        /// the same sequence as the properties' Order values, from 0 to 27.
        /// </summary>
        private JobTitleCode_Type jobTitleCodeField;
        
        private BrCode_Type brCodeField;
        
        private JobLocCode_Type jobLocCodeField;
        
        private JobPostType_Type jobPostTypeField;
        
        private JobPost_Type jobPostField;
        
        private JobSupvCode_Type jobSupvCodeField;
        
        private JobClassCode_Type jobClassCodeField;
        
        private PayGradeCode_Type payGradeCodeField;
        
        private JobDivCode_Type jobDivCodeField;
        
        private JobEffDt_Type jobEffDtField;
        
        private PartTimePos_Type partTimePosField;
        
        private PosAppStartDt_Type posAppStartDtField;
        
        private PosAppEndDt_Type posAppEndDtField;
        
        private PosAppEndTime_Type posAppEndTimeField;
        
        private AppRecipName_Type appRecipNameField;
        
        private JobCenCode_Type jobCenCodeField;
        
        private JobEEOCCode_Type jobEEOCCodeField;
        
        private JobOverview_Type jobOverviewField;
        
        private JobQualReq_Type jobQualReqField;
        
        private JobDesc_Type jobDescField;
        
        private PayHighAmt_Type payHighAmtField;
        
        private PayLowAmt_Type payLowAmtField;
        
        /// <summary>
        /// Custom, Ver_1 and Ver_2 are complex types placed between ordinary elements rather than
        /// grouped at the end, so their Order values matter as much as those of the plain values.
        /// </summary>
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private PayType_Type payTypeField;
        
        /// <summary>
        /// Held as an array rather than a single wrapper because the XML can repeat the item
        /// element inside one container; see the JobRmkArray property for the element names used.
        /// </summary>
        private RmkInfo_CType[] jobRmkArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every member of this type carries an explicit Order, and XmlSerializer requires either
        /// all members of a type to have Order or none, so any member added here needs its own
        /// Order too, or building the serializer fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JobTitleCode_Type JobTitleCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BrCode_Type BrCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JobLocCode_Type JobLocCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public JobPostType_Type JobPostType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public JobPost_Type JobPost {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public JobSupvCode_Type JobSupvCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public JobClassCode_Type JobClassCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PayGradeCode_Type PayGradeCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public JobDivCode_Type JobDivCode {
            set {
            }
        }
        
        /// <summary>
        /// JobEffDt, PosAppStartDt and PosAppEndDt use date wrappers, while PosAppEndTime uses a
        /// time wrapper, so the same DateTime type serializes in two different text forms depending
        /// on the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public JobEffDt_Type JobEffDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PartTimePos_Type PartTimePos {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PosAppStartDt_Type PosAppStartDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PosAppEndDt_Type PosAppEndDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PosAppEndTime_Type PosAppEndTime {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public AppRecipName_Type AppRecipName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public JobCenCode_Type JobCenCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public JobEEOCCode_Type JobEEOCCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public JobOverview_Type JobOverview {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public JobQualReq_Type JobQualReq {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public JobDesc_Type JobDesc {
            set {
            }
        }
        
        /// <summary>
        /// PayHighAmt and PayLowAmt are separate decimal wrappers, and nothing in this type checks
        /// that one is at least the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public PayHighAmt_Type PayHighAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public PayLowAmt_Type PayLowAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 23, between Custom and PayType, so elements written after it keep
        /// their place only while this numbering is left unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PayType_Type PayType {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray with XmlArrayItem writes one JobRmkArray container holding one RmkInfo child
        /// per array entry. A null array writes no container, while an empty array writes an empty
        /// container.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] JobRmkArray {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 follows JobRmkArray at Order 26 and is the last named element before the catch-all
        /// Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// Any collects elements in the shared namespace that match no named member and keeps them
        /// as raw XmlElement nodes. At Order 27 they come after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=27)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }

    /// <summary>
    /// XmlText maps Value to the text content of the element itself, so the element has no child
    /// elements, and the same pattern repeats in the string wrappers that follow.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobPost_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobClassCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayGradeCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// DataType "date" makes XmlSerializer write only the year-month-day part in xs:date form, so a
    /// DateTime that also holds an afternoon time of day still serializes as just its date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobEffDt_Type {
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same xs:date text form as JobEffDt_Type; any time of day in the DateTime is not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosAppStartDt_Type {
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same xs:date form again. Start and end dates are separate wrappers, and nothing here
    /// enforces that the end date is not before the start date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosAppEndDt_Type {
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// DataType "time" writes only the time-of-day portion in xs:time form, and the date part of
    /// the DateTime is not written, which is why the end time is kept apart from the end date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PosAppEndTime_Type {
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppRecipName_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobCenCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobEEOCCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobOverview_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobQualReq_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// JHANull is written as an attribute on the same element that holds the decimal text, and a
    /// null JHANull string leaves the attribute out. The decimal is written in invariant xs:decimal
    /// form, so 1234.5 appears as 1234.5 whatever the current culture is.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayHighAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Value is a non-nullable decimal, and reading fails on element text that is not a valid
        /// xs:decimal, such as a number written with a comma as the decimal separator.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same shape as PayHighAmt_Type: the optional JHANull attribute plus decimal text, with the
    /// same parsing rules on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayLowAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Carries two string attributes, JHANull and Rstr, besides the string text. Each attribute is
    /// left out when its string is null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// The description wrappers from here down share the plain text-only shape, with Value as
    /// element text and no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobClassDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayGradeDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobCenDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobEEOCDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// IsWrapped places the body members inside a single EmplJobInq element in the shared
    /// namespace. Members are sorted by Order, so Custom comes before Any, and the gap between 2
    /// and 4 only affects their relative position.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmplJobInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EmplJobInqRequest {
        
        /// <summary>
        /// IsNullable makes XmlSerializer write a null Custom as an element marked xsi:nil="true"
        /// instead of leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any carries extra elements from the shared namespace as raw XmlElement nodes after
        /// Custom. A null array writes nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// The response wraps its members in an EmplJobInqResponse element. By Order (1, 2, 3 and 5)
    /// the members appear as JobId, EmplJobInqRec, Custom and then any extra elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EmplJobInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EmplJobInqResponse {
        
        /// <summary>
        /// Like the other nullable members, a null JobId is sent as an xsi:nil element rather than
        /// left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JobId_Type JobId;
        
        /// <summary>
        /// EmplJobInqRec is a separate complex type from EmplJobInfoRec_CType, so changes to the
        /// record type above do not alter this member's shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EmplJobInqRec_CType EmplJobInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
