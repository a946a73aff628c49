/*
 * Declares the XML shapes that map values to and from elements in one shared XML namespace. Most
 * types are single-value wrappers: optional JHANull and Rstr attributes around a text Value, with
 * TaxId_Type and PhoneNum_Type adding SrchType, and TaxId_Type also MaskVal. PhoneInfo_CType
 * composes several of these wrappers as child elements in a fixed sequence, followed by the Ver_1,
 * Ver_2 and Ver_3 containers and an open-ended Any array. Each type implements
 * INotifyPropertyChanged through a PropertyChanged event and a RaisePropertyChanged hook.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <summary>
    /// XmlType places this type's content in the shared namespace, so a serializer that reads or
    /// writes it expects elements qualified with that namespace URI. Serializable also allows
    /// runtime serialization of the private fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxId_Type : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing fields, one per property; a string field left unassigned stays null.
        /// </summary>
        private string jHANullField;
        private string maskValField;
        private string rstrField;
        private string srchTypeField;
        private string valueField;
        /// <summary>
        /// XmlAttribute makes JHANull an attribute of the wrapper element rather than a child
        /// element. XmlSerializer writes no attribute for a null string, so leaving it unset keeps
        /// it off the element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        /// <summary>
        /// MaskVal appears only on this wrapper and not on the other single-value types in this
        /// file.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// SrchType is shared only with PhoneNum_Type in this file.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            set {}
        }
        /// <summary>
        /// XmlText makes Value the element's character content, so the serialized form is
        /// attributes on the element plus the value as its text, with no nested Value element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        /// <summary>
        /// A field-like event: it stays null until a handler subscribes, so any raise has to check
        /// for null first.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected in a sealed class, so only this class's own members can call it; it takes the
        /// name of the property that changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Same attribute-plus-text shape as TaxId_Type, but with only JHANull and Rstr, so SrchType or
    /// MaskVal on an incoming element have no member to map to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxIdMod_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// The text content maps to a string, so any characters are kept as-is with no format
        /// check.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// A JHANull/Rstr/text wrapper whose value is carried as a plain string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCode_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Same three-member shape as CertCode_Type: two attributes and the text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCodeDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Differs from the string wrappers only in that Value is a DateTime.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCodeDt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// DateTime is a value type, so this field holds DateTime.MinValue rather than null when
        /// nothing is assigned.
        /// </summary>
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// DataType="date" writes only the calendar date in xs:date form (year-month-day); any
        /// time-of-day part of the DateTime is not written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Another string-valued JHANull/Rstr/text wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotStat_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Date-valued wrapper with the same layout as CertCodeDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotIRSDt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// As with the other date wrappers, only the date part is written and Value cannot be null,
        /// so the DateTime itself cannot express an absent date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String-valued wrapper. The type only fixes how it maps to XML, not which values are
    /// accepted, so nothing here restricts the allowed text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINMatchType_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Date-valued wrapper. Like the other DateTime wrappers it uses xs:date, so a time of day is
    /// not written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BirthDt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// xs:date text is written as year-month-day; keep DataType="date" when changing the
        /// property type, or the time part will start being written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Composite element that holds phone details as an ordered sequence of child elements, each
    /// typed by one of the wrappers or containers named in its fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// One field per child element, plus the Any array for elements that no named member maps
        /// to.
        /// </summary>
        private PhoneNum_Type phoneNumField;
        private PhoneType_Type phoneTypeField;
        private PhoneTime_Type phoneTimeField;
        private PhoneExt_Type phoneExtField;
        private Ver_1_CType ver_1Field;
        private ConStartTime_Type conStartTimeField;
        private ConEndTime_Type conEndTimeField;
        private MobPhoneInfo_CType mobPhoneInfoField;
        private Ver_2_CType ver_2Field;
        private PrioritySeq_Type prioritySeqField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// IsNullable=true writes a null PhoneNum as an empty element marked xsi:nil="true" instead
        /// of leaving it out. Order=0 puts it first in the sequence; once any member uses Order,
        /// XmlSerializer requires Order on every element member, so new members need one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PhoneNum_Type PhoneNum {
            set {}
        }
        /// <summary>
        /// Nullable like PhoneNum, so null produces an xsi:nil element at position 1 rather than no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PhoneType_Type PhoneType {
            set {}
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PhoneTime_Type PhoneTime {
            set {}
        }
        /// <summary>
        /// PhoneExt is the last of the four nullable wrappers, at positions 0 to 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PhoneExt_Type PhoneExt {
            set {}
        }
        /// <summary>
        /// Without IsNullable, a null Ver_1 is left out of the output entirely. Position 4 places
        /// it directly after the four nullable wrappers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {}
        }
        /// <summary>
        /// A time-valued wrapper (see ConStartTime_Type), placed after Ver_1 at position 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConStartTime_Type ConStartTime {
            set {}
        }
        /// <summary>
        /// Position 6 follows ConStartTime, so the two times are written next to each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ConEndTime_Type ConEndTime {
            set {}
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MobPhoneInfo_CType MobPhoneInfo {
            set {}
        }
        /// <summary>
        /// Ver_2 at position 8 comes after MobPhoneInfo and before PrioritySeq, and Ver_3 is at
        /// position 10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            set {}
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PrioritySeq_Type PrioritySeq {
            set {}
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            set {}
        }
        /// <summary>
        /// XmlAnyElement collects elements from the shared namespace that no named member matches.
        /// At Order=11 it is the last item in the sequence, so any member added later needs an
        /// Order below it or this must move up.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            set {}
        }
        /// <summary>
        /// Raised through RaisePropertyChanged; null until a handler subscribes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Same shape as TaxId_Type without MaskVal: JHANull, SrchType and Rstr as attributes, plus the
    /// text Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneNum_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string srchTypeField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        /// <summary>
        /// XmlSerializer writes no attribute for a null string, so an unset SrchType leaves the
        /// element without it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper used for the PhoneType child element of PhoneInfo_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneType_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// PhoneTime carries its value as a string, unlike ConStartTime_Type, which uses a typed
    /// xs:time value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneTime_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper for the PhoneExt child element of PhoneInfo_CType, the last of its nullable
    /// positions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneExt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Time-valued wrapper used for PhoneInfo_CType's ConStartTime element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConStartTime_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Holds DateTime.MinValue when unassigned, because DateTime cannot be null.
        /// </summary>
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {}
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {}
        }
        /// <summary>
        /// DataType="time" writes only the time of day in xs:time form; the date part of the
        /// DateTime is not written, so callers should not rely on it after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            set {}
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
