/*
 * Data classes that map loan-application XML to and from .NET objects through XmlSerializer
 * attributes, with a WCF message contract, LnAppRgtrAddRequest, as the root of the request body.
 * The request holds arrays of LnAppCoBorwInfo_CType records, which in turn hold small leaf types
 * such as CoBorwAge_Type. Every leaf class shown has the same shape: a JHANull attribute, a Rstr
 * attribute and a typed text value. The composite classes list their child elements with explicit
 * Order numbers and end with an Any array for extra elements. No state is shared between
 * instances. A caller creates an object with the parameterless constructor, sets its properties
 * and hands it to the serializer, and the Order values fix the element sequence on the wire.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// A leaf element whose content is one string, written like &lt;PropSMSALoc JHANull="…"
    /// Rstr="…"&gt;text&lt;/PropSMSALoc&gt; with the element name taken from the referencing
    /// member. XmlType puts the type in the shared schema namespace, so it matches only elements
    /// qualified with that URI.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropSMSALoc_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Written as an unqualified attribute named JHANull. A null string leaves the attribute
        /// out, and an absent attribute reads back as null.
        /// </summary>
        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Rstr follows the same attribute rules as JHANull: it is omitted on write when null, and
        /// left null on read when absent.
        /// </summary>
        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// XmlText makes this the element's character content rather than a child element. A null
        /// value writes an element with only its attributes.
        /// </summary>
        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading. Removing or hiding it makes building the serializer for any type that contains
        /// this one fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropSMSALoc_Type()
        {
        }
    }

    /// <summary>
    /// Same attribute-plus-text layout as PropSMSALoc_Type. Because Value is a plain string, any
    /// text is accepted on read and no code list is checked here.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HMDANoRptRsn_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HMDANoRptRsn_Type()
        {
        }
    }

    /// <summary>
    /// Another string-valued leaf with the JHANull and Rstr attributes. It differs from the other
    /// leaves only by its type name, which the serializer uses when it builds the schema mapping.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRADelinCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRADelinCode_Type()
        {
        }
    }

    /// <summary>
    /// A composite element holding the three denial-reason leaves, a Ver_1 block and open-ended
    /// extra content, in that sequence. Each child is written in ascending Order, 0 through 4.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DenialRsnInfo_CType : INotifyPropertyChanged
    {
        private DenialRsnText_Type denialRsnTextField;
        private DenialRsnCode_Type denialRsnCodeField;
        private DenialRsnDesc_Type denialRsnDescField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// IsNullable=true means a null property is written as an empty element with xsi:nil="true"
        /// rather than dropped, and a nil element reads back as null. Every element member here
        /// carries an Order, because XmlSerializer rejects a type where only some element members
        /// have one. A new member needs an Order too.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public DenialRsnText_Type DenialRsnText { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=1)]
        public DenialRsnCode_Type DenialRsnCode { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=2)]
        public DenialRsnDesc_Type DenialRsnDesc { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Ver_1 has no IsNullable, so when it is null the element is simply omitted instead of
        /// being written as nil.
        /// </summary>
        [XmlElement(Order=3)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// On read, child elements in the shared namespace that match no named member are collected
        /// here. On write they are emitted last, at Order 4. Elements from other namespaces are not
        /// captured by this member.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DenialRsnInfo_CType()
        {
        }
    }

    /// <summary>
    /// Attribute-plus-string leaf used as the DenialRsnText child of DenialRsnInfo_CType.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DenialRsnText_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DenialRsnText_Type()
        {
        }
    }

    /// <summary>
    /// Attribute-plus-string leaf used as the DenialRsnCode child of DenialRsnInfo_CType. The code
    /// text is kept as a string and not validated here.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DenialRsnCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DenialRsnCode_Type()
        {
        }
    }

    /// <summary>
    /// Attribute-plus-string leaf used as the DenialRsnDesc child of DenialRsnInfo_CType.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DenialRsnDesc_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DenialRsnDesc_Type()
        {
        }
    }

    /// <summary>
    /// Attribute-plus-string leaf with the same JHANull and Rstr attributes as the other leaf
    /// types.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PreApprvAppCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlText]
        public string Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PreApprvAppCode_Type()
        {
        }
    }

    /// <summary>
    /// Leaf whose text value is a DateTime rather than a string. The JHANull and Rstr attributes
    /// behave as in the string leaves.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateLockInDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private DateTime valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// DataType="date" writes the value in xsd:date form, year-month-day only. Any time-of-day
        /// part is dropped, so a value with a time does not round-trip unchanged. On read, text
        /// that is not a valid xsd:date makes deserialization throw. Value is a DateTime, a value
        /// type, so an unset instance is written as DateTime's default date rather than omitted.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RateLockInDt_Type()
        {
        }
    }

    /// <summary>
    /// A borrower record made of eleven ordered children: name, tax id, phone list, marital,
    /// ethnic, race list, gender, age, income, Ver_1 and Any. Two of the children are wrapped
    /// arrays, and the rest are single elements.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppBorwInfo_CType : INotifyPropertyChanged
    {
        private PersonName_CType borwNameField;
        private TaxId_Type borwTaxIdField;
        private PhoneInfo_CType[] borwPhoneArrayField;
        private MartialStatType_Type borwMartialStatTypeField;
        private EthnicType_Type borwEthnicTypeField;
        private BorwRaceInfo_CType[] borwRaceArrayField;
        private BorwGender_Type borwGenderField;
        private BorwAge_Type borwAgeField;
        private BorwIncmAmt_Type borwIncmAmtField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// BorwName has no IsNullable, so a null name is left out of the output rather than written
        /// as a nil element.
        /// </summary>
        [XmlElement(Order=0)]
        public PersonName_CType BorwName { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=1)]
        public TaxId_Type BorwTaxId { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// XmlArray writes a wrapper element named BorwPhoneArray with one PhoneInfo child per
        /// entry. A null array omits the wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        [XmlArray(Order=2), XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] BorwPhoneArray { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=3)]
        public MartialStatType_Type BorwMartialStatType { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=4)]
        public EthnicType_Type BorwEthnicType { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Entries are named BorwRaceInfo, and IsNullable=false means null entries are not written
        /// as nil elements.
        /// </summary>
        [XmlArray(Order=5), XmlArrayItem("BorwRaceInfo", IsNullable=false)]
        public BorwRaceInfo_CType[] BorwRaceArray { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=6)]
        public BorwGender_Type BorwGender { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=7)]
        public BorwAge_Type BorwAge { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Income is the last named child of the borrower record, at Order 8. LnAppCoBorwInfo_CType
        /// has no matching member.
        /// </summary>
        [XmlElement(IsNullable=true, Order=8)]
        public BorwIncmAmt_Type BorwIncmAmt { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(Order=9)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Extra namespace elements are captured and re-emitted after Ver_1, at Order 10, the
        /// highest Order in this class.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAppBorwInfo_CType()
        {
        }
    }

    /// <summary>
    /// Co-borrower record laid out like LnAppBorwInfo_CType with Co-prefixed member names. It uses
    /// its own gender and age types, has no income element, and so shifts Ver_1 and Any to Orders 8
    /// and 9.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppCoBorwInfo_CType : INotifyPropertyChanged
    {
        private PersonName_CType coBorwNameField;
        private TaxId_Type coBorwTaxIdField;
        private PhoneInfo_CType[] coBorwPhoneArrayField;
        private MartialStatType_Type coBorwMartialStatTypeField;
        private EthnicType_Type coBorwEthnicTypeField;
        private BorwRaceInfo_CType[] coBorwRaceArrayField;
        private CoBorwGender_Type coBorwGenderField;
        private CoBorwAge_Type coBorwAgeField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlElement(Order=0)]
        public PersonName_CType CoBorwName { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=1)]
        public TaxId_Type CoBorwTaxId { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlArray(Order=2), XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] CoBorwPhoneArray { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=3)]
        public MartialStatType_Type CoBorwMartialStatType { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=4)]
        public EthnicType_Type CoBorwEthnicType { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// The attributes are listed in the reverse order from BorwRaceArray, which has no effect.
        /// The wrapper is CoBorwRaceArray, and its entries reuse the BorwRaceInfo item name and the
        /// same non-nullable rule.
        /// </summary>
        [XmlArrayItem("BorwRaceInfo", IsNullable=false), XmlArray(Order=5)]
        public BorwRaceInfo_CType[] CoBorwRaceArray { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=6)]
        public CoBorwGender_Type CoBorwGender { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlElement(IsNullable=true, Order=7)]
        public CoBorwAge_Type CoBorwAge { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Ver_1 sits at Order 8 here, one lower than in the borrower record, because the income
        /// element is absent. Renumbering must keep the values in ascending order and unique.
        /// </summary>
        [XmlElement(Order=8)]
        public Ver_1_CType Ver_1 { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAppCoBorwInfo_CType()
        {
        }
    }

    /// <summary>
    /// Leaf whose text value is an int, paired with the usual JHANull and Rstr attributes.
    /// </summary>
    [Serializable, XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwAge_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [XmlAttribute]
        public string Rstr { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Written as invariant decimal text, for example 42 becomes "42". On read, text that is
        /// not a valid int makes deserialization throw. An int cannot be null, so an unset instance
        /// writes "0" instead of omitting the text.
        /// </summary>
        [XmlText]
        public int Value { [MethodImpl(MethodImplOptions.NoInlining)] set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoBorwAge_Type()
        {
        }
    }

    /// <summary>
    /// WCF message contract for the request. IsWrapped places all body members inside one
    /// LnAppRgtrAdd element in the shared namespace. The Xml* attributes on the fields take effect
    /// when the operation is formatted with XmlSerializer.
    /// </summary>
    [MessageContract(WrapperName="LnAppRgtrAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAppRgtrAddRequest
    {
        /// <summary>
        /// Body members are written in ascending Order: ErrOvrRdInfoArray (1), LnAppId (2),
        /// LnAppCoBorwArray (5), Custom (6), Any (8). The gaps do not matter.
        /// XmlArray(IsNullable=true) writes a null array as a nil wrapper. Each item is named
        /// ErrOvrRd, and null items are not written as nil.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1), XmlArrayItem("ErrOvrRd", IsNullable=false), XmlArray(IsNullable=true)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        /// <summary>
        /// A null LnAppId is written as a nil element rather than being omitted, because of
        /// IsNullable=true.
        /// </summary>
        [XmlElement(IsNullable=true), MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public LnAppId_Type LnAppId;
        /// <summary>
        /// One LnAppCoBorwInfo element per co-borrower inside the array wrapper. A null array
        /// becomes a nil wrapper, and null entries are not written as nil elements.
        /// </summary>
        [XmlArrayItem("LnAppCoBorwInfo", IsNullable=false), XmlArray(IsNullable=true), MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public LnAppCoBorwInfo_CType[] LnAppCoBorwArray;
        /// <summary>
        /// Custom is a nullable element like LnAppId, so a null value is written as nil, at Order
        /// 6.
        /// </summary>
        [XmlElement(IsNullable=true), MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Custom_CType Custom;
        /// <summary>
        /// Extra elements in the shared namespace that the named members do not claim are gathered
        /// here. They are written at the end of the wrapper, at Order 8.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8), XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// A public parameterless constructor lets WCF and XmlSerializer create the message when
        /// reading a request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAppRgtrAddRequest()
        {
        }
    }
}
