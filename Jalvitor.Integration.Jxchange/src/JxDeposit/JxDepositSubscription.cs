/*
 * Declares XML-serializable data classes whose XML type names all live in the one namespace given
 * on each XmlType attribute. Most are simple wrappers that map to an element carrying JHANull and
 * Rstr attributes and text content. UserDefDt_Type carries a DateTime written as a date instead of
 * a string. UserDefInfo_CType is the complex type: it composes the user-defined wrappers as child
 * elements in a fixed order, adds Ver_1, and ends with an open Any slot for extra elements. Every
 * class implements INotifyPropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Maps to one XML element with two attributes and text content. With no TypeName given,
    /// XmlSerializer uses the class name as the schema type name, qualified by the namespace above.
    /// [Serializable] serves formatter-based serialization and is independent of XmlSerializer.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class HldMailCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// XmlSerializer only looks at public members, so these private fields are not written to
        /// XML; formatter serialization under [Serializable] does capture every instance field,
        /// including these three.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// No name is given to XmlAttribute, so the attribute is written as JHANull="..." from the
        /// property name; a null string leaves the attribute out.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            // NoInlining stops the JIT from inlining this accessor, so each assignment stays a
            // real call with its own stack frame.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// XmlText makes this the element's character content, so an instance looks like &lt;Elem
        /// JHANull="a" Rstr="b"&gt;c&lt;/Elem&gt;. The element name comes from whichever member
        /// refers to this type. A class holding XmlText may have attributes beside it but no child
        /// elements.
        /// </summary>
        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        /// <summary>
        /// Required by INotifyPropertyChanged; listeners attach here to hear about changed property
        /// names.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected in a sealed class has no subclass to reach it, so only this class can call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same attribute-plus-text layout as HldMailCode_Type; as a separate class it gets its own
    /// schema type name, RelAcctId_Type, in the same namespace.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class RelAcctId_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Rstr is written as an attribute named after the property, beside JHANull on the same
        /// element.
        /// </summary>
        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Another attribute-plus-text wrapper; its schema type name is RelAcctType_Type, which differs
    /// from RelAcctId_Type only in the class name.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class RelAcctType_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same three-member shape, carried as text content under the ClubPln_Type type name.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class ClubPln_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same shape again, under the ChkGuar_Type type name; Value stays a string, so XmlSerializer
    /// does not check its format.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class ChkGuar_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same wrapper shape under the ATMCard_Type type name; the two attributes and the text are
    /// independent, so any of them may be absent.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class ATMCard_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same wrapper shape under the ClsOnZeroBal_Type type name; Value is plain text, not a parsed
    /// flag or number.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class ClsOnZeroBal_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same wrapper shape, named RepoBlkId_Type in the schema namespace.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class RepoBlkId_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same wrapper shape, named AcctLvlSecCode_Type in the schema namespace.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class AcctLvlSecCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same wrapper shape, named HighVolAcctCode_Type in the schema namespace.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class HighVolAcctCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same wrapper shape, named LstPostAcctCode_Type; it is the last of the plain string wrappers
    /// before the composite type.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class LstPostAcctCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// A composite element: its children are the wrapper types declared below in this namespace,
    /// plus Ver_1 and free-form extension elements. Child order matters on the wire and is pinned
    /// by the Order values on each property.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class UserDefInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Like the wrapper fields, these are private and are only captured by formatter
        /// serialization, not by XmlSerializer.
        /// </summary>
        private UserDefTxt_Type userDefTxtField;

        private UserDefCode_Type userDefCodeField;

        private UserDefDesc_Type userDefDescField;

        private UserDefDt_Type userDefDtField;

        private UserDefInfo_Type userDefInfo1Field;

        private UserDefInfo_Type userDefInfo2Field;

        private UserDefInfo_Type userDefInfo3Field;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// An array of raw DOM elements, so extension content keeps its original markup instead of
        /// being bound to a class.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable = true writes a null value as an empty element marked xsi:nil="true" instead
        /// of leaving it out. Once one member sets Order, XmlSerializer throws
        /// InvalidOperationException unless every serialized element member sets it too, so a new
        /// member here needs an Order.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public UserDefTxt_Type UserDefTxt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public UserDefCode_Type UserDefCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public UserDefDesc_Type UserDefDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Typed as UserDefDt_Type, so this child holds a date, not a string.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 3)]
        public UserDefDt_Type UserDefDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// UserDefInfo1, UserDefInfo2 and UserDefInfo3 share one type; only the element name, taken
        /// from the property name, tells them apart in XML.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 4)]
        public UserDefInfo_Type UserDefInfo1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }        
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public UserDefInfo_Type UserDefInfo2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlElement(IsNullable = true, Order = 6)]
        public UserDefInfo_Type UserDefInfo3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// No IsNullable here, so a null Ver_1 is left out of the output entirely instead of being
        /// written as nil.
        /// </summary>
        [XmlElement(Order = 7)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// On reading, elements in the given namespace that match no other member land here;
        /// elements from other namespaces are not collected by this member. On writing, the array's
        /// elements are emitted last, at Order 8, after Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Listeners attach here, as with the wrapper types.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Text counterpart of the user-defined group; same attribute-plus-text shape as the wrappers
    /// above.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class UserDefTxt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Code counterpart of the user-defined group, same shape as UserDefTxt_Type.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class UserDefCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Description counterpart of the user-defined group, same shape as UserDefTxt_Type.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class UserDefDesc_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }

        }

        [XmlText()]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same attributes as the other wrappers, but its text content is a DateTime, so XmlSerializer
    /// parses and formats it instead of passing it through as a string.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable()]
    public sealed class UserDefDt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A value type: it cannot be null and defaults to DateTime.MinValue.
        /// </summary>
        private System.DateTime valueField;

        [XmlAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [XmlAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// DataType = "date" writes and reads the text as an XSD date: only year, month and day
        /// take part, and the time of day is dropped. Text that is not a valid XSD date makes
        /// deserialization throw.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Listeners attach here, as with the other types.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reachable only from inside this class, since the class is sealed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
