/*
 * Defines the XML shapes and wrapped message contracts for three check-image document operations:
 * a search (ChkImgDocSrch), a document generation request (ChkImgDocGen) and a generation inquiry
 * (ChkImgDocGenInq). Small wrapper classes each carry one value, some with JHANull and Rstr
 * attributes beside it. Request and response bodies are built from these wrappers, and the search
 * response nests an array of ChkImgDocSrchInfo_CType records. Every type and contract uses the
 * same XML namespace, so all elements share one qualified vocabulary. Each property has only a
 * setter, so callers fill objects by assignment, and the Order values fix the sequence in which
 * members are written.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// XmlType puts this type and its member elements in the shared namespace, because members take
    /// the namespace of their declaring type by default. Changing the namespace here would
    /// requalify every child element and attribute it writes.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocItemType_Type {
        /// <summary>
        /// JHANull, Rstr and the text value are kept as separate fields, so each can be set on its
        /// own. A null attribute string is simply not written as an attribute.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string JHANull { [MethodImpl(MethodImplOptions.NoInlining)]set { this.jHANullField = value; } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string Rstr { [MethodImpl(MethodImplOptions.NoInlining)]set { this.rstrField = value; } }
        
        /// <summary>
        /// XmlText maps Value to the element's character content instead of a child element, which
        /// is what lets it sit beside the two attribute-mapped members. For example, setting Value
        /// and Rstr produces one element that has an Rstr attribute and Value as its body.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Text-only wrapper with no attributes. Unlike DocItemType_Type, it cannot carry JHANull or
    /// Rstr alongside its value.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocType_Type {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Has the same three-part shape as DocItemType_Type: JHANull and Rstr attributes plus text
    /// content. It is the type of the DocDlvryMthd member in both the search request and the search
    /// response.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocDlvryMthd_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string JHANull { [MethodImpl(MethodImplOptions.NoInlining)]set { this.jHANullField = value; } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string Rstr { [MethodImpl(MethodImplOptions.NoInlining)]set { this.rstrField = value; } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// One search result record. Its thirteen members are written as child elements in ascending
    /// Order from 0 to 12, so renumbering an Order changes the element sequence written on the
    /// wire.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class ChkImgDocSrchInfo_CType {
        private DocId_Type docIdField;

        /// <summary>
        /// AccountId_CType is also used directly as a body member of the search request and
        /// response, so the same shape appears at both levels.
        /// </summary>
        private AccountId_CType accountIdField;

        private DocDt_Type docDtField;

        private DocPgCnt_Type docPgCntField;

        private DocEnclCnt_Type docEnclCntField;

        private BrCode_Type brCodeField;

        private ElecDocCode_Type elecDocCodeField;

        private ElecDocDesc_Type elecDocDescField;

        private DocItemType_Type docItemTypeField;

        private DocType_Type docTypeField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Receives any extra elements from the shared namespace that do not bind to a named member
        /// above.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires that once Order is set on one serialized member of a type, every
        /// such member sets it too. That is why each member here, including Any, carries an
        /// explicit Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public  DocId_Type DocId { [MethodImpl(MethodImplOptions.NoInlining)]set { this.docIdField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public  AccountId_CType AccountId { [MethodImpl(MethodImplOptions.NoInlining)]set { this.accountIdField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public  DocDt_Type DocDt { [MethodImpl(MethodImplOptions.NoInlining)]set { this.docDtField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public  DocPgCnt_Type DocPgCnt { [MethodImpl(MethodImplOptions.NoInlining)]set { this.docPgCntField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public  DocEnclCnt_Type DocEnclCnt { [MethodImpl(MethodImplOptions.NoInlining)]set { this.docEnclCntField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public  BrCode_Type BrCode { [MethodImpl(MethodImplOptions.NoInlining)]set { this.brCodeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public  ElecDocCode_Type ElecDocCode { [MethodImpl(MethodImplOptions.NoInlining)]set { this.elecDocCodeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public  ElecDocDesc_Type ElecDocDesc { [MethodImpl(MethodImplOptions.NoInlining)]set { this.elecDocDescField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public  DocItemType_Type DocItemType { [MethodImpl(MethodImplOptions.NoInlining)]set { this.docItemTypeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public  DocType_Type DocType { [MethodImpl(MethodImplOptions.NoInlining)]set { this.docTypeField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public  Custom_CType Custom { [MethodImpl(MethodImplOptions.NoInlining)]set { this.customField = value; } }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public  Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)]set { this.ver_1Field = value; } }
        
        /// <summary>
        /// Order 12 places the catch-all after Ver_1, so extra trailing elements from the shared
        /// namespace are collected here while the named elements before them still bind to their
        /// own properties.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public  System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)]set { this.anyField = value; } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocDt_Type {
        private System.DateTime valueField;

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar-date part in xsd:date form.
        /// Any time of day in the DateTime is dropped on output, and a value read back carries a
        /// midnight time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public  System.DateTime Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocEnclCnt_Type {
        private int valueField;

        /// <summary>
        /// Value is a non-nullable int, so a wrapper whose value was never set still writes 0 as
        /// its text. An absent count can only be expressed by leaving the whole DocEnclCnt member
        /// null in the parent record.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public  int Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Uses the same attribute-plus-text layout as DocItemType_Type. It appears only inside the
    /// search result record.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class BrCode_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string JHANull { [MethodImpl(MethodImplOptions.NoInlining)]set { this.jHANullField = value; } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string Rstr { [MethodImpl(MethodImplOptions.NoInlining)]set { this.rstrField = value; } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Wrapped message contract: all body members are written inside one ChkImgDocSrch wrapper
    /// element in the shared namespace, sorted by MessageBodyMember Order. Only relative order
    /// matters, so the step from Custom at 8 to Any at 10 adds no element.
    /// </summary>
    [MessageContractAttribute(WrapperName="ChkImgDocSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008",
    IsWrapped=true)]
    public  sealed  class ChkImgDocSrchRequest {
        /// <summary>
        /// IsNullable true asks XmlSerializer, when it formats this body, to write a null field as
        /// an empty element marked xsi:nil rather than leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=1, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  CustId_Type CustId;
        
        /// <summary>
        /// The same AccountId_CType shape also fills the AccountId member of each result record, so
        /// one builder can populate both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=3, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocItemType_Type DocItemType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=4, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocType_Type DocType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=5, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocDlvryMthd_Type DocDlvryMthd;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=6, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  StartDt_Type StartDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  EndDt_Type EndDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=8, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  Custom_CType Custom;
        
        /// <summary>
        /// Catch-all for extra elements from the shared namespace. Unlike the named members it has
        /// no IsNullable setting, so a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Order=10, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in a ChkImgDocSrchResponse element. The first seven members repeat the request's
    /// criteria members in the same order, and the result array follows at Order 8.
    /// </summary>
    [MessageContractAttribute(WrapperName="ChkImgDocSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008",
    IsWrapped=true)]
    public  sealed  class ChkImgDocSrchResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=1, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  CustId_Type CustId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=3, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocItemType_Type DocItemType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=4, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocType_Type DocType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=5, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocDlvryMthd_Type DocDlvryMthd;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=6, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  StartDt_Type StartDt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  EndDt_Type EndDt;
        
        /// <summary>
        /// XmlArray writes the results inside a ChkImgDocSrchArray element, and XmlArrayItem names
        /// each entry ChkImgDocSrchInfo. With IsNullable true, a null array is sent as a nil
        /// wrapper; with IsNullable false on items, null entries are skipped. For example, three
        /// records with one null become a wrapper holding two ChkImgDocSrchInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChkImgDocSrchInfo", IsNullable=false)]
        [MessageBodyMemberAttribute(Order=8, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  ChkImgDocSrchInfo_CType[] ChkImgDocSrchArray;
        
        /// <summary>
        /// Custom comes after the result array at Order 9, so it is written after all
        /// ChkImgDocSrchInfo entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=9, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Order=11, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Uses the same attribute-plus-text layout as the other JHANull and Rstr wrappers. It is the
    /// DocContentType member of the generation request.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocContentType_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string JHANull { [MethodImpl(MethodImplOptions.NoInlining)]set { this.jHANullField = value; } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string Rstr { [MethodImpl(MethodImplOptions.NoInlining)]set { this.rstrField = value; } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Unlike the three-part wrappers, this one carries only the JHANull attribute and no Rstr.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class OFIRsDlvryType_Type {
        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string JHANull { [MethodImpl(MethodImplOptions.NoInlining)]set { this.jHANullField = value; } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Uses the same JHANull, Rstr and text layout as DocContentType_Type, and travels beside it in
    /// the generation request.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocTmpltType_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string JHANull { [MethodImpl(MethodImplOptions.NoInlining)]set { this.jHANullField = value; } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public  string Rstr { [MethodImpl(MethodImplOptions.NoInlining)]set { this.rstrField = value; } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Text-only wrapper used as the DocStatId member of both the generation response and the
    /// inquiry response.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocStatId_Type {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class OFIFileName_Type {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// Wrapped in a ChkImgDocGen element. Members run from Order 1 to 5 and then Any at 7; as with
    /// the search contracts, only the relative order affects output.
    /// </summary>
    [MessageContractAttribute(WrapperName="ChkImgDocGen", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008",
    IsWrapped=true)]
    public  sealed  class ChkImgDocGenRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=1, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocId_Type DocId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocContentType_Type DocContentType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=3, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  OFIRsDlvryType_Type OFIRsDlvryType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=4, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocTmpltType_Type DocTmpltType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=5, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// The body is written in the order DocId, DocStatId, DocImg, ElecDocStat, ElecDocStatDesc,
    /// Custom, Any. The skipped Order values 4 and 8 leave no gap element.
    /// </summary>
    [MessageContractAttribute(WrapperName="ChkImgDocGenResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008",
    IsWrapped=true)]
    public  sealed  class ChkImgDocGenResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=1, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocId_Type DocId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocStatId_Type DocStatId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=3, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocImg_Type DocImg;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=5, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  ElecDocStat_Type ElecDocStat;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=6, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  ElecDocStatDesc_Type ElecDocStatDesc;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Order=9, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Text-only wrapper for the DocRqStat member of the inquiry response. Unlike the
    /// attribute-bearing wrappers, it has no JHANull or Rstr.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocRqStat_Type {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed  class DocRqStatCmnt_Type {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public  string Value { [MethodImpl(MethodImplOptions.NoInlining)]set { this.valueField = value; } }
    }

    /// <summary>
    /// The inquiry request body holds only Custom at Order 2 and the catch-all at Order 4 inside
    /// its ChkImgDocGenInq wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="ChkImgDocGenInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008",
    IsWrapped=true)]
    public  sealed  class ChkImgDocGenInqRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Order=4, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// The inquiry response reports through three text-only wrappers, DocStatId, DocRqStat and
    /// DocRqStatCmnt, followed by Custom and the catch-all.
    /// </summary>
    [MessageContractAttribute(WrapperName="ChkImgDocGenInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008",
    IsWrapped=true)]
    public  sealed  class ChkImgDocGenInqResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=1, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocStatId_Type DocStatId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocRqStat_Type DocRqStat;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=3, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  DocRqStatCmnt_Type DocRqStatCmnt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Order=5, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Order=7, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  System.Xml.XmlElement[] Any;
    }
}
