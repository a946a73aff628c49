/*
 * Defines XML-serializable data classes for an account title record and its person name parts, all
 * bound by XmlTypeAttribute to one XML namespace so that XmlSerializer reads and writes them as
 * elements of that namespace. AcctTitleInfo_CType is the outer record: it holds an AcctTitle_Type
 * text value, a PersonName_CType, other typed members, and an Any bucket at the end.
 * PersonName_CType holds ComName_Type, FirstName_Type, MiddleName_Type and LastName_Type members.
 * ComName_Type, FirstName_Type and MiddleName_Type each carry their text in Value and their
 * JHANull, SrchType and Rstr metadata as XML attributes. Inside each complex type, the Order
 * values on the members fix the element sequence.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Outer record whose members serialize as child elements in Order 0 through 9, with AcctTitle
    /// first and Any last. Order is set on one element member, so XmlSerializer requires it on
    /// every element member of the class. A new member therefore needs its own Order value, and
    /// renumbering changes the element sequence that readers of the XML see.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitleInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private AcctTitle_Type acctTitleField;
        
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType addlNameField;
        
        private TINInfo_CType addlTINField;
        
        private BirthDt_Type addlBirthDtField;
        
        private PhoneInfo_CType[] addlPhoneArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private AddlNameStat_Type addlNameStatField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null AcctTitle as an empty element marked
        /// xsi:nil="true" instead of leaving the element out. On reading, a nil element yields
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctTitle_Type AcctTitle
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 is not nillable, so a null value leaves the element out of the output entirely.
        /// Ver_1, Ver_2 and Ver_3 take Order 1, 6 and 8, so they appear between the other members
        /// rather than together at the end.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// AddlName and AddlTIN have no IsNullable setting, so each is written only when it is
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType AddlName
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TINInfo_CType AddlTIN
        {
            set
            {
            }
        }

        /// <summary>
        /// Nillable like AcctTitle: a null AddlBirthDt is emitted as an xsi:nil element rather than
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BirthDt_Type AddlBirthDt
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlArrayAttribute wraps the array in an AddlPhoneArray element and XmlArrayItemAttribute
        /// names each entry PhoneInfo. Two phones therefore serialize as one AddlPhoneArray element
        /// containing two PhoneInfo child elements, and an empty array gives an empty wrapper. With
        /// IsNullable=true, a null array becomes a nil AddlPhoneArray element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] AddlPhoneArray
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }

        /// <summary>
        /// AddlNameStat is nillable, unlike the Ver_2 element just before it and the Ver_3 element
        /// just after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AddlNameStat_Type AddlNameStat
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_3_CType Ver_3
        {
            set
            {
            }
        }

        /// <summary>
        /// Because the namespace is restricted to the class's own namespace, deserialization
        /// collects here any element from that namespace that matches no other member, and
        /// serialization writes those elements back at the end of the sequence. Unmatched elements
        /// from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <summary>
    /// Simple-content type: the element's text is Value, and JHANull and SrchType are attributes on
    /// the same element, so one AcctTitle element carries all three. There is no Rstr attribute,
    /// unlike the name types in this namespace.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitle_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string valueField;

        /// <summary>
        /// A null string attribute is not written, so an unset JHANull adds no attribute to the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlTextAttribute maps Value to the element's character content rather than to a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <summary>
    /// Container for the parts of a name: ComName, FirstName, MiddleName and LastName at Order 0 to
    /// 3, followed by x_PersonName, Ver_1 and Any. Each property stores into and returns its
    /// backing field directly. After deserialization, an element absent from the input therefore
    /// leaves its property null, because its setter is never called.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PersonName_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private ComName_Type comNameField;
        
        private FirstName_Type firstNameField;
        
        private MiddleName_Type middleNameField;
        
        private LastName_Type lastNameField;
        
        private x_PersonName_CType x_PersonNameField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// ComName through LastName are all nillable, so setting one to null emits an xsi:nil
        /// element in its place instead of dropping it. A nil element read back leaves the property
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ComName_Type ComName
        {
            get
            {
                return this.comNameField;
            }
            set
            {
                this.comNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FirstName_Type FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MiddleName_Type MiddleName
        {
            get
            {
                return this.middleNameField;
            }
            set
            {
                this.middleNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastName_Type LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        /// <summary>
        /// Not nillable: a null x_PersonName is omitted from the output rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_PersonName_CType x_PersonName
        {
            get
            {
                return this.x_PersonNameField;
            }
            set
            {
                this.x_PersonNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Catches unmatched elements in the class's namespace during reading. Elements assigned
        /// here are written after Ver_1, so they always come last in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <summary>
    /// Simple-content name part with Value as the element text and JHANull, SrchType and Rstr as
    /// attributes. FirstName_Type and MiddleName_Type have the identical member set, but as
    /// separate sealed classes with no shared base, none can stand in for another. A change to this
    /// shape must be repeated in each class for their XML to stay alike.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ComName_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Written as an attribute only when non-null, so leaving JHANull unset produces no JHANull
        /// attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            get
            {
                return this.srchTypeField;
            }
            set
            {
                this.srchTypeField = value;
            }
        }

        /// <summary>
        /// Rstr follows the same rule as the other string attributes: it is emitted only when it
        /// holds a value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// A null Value writes no text, leaving an element that carries only whichever attributes
        /// are set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <summary>
    /// Same attribute and text layout as ComName_Type. It is used for the FirstName member of
    /// PersonName_CType.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstName_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            get
            {
                return this.srchTypeField;
            }
            set
            {
                this.srchTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Carries the name text itself as element content. If it is null, the FirstName element
        /// has attributes only.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
    
    /// <summary>
    /// Same attribute and text layout as ComName_Type. It is used for the MiddleName member of
    /// PersonName_CType.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MiddleName_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            get
            {
                return this.srchTypeField;
            }
            set
            {
                this.srchTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Element text for the middle name part. Like the other name parts, it is written only
        /// when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
