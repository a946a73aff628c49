/*
 * Defines XmlSerializer contract classes for a jXchange inquiry payload. Leaf classes each carry
 * one value (string, decimal, int or xs:date) as the text content of their element. Composite
 * classes group those leaves and other composites as child elements in a fixed order. The
 * serializer routes element text to a leaf's Value through XmlText, and child elements to
 * composite properties by name and Order. XmlAnyElement members collect elements in the shared
 * namespace that match no named member. x_LnSvcBalInfo_CType nests LnSvcBalInfo_CType, which holds
 * the balance leaves plus an array of SvcBalInfo_CType entries; instances share no state.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Every class in this namespace block carries this same XmlType namespace, so their elements
    /// are matched as one family; changing it on one class would leave that class's elements
    /// qualified differently from the rest.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcActnEffDt_Type
    {
        private System.DateTime valueField;

        /// <summary>
        /// DataType "date" maps the value to xs:date, so only the calendar part goes into the text
        /// in yyyy-MM-dd form; a value holding an afternoon time is written as just its day and
        /// reads back with a midnight time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcContrId_Type
    {
        private string valueField;

        /// <summary>
        /// XmlText binds the whole text content of the element to Value, so this element has no
        /// child elements of its own; a string keeps whatever characters the text holds, with no
        /// length or format check here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcCertifId_Type
    {
        private string valueField;

        /// <summary>
        /// Same single-text shape as the other string leaves: the element's text becomes Value
        /// verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcDeActDt_Type
    {
        private System.DateTime valueField;

        /// <summary>
        /// Uses the same xs:date mapping as SvcActnEffDt_Type, so any time of day is dropped on the
        /// wire.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgBackSecSpecType_Type
    {
        private string valueField;

        /// <summary>
        /// Another string leaf whose text content maps straight to Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcCaseId_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf; XmlText gives the element mixed-free text content only.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcNoteHolderType_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf with the same text-to-Value mapping.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemitPayoff_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf; the element's text content is carried unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgBackSecId_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf bound through XmlText like the others above.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MtgBackSecIssDt_Type
    {
        private System.DateTime valueField;

        /// <summary>
        /// xs:date mapping again, so a DateTime with a time component is reduced to its date when
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayoffRemTerm_Type
    {
        /// <summary>
        /// An int leaf, so the text must parse as xs:int; text such as "12.5" or a value beyond the
        /// 32-bit range makes deserialization fail with an InvalidOperationException from the
        /// serializer.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAIntFromDt_Type
    {
        private System.DateTime valueField;

        /// <summary>
        /// xs:date leaf; pairs of date leaves like this one and SBAIntToDt_Type are independent
        /// elements, and nothing here checks that one precedes the other.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAIntToDt_Type
    {
        private System.DateTime valueField;

        /// <summary>
        /// xs:date leaf with the same date-only text form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevPoolId_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf; the element text maps directly to Value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcReclassProcCode_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf using the shared XmlText mapping.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcReclassEffDt_Type
    {
        private System.DateTime valueField;

        /// <summary>
        /// xs:date leaf, so only yyyy-MM-dd is exchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InvGroupDesc_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf with text content only.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcActnDesc_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf with text content only.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcReclassProcDesc_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf with text content only.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnSvcBalInfo_CType
    {
        private LnSvcBalInfo_CType lnSvcBalInfoField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;


        /// <summary>
        /// Order values fix the element sequence both when writing and when reading; XmlSerializer
        /// requires every serialized member to carry Order once any member has it, so a new member
        /// here needs its own number too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LnSvcBalInfo_CType LnSvcBalInfo
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Custom_CType Custom
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Namespace limits this catch-all to unrecognised elements in the shared namespace; Order
        /// 3 places them after the three named members, so such elements are expected last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnSvcBalInfo_CType
    {
        private SvcCutOffBal_Type svcCutOffBalField;

        private SvcPrevCutOffBal_Type svcPrevCutOffBalField;

        private SvcSchedBal_Type svcSchedBalField;

        private SvcPrevSchedBal_Type svcPrevSchedBalField;

        private SvcProjSchedBal_Type svcProjSchedBalField;

        private SvcPrevProjSchedBal_Type svcPrevProjSchedBalField;

        private SvcSaleBal_Type svcSaleBalField;

        private SvcBalInfo_CType[] svcBalInfoArrayField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;


        /// <summary>
        /// Orders 0 to 6 put the seven balance elements in this exact sequence; an element
        /// appearing out of sequence on input is not bound to its property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SvcCutOffBal_Type SvcCutOffBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SvcPrevCutOffBal_Type SvcPrevCutOffBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public SvcSchedBal_Type SvcSchedBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SvcPrevSchedBal_Type SvcPrevSchedBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SvcProjSchedBal_Type SvcProjSchedBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public SvcPrevProjSchedBal_Type SvcPrevProjSchedBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public SvcSaleBal_Type SvcSaleBal
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlArray makes SvcBalInfoArray a container element, and XmlArrayItem names each child
        /// SvcBalInfo; an array of three entries is written as one SvcBalInfoArray element holding
        /// three SvcBalInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SvcBalInfo", IsNullable = false)]
        public SvcBalInfo_CType[] SvcBalInfoArray
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 follows the array at Order 8, so it comes after the SvcBalInfoArray container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Extension elements in the shared namespace come last at Order 9, after every named
        /// balance member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcCutOffBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal text uses the invariant xs:decimal form, so a balance is written like 1234.50
        /// with a dot separator regardless of the current culture, and text with a comma decimal
        /// separator fails to parse.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcPrevCutOffBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal leaf with the same culture-independent xs:decimal text form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcSchedBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal leaf; text must be a plain xs:decimal, since exponent forms such as 1E3 are not
        /// valid xs:decimal lexical forms.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcPrevSchedBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal leaf parsed and written in invariant form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcProjSchedBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal leaf parsed and written in invariant form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcPrevProjSchedBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal leaf parsed and written in invariant form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcSaleBal_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal leaf parsed and written in invariant form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcBalInfo_CType
    {
        private SvcPmtActType_Type svcPmtActTypeField;

        private SvcPrincAmt_Type svcPrincAmtField;

        private SvcIntAmt_Type svcIntAmtField;

        private SvcFeeAmt_Type svcFeeAmtField;

        private SvcGuarAmt_Type svcGuarAmtField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;


        /// <summary>
        /// IsNullable = true makes a null member appear as an empty element marked xsi:nil="true"
        /// instead of being left out, and a nil element reads back as null; this holds for the
        /// first five members only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public SvcPmtActType_Type SvcPmtActType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public SvcPrincAmt_Type SvcPrincAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public SvcIntAmt_Type SvcIntAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public SvcFeeAmt_Type SvcFeeAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public SvcGuarAmt_Type SvcGuarAmt
        {
            set
            {
            }
        }

        /// <summary>
        /// Unlike the five members above, Ver_1 has no IsNullable, so a null value is simply
        /// omitted from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Unrecognised elements in the shared namespace are gathered here after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcPmtActType_Type
    {
        private string valueField;

        /// <summary>
        /// String leaf carried as the text of the SvcPmtActType element inside each SvcBalInfo
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcPrincAmt_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal amount leaf for SvcBalInfo, using invariant xs:decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcIntAmt_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal amount leaf for SvcBalInfo, using invariant xs:decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeAmt_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal amount leaf for SvcBalInfo, using invariant xs:decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcGuarAmt_Type
    {
        private decimal valueField;

        /// <summary>
        /// Decimal amount leaf for SvcBalInfo, using invariant xs:decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnSvcPmtInfo_CType
    {
        private LnSvcPmtInfo_CType lnSvcPmtInfoField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 puts LnSvcPmtInfo first, ahead of Custom and Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LnSvcPmtInfo_CType LnSvcPmtInfo
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Custom_CType Custom
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Extension elements in the shared namespace close the sequence at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
