/*
 * Twelve sealed wrapper types each pair one value with two string attributes, JHANull and Rstr,
 * under one XML namespace, so the value maps to element text and the two strings map to attributes
 * of the same element. Each type keeps its own three backing fields and raises PropertyChanged
 * from every setter, so a bound view or change tracker sees each assignment. The types share no
 * state and need no call order. They differ only in the CLR type of Value: DateTime for two, int
 * for five, decimal for two and string for three. Only setters are declared, so the fields are
 * written through the properties but not read back through them.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{

    /// <summary>
    /// XmlType puts this type in the namespace used by every type here, and [Serializable] lets
    /// runtime serializers copy the three private fields directly.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class ConvFixRateExpDt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the JHANull attribute text; it stays null until set, and nothing here checks or
        /// interprets its content.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An unassigned DateTime field holds DateTime.MinValue, which is a valid value and not an
        /// "absent" marker.
        /// </summary>
        private System.DateTime valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            // The field is stored before notifying, so a handler that inspects the object sees the
            // new value; the event fires even when the same string is assigned again.
            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        /// <summary>
        /// DataType "date" maps the value to xs:date, so only the calendar date is carried and any
        /// time of day in the DateTime is dropped.
        /// </summary>
        [XmlText(DataType = "date")]

        public System.DateTime Value

        {

            // Like the other setters, this does no range or equality check before raising the
            // event.
            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local before the null test means a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException. With no
        /// subscribers the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                // The sender is this instance and the name is the literal passed by the setter; if
                // a property is renamed without changing that literal, listeners filtering by name
                // will miss the change.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape as ConvFixRateExpDt_Type, but Value is an int.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PenAnnPctIdxNum_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An int field defaults to 0, so an unset Value looks the same here as an explicit zero.
        /// </summary>
        private int valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        /// <summary>
        /// With no DataType, XmlText uses the default int mapping, so element text "30" corresponds
        /// to 30.
        /// </summary>
        [XmlText()]

        public int Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            // Same local-copy pattern as the other types, for the same reason.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

    /// <summary>
    /// Same shape, with a decimal Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PenAnnPctRate_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Decimal keeps base-10 digits exactly, so a value such as 2.125 is held without binary
        /// rounding; it defaults to 0.
        /// </summary>
        private decimal valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        /// <summary>
        /// Decimal text maps to the xs:decimal form, for example "2.125", with no exponent
        /// notation.
        /// </summary>
        [XmlText()]

        public decimal Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape with an int Value; it shares no field or event with the other types.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PenNotDays_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0, and negative numbers are accepted because no check is made.
        /// </summary>
        private int valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        [XmlText()]

        public int Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

    /// <summary>
    /// Same shape with an int Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PenEffDays_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0; the setter stores any int, including negatives.
        /// </summary>
        private int valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        [XmlText()]

        public int Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape with an int Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PenRevTerm_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0; this class does not relate it to the string in PenRevTermUnits_Type, and
        /// any pairing must be done by the code that uses both.
        /// </summary>
        private int valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        [XmlText()]

        public int Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape, with Value as free text rather than a number or date.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PenRevTermUnits_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A string field stays null until set, unlike the numeric types whose fields start at 0.
        /// </summary>
        private string valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }
      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }
      

        /// <summary>
        /// The string is mapped as element text without any format or length check, so an empty
        /// string and null are both accepted by the setter.
        /// </summary>
        [XmlText()]

        public string Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape with a decimal Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class LnCapRate_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0 and accepts any decimal, including negatives, because the setter does no
        /// check.
        /// </summary>
        private decimal valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        [XmlText()]

        public decimal Value

        {

            // Each assignment raises the event, even when the new decimal equals the stored one.
            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape with a string Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class PrtRateChgNotCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Null until assigned; no list of allowed codes is enforced here.
        /// </summary>
        private string valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }
      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

    

        [XmlText()]

        public string Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape with a string Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class InitARMNotType_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Null until assigned; any text is stored unchanged.
        /// </summary>
        private string valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }
      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

    

        [XmlText()]

        public string Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

       
    }

   

    /// <summary>
    /// Same shape with an int Value.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class DaysInitARMNot_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Defaults to 0, so an unset count looks the same as zero.
        /// </summary>
        private int valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        [XmlText()]

        public int Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

    
    }

    

    /// <summary>
    /// Same shape as ConvFixRateExpDt_Type, with a DateTime Value mapped as a date.
    /// </summary>
    [Serializable]

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]

    public sealed class LastRePriceDt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds DateTime.MinValue until Value is set.
        /// </summary>
        private System.DateTime valueField;

      

        [XmlAttribute()]

        public string JHANull

        {

            set { jHANullField = value; RaisePropertyChanged("JHANull"); }

        }

      

        [XmlAttribute()]

        public string Rstr

        {

            set { rstrField = value; RaisePropertyChanged("Rstr"); }

        }

      

        /// <summary>
        /// As in ConvFixRateExpDt_Type, DataType "date" drops the time of day, so two DateTimes on
        /// the same day map to identical text.
        /// </summary>
        [XmlText(DataType = "date")]

        public System.DateTime Value

        {

            set { valueField = value; RaisePropertyChanged("Value"); }

        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {

            // Reads the event field once so that the null test and the invocation use the same
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;

            if (!(handler == null))

            {

                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

            }

        }

    }

}
