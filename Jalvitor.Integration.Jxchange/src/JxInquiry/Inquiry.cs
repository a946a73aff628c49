/*
 * Maps an account analysis record to XML for XmlSerializer. AcctAnlysInfoRec_CType lists the
 * record's child elements in a fixed order. Each small sealed class after it maps one of those
 * elements, with the element's text content in Value and, for some classes, string attributes
 * beside it. The attributes on each member decide the mapping: element names come from the
 * record's property names, the Order numbers set the sequence of child elements, and the wrapper
 * types decide whether the text is read as a string, an int, a decimal or an xs:date.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Xml;
using System.ServiceModel;
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// None of the XmlElement attributes below names its own namespace, so XmlSerializer puts this
    /// type's child elements in the namespace given here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysInfoRec_CType
    {
        /// <summary>
        /// The backing fields are declared in the same sequence as the properties' Order numbers,
        /// so this list also reads as the record's element order.
        /// </summary>
        private AnlysCode_Type anlysCodeField;

        private BrCode_Type brCodeField;

        private PrtBilNotCode_Type prtBilNotCodeField;

        private AnlysCycle_Type anlysCycleField;

        private BilLeadDays_Type bilLeadDaysField;

        private CycleTerm_Type cycleTermField;

        private CycleTermUnits_Type cycleTermUnitsField;

        private AcctStat_Type acctStatField;

        /// <summary>
        /// AnlysLastDt, AnlysNxtDt and WavExpDt are the record's three date elements, and each of
        /// their wrapper types uses the xs:date mapping.
        /// </summary>
        private AnlysLastDt_Type anlysLastDtField;

        private AnlysNxtDt_Type anlysNxtDtField;

        private OffCode_Type offCodeField;

        private ChgLoss_Type chgLossField;

        private WavExpDt_Type wavExpDtField;

        private ChgAcctId_Type chgAcctIdField;

        private ChgAcctType_Type chgAcctTypeField;

        private LeadAcctId_Type leadAcctIdField;

        private PrtAnlysStmt_Type prtAnlysStmtField;

        private PrtSumRpt_Type prtSumRptField;

        private AnlysCarryOverType_Type anlysCarryOverTypeField;

        private AnlysCarryOverTerm_Type anlysCarryOverTermField;

        private AnlysCarryOverTermUnits_Type anlysCarryOverTermUnitsField;

        /// <summary>
        /// This is the only decimal-valued element in the record. AnlysCycle, CycleTerm and
        /// AnlysCarryOverTerm are its int-valued elements.
        /// </summary>
        private LoanCompenBal_Type loanCompenBalField;

        private AnlysPlanType_Type anlysPlanTypeField;

        private AnlysStmtDlvryCode_Type anlysStmtDlvryCodeField;

        private PrtAnlysLossStmt_Type prtAnlysLossStmtField;

        private AnlysSerChgPosType_Type anlysSerChgPosTypeField;

        private AnlysIntPdType_Type anlysIntPdTypeField;

        private AnlysFDICType_Type anlysFDICTypeField;

        private AnlysBalType_Type anlysBalTypeField;

        /// <summary>
        /// The field and property are named PrtCompenBalBal, while the type is
        /// PrtCompenBalType_Type. The names differ, and that difference carries through to the XML.
        /// </summary>
        private PrtCompenBalType_Type prtCompenBalBalTypeField;

        private AcctAnlysCarryOvrBal_Type acctAnlysCarryOvrBalField;

        private AcctAnlysRewType_Type acctAnlysRewTypeField;

        private AcctAnlysAdvaUnColType_Type acctAnlysAdvaUnColTypeField;

        private AcctAnlysPlnRenewDt_Type acctAnlysPlnRenewDtField;

        private AcctAnlysPlnRenewType_Type acctAnlysPlnRenewTypeField;

        /// <summary>
        /// Ver_1 is the last named element. Only the Any catch-all comes after it.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// This is an XmlElement array so it matches the XmlAnyElement mapping on the Any property,
        /// which stands for any number of unmatched elements, including none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order starts at 0 here, and each later member takes the next number. If one element
        /// member of a type has Order and another lacks it, XmlSerializer throws
        /// InvalidOperationException while building the mapping, so any new member needs an Order
        /// as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AnlysCode_Type AnlysCode
        {
            set
            {
            }
        }

        /// <summary>
        /// For example, BrCode has Order 1, so its element comes after AnlysCode (Order 0) and
        /// before PrtBilNotCode (Order 2) in the record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BrCode_Type BrCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PrtBilNotCode_Type PrtBilNotCode
        {
            set
            {
            }
        }

        /// <summary>
        /// The element text is read through AnlysCycle_Type, so it must be a valid xs:int.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public AnlysCycle_Type AnlysCycle
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public BilLeadDays_Type BilLeadDays
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public CycleTerm_Type CycleTerm
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public CycleTermUnits_Type CycleTermUnits
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public AcctStat_Type AcctStat
        {
            set
            {
            }
        }

        /// <summary>
        /// The wrapper uses the xs:date mapping, so only the calendar date appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public AnlysLastDt_Type AnlysLastDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public AnlysNxtDt_Type AnlysNxtDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public OffCode_Type OffCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public ChgLoss_Type ChgLoss
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public WavExpDt_Type WavExpDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public ChgAcctId_Type ChgAcctId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public ChgAcctType_Type ChgAcctType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public LeadAcctId_Type LeadAcctId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public PrtAnlysStmt_Type PrtAnlysStmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public PrtSumRpt_Type PrtSumRpt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public AnlysCarryOverType_Type AnlysCarryOverType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public AnlysCarryOverTerm_Type AnlysCarryOverTerm
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public AnlysCarryOverTermUnits_Type AnlysCarryOverTermUnits
        {
            set
            {
            }
        }

        /// <summary>
        /// The element text is read as a decimal through LoanCompenBal_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public LoanCompenBal_Type LoanCompenBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public AnlysPlanType_Type AnlysPlanType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public AnlysStmtDlvryCode_Type AnlysStmtDlvryCode
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public PrtAnlysLossStmt_Type PrtAnlysLossStmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public AnlysSerChgPosType_Type AnlysSerChgPosType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public AnlysIntPdType_Type AnlysIntPdType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public AnlysFDICType_Type AnlysFDICType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public AnlysBalType_Type AnlysBalType
        {
            set
            {
            }
        }

        /// <summary>
        /// With no ElementName set, XmlSerializer names the element PrtCompenBalBalType after this
        /// property. The wrapper class name does not affect the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public PrtCompenBalType_Type PrtCompenBalBalType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public AcctAnlysCarryOvrBal_Type AcctAnlysCarryOvrBal
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public AcctAnlysRewType_Type AcctAnlysRewType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public AcctAnlysAdvaUnColType_Type AcctAnlysAdvaUnColType
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public AcctAnlysPlnRenewDt_Type AcctAnlysPlnRenewDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public AcctAnlysPlnRenewType_Type AcctAnlysPlnRenewType
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 holds Order 35, just below the catch-all. Inserting a named member before it means
        /// renumbering from that point up to Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlAnyElement with a namespace matches only elements in that namespace that no named
        /// member claims. Order 36 places this catch-all after every named element, and it must
        /// keep the highest number when members are added.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 36)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Plain text wrapper. XmlText maps the element's text content to Value, and the element has no
    /// attributes mapped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCode_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCycle_Type
    {
        /// <summary>
        /// The int backing value means the text is parsed as xs:int on reading. Text such as 12.5,
        /// or a value above 2147483647, makes deserialization throw.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlText()]
        public int Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CycleTerm_Type
    {
        /// <summary>
        /// Same int mapping as AnlysCycle_Type, so the same parse rules and overflow limit apply to
        /// the text.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlText()]
        public int Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// The element carries two string attributes, JHANull and Rstr, next to its text. For example,
    /// an element with both attributes and some text maps the two attribute values to JHANull and
    /// Rstr and the text to Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CycleTermUnits_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute with no name takes the property name, so this attribute is spelled JHANull
        /// in the XML. Renaming the property renames the attribute as well.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        /// <summary>
        /// A missing Rstr attribute does not stop the element from mapping. It simply supplies no
        /// attribute value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlTextAttribute is the same attribute class as the shorter XmlText form used elsewhere,
        /// so this maps the same way.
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
    public sealed class AnlysLastDt_Type
    {
        /// <summary>
        /// The DateTime backs an xs:date value. Any time-of-day part is not included in the XML
        /// form.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// DataType date writes the value in yyyy-MM-dd form. A value with a time of day keeps only
        /// its year, month and day.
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
    public sealed class AnlysNxtDt_Type
    {
        /// <summary>
        /// Same xs:date mapping as AnlysLastDt_Type.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgLoss_Type
    {
        /// <summary>
        /// This is kept as string text rather than a numeric type, so no number parsing happens
        /// when the element is read.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WavExpDt_Type
    {
        /// <summary>
        /// WavExpDt_Type is the third date wrapper. AnlysLastDt_Type, AnlysNxtDt_Type and
        /// WavExpDt_Type differ only in name.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LeadAcctId_Type
    {
        /// <summary>
        /// The identifier stays as string text, so leading zeros in the element text are kept as
        /// written.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtAnlysStmt_Type
    {
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            set
            {
            }
        }
    }

    /// <summary>
    /// Unlike the attribute wrappers with two attributes, this one maps only the JHANull attribute.
    /// An Rstr attribute on this element has no member to map to.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtSumRpt_Type
    {
        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCarryOverType_Type
    {
        /// <summary>
        /// AnlysCarryOverType_Type has the same shape as CycleTermUnits_Type: JHANull and Rstr as
        /// attributes and the text as Value.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCarryOverTerm_Type
    {
        /// <summary>
        /// Int text, parsed as xs:int under the same rules as AnlysCycle_Type.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlText()]
        public int Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysCarryOverTermUnits_Type
    {
        /// <summary>
        /// Same attribute-and-text shape as CycleTermUnits_Type, mapped by the record's
        /// AnlysCarryOverTermUnits member.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LoanCompenBal_Type
    {
        /// <summary>
        /// A decimal keeps base-10 amounts exact, so text such as 1000.10 reads back as 1000.10
        /// with no binary rounding.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlText()]
        public decimal Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysPlanType_Type
    {
        /// <summary>
        /// Plain string text with no attributes, unlike the attribute wrappers around it.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysStmtDlvryCode_Type
    {
        /// <summary>
        /// Another wrapper with JHANull and Rstr attributes beside the text, mapped by the record's
        /// AnlysStmtDlvryCode member.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtAnlysLossStmt_Type
    {
        /// <summary>
        /// Plain string text with no attributes mapped.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysSerChgPosType_Type
    {
        /// <summary>
        /// Another wrapper with JHANull and Rstr attributes beside the text, mapped by the record's
        /// AnlysSerChgPosType member.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysIntPdType_Type
    {
        /// <summary>
        /// Another wrapper with JHANull and Rstr attributes beside the text, mapped by the record's
        /// AnlysIntPdType member.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysFDICType_Type
    {
        /// <summary>
        /// Another wrapper with JHANull and Rstr attributes beside the text, mapped by the record's
        /// AnlysFDICType member.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnlysBalType_Type
    {
        /// <summary>
        /// Another wrapper with JHANull and Rstr attributes beside the text, mapped by the record's
        /// AnlysBalType member.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtCompenBalType_Type
    {
        /// <summary>
        /// This wrapper is reached through the record's PrtCompenBalBalType property, so in the XML
        /// its element carries that property's name. The JHANull and Rstr attributes sit beside the
        /// text as in the other attribute wrappers.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
}
