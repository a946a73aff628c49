/*
 * Declares XML-mapped data classes that all sit in one shared XML namespace. Sixteen sealed
 * classes share an identical shape: an integer count carried as element text, plus two string
 * attributes, JHANull and Rstr. Each value is kept in a private backing field that is assigned
 * through a property setter. PastDueInfo_CType instead holds a fixed sequence of child elements (a
 * term, its units, a count and a Ver_1 block), followed by any extra elements from the same
 * namespace. Every class implements INotifyPropertyChanged through the same small helper, which
 * snapshots the event delegate before invoking it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Serializable opts the private fields into runtime serialization. XmlType places the type in
    /// the namespace that every class in this file uses, so its elements are qualified by that
    /// namespace.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60LastYr_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the JHANull attribute; it stays null until the setter runs.
        /// </summary>
        string jHANullField;

        /// <summary>
        /// Backing store for the Rstr attribute; it is stored exactly as given, with no trimming or
        /// validation.
        /// </summary>
        string rstrField;

        /// <summary>
        /// An int defaults to 0 and cannot be null, so an instance whose Value was never assigned
        /// holds 0 and cannot be told apart from a real count of zero.
        /// </summary>
        int valueField;

        /// <summary>
        /// XmlAttribute maps this property to an attribute on the element rather than to a child
        /// element.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText binds Value to the element's character content, so the number sits between the
        /// tags. A type that has an XmlText member may also carry attributes, but not child
        /// elements.
        /// </summary>
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        /// <summary>
        /// Because the class is marked Serializable, the delegate field behind this field-like
        /// event is part of the runtime-serialized state along with its subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds the event args first, then copies PropertyChanged into a local. A handler removed
        /// on another thread between the null test and the call therefore cannot cause a
        /// NullReferenceException. With no subscribers, it only allocates the args.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Same layout as PastDue60LastYr_Type but a distinct type name. An edit to one of the sixteen
    /// count classes is not carried to the others and has to be repeated by hand.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30YTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        /// <summary>
        /// The element text must fit Int32: a value such as 3000000000 exceeds 2147483647 and
        /// cannot be held here.
        /// </summary>
        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Another copy of the shared count layout: two string attributes and an int text value.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30LTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same snapshot-then-invoke pattern as every other RaisePropertyChanged in this file; the
        /// event args are passed unchanged to each subscriber.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Same count layout; JHANull and Rstr are independent strings, and setting one never touches
    /// the other or Value.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30LastYr_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                // Assignment only stores the number; no range check runs, so negative counts such
                // as -5 are kept as given.
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Count class with the shared layout; its element is qualified by the same namespace as the
    /// rest.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180YTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// propertyName is passed through without checks. PropertyChangedEventArgs accepts null or
        /// empty, which by convention tells listeners that all properties changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout again, a separate type with its own name in the namespace.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180LTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout; the Value, JHANull and Rstr setters write straight into their fields
    /// and do not raise PropertyChanged.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180LastYr_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout, holding one integer and two attribute strings.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150YTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout; the sealed modifier means it cannot be subclassed, so the protected
    /// helper is reachable only from inside this class.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150LTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout, identical member for member to the other fifteen count classes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150LastYr_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout; its three fields start as null, null and 0.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue120YTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout with the same namespace and member attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue120LTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Value is int rather than int?, so it has no null state; absence can only be represented
        /// by whatever the attributes hold.
        /// </summary>
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout; each of its fields is written only through its own setter.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue120LastYr_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout, the same two attributes around integer text.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue10YTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Shared count layout; it raises events only through its own RaisePropertyChanged.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue10LTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Last of the sixteen count classes, with the same shape as the rest.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue10LastYr_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Unlike the count classes, this type is a sequence of child elements rather than text
    /// content, with the order fixed by the Order values on its members.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDueInfo_CType : INotifyPropertyChanged
    {
        TermCnt_Type pastDueTermField;

        TermUnits_Type pastDueTermUnitsField;

        PastDueCntLTD_Type pastDueCntLTDField;

        Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds the extra elements in the order they are given; it stays null until Any is
        /// assigned.
        /// </summary>
        System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order=0 makes PastDueTerm the first child. IsNullable=true means a null value is written
        /// as an empty element marked xsi:nil instead of being omitted, and such an element reads
        /// back as null.
        /// </summary>
        [XmlElement(Order=0, IsNullable=true)]
        public TermCnt_Type PastDueTerm
        {
            set
            {
                this.pastDueTermField = value;
            }
        }
        
        /// <summary>
        /// Order=1 places the units directly after PastDueTerm; it is also nillable, so null
        /// appears as an xsi:nil element.
        /// </summary>
        [XmlElement(Order=1, IsNullable=true)]
        public TermUnits_Type PastDueTermUnits
        {
            set
            {
                this.pastDueTermUnitsField = value;
            }
        }
        
        /// <summary>
        /// Order=2 places the count after the term and its units, with the same nil handling as the
        /// two before it.
        /// </summary>
        [XmlElement(Order=2, IsNullable=true)]
        public PastDueCntLTD_Type PastDueCntLTD
        {
            set
            {
                this.pastDueCntLTDField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable setting, so when it is null the element is left out entirely
        /// rather than written as nil.
        /// </summary>
        [XmlElement(Order=3)]
        public Ver_1_CType Ver_1
        {
            set
            {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement with this namespace gathers child elements from that namespace that no
        /// other member claims, keeping them as raw XmlElement nodes in document order. Order=4
        /// keeps them after the named elements. Once one member uses Order, every serialized member
        /// must have one or XmlSerializer throws InvalidOperationException, so any new member needs
        /// its own Order.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
                this.anyField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same snapshot pattern as in the count classes: copying the delegate means a concurrent
        /// unsubscribe cannot turn the non-null check into a failed call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }
}
