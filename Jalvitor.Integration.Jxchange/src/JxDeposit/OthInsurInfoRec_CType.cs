/*
 * Defines XML-serializable data types, each mapping one element of a shared schema namespace to a
 * .NET object. Most classes are single-value wrappers: the element's character content lands in
 * Value as a string, int, decimal or date, and the optional JHANull and Rstr attributes land in
 * string properties. OthInsurInfoRec_CType combines several of these wrappers into one record
 * whose child elements XmlSerializer reads and writes in a fixed order, with a wildcard slot at
 * the end. Each instance keeps its own private fields, and no state is shared between classes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using Jalvitor.Integration.Core;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Runtime formatters that honour this attribute copy the three private fields directly, so
    /// renaming or retyping a field changes that wire shape even when the public properties stay
    /// the same.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeCaplze_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the JHANull attribute; runtime formatters copy it directly, while XmlSerializer
        /// goes through the public property.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Holds the Rstr attribute, kept apart from the element text.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Holds the element's text content.
        /// </summary>
        private string valueField;

        /// <summary>
        /// XmlAttribute makes JHANull an attribute on the owning element rather than a child
        /// element, and a null value leaves the attribute out of the output entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            // NoInlining stops the JIT from folding this accessor into its callers, so it remains
            // a separate frame in stack traces and profiler output.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Rstr is a second optional attribute on the same element, independent of JHANull; either
        /// one, both or neither may appear.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlText maps Value to the element's character content, so an element whose text is ABC
        /// with no attributes gives Value ABC and leaves JHANull and Rstr null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Custom add and remove blocks replace the compiler-generated backing delegate, so every
        /// subscription and unsubscription runs through these two bodies.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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

        /// <summary>
        /// A protected member of a sealed class can only be reached from inside this class, because
        /// no derived class can exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    /// <summary>
    /// Has the same three-member shape as the other string wrappers, but as a separate class it
    /// gets its own schema type name, so the two cannot stand in for each other during
    /// deserialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backs the JHANull attribute of this identifier wrapper.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Plain string text, so leading zeros or letters in the element content are kept exactly
        /// as received and not parsed.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Another string wrapper, with the attribute and text members in the same layout as its
    /// neighbours.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeStat_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Serialized as an attribute named after the property, because the attribute declares no
        /// explicit name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Stored as text with no type conversion, so any character content is accepted on
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Record type whose child elements follow the sequence fixed by the Order values 0 through 10;
    /// when XmlSerializer reads it, elements that arrive out of that sequence are not matched to
    /// their properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Each private field holds one child wrapper object, or null when that child element is
        /// absent.
        /// </summary>
        private OthInsurText_Type othInsurTextField;

        private OthInsurAccrBase_Type othInsurAccrBaseField;

        private OthInsurIdxNum_Type othInsurIdxNumField;

        private OthInsurStartDt_Type othInsurStartDtField;

        /// <summary>
        /// The field type is TermCnt_Type, but the XML element name comes from the property name
        /// OthInsurTerm, because the element attribute declares no ElementName.
        /// </summary>
        private TermCnt_Type othInsurTermField;

        /// <summary>
        /// Here too the element name OthInsurTermUnits comes from the property, not from the
        /// TermUnits_Type type name.
        /// </summary>
        private TermUnits_Type othInsurTermUnitsField;

        private Ver_1_CType ver_1Field;

        private OthInsurCompCode_Type othInsurCompCodeField;

        private OthInsurCompDesc_Type othInsurCompDescField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Holds any extra elements captured by the wildcard at the end of the sequence, or null
        /// when there are none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 puts this element first. IsNullable true means a null value is written as an
        /// empty element marked xsi:nil rather than left out, and a nil element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true)]
        public OthInsurText_Type OthInsurText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 1, and nullable in the same way, so a null still produces a nil-marked element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true)]
        public OthInsurAccrBase_Type OthInsurAccrBase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The nullable elements at Order 0 through 5 always show up in the output, either with
        /// content or as nil markers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true)]
        public OthInsurIdxNum_Type OthInsurIdxNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 3 sits between the index number and the term count; on reading, a start date found
        /// after those elements is not bound here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true)]
        public OthInsurStartDt_Type OthInsurStartDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 4. Once any member carries an Order value, XmlSerializer requires every
        /// element-mapped member of the class to carry one, so a new property here must also get an
        /// Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true)]
        public TermCnt_Type OthInsurTerm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 5 is the last of the nil-capable elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5, IsNullable = true)]
        public TermUnits_Type OthInsurTermUnits
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply left out of the output, unlike the six
        /// elements before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 7 follows Ver_1; like Ver_1, it is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public OthInsurCompCode_Type OthInsurCompCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 8 places the component description just before Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public OthInsurCompDesc_Type OthInsurCompDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Order 9 puts Ver_2 after the component code and description, so both of those must come
        /// before it in the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Ver_2_CType Ver_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The wildcard at Order 10 collects child elements in the given namespace that match no
        /// named property and appear after Ver_2. Elements from other namespaces are not captured
        /// here, and new named elements have to use Order values that keep this wildcard last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        public System.Xml.XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Subscriptions to this record's change notifications run through the custom add and
        /// remove bodies below.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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

        /// <summary>
        /// Callable only from within this record class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    /// <summary>
    /// String wrapper used as the record's Order 0 child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurText_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The text is kept as it appears, so whitespace around it in the element content is part
        /// of the value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// String wrapper for the record's Order 1 child, with the same attribute and text layout.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurAccrBase_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// An optional attribute that travels with the accrual value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Unlike the string wrappers, the text content here is converted to an int.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An int field defaults to 0, so an instance whose Value was never set still writes 0 as
        /// text, not an empty element.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer converts the text with XmlConvert, so element text 42 gives Value 42 no
        /// matter what the thread culture is, while text that is not an integer fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Wraps a date value for the record's Order 3 child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so this field is never null; an unset instance holds
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// DataType date maps Value to xs:date, so only the year, month and day are written, and
        /// any time of day in the DateTime is dropped on output.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// String wrapper for the record's Order 7 child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The code text is read without any conversion, so its casing and padding are kept as they
        /// arrive.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Has no JHANull or Rstr members, so attributes on an incoming element of this type are not
    /// bound to anything; XmlSerializer reports them as unknown and skips them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string valueField;

        /// <summary>
        /// The only data member, so the element is just text with no attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Date-only wrapper with the same layout as the start-date type, but a separate schema type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastIntPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Also serialized as xs:date, so the time of day is not kept across a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Wraps a decimal amount with the two optional attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnDebtPmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal field defaults to 0, so an instance whose Value was never set writes the text
        /// 0.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlConvert parses the text using invariant rules, so 1234.56 gives 1234.56 on any thread
        /// culture, and a comma used as the decimal separator is not accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Decimal wrapper with the same three-member layout as the other amount types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegAmrtzOrignBal_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Decimal keeps its full precision here; no rounding happens on the way to or from the
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Has JHANull but no Rstr member, so an incoming Rstr attribute on this element is not bound
    /// to anything.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        /// <summary>
        /// Decimal text content, defaulting to 0 when the value was never set.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// This is the only member besides JHANull that serialization reads or writes on this type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Decimal wrapper with both optional attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilCrLifeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Parsed and written through XmlConvert, like the other decimal amounts in this namespace.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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
    }

    /// <summary>
    /// Another decimal amount wrapper, with the same attribute and text layout as the one above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilAHAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Element text maps straight to this decimal; content that is not a number fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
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

        /// <summary>
        /// Callable only from within this class, like the other RaisePropertyChanged methods in
        /// this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
