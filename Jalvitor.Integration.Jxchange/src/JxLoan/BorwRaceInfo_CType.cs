/*
 * Defines XML-serializable data holders for a group of borrower and credit-score elements in the
 * TPG/2008 namespace, with BorwRaceInfo_CType as the composite that nests several of the others.
 * Each leaf class pairs two optional string attributes, JHANull and Rstr, with a single text
 * value. The CLR type of that value decides how XmlSerializer writes and parses it: string, int,
 * decimal, or a DateTime written as an xs:date. The composite fixes its child elements in order 0
 * through 5 and ends with an Any array for extra elements from the same namespace. No class does
 * more than store fields, so the rules a maintainer must keep come from the serialization
 * attributes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// SerializableAttribute only matters to runtime formatters. XmlSerializer ignores it and needs
    /// just a public type with a public parameterless constructor, so removing it changes nothing
    /// for XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute. While it is null the serializer writes no attribute at all,
        /// so an empty string and null produce different XML.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute and follows the same rule: null leaves the attribute off the
        /// element.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// XmlAttribute puts this value on the element's start tag as an attribute named JHANull,
        /// not in a child element. Renaming the property renames the attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's own character content, so the class maps to an element
        /// like &lt;X JHANull=".." Rstr=".."&gt;text&lt;/X&gt;. A class may have only one XmlText
        /// member, and it cannot coexist with child element members.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <summary>
        /// NoInlining only tells the JIT not to inline calls to this method; it has no effect on
        /// how the class serializes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlSerializer calls this public parameterless constructor to create the instance before
        /// it fills in attributes and text. Making it non-public, or replacing it with one that
        /// takes arguments, stops the type from being deserialized.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwRaceType_Type()
        {
        }
    }

    /// <summary>
    /// Same attribute pair as the string leaves, but the text is an int. Unlike the string classes,
    /// it can never be left out of the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAge_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because int is a value type, an instance whose Value was never set still serializes its
        /// text as "0" rather than as an empty element.
        /// </summary>
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// On read, the text must be an integer in XmlConvert's invariant format. For example, "42"
        /// becomes 42, while "42.0", "4,2" or empty text fail deserialization instead of yielding a
        /// default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwAge_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf used as the BorwRaceCode child of BorwRaceInfo_CType at order 1. Its
    /// fields and attributes behave exactly as in BorwRaceType_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwRaceCode_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf used as the BorwRaceDesc child of BorwRaceInfo_CType at order 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwRaceDesc_Type()
        {
        }
    }

    /// <summary>
    /// Leaf whose text is a calendar date. The serializer reads and writes it with the xs:date
    /// lexical form rather than a full timestamp.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwBirthDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue. Since it is a value type, an unset instance writes the
        /// text 0001-01-01 rather than omitting the date.
        /// </summary>
        private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType "date" maps the value to xs:date, written as yyyy-MM-dd. Any time of day is
        /// dropped: 1980-05-17 14:30 goes out as 1980-05-17 and comes back as midnight on that day.
        /// Text with a time part, or in another date layout, fails on read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set{
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwBirthDt_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf with the same JHANull, Rstr and text layout as the race classes. It is
    /// not referenced by the composite in this file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwEthnicCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set{
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwEthnicCode_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf paired by name with BorwEthnicCode_Type. Each class maps to its own XML
    /// type, so the two are not interchangeable in a typed property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwEthnicDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwEthnicDesc_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf. Keeping the text as a string preserves any leading zeros or non-numeric
    /// characters the element carries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwFICOId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwFICOId_Type()
        {
        }
    }

    /// <summary>
    /// Leaf whose text is a decimal. Like the int and date leaves, it always writes its text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwIncmAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, so an unset amount serializes as "0" rather than being absent.
        /// </summary>
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlConvert formats and parses this in invariant culture and keeps the decimal's scale.
        /// For example, 52000.50m is written as "52000.50". On read, a value such as "52,000" fails
        /// because group separators are not accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwIncmAmt_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf. Whatever flag or code the text holds is passed through unchanged, with
    /// no parsing or validation here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwSelfEmpl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwSelfEmpl_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf; as with the others, its setters only assign the backing field.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwGender_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set{
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set{
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set{
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwGender_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf for a credit score identifier. It shares the same JHANull and Rstr
    /// attribute pair as the borrower leaves.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrScoreId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public CrScoreId_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf for a credit score code, with the same attribute pair and text layout.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrScoreCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public CrScoreCode_Type()
        {
        }
    }

    /// <summary>
    /// String-valued leaf for a credit score description. It is the last of the leaf classes before
    /// the composite.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrScoreDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public CrScoreDesc_Type()
        {
        }
    }

    /// <summary>
    /// Composite element whose children are written and read in the fixed sequence given by each
    /// member's Order. Once any member has an Order, XmlSerializer requires every serialized member
    /// to have one, so a new property added without Order makes the serializer throw when it is
    /// built.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the order-0 child. A null here is written as an explicit nil element, not dropped.
        /// </summary>
        private BorwRaceType_Type borwRaceTypeField;
        
        private BorwRaceCode_Type borwRaceCodeField;
        
        /// <summary>
        /// Holds the order-2 child of type Ver_1_CType. It sits between the race code and the race
        /// description in the sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private BorwRaceDesc_Type borwRaceDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds the trailing extension elements. It stays null on read when no unmatched elements
        /// in the namespace appear.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsNullable=true means a null property is written as &lt;BorwRaceType
        /// xsi:nil="true"/&gt;. An incoming element marked xsi:nil comes back as null rather than
        /// as an empty BorwRaceType_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BorwRaceType_Type BorwRaceType {
            get {
                return this.borwRaceTypeField;
            }
            set {
                this.borwRaceTypeField = value;
            }
        }
        
        /// <summary>
        /// Also nullable at order 1, so a null race code writes an xsi:nil element and an xsi:nil
        /// element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BorwRaceCode_Type BorwRaceCode {
            get {
                return this.borwRaceCodeField;
            }
            set {
                this.borwRaceCodeField = value;
            }
        }
        
        /// <summary>
        /// No IsNullable here, so when this property is null the Ver_1 element is simply omitted,
        /// unlike the two members before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Written after Ver_1 at order 3 and omitted when null. On read, the element is expected
        /// in this position of the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BorwRaceDesc_Type BorwRaceDesc {
            get {
                return this.borwRaceDescField;
            }
            set {
                this.borwRaceDescField = value;
            }
        }
        
        /// <summary>
        /// Order 4 places Ver_2 after the description. Like Ver_1 it is left out entirely when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Collects, in document order, elements from the TPG/2008 namespace that match none of the
        /// named members, so they survive a read-then-write round trip. Order 5 writes them after
        /// Ver_2. Elements in other namespaces are not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// All six children start as null. Serializing a fresh instance therefore yields nil
        /// elements for BorwRaceType and BorwRaceCode and nothing for the remaining members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BorwRaceInfo_CType()
        {
        }
    }
}
