/*
 * Defines XML-serializable data classes for use with XmlSerializer. Each of the eleven small
 * classes maps one element to two string attributes and an integer text value. The container class
 * maps a fixed, ordered sequence of child elements: twenty-one nullable elements of these small
 * shapes, a few typed blocks, a wrapped array, and a catch-all for extra elements. Every property
 * setter stores its value and then raises PropertyChanged with that property's name, so each
 * object reports only changes to its own properties.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields start as null, null and 0. A freshly constructed instance therefore
        /// serializes as an element with no attributes and the text 0.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // The field is assigned before notification, so handlers reading JHANull see the
                // new value. There is no equality check, so assigning the same string again still
                // raises PropertyChanged.
                this.jHANullField = value;
                // The literal must match the property name exactly. Renaming the property without
                // updating this string leaves bindings listening for a name that is never raised.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                // When Rstr is null, XmlSerializer omits the attribute entirely. An empty string
                // is written as an empty attribute, so the two round-trip differently.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            // XmlText maps Value to the element's character content rather than a child element.
            // For example, 42 inside this element's tags reads back as Value 42. Text that is not
            // a valid Int32, such as 4.5 or a number beyond 2147483647, makes Deserialize throw
            // instead of producing a value.
            get
            {
                return this.valueField;
            }
            set
            {
                // The setter does no range check, so negative numbers are stored and serialized as
                // given.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Handlers receive this instance as sender and the property name in the event args. They
        /// are invoked synchronously on whichever thread ran the setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null test and the call cannot leave a null delegate to invoke.
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // An exception thrown by a handler propagates out of the property setter after the
                // field has already been changed, so the new value stays in place.
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90LTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This class has the same shape as PastDue90YTD_Type but is a distinct type. The
        /// container's typed property accepts only this class, so moving data from one counter to
        /// another means copying JHANull, Rstr and Value across.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // Deserialization goes through this setter too, so any handler attached before
                // reading would fire once for each attribute and for the text.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90LastYr_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// The class is sealed, so the protected RaisePropertyChanged cannot be reached or
        /// overridden by a subclass and behaves like a private helper.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // The setter accepts any string, including null and empty, with no validation.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// An instance holds no reference to the container that holds it. Changing Value here
        /// notifies only subscribers on this object, not subscribers on LnPastDueInfo_CType.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60LTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute order in the XML is not significant. The serializer matches JHANull and Rstr
        /// by name, unlike the container's child elements, which carry explicit Order values.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // The property name passed to the event is the CLR property name, which here is
                // identical to the XML attribute name because XmlAttribute sets no other name.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60LastYr_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// The element's name on the wire comes from the container's property that holds the
        /// instance, not from this class name. XmlType only names the schema type and places it in
        /// the container's namespace.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// These three fields are the whole serialized state of the class. The event's delegate
        /// list is not part of the XML output.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                // Notification happens after the store, so a handler that sets Value again inside
                // its callback re-enters this setter and raises another event.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30LTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Because the value is a plain int with no nullable wrapper, a missing count and a count
        /// of zero cannot be told apart through Value alone once the object exists.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue30LastYr_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// XmlAttribute sets no namespace here, so both attributes are written unqualified even
        /// though the type itself is declared in a namespace.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// The same instance may be assigned to more than one container property. It would then be
        /// written once for each property, and a single change would be visible through each one.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180LTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// An int is a value type, so Value always holds a number and is never null.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPastDueInfo_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// All reference fields start as null. Serializing a new container writes each of the Order
        /// 0 to 20 elements as an empty element marked nil, and writes nothing for Ver_1 through
        /// Any.
        /// </summary>
        private PastDue90YTD_Type pastDue90YTDField;
        private PastDue90LTD_Type pastDue90LTDField;
        private PastDue90LastYr_Type pastDue90LastYrField;
        private PastDue60YTD_Type pastDue60YTDField;
        private PastDue60LTD_Type pastDue60LTDField;
        private PastDue60LastYr_Type pastDue60LastYrField;
        private PastDue30YTD_Type pastDue30YTDField;
        private PastDue30LTD_Type pastDue30LTDField;
        private PastDue30LastYr_Type pastDue30LastYrField;
        private PastDue180YTD_Type pastDue180YTDField;
        private PastDue180LTD_Type pastDue180LTDField;
        private PastDue180LastYr_Type pastDue180LastYrField;
        private PastDue150YTD_Type pastDue150YTDField;
        private PastDue150LTD_Type pastDue150LTDField;
        private PastDue150LastYr_Type pastDue150LastYrField;
        private PastDue120YTD_Type pastDue120YTDField;
        private PastDue120LTD_Type pastDue120LTDField;
        private PastDue120LastYr_Type pastDue120LastYrField;
        private PastDue10YTD_Type pastDue10YTDField;
        private PastDue10LTD_Type pastDue10LTDField;
        private PastDue10LastYr_Type pastDue10LastYrField;
        /// <summary>
        /// The types from Ver_1_CType onward are defined outside this section. The container only
        /// stores and serializes their references.
        /// </summary>
        private Ver_1_CType ver_1Field;
        private PastDueInfo_CType[] pastDueArrayField;
        private Ver_2_CType ver_2Field;
        private DlqConDt_Type dlqConDtField;
        private Ver_3_CType ver_3Field;
        /// <summary>
        /// This array holds raw DOM nodes rather than typed objects, so its contents are read and
        /// written as XML without conversion.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 0)]
        public PastDue90YTD_Type PastDue90YTD
        {
            // IsNullable = true means a null value is written as an element flagged nil rather
            // than left out. On reading, both a nil element and an absent element leave this
            // property null.
            get
            {
                return this.pastDue90YTDField;
            }
            set
            {
                // Replacing the child object raises only the container's event. Handlers attached
                // to the old child stay attached to that old instance and must be moved by the
                // caller.
                this.pastDue90YTDField = value;
                this.RaisePropertyChanged("PastDue90YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 1)]
        public PastDue90LTD_Type PastDue90LTD
        {
            get
            {
                // XmlSerializer requires that once any member uses Order, every serialized member
                // does. A new property therefore needs its own Order value, and elements are
                // written in ascending Order.
                return this.pastDue90LTDField;
            }
            set
            {
                this.pastDue90LTDField = value;
                this.RaisePropertyChanged("PastDue90LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 2)]
        public PastDue90LastYr_Type PastDue90LastYr
        {
            get
            {
                return this.pastDue90LastYrField;
            }
            set
            {
                this.pastDue90LastYrField = value;
                this.RaisePropertyChanged("PastDue90LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 3)]
        public PastDue60YTD_Type PastDue60YTD
        {
            get
            {
                return this.pastDue60YTDField;
            }
            set
            {
                this.pastDue60YTDField = value;
                this.RaisePropertyChanged("PastDue60YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 4)]
        public PastDue60LTD_Type PastDue60LTD
        {
            get
            {
                return this.pastDue60LTDField;
            }
            set
            {
                this.pastDue60LTDField = value;
                this.RaisePropertyChanged("PastDue60LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 5)]
        public PastDue60LastYr_Type PastDue60LastYr
        {
            get
            {
                return this.pastDue60LastYrField;
            }
            set
            {
                this.pastDue60LastYrField = value;
                this.RaisePropertyChanged("PastDue60LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 6)]
        public PastDue30YTD_Type PastDue30YTD
        {
            get
            {
                return this.pastDue30YTDField;
            }
            set
            {
                this.pastDue30YTDField = value;
                this.RaisePropertyChanged("PastDue30YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 7)]
        public PastDue30LTD_Type PastDue30LTD
        {
            get
            {
                return this.pastDue30LTDField;
            }
            set
            {
                this.pastDue30LTDField = value;
                this.RaisePropertyChanged("PastDue30LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 8)]
        public PastDue30LastYr_Type PastDue30LastYr
        {
            get
            {
                return this.pastDue30LastYrField;
            }
            set
            {
                this.pastDue30LastYrField = value;
                this.RaisePropertyChanged("PastDue30LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 9)]
        public PastDue180YTD_Type PastDue180YTD
        {
            get
            {
                return this.pastDue180YTDField;
            }
            set
            {
                this.pastDue180YTDField = value;
                this.RaisePropertyChanged("PastDue180YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 10)]
        public PastDue180LTD_Type PastDue180LTD
        {
            get
            {
                return this.pastDue180LTDField;
            }
            set
            {
                this.pastDue180LTDField = value;
                this.RaisePropertyChanged("PastDue180LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 11)]
        public PastDue180LastYr_Type PastDue180LastYr
        {
            get
            {
                return this.pastDue180LastYrField;
            }
            set
            {
                this.pastDue180LastYrField = value;
                this.RaisePropertyChanged("PastDue180LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 12)]
        public PastDue150YTD_Type PastDue150YTD
        {
            get
            {
                return this.pastDue150YTDField;
            }
            set
            {
                this.pastDue150YTDField = value;
                this.RaisePropertyChanged("PastDue150YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 13)]
        public PastDue150LTD_Type PastDue150LTD
        {
            get
            {
                return this.pastDue150LTDField;
            }
            set
            {
                this.pastDue150LTDField = value;
                this.RaisePropertyChanged("PastDue150LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 14)]
        public PastDue150LastYr_Type PastDue150LastYr
        {
            get
            {
                return this.pastDue150LastYrField;
            }
            set
            {
                this.pastDue150LastYrField = value;
                this.RaisePropertyChanged("PastDue150LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 15)]
        public PastDue120YTD_Type PastDue120YTD
        {
            get
            {
                return this.pastDue120YTDField;
            }
            set
            {
                this.pastDue120YTDField = value;
                this.RaisePropertyChanged("PastDue120YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 16)]
        public PastDue120LTD_Type PastDue120LTD
        {
            get
            {
                return this.pastDue120LTDField;
            }
            set
            {
                this.pastDue120LTDField = value;
                this.RaisePropertyChanged("PastDue120LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 17)]
        public PastDue120LastYr_Type PastDue120LastYr
        {
            get
            {
                return this.pastDue120LastYrField;
            }
            set
            {
                this.pastDue120LastYrField = value;
                this.RaisePropertyChanged("PastDue120LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 18)]
        public PastDue10YTD_Type PastDue10YTD
        {
            // The serialized sequence follows the Order numbers, not the number in the names. The
            // 10 group comes at Order 18, after the 120 group, and must stay there to keep the
            // element order unchanged.
            get
            {
                return this.pastDue10YTDField;
            }
            set
            {
                this.pastDue10YTDField = value;
                this.RaisePropertyChanged("PastDue10YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 19)]
        public PastDue10LTD_Type PastDue10LTD
        {
            get
            {
                return this.pastDue10LTDField;
            }
            set
            {
                this.pastDue10LTDField = value;
                this.RaisePropertyChanged("PastDue10LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 20)]
        public PastDue10LastYr_Type PastDue10LastYr
        {
            get
            {
                return this.pastDue10LastYrField;
            }
            set
            {
                this.pastDue10LastYrField = value;
                this.RaisePropertyChanged("PastDue10LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 21)]
        public Ver_1_CType Ver_1
        {
            // Unlike Orders 0 to 20, this element has no IsNullable setting. A null Ver_1 is
            // therefore omitted from the output instead of being written as a nil element.
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [XmlArray(Order = 22)]
        [XmlArrayItem("PastDueInfo", IsNullable = false)]
        public PastDueInfo_CType[] PastDueArray
        {
            // XmlArray writes a wrapper element named PastDueArray with one PastDueInfo child for
            // each entry. A null array omits the wrapper, while an empty array writes an empty
            // wrapper, and these read back as null and as a zero-length array respectively.
            get
            {
                return this.pastDueArrayField;
            }
            set
            {
                // The event fires only when the array reference is replaced. Writing into an
                // element of the existing array, such as PastDueArray[0] = x, raises nothing.
                this.pastDueArrayField = value;
                this.RaisePropertyChanged("PastDueArray");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 23)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 24)]
        public DlqConDt_Type DlqConDt
        {
            // DlqConDt sits between Ver_2 and Ver_3 in the sequence, so its Order of 24 fixes
            // where it appears relative to those blocks.
            get
            {
                return this.dlqConDtField;
            }
            set
            {
                this.dlqConDtField = value;
                this.RaisePropertyChanged("DlqConDt");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 25)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <remarks/>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 26)]
        public System.Xml.XmlElement[] Any
        {
            // During deserialization, XmlAnyElement collects child elements in the given namespace
            // that match no other property. Serializing writes them back last, at Order 26, so
            // unrecognized content can survive a read-then-write round trip. Elements in other
            // namespaces are not gathered here.
            get
            {
                return this.anyField;
            }
            set
            {
                // Appending to the existing array through its reference bypasses this setter, so
                // no notification is raised for that change.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// This event reports only replacement of the container's own properties. Changes inside
        /// child objects are raised on those objects' own events.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy has the same purpose as in the small classes: it guards against the
            // handler list becoming null between the test and the call.
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
