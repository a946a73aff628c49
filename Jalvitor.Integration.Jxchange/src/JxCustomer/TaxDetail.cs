/*
 * Defines XML-serializable data classes for a tax detail record. TaxDetail_CType is the outer
 * element, and TINInfo_CType nests inside it through the TINInfo property. The small *_Type
 * classes in the second half each wrap one value as element text, plus attributes that include
 * JHANull and Rstr. XmlSerializer reads and writes these classes through the attributes on their
 * public properties: it takes child elements in ascending Order and gathers leftover elements from
 * the same namespace into each container's Any array. Every setter first stores the new value in
 * its backing field and then calls RaisePropertyChanged with the property's name, so
 * INotifyPropertyChanged listeners see every assignment.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Outer container whose eight named elements and Any must keep unique, ascending Order values
    /// matching the XML sequence. XmlSerializer writes them in that order and, once any element
    /// member of a type uses Order, requires Order on every element member of that type.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxDetail_CType : INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing fields start out null, so a freshly constructed instance serializes with only
        /// the nillable elements present, each marked nil.
        /// </summary>
        private TINInfo_CType tINInfoField;

        private TaxExtDt_Type taxExtDtField;

        private TaxRetDt_Type taxRetDtField;

        private IRSNameCntl_Type iRSNameCntlField;

        private Addr_CType iRSPostAddrField;

        private Alien_CType alienField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds elements the serializer could not match to a named property. It stays null when
        /// there were none, and it is written back after Ver_1, so unmatched content in this
        /// namespace survives a read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// TINInfo comes first in the sequence and has no IsNullable, so a null value here leaves
        /// the element out entirely.
        /// </summary>
        [XmlElement(Order = 0)]
        public TINInfo_CType TINInfo 
        {
            get {
                return this.tINInfoField;
            }
            set {
                this.tINInfoField = value;
                this.RaisePropertyChanged("TINInfo");
            }
        }

        /// <summary>
        /// IsNullable makes a null value serialize as an empty element marked xsi:nil="true"
        /// instead of being omitted. Reading such an element back sets the property to null.
        /// </summary>
        [XmlElement(Order = 1, IsNullable = true)]
        public TaxExtDt_Type TaxExtDt 
        {
            get {
                return this.taxExtDtField;
            }
            set {
                this.taxExtDtField = value;
                this.RaisePropertyChanged("TaxExtDt");
            }
        }

        [XmlElement(Order = 2, IsNullable = true)]
        public TaxRetDt_Type TaxRetDt 
        {
            get {
                return this.taxRetDtField;
            }
            set {
                this.taxRetDtField = value;
                this.RaisePropertyChanged("TaxRetDt");
            }
        }

        [XmlElement(Order = 3, IsNullable = true)]
        public IRSNameCntl_Type IRSNameCntl 
        {
            get {
                return this.iRSNameCntlField;
            }
            set {
                this.iRSNameCntlField = value;
                this.RaisePropertyChanged("IRSNameCntl");
            }
        }

        /// <summary>
        /// From IRSPostAddr onward the elements are plain optional ones rather than nillable, so
        /// null means the element is absent from the output.
        /// </summary>
        [XmlElement(Order = 4)]
        public Addr_CType IRSPostAddr 
        {
            get {
                return this.iRSPostAddrField;
            }
            set {
                this.iRSPostAddrField = value;
                this.RaisePropertyChanged("IRSPostAddr");
            }
        }

        [XmlElement(Order = 5)]
        public Alien_CType Alien 
        {
            get {
                return this.alienField;
            }
            set {
                this.alienField = value;
                this.RaisePropertyChanged("Alien");
            }
        }

        [XmlElement(Order = 6)]
        public Custom_CType Custom 
        {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }

        /// <summary>
        /// Ver_1 sits at Order 7, directly before the Any catch-all, and the serializer expects it
        /// in that position within the sequence.
        /// </summary>
        [XmlElement(Order = 7)]
        public Ver_1_CType Ver_1 
        {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// The Namespace argument limits capture to elements in the type's own namespace; elements
        /// from other namespaces are not collected here. Replacing the array raises
        /// PropertyChanged, but changing items inside the existing array does not, because only the
        /// setter raises the event.
        /// </summary>
        [XmlAnyElement(Order = 8, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any 
        {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Handlers run synchronously inside the setter, on the assigning thread, after the field
        /// already holds the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before testing it, so a handler removed on another
        /// thread between the null check and the call cannot cause a NullReferenceException. With
        /// no subscribers the call does nothing. No equality check is made, so assigning the value
        /// a property already holds still raises the event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                // The string passed in must match the property name exactly, because listeners
                // such as data binding compare it with property names. Renaming a property without
                // also changing its literal silently stops their updates.
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Nested under TaxDetail_CType.TINInfo, this class has fifteen serialized members: fourteen
    /// elements at Order 0 through 13 and the Any catch-all at 14.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINInfo_CType : INotifyPropertyChanged 
    {
        private TINCode_Type tINCodeField;

        private TINDesc_Type tINDescField;

        private TaxId_Type taxIdField;

        private TaxIdMod_Type taxIdModField;

        private CertCode_Type certCodeField;

        private CertCodeDesc_Type certCodeDescField;

        private CertCodeDt_Type certCodeDtField;

        private BNotStat_Type bNotStatField;

        private BNotIRSDt_Type bNotIRSDtField;

        private Ver_1_CType ver_1Field;

        private PersonName_CType taxIdOwnerNameField;

        private Ver_2_CType ver_2Field;

        private TINMatchType_Type tINMatchTypeField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// The first nine elements, Order 0 through 8, are all nillable, so each null one is
        /// written as an xsi:nil element. The later ones, from Ver_1 on, are simply omitted when
        /// null.
        /// </summary>
        [XmlElement(Order = 0, IsNullable = true)]
        public TINCode_Type TINCode 
        {
            get {
                return this.tINCodeField;
            }
            set {
                this.tINCodeField = value;
                this.RaisePropertyChanged("TINCode");
            }
        }

        [XmlElement(Order = 1, IsNullable = true)]
        public TINDesc_Type TINDesc 
        {
            get {
                return this.tINDescField;
            }
            set {
                this.tINDescField = value;
                this.RaisePropertyChanged("TINDesc");
            }
        }

        [XmlElement(Order = 2, IsNullable = true)]
        public TaxId_Type TaxId 
        {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }

        [XmlElement(Order = 3, IsNullable = true)]
        public TaxIdMod_Type TaxIdMod 
        {
            get {
                return this.taxIdModField;
            }
            set {
                this.taxIdModField = value;
                this.RaisePropertyChanged("TaxIdMod");
            }
        }

        [XmlElement(Order = 4, IsNullable = true)]
        public CertCode_Type CertCode 
        {
            get {
                return this.certCodeField;
            }
            set {
                this.certCodeField = value;
                this.RaisePropertyChanged("CertCode");
            }
        }

        [XmlElement(Order = 5, IsNullable = true)]
        public CertCodeDesc_Type CertCodeDesc 
        {
            get {
                return this.certCodeDescField;
            }
            set {
                this.certCodeDescField = value;
                this.RaisePropertyChanged("CertCodeDesc");
            }
        }

        [XmlElement(Order = 6, IsNullable = true)]
        public CertCodeDt_Type CertCodeDt 
        {
            get {
                return this.certCodeDtField;
            }
            set {
                this.certCodeDtField = value;
                this.RaisePropertyChanged("CertCodeDt");
            }
        }

        [XmlElement(Order = 7, IsNullable = true)]
        public BNotStat_Type BNotStat 
        {
            get {
                return this.bNotStatField;
            }
            set {
                this.bNotStatField = value;
                this.RaisePropertyChanged("BNotStat");
            }
        }

        [XmlElement(Order = 8, IsNullable = true)]
        public BNotIRSDt_Type BNotIRSDt 
        {
            get {
                return this.bNotIRSDtField;
            }
            set {
                this.bNotIRSDtField = value;
                this.RaisePropertyChanged("BNotIRSDt");
            }
        }

        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 are interleaved with TaxIdOwnerName and TINMatchType. The numeric
        /// Order values, not the declaration position of the fields, fix where each element
        /// appears. Adding an element means choosing an Order that places it correctly among these
        /// markers.
        /// </summary>
        [XmlElement(Order = 9)]
        public Ver_1_CType Ver_1 
        {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        [XmlElement(Order = 10)]
        public PersonName_CType TaxIdOwnerName 
        {
            get {
                return this.taxIdOwnerNameField;
            }
            set {
                this.taxIdOwnerNameField = value;
                this.RaisePropertyChanged("TaxIdOwnerName");
            }
        }

        [XmlElement(Order = 11)]
        public Ver_2_CType Ver_2 
        {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        [XmlElement(Order = 12)]
        public TINMatchType_Type TINMatchType 
        {
            get {
                return this.tINMatchTypeField;
            }
            set {
                this.tINMatchTypeField = value;
                this.RaisePropertyChanged("TINMatchType");
            }
        }

        [XmlElement(Order = 13)]
        public Ver_3_CType Ver_3 
        {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <summary>
        /// On read, elements in this namespace that match none of the fourteen named children end
        /// up here in document order. They are written back last, after Ver_3.
        /// </summary>
        [XmlAnyElement(Order = 14, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any 
        {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the same copy-then-invoke pattern, so the local snapshot keeps the null check and
        /// the call consistent even if subscribers change concurrently.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf wrapper: the string Value becomes the element's text, and JHANull and Rstr become
    /// attributes on that same element. A null JHANull or Rstr is left off the element, while a
    /// null Value produces an element with no text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINCode_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        /// <summary>
        /// Carried as an attribute independently of Value. The class imposes no link between them,
        /// so any combination of set and unset members is serialized as given.
        /// </summary>
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlText maps this member to the element's character content. XmlSerializer allows only
        /// one such member per class, which is why each wrapper holds exactly one Value.
        /// </summary>
        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Has the same shape as TINCode_Type: two optional string attributes and string text content.
    /// No member is validated, so setters accept any string, including null or empty.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINDesc_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Differs from the other string wrappers by carrying two extra attributes, MaskVal and
    /// SrchType. It can therefore serialize up to four attributes on one element alongside the
    /// text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxId_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        /// <summary>
        /// Stored and serialized independently of Value; nothing in this class derives one from the
        /// other.
        /// </summary>
        private string maskValField;

        private string rstrField;

        private string srchTypeField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string MaskVal 
        {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
                this.RaisePropertyChanged("MaskVal");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlAttribute]
        public string SrchType 
        {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
                this.RaisePropertyChanged("SrchType");
            }
        }

        /// <summary>
        /// Held as a plain string, so whatever characters the caller assigns, separators included,
        /// are written as given.
        /// </summary>
        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A string wrapper like TINCode_Type, reached through TINInfo_CType.TaxIdMod at Order 3, which
    /// is nillable.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxIdMod_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Attribute members carry no Order because XML attribute order has no meaning. Only element
    /// members of the container types need Order values.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCode_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A string wrapper used at Order 5 of TINInfo_CType. Like the others, it raises
    /// PropertyChanged for each of its three members separately.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCodeDesc_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Date-valued wrapper: DataType "date" makes the serializer write Value as an xs:date
    /// containing only the date part. Any time of day in the DateTime is dropped on write and comes
    /// back as midnight on read.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertCodeDt_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so this field can never be null. An instance whose Value was
        /// never assigned serializes DateTime.MinValue's date rather than omitting the text.
        /// Absence has to be expressed by leaving the wrapper itself null in the parent, where
        /// TINInfo_CType.CertCodeDt is nillable.
        /// </summary>
        private DateTime valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText(DataType = "date")]
        public DateTime Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A string wrapper used at Order 7 of TINInfo_CType, the last of the plain string wrappers
    /// before the BNotIRSDt date.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotStat_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A second date wrapper. The Kind of the assigned DateTime, Utc or Local, makes no difference
    /// to the written xs:date, which carries only year, month and day.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BNotIRSDt_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Parsing an element whose text is not a valid xs:date makes deserialization of the whole
        /// document fail rather than leaving this Value at its default.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Referenced from TINInfo_CType at Order 12, which is not nillable. Unlike the wrappers at
    /// Order 0 through 8, a null reference there drops the element completely instead of writing
    /// xsi:nil.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TINMatchType_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Used by TaxDetail_CType.TaxExtDt. Because that parent property is nillable, a null wrapper
    /// is written as an xsi:nil element, while a present wrapper always emits a date,
    /// DateTime.MinValue's if Value was never set.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TaxExtDt_Type : INotifyPropertyChanged 
    {
        private string jHANullField;

        private string rstrField;

        private DateTime valueField;
        [XmlAttribute]
        public string JHANull 
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr 
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Same date-only mapping as CertCodeDt_Type, so assigning a DateTime that includes a time
        /// of day and reading it back after a round trip yields the same day at midnight.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event arguments are allocated only when at least one subscriber exists, so an unobserved
        /// instance pays just the null check on each set.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) 
        {
            var changed = this.PropertyChanged;
            if ((changed != null)) 
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
