using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHCrRtNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCrTrnCodeCode_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    }

    /// <summary>
    /// String wrapper for the debit account identifier. Leading zeros are preserved.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class ACHDrAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        /// <summary>
        /// Character content of the debit account element. A null Value writes an empty element,
        /// which reads back as an empty string rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrCRAll_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Wrapper for a single text value plus two optional string attributes, the shape shared by all
    /// the leaf types in this namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrName_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// This attribute is a plain string and is not interpreted anywhere here; a null value
        /// leaves the attribute out of the XML.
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
        /// The element text is bound to this property, so a null Value gives an element with no
        /// text.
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrRtNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeDrAcctType_Type
    {
        /// <summary>
        /// Each of these _Type classes has the same shape. JHANull and Rstr are XML attributes left
        /// out of the output when null, and Value is the element's text. With a string Value, an
        /// empty element reads as an empty string, not null.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same wrapper shape with string content. The value is passed through as text and is not
    /// checked against any code list here.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHSendPreNoteCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHSendPreNoteCode_Type() {
        }
    }

    /// <summary>
    /// String-content wrapper with the same JHANull and Rstr attributes. It is checked no further
    /// than the other wrappers.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHStdEntryClass_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHStdEntryClass_Type() {
        }
    }

    /// <summary>
    /// String-content wrapper. The serialized form is identical in layout to the other ACH
    /// wrappers, differing only in element name.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHTrnCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHTrnCode_Type() {
        }
    }

    /// <summary>
    /// Unlike the string wrappers, the amount holds its text as decimal, so element text that does
    /// not parse as a decimal fails deserialization instead of being carried as a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferAmt_Type {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal field defaults to zero, so a value of 0 cannot by itself tell an absent amount
        /// from a zero amount; the null marker attribute is what separates them.
        /// </summary>
        private decimal valueField;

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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AHInsurAccrBase_Type :
		global::System.ComponentModel.INotifyPropertyChanged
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
		/// <summary>
		/// Declared string, so the text is kept as given and never parsed as a number.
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AHInsurAccrRate_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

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
		/// <summary>
		/// Decimal keeps the rate's base-10 digits exact, with no binary rounding.
		/// </summary>
		[XmlText]
		public decimal Value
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class AHInsurCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AHInsurIdxNum_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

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
		/// <summary>
		/// Declared int, so the element text must be a whole number.
		/// </summary>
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AHInsurPerDiem_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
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
		/// <summary>
		/// Decimal keeps the per-diem amount exact, with no binary rounding.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class AHInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// Same xs:date mapping as CrLifeInsurStartDt_Type; the time part and the DateTime's Kind
        /// are not carried.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Of the ATM amounts, only the credit side carries the Rstr attribute. The debit wrapper has
    /// the plain decimal-only shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ATMCrPostAmt_Type {
        
        private string rstrField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as the other code types: two attribute strings plus a text value, all in the
    /// shared TPG namespace, so wire names follow the property names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrMeth_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes this the element body; a null string writes no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctClsfCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
            get {
                return this.jHANullField;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
            get {
                return this.rstrField;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
            get {
                return this.valueField;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <summary>
  /// MaskVal travels as an attribute beside the account number text; both are plain strings with no
  /// format checks here.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class AcctId_Type {

    private string jHANullField;

    private string rstrField;

    private string maskValField;

    private string valueField;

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

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MaskVal {
      get {
        return this.maskValField;
      }
      set {
        this.maskValField = value;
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
  }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctStat_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class AcctType_Type {

    private string jHANullField;

    private string rstrField;

    private string valueField;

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
  }

    /// <summary>
    /// Has the same single-text-value shape. Value maps to the element text and every set raises
    /// PropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ActIntentKey_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ActIntent_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AdvaCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are written as attributes only when not null. Value is the element
        /// text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // As an int, Value is sent as 0 when never set. Text that is not a whole number in
                // Int32 range, such as "2.0" or "9999999999", makes deserialization fail.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Adding the same handler twice makes it fire twice on each raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AdvaTot_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// One element, with Value as its text and JHANull and Rstr as attributes that are skipped
        /// while null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // An unset total is sent as 0 rather than omitted. Text is formatted in invariant
                // form with no group separators, so 12345.67m is written as "12345.67".
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                // Handlers run synchronously in subscription order. If one throws, the exception
                // reaches the caller and the remaining handlers are skipped. With no subscribers,
                // nothing is called.
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Flagged string value: the case identifier text goes into Value, alongside the JHANull and
    /// Rstr attributes. LnMtgInfo_CType serializes it first, at Order 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AgencyCaseId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        /// The text is taken verbatim, with no trimming or length check. Null means the element had
        /// no text node, while an empty string means empty text was present.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent += value;
            }
            remove {
                this.PropertyChangedEvent -= value;
            }
        }
        
        /// <summary>
        /// Reads the handler into a local so that a removal on another thread cannot turn it null
        /// after the check. No setter in this class calls it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AmrtzInt_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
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
		/// Decimal keeps base-10 amounts exact, with no binary rounding of cents.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Same shape as the other amount wrappers: text decimal plus two optional string attributes. A
    /// null JHANull or Rstr is left out of the XML rather than written empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AmrtzPmtSusp_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Value defaults to 0 when the element is present but the text is missing.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    }

    /// <summary>
    /// Amount wrapper whose decimal text is the element content; JHANull and Rstr ride along as
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Amt_Type {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// decimal is a value type, so an absent or nil element reads back as 0, which cannot be
        /// told apart from a real zero amount.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnDebtPmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset decimal writes 0 as the element text, so absence cannot be shown through Value
        /// alone.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Decimal text is written in invariant form with a period as the decimal mark, for example
        /// 1250.75.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ApprDocId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// Appraisal date wrapper, with the same date-only handling as LastRePriceDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        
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
        /// This is written as xsd:date, so any time component set on Value is lost when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike most of these types, this one carries a third attribute, JHANA, next to JHANull and
    /// Rstr; all three bind in this namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprVal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// JHANA is a separate attribute from JHANull, and each is stored on its own with no check
        /// between them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANAField = value;
            }
        }
        
        /// <summary>
        /// Value is the element's text as a decimal in plain XML number form, such as 250000.00. It
        /// stays 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApprVal_Type() {
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalEffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        /// The date type keeps only the date portion of the DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BallPmtAmt_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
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
		/// Decimal keeps base-10 amounts exact, with no binary rounding of cents.
		/// </summary>
		[XmlText]
		public decimal Value {
		get {
		    return this.valueField;
		} set {
		    this.valueField = value;
		    this.RaisePropertyChanged("Value");
		} }
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BankDisc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an XML attribute; a null value leaves the attribute out.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stays 0 when the element has no text read into it, so a zero Value alone does not show
        /// whether the service sent a number.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected in a sealed class, so it can only be called from within this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied into a local first, so a subscriber that removes itself on
            // another thread after the null check cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <summary>
  /// Beneficiary designation identifier, with JHANull and Rstr as attributes and Value as the
  /// element text.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class BenfDesigId_Type : System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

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
    /// Element text; a null Value writes no text while any set attributes are still emitted.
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
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// The handler is copied to a local first to avoid a null between the check and the call.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfPctDist_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so when the element has no text the default of 0 is not a
        /// reliable sign of "no value". Check JHANull on the wrapper instead.
        /// </summary>
        private decimal valueField;
        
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
        /// The element text is parsed as xs:decimal, so "25.5" becomes 25.5m. Text that is empty or
        /// not numeric makes deserialization fail instead of leaving 0.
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
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BilDueDt_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// DataType "date" writes only the date part, as yyyy-MM-dd. A time of day is dropped on
		/// the round trip, so 2020-03-05 14:30 comes back as 2020-03-05 00:00.
		/// </summary>
		[XmlText(DataType = "date")]
		public DateTime Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BilEscrwAmt_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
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
		/// <summary>
		/// Decimal holds the amount exactly, so fractional cents are not rounded away.
		/// </summary>
		[XmlText]
		public decimal Value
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BilIntAmt_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		/// <summary>
		/// JHANull and Rstr are XML attributes on the same element whose text is Value.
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
		[XmlText]
		public decimal Value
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BilLateChgAmt_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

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
		/// Decimal keeps base-10 amounts exact, with no binary rounding of cents.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Mapped to the 2008 TPG namespace, so elements from any other namespace do not bind to this
	/// type.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BilLeadDays_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;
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
		/// Declared int, so the element text must be a whole number.
		/// </summary>
		[XmlText]
		public int Value
		{
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Attributes JHANull and Rstr are skipped when null, and Value becomes the element text.
        /// </summary>
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            // Assigning the same code again still raises the change event.
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the check and the call on the same delegate instance.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Null attribute strings are not written; Value is the text content of the element.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // The event is raised on every set, with no comparison to the old value.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading once into a local avoids a null call if the last handler is removed on
            // another thread.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <summary>
    /// Unlike the day-count wrappers above, the body here is a string. Empty text is accepted and
    /// is read back as an empty string, not as null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgODFeeDaysType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// The text is passed through as it stands, with no trimming or validation, so any code
        /// checks have to happen elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgYrFeeCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A null Value writes an empty element, while JHANull and Rstr are written only when set.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgdOffAutoCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class City_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CntryType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Cntry_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    /// <summary>
    /// A single string value carried as element text, with optional JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatCode_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        /// <summary>
        /// The text is taken as is, with no check against any code list. Null attributes are
        /// omitted, and a null Value writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CombIntChkCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local keeps the null check and the invocation on the same
            // delegate instance.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wire type for an identifier string held as element text, with JHANull and Rstr as
    /// attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CombIntChkCustId_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on one delegate, even if
            // subscribers change in between.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsDaysCntType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvARMCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// This code value is held as text, so any string is accepted as it stands.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A null string here means the element has no text content.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // The text is taken as it stands, with no trimming or case change in this type.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvARMExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same layout, but the text content is a calendar date.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A DateTime has no null state, so this field holds DateTime.MinValue until it is set.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // DataType="date" maps this value to xs:date in yyyy-MM-dd form. The time of day is
            // dropped on write, and a value read back has a midnight time and Kind Unspecified.
            // Text with a time part or a different layout fails to parse.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same layout, with a whole-number text value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int has no null state, so this field holds 0 until it is set.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            // Text with a fraction or outside the Int32 range fails to parse.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvVarCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// This code value is held as text, so any string is accepted as it stands.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A null string here means the element has no text content.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvVar_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same layout, with a decimal as the text value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal has no null state, so this field holds 0m until it is set.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // The text is read with invariant rules. For example, "0.125" reads as 0.125m, and
            // "0,125" fails.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CouponStartDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The date is mapped as xsd:date. A value holding a time of day loses that part when
        /// serialized.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CrBurFileMainCode_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CrLifeCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CrLifeInsurStartDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// DataType "date" maps to xs:date, so only the calendar date is written, for example
        /// 2024-03-01. Any time of day on the DateTime is dropped on output, and a value read back
        /// has a time of midnight.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// JHANull and Rstr become attributes on the element, and Value becomes its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrossCollatLnCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as a plain attribute string, with no check on its content here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurCarryOvrSign_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The carryover sign is held as text, apart from the decimal amount in CurCarryOvr_Type.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A null string here means the element has no text content.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // No numeric parsing or range check applies to this text.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurCarryOvr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same layout as NewCarryOvr_Type: two optional string attributes and decimal text
        /// content.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal has no null state, so this field holds 0m until it is set.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // Parsing follows the same rules as the other decimals here. Empty text fails, and
            // exponent forms such as "1E2" are rejected.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// CurIdx_Type holds a decimal under the same rules as PrevCarryOvr_Type. Markers and value are
    /// independent, so setting JHANull leaves Value untouched.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurIdx_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // As with the other decimals, 2.50m over 2.5m is treated as equal. The stored
                // scale stays 2.5.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DDAMinBalAdv_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Value maps to the element text. JHANull and Rstr map to attributes, which are omitted
        /// while null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Value cannot be empty, so an unset amount goes out as 0. Invariant formatting
                // keeps the scale, so 25.00m is written as "25.00" and read back as 25.00m.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                // Removing a handler that was never added changes nothing. For a handler added
                // twice, each removal drops only its last copy.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DayOfWeekOccur_Type {
        private string jHANullField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DayOfWeek_Type {
        private string jHANullField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// DaysBeforeRateChg_Type holds an int under the same rules as MatGraceDays_Type. It starts at
    /// 0, and no range is enforced.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DaysBeforeRateChg_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DlqRateDays_Type holds an int under the same rules as MatGraceDays_Type. Zero and negative
    /// counts are stored as given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DlqRateIdxNum_Type holds an int under the same rules as MatGraceDays_Type. Any int,
    /// including negatives, is accepted unchecked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DlqRateMarginSign_Type carries a string value compared by reference, like
    /// NewCarryOvrSign_Type. It starts null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateMarginSign_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // This uses the same reference comparison as NewCarryOvrSign_Type.Value. An equal
                // but separate string raises "Value" again, while null replacing null raises
                // nothing.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DlqRateMargin_Type holds a decimal under the same rules as PrevCarryOvr_Type. A negative
    /// decimal is stored as given, with no range check.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRateMargin_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DlqRate_Type holds a decimal under the same rules as PrevCarryOvr_Type. No range is enforced
    /// on the value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    ///    delete flag
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Dlt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the flag's text content. The type puts no limit on which strings may be set.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wire type for an integer day value held as element text, with JHANull and Rstr as
    /// attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlyDayFinalIntPmt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Checking a local copy avoids a null call if the last handler is removed
            // concurrently.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrAcctExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serialized as one element, with Value as text and JHANull and Rstr as attributes written
        /// only when not null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // DataType "date" drops the time of day on write, so a Value at 23:59 is sent as
                // its calendar day and read back as 00:00. An unset Value is written as
                // 0001-01-01.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // A duplicate subscription makes the handler run twice per raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrAcctHldDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The element's text is Value. JHANull and Rstr are attributes, left out while null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Only the date part is serialized. A Value at 09:00 on a given day is written as
                // that day and deserialized at midnight. An unassigned Value goes out as
                // 0001-01-01.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                // With no handler subscribed this does nothing. Otherwise handlers run
                // synchronously in the order they were added.
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr become attributes, each written only when it holds a non-null string.
        /// Value is the element text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Written as the element's text with XML escaping, so "A&B" is sent as "A&amp;B"
                // and deserializes back to "A&B".
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                // Removing a handler that is not subscribed does nothing. Removing one that was
                // subscribed twice drops only its last copy.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// On the wire this is one element, carrying JHANull and Rstr as attributes (skipped while
        /// null) and Value as text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Value is element text. Characters such as "&" are escaped on write and restored
                // on read, so the string round-trips as it was set.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Each subscription appends to the invocation list, so a handler added twice is
                // called twice.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                // Removing a handler that is not subscribed leaves the list unchanged.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardExpDt_Type {
        
        /// <summary>
        /// Written as an XML attribute on the same element, beside the date text, not as a child
        /// element.
        /// </summary>
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            // Serialized as xsd:date, so only the day is written; a null Rstr simply omits the
            // attribute.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecStmtChgWav_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecStmtType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    /// <summary>
    /// The error code, kept as a string so that leading zeros and non-numeric codes survive
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPrtNotCode_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even for an equal value.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // A null Value writes no text, so the element goes out empty apart from its
                // attributes.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is not added again, so it runs once per
                // change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null while nobody is subscribed. If a handler throws, the exception
            // leaves the setter with the new value already stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwTaxRefId_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even when the value is unchanged.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // A null Value writes no text, so the element goes out empty apart from its
                // attributes.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is not added again, so it runs once per
                // change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null while nobody is subscribed. If a handler throws, the exception
            // leaves the setter with the new value already stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EvenPayCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Unset reads as 0, the same as a real zero, as in ExtFeesMTD_Type.
        /// </summary>
        private decimal valueField;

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

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesMTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// decimal is a value type, so an unset amount reads as 0 and looks the same as a real zero
        /// fee; JHANull is the member that can tell them apart.
        /// </summary>
        private decimal valueField;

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
        /// XmlText puts the decimal into the element body, written in invariant culture, e.g. 12.50
        /// with a dot whatever the machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtFeesYTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Unset reads as 0, the same as a real zero, as in ExtFeesMTD_Type.
        /// </summary>
        private decimal valueField;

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

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtMonthsLTD_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// int is a value type; an unset count reads as 0, and text outside the Int32 range fails
        /// when the XML is read.
        /// </summary>
        private int valueField;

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

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHAVACode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <summary>
    /// String-valued approval code carrying the JHANull and Rstr attributes. It is written nillable
    /// at Order 2 in the mortgage block, so a null instance becomes xsi:nil instead of being left
    /// out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBApprCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        /// Holds the element's whole text content. A null Value writes an element with no text,
        /// which is distinct from a nil element for the whole object.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent += value;
            }
            remove {
                this.PropertyChangedEvent -= value;
            }
        }
        
        /// <summary>
        /// Delegate snapshot avoids a race with unsubscribe. No setter triggers it, so bindings
        /// will not see changes made through these properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBDocCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <summary>
    /// Decimal with JHANull and Rstr attributes, for fees charged in the prior-year-to-date period.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeeChgdPYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FeeChgdPYTD_Type()
        {
        }
    }

    /// <summary>
    /// Same shape as FeeChgdPYTD_Type, for the current year-to-date figure.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeeChgdYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FeeChgdYTD_Type()
        {
        }
    }

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeePaidPYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The amount is marked as the element's text content, so it sits between the tags. Decimal
        /// text is written and read culture-invariantly.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeePaidYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// JHANull is declared as an attribute on the same element as the amount, not as a child
        /// element. It is a plain string with no validation.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstHomePur_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

	/// <summary>
	/// This type has the same shape as the decimal types, but its Value is a date, so the same null
	/// and restriction attributes apply to the foreclosure date.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ForeClosureDt_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// Defaults to DateTime.MinValue when never set, and that default is still written as
		/// element text because the property is not nullable.
		/// </summary>
		private System.DateTime valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		/// <summary>
		/// DataType "date" makes the serializer write and read only the calendar date, so any
		/// time-of-day part of Value is not kept in the XML.
		/// </summary>
		[XmlTextAttribute(DataType = "date")]
		public System.DateTime Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void RaiseIfPropertyChanged<T>(string propertyName, ref T field, T value) {
			if (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value)) {
				field = value;
				this.RaisePropertyChanged(propertyName);
			}
		}
	}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrzPmtPastDue_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr map to attributes and are omitted while null. Value maps to the
        /// element's text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Value is sent as element text and escaped as XML requires, so "<" goes out as
                // "&lt;" and comes back unchanged.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                // Handlers run synchronously in subscription order. An exception from one reaches
                // the caller, and the later handlers are not called. With none subscribed, nothing
                // happens.
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FundPct_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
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
		/// <summary>
		/// Decimal keeps the percentage's base-10 digits exact, with no binary rounding.
		/// </summary>
		[XmlText]
		public decimal Value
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FundSeqId_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;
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
		/// <summary>
		/// Declared string, so the identifier is kept as text and never parsed as a number.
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferLateChgCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferMatPmtCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Code types in this file share one shape: the code travels as the element's text content, and
    /// the JHANull and Rstr markers travel as attributes on that same element. Only that namespace
    /// lets the serializer match these elements.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferNSFCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        /// <summary>
        /// Serialized as an XML attribute, so it can sit on an element whose text is empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        /// <summary>
        /// XmlText maps this value to the element's inner text rather than to a child element, so
        /// the element has no child nodes of its own.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferOccr_Type {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        /// <summary>
        /// The text is read and written as an int, so the element's content must parse as an
        /// integer. Non-numeric text fails deserialization instead of arriving as a string.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Code for the loan date option, kept as plain text with no validation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferUseLnDtCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Value is passed through as given; an empty string and null both produce no text.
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
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class GradPmtCode_Type :
		global::System.ComponentModel.INotifyPropertyChanged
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
		/// <summary>
		/// Declared string, so the code text is kept as given and never parsed.
		/// </summary>
		[XmlText]
		public string Value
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Another string wrapper. The text is free-form, and the attributes are left out when they are
    /// null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HMDARpt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HOEPAStat_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class HighPriceMtgRateVar_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value { get; set; }
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class HighPriceMtg_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldEntireBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerifyQueryDataType_Type {
        
        /// <summary>
        /// Attribute on the data type element; Value below becomes its text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Written as the element's text content.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerifyQueryVal_Type {
        
        /// <summary>
        /// Attribute on the query value element; Value below becomes its text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Written as the element's text content.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerifyQuery_Type {
        
        /// <summary>
        /// Attribute on the query element; Value below becomes its text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Written as the element's text content.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgIncCrCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgItemsFrntBackCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgItemsPerPgCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgPrtChkOrderCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyAmt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// Held as decimal rather than double so amounts keep exact base-ten digits through
		/// serialization round trips.
		/// </summary>
		private decimal valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		/// <summary>
		/// The decimal is written as element text in invariant XML number format, independent of
		/// the current culture.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public decimal Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyExpDt_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even when the value is unchanged.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // DataType "date" writes only the calendar date, so any time of day is dropped.
                // When never set, Value goes out as 0001-01-01.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is skipped, so it runs once per change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null when there are no subscribers. A throwing handler escapes the
            // setter after the value is stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

	/// <summary>
	/// Each wrapper maps one element in this XML namespace: optional JHANull and Rstr attributes
	/// plus the element text in Value. Every wrapper is sealed, so the mapping cannot be widened by
	/// subclassing.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		/// <summary>
		/// The field-targeted NonSerialized keeps subscribed handlers out of binary serialization
		/// of the wrapper; XmlSerializer ignores events either way.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Written as an XML attribute on the element, not as a child element; a null string is
		/// omitted from the output.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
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
		
		/// <summary>
		/// Rstr is also an attribute, so it travels alongside the text value on the same element.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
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
		
		/// <summary>
		/// XmlText puts Value in the element body; the type allows only one XmlText member.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyOrigDt_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even for an equal value.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // DataType "date" writes only the calendar date, so any time of day is dropped.
                // When never set, Value goes out as 0001-01-01.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is skipped, so it runs once per change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null when there are no subscribers. A throwing handler escapes the
            // setter after the value is stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyPremium_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even when the value is unchanged.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // When never set, Value is 0, and that 0 is still written as element text.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is not added again, so it runs once per
                // change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null while nobody is subscribed. If a handler throws, the exception
            // leaves the setter with the new value already stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyRenDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// DateTime is a value type, so this field is never null; the JHANull attribute is the only
		/// way this wrapper can mark a missing value.
		/// </summary>
		private DateTime valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		/// <summary>
		/// DataType "date" maps Value to xs:date, so only the calendar date goes on the wire and
		/// any time-of-day part of the DateTime is not carried.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyTermUnit_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even for an equal value.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // A null Value writes no text, so the element goes out empty apart from its
                // attributes.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is not added again, so it runs once per
                // change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null while nobody is subscribed. If a handler throws, the exception
            // leaves the setter with the new value already stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPlcyTerm_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance is one XML element: JHANull and Rstr become attributes and Value becomes
        /// the element text.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private int valueField;

        /// <remarks/>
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
                // This string must match the property name, or listeners that filter by name miss
                // the change. It is raised on every set, even when the value is unchanged.
                RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // When never set, Value is 0 and is still written. Text read back must parse as an
                // int, or deserialization fails.
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A handler that is already subscribed is not added again, so it runs once per
                // change.
                if (propertyChangedHandler == null || !propertyChangedHandler.GetInvocationList().Contains(value))
                    propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(propertyChangedHandler, value);
            }

            remove
            {
                propertyChangedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(propertyChangedHandler, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is null while nobody is subscribed. A throwing handler escapes the setter
            // after the value is stored.
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// An interest basis element. The value is kept as free text with the JHANull and Rstr
    /// attributes alongside, and no set of allowed codes is enforced here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntBasis_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
        /// String text is stored as received. An empty element yields an empty string, not null.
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
    }

	/// <summary>
	/// The XML namespace must match the one the core-banking service uses. If it differs,
	/// deserialization yields empty objects instead of failing.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntChgdPYTD_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// A decimal cannot be absent, so an unset Value serializes as 0. Only the JHANull
		/// attribute can set a real zero apart from a null on the wire.
		/// </summary>
		private decimal valueField;

		/// <summary>
		/// XmlSerializer leaves out an attribute whose string is null, so JHANull appears only
		/// after it has been set.
		/// </summary>
		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                // The string passed must equal the property name exactly, because listeners match
                // on it. Renaming the property without this literal makes change notices name a
                // property that no longer exists.
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		/// <summary>
		/// Rstr is the access restriction carried beside the value. Like JHANull, it is left out of
		/// the XML while null.
		/// </summary>
		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		/// <summary>
		/// XmlText makes Value the element's text content, so the type serializes as, for example,
		/// &lt;IntChgdPYTD JHANull="..." Rstr="..."&gt;12.50&lt;/IntChgdPYTD&gt;.
		/// </summary>
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			// Copying the handler to a local first means a listener removed on another thread
			// between the null check and the call cannot turn the call into a null dereference.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// With no subscribers, nothing is raised and no event args are allocated.
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void RaiseIfPropertyChanged<T>(string propertyName, ref T field, T value) {
			if (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value)) {
				field = value;
				this.RaisePropertyChanged(propertyName);
			}
		}
	}

    /// <summary>
    /// Same shape as IntChgdPYTD_Type, for the year-to-date figure.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntChgdYTD_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntChgdYTD_Type()
        {
        }
    }

	/// <summary>
	/// Same shape as the other wrappers, but the text content must parse as a 32-bit integer.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntCycle_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.rstrField = value;
			}
		}

		/// <summary>
		/// Because the text is held as an int, text that is not numeric or is out of the int range
		/// makes deserialization throw. An empty value cannot be told apart from zero once the
		/// field is set.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			get {
			    return this.valueField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.valueField = value;
			}
		}
	}

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntDayMonth_Type
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntDispAcctId_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntDispAcctType_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntDisp_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntPmtDtCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // A local copy keeps the check and the call on the same delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class IntPmtPostCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntTermUnits_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// Item truncation flag, kept as a string code rather than a bool. Values outside true/false
    /// pass through unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ItmTrunc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCAvgLTD_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Cannot be null. An unset average serializes as 0, the same as a true zero average.
    /// </summary>
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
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
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public decimal Value
    {
        get => this.valueField;
        set
        {
            // Stored before notifying so listeners reading Value see the new average.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            // Handlers run synchronously. One that throws skips the rest and surfaces in this
            // setter.
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCAvg_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The JHANull and Rstr attributes are omitted while null. Value is serialized as the
        /// element's text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // When unset, Value goes out as 0 rather than being left off. Formatting is
                // invariant and keeps the scale, so 0.10m is written as "0.10", not "0.1".
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                // Removing a handler that is not on the list changes nothing. If it was added more
                // than once, only its last occurrence is removed.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCBankNetTot_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// The decimal type allows negative totals and keeps scale when written, so -25.10 stays
    /// -25.10.
    /// </summary>
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
        set
        {
            this.jHANullField = value;
            // The string must match JHANull for listeners to pick up the change.
            this.RaisePropertyChanged("JHANull");
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr
    {
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public decimal Value
    {
        get => this.valueField;
        set
        {
            // Assigned before the event. Each set raises it, even when the total is unchanged.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCClsCode_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Unlike the amount types this value is a string, so it can be null, and then the element has
    /// no text.
    /// </summary>
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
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
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public string Value
    {
        get => this.valueField;
        set
        {
            // Stored as given, with no trimming or length check. Handlers see it once the event
            // fires.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            // Handlers run synchronously, in subscription order.
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

    /// <summary>
    /// Cycle account identifier for the line of credit, held as string text like DrAcctId_Type.
    /// Leading zeros and any non-digit characters are preserved exactly as received.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class LOCCycleAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                this.propertyChanged -= value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCCycleAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are written as XML attributes on the same element whose text is Value,
        /// so one element carries all three.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is the element's text content. This type may therefore have no child elements,
        /// only attributes alongside it.
        /// </summary>
        private string valueField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Lets a bound view or caller be told which property changed, by name, through
        /// RaisePropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCDaysAtZero_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are written as attributes only when not null. Value is the element
        /// text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Value is an int, so a count that was never set is still sent as 0. Incoming text
                // that is not a whole number within Int32 range, such as "3.5" or "3000000000",
                // makes deserialization fail.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // A handler subscribed twice is called twice per raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCHighAmtDt_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Never null. An unset date is DateTime.MinValue and is still written out.
    /// </summary>
    private DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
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
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText(DataType  = "date")]
    public DateTime Value
    {
        get => this.valueField;
        set
        {
            // Only the date part survives serialization, so a time of day set here is dropped when
            // written to XML.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            // A handler that throws surfaces in the setter after the date has already changed.
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCHighAmtLTD_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Defaults to 0, so a never-set amount reaches the XML as 0 rather than being missing.
    /// </summary>
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
        set
        {
            // Null omits this attribute from the serialized element.
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr
    {
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public decimal Value
    {
        get => this.valueField;
        set
        {
            // The field changes before handlers run. Any exception they throw reaches the caller
            // with the new amount kept.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// On the wire this is one element whose text is Value, with JHANull and Rstr as attributes
        /// that are skipped while null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // An amount that was never assigned is serialized as 0. Text is parsed in
                // invariant form, so "1000.00" reads as 1000.00m and is written back with the same
                // two decimals.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                // Handlers are called synchronously in the order they were added. The call does
                // nothing while nobody is subscribed.
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Limit amount wrapper with the same text-plus-attributes layout. No bounds are enforced, so
    /// negative or zero limits pass through unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCLmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Default 0 is indistinguishable on the wire from an explicit zero limit.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Values beyond decimal range, or with more than about 28 to 29 significant digits, fail
        /// or round when parsed. They do not wrap around.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying to a local keeps the null check and the invoke consistent under concurrent
        /// unsubscription. No subscribers means no work.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCLowAmtDt_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// A value type, so it cannot be null. Unset, it holds DateTime.MinValue and is still
    /// serialized.
    /// </summary>
    private DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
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
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            // Must match the property name Rstr exactly.
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText(DataType  = "date")]
    public DateTime Value
    {
        get => this.valueField;
        set
        {
            // Set before the event so listeners read the new date. Notification repeats even when
            // the date is unchanged.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCLowAmtLTD_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// A decimal keeps its scale in the text, so 100.00 is written as 100.00, not 100.
    /// </summary>
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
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
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            // Listeners match on this exact string.
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public decimal Value
    {
        get => this.valueField;
        set
        {
            // Every set notifies, even for an unchanged amount. Handlers run before the setter
            // returns.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        // With no subscribers the new value is stored silently.
        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCLowAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Value maps to the element text and the two string properties map to attributes. A null
        /// attribute string is not written.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // As a decimal, Value has no empty state, so when left unset it is sent as 0. A
                // value such as -75.5m is written as "-75.5", in invariant form with no group
                // separators.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Each add appends to the invocation list, so a duplicate subscription gets two
                // calls per raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCNxtRedDt_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// Value uses the xs:date data type, so only the year, month and day are written. Any time of
    /// day is dropped on output, and a read value comes back at midnight.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText(DataType = "date")]
    public DateTime Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCRedPct_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The decimal Value is written as element text in invariant culture with the serializer's
    /// decimal format. Its scale is kept, so 5.50 is written as 5.50, not 5.5.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public decimal Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCRedRvwFreqUnits_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// JHANull and Rstr go out as attributes, and Value as the element text. A null string Value
    /// leaves the element with no text content, while the attributes are still written.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCRedRvwFreq_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// JHANull and Rstr are written as XML attributes on the element, and Value as its text. An int
    /// Value has no null form, so an unset value is written as 0.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private int valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public int Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

/// <remarks/>
[Serializable()]
[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LOCRegAvlBal_Type: INotifyPropertyChanged
{
    private string jHANullField;

    private string rstrField;

    /// <summary>
    /// Unset balances read and serialize as 0, since a decimal cannot be null.
    /// </summary>
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull
    {
        get => this.jHANullField;
        set
        {
            // Null leaves the attribute out of the XML, while an empty string writes it with no
            // content.
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr
    {
        get => this.rstrField;
        set
        {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }

    /// <remarks/>
    [XmlText]
    public decimal Value
    {
        get => this.valueField;
        set
        {
            // The new amount is stored before the event, so handlers reading Value get it.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName)
    {
        // We capture the event handler in a local variable first
        // to avoid a possible race condition with another thread
        // unregistering the event.
        var propertyChanged = this.PropertyChanged;

        if (propertyChanged != null)
        {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LOCSchedRedAmt_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The scheduled amount is the element text, written as a decimal in invariant culture. JHANull
    /// and Rstr sit beside it as attributes, so a wrapper carries its markers even when Value is 0.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public decimal Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastAdvaDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serialized as an element whose text is Value, with JHANull and Rstr as attributes
        /// written only when not null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // DataType "date" writes only the calendar day. A Value at 14:30 on some day goes
                // out as that day and reads back at midnight. If left unset, Value is sent as
                // 0001-01-01.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // A handler added twice is called twice per raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastExtDt_Type
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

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
        /// xs:date text as in CRAOrigRenDt_Type: the time part of the DateTime is not carried.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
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
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastIntPmtDt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset DateTime serializes as 0001-01-01; there is no null here to leave the element
        /// out.
        /// </summary>
        private System.DateTime valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType "date" writes only the date part; any time of day set on Value is lost in the
        /// XML.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastNSFDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar date in xsd:date form, for
        /// example 2024-03-15, and drop the time of day. Reading a value that carries a time part
        /// fails, so keep the time component at midnight and do not remove this setting without
        /// changing the schema.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastPayDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// DataType="date" maps Value to xs:date, so only the date part is written and the time of
        /// day is lost. For example, 2020-03-15T14:30 serializes as 2020-03-15. An unset value is
        /// DateTime.MinValue, which writes 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

	/// <summary>
	/// Value is a non-nullable DateTime, so an instance that is never set carries
	/// DateTime.MinValue.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LastPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;

        #region Public Properties

        /// <summary>
        /// Null attribute strings are left out of the output entirely, not written as empty
        /// attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// DataType "date" writes only the calendar part, as yyyy-MM-dd. Any time of day in Value
        /// is dropped on output and reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// Reading the event into a local keeps the null check and the call on the same
			// delegate.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastRenBal_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Unset reads as 0, the same as a real zero balance.
        /// </summary>
        private decimal valueField;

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

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastStmtBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Value is the element text. JHANull and Rstr are attributes, left out while their strings
        /// are null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // A balance that was never assigned is written as 0, which reads the same as a
                // real zero balance. Values use invariant formatting, so 1500.25m becomes
                // "1500.25" in any culture.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // With no subscribers nothing is called. Otherwise each handler runs on the raising
            // thread, and one that throws stops the rest.
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LateChgPaidMTD_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void RaiseIfPropertyChanged<T>(string propertyName, ref T field, T value) {
			if (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value)) {
				field = value;
				this.RaisePropertyChanged(propertyName);
			}
		}
	}

    /// <summary>
    /// Same shape as the year-to-date type, as a separate class. Renaming the class or changing its
    /// namespace changes the XML schema type it maps to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidPrevYTD_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The field is set first and then the event fires, with no equality check, so
                // setting the same amount twice raises two notifications.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the invocation on the same delegate
            // instance, even if subscribers change concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps one decimal as the text content of its element, so the amount serializes as the
    /// element body rather than as a child element or attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LateChgPaidYTD_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The field is assigned before the event fires, so a handler that reads Value sees
                // the new amount. The event fires even when the value is unchanged.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a null reference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// JHANull and Rstr become attributes on the element, and Value becomes its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LeadLnAcctId_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as a plain attribute string, with no check on its content here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

    /// <summary>
    /// JHANull and Rstr become attributes on the element, and Value becomes its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LeadLnAcctType_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as a plain attribute string, with no check on its content here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnApprvDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType date limits the value to the calendar day. It is written as yyyy-MM-dd text,
        /// and any time of day is dropped.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeatureCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnOrigSrcCode_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The code is kept as raw text. No set of allowed values is checked in this class, so any
        /// text passes through.
        /// </summary>
        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnOrignCompId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnOrignId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANA { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// The text holds an xs:decimal amount, so 1250.50 is written as "1250.50".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRecourseAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        /// <summary>
        /// Decimal is a value type, so Value defaults to 0 when the element has no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MTDAccrInt_Type : INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttributeAttribute()]
		public string JHANull {
			get {
                return this.jHANullField;
			}
			set {
                this.RaiseIfPropertyChanged("JHANull", ref this.jHANullField, value);
			}
		}

		[XmlAttributeAttribute()]
		public string Rstr {
			get {
                return this.rstrField;
			}
			set {
                this.RaiseIfPropertyChanged("Rstr", ref this.rstrField, value);
			}
		}
		
		[XmlTextAttribute()]
		public decimal Value {
			get {
                return this.valueField;
			}
			set {
                this.RaiseIfPropertyChanged("Value", ref this.valueField, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void RaiseIfPropertyChanged<T>(string propertyName, ref T field, T value) {
			if (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value)) {
				field = value;
				this.RaisePropertyChanged(propertyName);
			}
		}
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MailDirCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Constructors

        public MailDirCode_Type()
		{
			this.Value = "NoRlse";
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// JHANull and Rstr are written only when they are non-null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		public string JHANull { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string Rstr { get; set; }

        /// <summary>
        /// Value is free string text, so any code is accepted on read. No list of allowed codes is
        /// checked here.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// This local copy protects against the subscriber list changing between the test and
			// the invoke.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}

    /// <summary>
    /// MatGraceDays_Type holds an int value. int.Equals is exact, and a new instance holds 0, so
    /// assigning 0 first raises nothing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatGraceDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The text must be a whole number within int range. Text such as "30.5", or a number above
        /// 2147483647, cannot be read into this property.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Equal ints raise nothing, so repeating the current count is silent. Only a
                // different number stores and notifies.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// MatRate_Type holds a decimal under the same rules as PrevCarryOvr_Type. Value starts at 0m.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MaxPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// On the wire this type is one element. Value is its text, and JHANull and Rstr are
        /// attributes, each left out while its string is null.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Value is a decimal, so an amount that was never set is still sent as 0 rather
                // than left out. XmlSerializer writes it in invariant form and keeps its scale, so
                // 1234.50m is sent as "1234.50" whatever the thread culture.
                this.valueField = value;
            }
        }

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Adding the same handler twice makes it run twice on each raise.
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value);
            }
            remove {
                this.PropertyChangedEvent = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Wrapper for a decimal amount with JHANull and Rstr attributes. The amount is written as the
    /// element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MinPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because decimal cannot be null, an unset amount is sent as 0. JHANull is what separates
        /// a real zero from a missing amount.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The text must parse as an XML decimal, for example 25.00. Malformed text makes
        /// deserialisation throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MultiDrCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Checking a local copy rather than the event field avoids invoking a null delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MultiRateCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy stops a concurrent unsubscribe from making the invocation null.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegAmrtzOrignBal_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset decimal serializes as 0.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Decimal text uses invariant formatting, for example 1250.75.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetWorth_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// Value is an int, so it is always written. A zero cannot be told apart from one never
        /// set, and text with a fraction or outside the Int32 range fails to deserialize.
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
    }

    /// <summary>
    /// NewCarryOvr_Type holds a decimal under the same rules as PrevCarryOvr_Type. Only a numeric
    /// change raises "Value".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewCarryOvr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((this.jHANullField != null)) {
                    if ((this.jHANullField.Equals(value) != true)) {
                        this.jHANullField = value;
                        this.RaisePropertyChanged("JHANull");
                    }
                }
                else {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((this.rstrField != null)) {
                    if ((this.rstrField.Equals(value) != true)) {
                        this.rstrField = value;
                        this.RaisePropertyChanged("Rstr");
                    }
                }
                else {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class NonCrBurRptRsn_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Item count held as int, so only whole-number text deserializes.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class NumAllowReDepItems_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        public event PropertyChangedEventHandler PropertyChanged;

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

        protected void RaisePropertyChanged( string propertyName ) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class NumUnit_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANA { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value { get; set; }
  }

    /// <summary>
    /// Next statement date, carried as an xs:date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NxtStmtDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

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
        /// DataType "date" writes only the date part, for example 2024-03-05, and drops the time.
        /// Any time of day set on the DateTime is lost on the round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// This wrapper carries no JHANull or Rstr attributes, so only the amount is exchanged. Code
    /// that handles the other wrappers in a generic way cannot expect those attributes here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODChgAccr_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The body is written with XmlConvert, which uses invariant formatting with a period as the
    /// decimal separator and no digit grouping. For example, 1234.50m is written as 1234.50 and
    /// keeps its trailing zero, so culture settings do not change the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODHighBal_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Text that is not a valid xsd:decimal, empty text included, makes deserialisation throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Notice days held as int. A negative number in the text is accepted, since this type adds no
    /// range check.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ODNot1Days_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        public event PropertyChangedEventHandler PropertyChanged;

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

        protected void RaisePropertyChanged( string propertyName ) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a notice day-count wrapper with a whole-number body and two optional attributes. The
    /// four classes that follow share the same shape and the same XML rules, so a change to one
    /// usually belongs in all five.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot2Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <summary>
        /// This is written as an attribute only when it is non-null. A null value leaves the
        /// attribute out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// XmlText puts the number in the element body, and JHANull and Rstr go on the element as
        /// attributes. Empty or non-numeric text makes deserialisation throw, because int has no
        /// empty value. A missing element leaves the whole object null rather than a zero day
        /// count.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        /// <summary>
        /// Nothing in these classes raises this event, so subscribers get no notice when a property
        /// is set.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot3Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot4Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot5Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODNot6Days_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper for a text code with JHANull and Rstr attributes. The code is written as the element
    /// body.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODProtPmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The element text. A null value produces an empty element, and a null attribute is simply
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OpenDt_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so an unset value holds DateTime.MinValue rather than being
        /// absent.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set { rstrField = value; }
        }

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the calendar date (yyyy-MM-dd), so any
        /// time-of-day part of the DateTime is dropped from the XML text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            get {
                return this.valueField;
            }
            set { valueField = value; }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthChgAmt_Type : INotifyPropertyChanged {
        
        /// <summary>
        /// Unlike most types in this file, this one has no Rstr attribute, so only JHANull and the
        /// text are carried.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// An unset decimal serializes as 0.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Decimal text is invariant, for example 42.5.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// The same copy-then-invoke pattern as the other types guards against a concurrent
        /// unsubscribe.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Flag or code for adding the overline fee to the next bill. It is kept as a string rather
    /// than a bool, so its text passes through unchanged.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrLineFeeAddNxtBil_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Overline fee amount as decimal element text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrLineFeeAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMICancelCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlText]
		public string Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMICancelDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private DateTime valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		/// <summary>
		/// Mapped as xs:date like the other date wrappers: only year, month and day of Value are
		/// represented in the XML text.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMICancelNotCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlText]
		public string Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMIExpDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private DateTime valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		/// <summary>
		/// Mapped as xs:date, so any time component set on Value is not part of the serialized
		/// form.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMILTVNotCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlText]
		public string Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// An integer element value with optional JHANull and Rstr attributes, each omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PartIdNum_Type
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        /// <summary>
        /// Value is always written. An element without text leaves it at 0, and text outside the
        /// int range or not numeric makes reading throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayAllIntCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the handler avoids a race with concurrent unsubscription between the
            // null check and the call.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The JHANull and Rstr attributes are the null and restriction markers that travel beside the
    /// text value. They are independent of Value and of each other.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PayIntEOMCode_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[XmlAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			}
		}
		
		[XmlText()]
		public string Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			}
		}
	}

    /// <summary>
    /// A single string value carried as element text, with optional JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayoffPend_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        /// <summary>
        /// Kept as a string, so any text is kept without conversion. Null attributes are omitted,
        /// and a null Value writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// Percentage of balance used for re-amortization, as decimal element text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PctBalReAmrtz_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// String-valued code wrapper like SrcFundsCode_Type; the value is written as element text
    /// without any check.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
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
                this.RaisePropertyChanged("JHANull");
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
                this.RaisePropertyChanged("Rstr");
            }
        }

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
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtAmtTot_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Date-only element; no JHANull or Rstr attributes are carried for this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtDueDt_Type
    {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// DataType "date" writes only the calendar date, so any time of day on Value is dropped
        /// when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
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
    }

    [Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtExcpCode_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtGraceDays_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A Value of 0 and an unset Value both serialize as 0.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Cap on re-amortized payments, as decimal element text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzCap_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Each instance carries one value as element text plus its optional attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzDayOfMonth_Type : INotifyPropertyChanged {
        
        /// <summary>
        /// Null values for the string attributes leave the attribute out of the output.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int cannot be null, so Value always appears in the element text. An unset value
        /// writes 0, which a reader cannot tell apart from a real 0.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The setter raises PropertyChanged even when the new value equals the old one, so
                // listeners may see repeated notifications.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's inner text; XmlSerializer writes the attributes before
        /// it.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Notification is raised after the field is stored, so a listener reading Value
                // sees the new value.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Explicit add and remove route subscriptions to the private delegate, which the raise
        /// method reads.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// The name passed must match the property name exactly, since listeners often compare it
        /// with a string.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a listener that unsubscribes on another
            // thread between the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            // With no subscribers the event is skipped; setters stay usable with no listener
            // attached.
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Re-amortization date. Its text is a calendar date rather than a number or a code.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzDt_Type {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType "date" maps the value to an XML date with no time part, so any time of day in
        /// the DateTime is not carried in the text.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzFreqCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A null string writes an element with no text; it does not remove the element.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzFreq_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// An int Value of 0 is written as 0, so an unset value and a real 0 look the same to a
        /// reader.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Period code kept as a string, so no set of allowed codes is enforced at this layer.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzPeriodCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Re-amortization period held as a whole number. The matching period code type carries its
    /// unit or kind as free text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzPeriod_Type {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The text is an XML integer, so a fractional or non-numeric period cannot map to this
        /// property.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Suspense posting code kept as raw string text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtSuspPostCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Total payment amount as decimal element text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtTotAmt_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostAdvCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PostPmtPastDueCode_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;


		private string rstrField;


		private string valueField;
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
		/// Declared string, so the code text is kept as given and never parsed.
		/// </summary>
		[XmlText]
		public string Value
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PostPmtPastDueDay_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;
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
		/// Declared int, so the element text must be a whole number.
		/// </summary>
		[XmlText]
		public int Value
		{
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PostPmtPrePaidCode_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;


		private string rstrField;


		private string valueField;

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
		/// <summary>
		/// Declared string, so the code text is kept as given and never parsed.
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
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PostPrincCurtCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// First of five posting sequence codes. The five types are identical apart from their names,
    /// and the ordinal in each name identifies the slot.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq1Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Second posting sequence code, shaped the same as the first.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq2Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Third posting sequence code, shaped the same as the first.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq3Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Fourth posting sequence code, shaped the same as the first.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq4Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Fifth posting sequence code, shaped the same as the first.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq5Code_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Setting for posting short payments, kept as string text rather than a bool.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostShortPmts_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// SrchType exists only on this wrapper; it is sent as given, with no checking.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostalCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidAmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// String text keeps leading and trailing whitespace as received.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidNum_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// The text must parse as xs:int during deserialization; a fractional or out-of-range
        /// number such as 2147483648 makes the serializer throw rather than truncate.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The type is bound to this XML namespace, so incoming elements must carry the same namespace
    /// URI or the serializer will not match them to this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrePaidPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backs the JHANull attribute, which marks the element as explicitly null rather than just
        /// absent.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute, the restriction marker that travels with the value.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Holds the element's text content as a decimal; a decimal value type cannot itself be
        /// null, so nullness is carried only by the JHANull attribute.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Written as an attribute on the element, not as a child element; renaming the property
        /// changes the attribute name on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// Maps to the element's inner text. The serializer reads and writes decimals in invariant
        /// culture, so a period is the decimal separator whatever the host's locale.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A single string value carried as element text, with optional JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenCode_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        /// <summary>
        /// No check against a code list is made here. Null attributes are left out on write, and a
        /// null Value writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// Life-to-date prepayment penalty as decimal text. It sits alongside the PYTD and YTD types,
    /// which share the same shape.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenLTD_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Prepayment penalty for the PYTD period, as decimal text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenPYTD_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// String-valued code with the JHANull and Rstr attributes. It is written nillable at Order 1
    /// inside the mortgage block, so a null instance becomes xsi:nil instead of being left out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PredatoryLnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        /// Code text is kept as sent. No list of allowed codes is enforced on this side, so
        /// unexpected values pass through without error.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent += value;
            }
            remove {
                this.PropertyChangedEvent -= value;
            }
        }
        
        /// <summary>
        /// Local copy prevents a null call if the subscriber list empties between check and call.
        /// The property setters here never raise it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A single string value carried as element text, with optional JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevStat_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        /// <summary>
        /// The text is taken as is on read. Null attributes are omitted, and a null Value produces
        /// an element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrincPaidPYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The principal amount is the element's text content. A decimal keeps cents exactly, with
        /// no binary rounding.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrincPaidYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// JHANull and Rstr are carried as attributes next to the text value. Renaming the property
        /// changes the attribute name on the wire.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// The text holds an xs:decimal amount, so 1250.50 is written as "1250.50".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PriorLienAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        /// <summary>
        /// Decimal is a value type and cannot hold null, so an absent amount cannot be told apart
        /// from zero through Value alone.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProdCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// JHANull and Rstr become attributes on the element, and Value becomes its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProjectLnPhase_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as a plain attribute string, with no check on its content here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

    /// <summary>
    /// JHANull and Rstr become attributes on the element, and Value becomes its text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropDesc_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as a plain attribute string, with no check on its content here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
        } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
        } }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
        } }
    }

	/// <summary>
	/// String wrapper for property legal info, with the same attribute-plus-text shape as the other
	/// string wrappers here.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PropLegalInfo_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlText]
		public string Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PropParcelId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlAttribute]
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
		
		[System.Xml.Serialization.XmlText]
		public string Value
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
		
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Serializes as one element in the jXchange 2008 namespace: the decimal Value is the element
    /// text, while JHANull and Rstr are attributes on it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.Serializable()]
	public sealed class PropPurchaseAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A decimal cannot be null, so the text is always written. If Value is never set it goes
        /// out as 0. For example, the text 250000.00 reads back as 250000.00m.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }

        /// <summary>
        /// Every setter raises this, even when the value is unchanged. The handler is copied to a
        /// local before the null check.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changedEvent = this.propertyChangedHandler;
            if ((changedEvent != null)) {
                changedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A single string value carried as element text, with optional JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtBilNotCode_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        /// <summary>
        /// No validation is applied to the text. Null attributes are left out on write, and a null
        /// Value writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <summary>
    /// This is written in the 2008 TPG namespace. Its element name depends on the property that
    /// holds it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtCouponBook_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull maps to an attribute, and a null value leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Element body text. Only one XmlText member may exist per type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PrtIntChkCode_Type {
			
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[XmlAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			}
		}
		
		[XmlText()]
		public string Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			}
		}
	}

    /// <summary>
    /// Code value with the usual attributes. The text is kept as a string and not parsed, so any
    /// characters pass through.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtIntNotCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtPartRcpt_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Receipt print indicator carried as a string, so any code value passes through without
    /// validation here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtRcpt_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// Kept as string rather than bool so values outside true and false survive a round trip
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpFirstPmtCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Interest share for a participant, held as a decimal with no range check.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpIntPmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpPmtSplitCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Principal share for a participant, held as a decimal with no range check.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpPrincPmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Although named as an identifier, this sequence id is kept as a string, so values like 007
    /// and 7 stay distinct.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PrtcpSeqId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike its sibling types, this one carries a decimal text value rather than a string. It is
    /// serialized under the 2008 TPG namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PtPaid_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull stays a string attribute even though Value is numeric. A null JHANull is
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// A decimal is a value type, so the field holds 0 until assigned. The text uses invariant
        /// format, so 1234.50 is written as "1234.50", with no group separators.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PurpCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Public Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Value is an unchecked string, so any purpose code passes through as is.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// Snapshotting the delegate prevents a null dereference under a concurrent
			// unsubscribe.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class QualMtgCode_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class QualResMtgCode_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

	/// <summary>
	/// Upper bound of the variable rate as decimal element text, with JHANull and Rstr attributes.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateCeil_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}
		
		/// <summary>
		/// Text "8.000" keeps scale 3 as 8.000m.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Rate review date as element text, with JHANull and Rstr attributes beside it.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRevDt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}
		
		/// <summary>
		/// DataType date writes only the year-month-day part. Any time of day is dropped.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Term units as free string text. There is no enum, so unknown unit codes still deserialize.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRevTermUnits_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;
		
		/// <summary>
		/// The markers map to XML attributes, not child elements.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Review term as whole-number text. Fractional text such as "1.5" fails to deserialize.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRevTerm_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;
		
		/// <summary>
		/// JHANull and Rstr map to attributes on this element.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateSchedCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the handler keeps the null check and the call on the same delegate
            // instance.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RcptDlvryMthd_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReAmrtzDOM_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The element text maps to int, so it must be a whole number. Fractional or empty text
        /// fails to parse on read.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReAmrtzPmtDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The date is exchanged as xsd:date text, yyyy-MM-dd, with no time-of-day or offset part.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Redeposit notice code held as string text, with the same layout as the other code types.
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class ReDepNotCode_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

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

        [XmlText]
        public string Value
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

        protected void RaisePropertyChanged( string propertyName ) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseDay_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Left at 0 when no value is read, which looks the same as a real zero.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copied into a local so a concurrent unsubscribe between the check and the call cannot
        /// make the call hit null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoursePct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseTermUnit_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedPrinc_Type {
        
        /// <summary>
        /// JHANull and Rstr are carried as attributes next to the text value. Neither is checked
        /// here.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The text is kept as a string, so the value is not parsed or validated when it is read.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// This is a sealed serializable type in the 2008 TPG namespace, named in XML by its owning
    /// property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RestructuredDr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Rstr maps to an attribute, and a null value is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This string is serialized as the element's text body. XmlSerializer rejects a second
        /// XmlText member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is written under the 2008 TPG namespace. The referencing property supplies the element
    /// name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RewriteToLnAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull becomes an attribute on the element. A null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Element text content. Only one XmlText member is permitted per type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is the status carried first in both response messages. Its Value is the element text,
    /// and every set raises PropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RsStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a sealed serializable type in the 2008 TPG namespace. The element name is taken from
    /// the property that references it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrAdvaOvrLmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull is carried as an attribute, and it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This is the element's text content. A second XmlText member would make XmlSerializer
        /// fail to build a serializer.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This type serializes into the 2008 TPG namespace. Renaming the namespace breaks matching
    /// with existing XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrAdva_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Rstr is an XML attribute. XmlSerializer writes nothing for it when the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This string is the text node inside the element, alongside the two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <summary>
  /// Salutation name element of x_PersonName_CType; it has the same shape as LegalName_Type.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SalName_Type : System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;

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
    /// Null writes no text, leaving at most the attributes.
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
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// The handler is copied to a local before the check so a concurrent unsubscribe cannot null
    /// it.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SecdMktAgencyType_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SecdMtgCode_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgCycle_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.rstrField = value;
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
			    return this.valueField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.valueField = value;
			}
		}
	}

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAlgSymb_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <summary>
	/// Wrapper for one text value plus two optional XML attributes. JHANull and Rstr become
	/// attributes on the element, and Value becomes its text content.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgLvl_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.rstrField = value;
			}
		}

		/// <summary>
		/// XmlText puts the value in the element body, not in a child element. A class may have
		/// only one XmlText member.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
			    return this.valueField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.valueField = value;
			}
		}
	}

	/// <summary>
	/// Same attribute-plus-text shape as SerChgLvl_Type, but the text is read as a date.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgWavExpDt_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.rstrField = value;
			}
		}

		/// <summary>
		/// DataType "date" writes only the calendar part in xs:date form, so any time of day is not
		/// carried over. Text that is not a valid xs:date fails deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			get {
			    return this.valueField;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			    this.valueField = value;
			}
		}
	}

    /// <summary>
    /// Service charge waiver flag kept as text, with JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgWav_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Null omits the JHANull attribute from the element.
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
        /// The text is unchecked, so any value the provider sends is stored and sent back
        /// unchanged.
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
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ShareNatCrLn_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// String-valued code wrapper; no check is made on the code, and null attributes are omitted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcFundsCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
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
                this.RaisePropertyChanged("JHANull");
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
                this.RaisePropertyChanged("Rstr");
            }
        }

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
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateApprLicId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// Carries MaskVal in addition to the usual null and restriction flags. The text value sits in
    /// the element body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateProv_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class StateSupvApprLicId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// This is serialized under the 2008 TPG namespace. The holding property names the element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class State_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Rstr maps to an attribute. A null value means no attribute is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This becomes the element body as plain text. Only one XmlText member may exist per type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCrInt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtCycResetFreqCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    /// <summary>
    /// The statement day is an int. This type does not check it against a calendar range, so any
    /// int value is accepted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtDay_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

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
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFormatCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFreqCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    /// <summary>
    /// The frequency is parsed as an int from element text, with the same empty-text and range
    /// rules as RecCnt_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFreq_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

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
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtPasCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtPrtCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtSerChg_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    /// <summary>
    /// Unlike its neighbours, this type has no JHANull attribute and carries only Rstr and the text
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopNotCode_Type {
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Differs from the plain string wrappers by the JHANA and MaskVal attributes; all are sent as
    /// plain strings with no checking here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr1_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    /// <summary>
    /// This type is written in the 2008 TPG namespace. Both the XmlType namespace and the property
    /// names must match the schema for round trips.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StudentLnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull is an attribute, not a child element. A null string is skipped on output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Element text content. Whitespace inside the text is kept as part of the string when
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SubDebtCode_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// This is a sealed serializable type in the 2008 TPG namespace. Its element name comes from
    /// the referencing property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SubPrimeLnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Rstr is emitted as an attribute. A null value leaves the attribute out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This string becomes the element's inner text. Adding another XmlText member would make
        /// XmlSerializer reject the type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Carries the linked account type as string text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper for the sweep balance type code.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepBalType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Decimal ceiling balance for the linked account, written as element text. It defaults to 0
    /// when never assigned.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepCeilBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Sweep charge amount, held as a decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepChgAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Decimal text here follows the same rules. When the element is absent, the value is 0,
        /// and that cannot be told apart from a real zero charge.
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
    }

    /// <summary>
    /// String wrapper for the charge code. It pairs with SweepChgDesc in the inquiry record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepChgCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// String wrapper for the sweep class code. Its description travels separately, as
    /// SweepClassDesc in the inquiry record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepClassCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Decimal floor balance for the linked account. It defaults to 0 when never assigned, which
    /// cannot be told apart from an explicit zero floor.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFlrBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper for the transfer code. It pairs with SweepFltXferDesc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFltXferCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Increment balance from the master account, held as a decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFromMasterIncrBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Decimal text here follows the same rules: invariant format, and empty text throws on
        /// read.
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
    }

    /// <summary>
    /// Carries the level at which funds sweep from the master account. Like the to-master level, it
    /// is kept as unparsed string text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFromMasterLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper for the notice code. It pairs with SweepNotDesc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepNotCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Carries the sweep participation type as string text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepPartType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Attributes on each wrapper are independent of the text value. Setting one does not clear
        /// or change the others.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Serialized as element text. An empty string and null both yield an element with no
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper for the payoff code. It pairs with SweepPayoffDesc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepPayoffCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Leaf value in the jXchange namespace. The JHANull and Rstr attributes come with the element
    /// text in Value. Because Value uses XmlText, the class cannot also hold child elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepResetCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as a JHANull attribute on the element. When it is null, the attribute is left
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            // NoInlining stops the JIT from inlining this setter, so every assignment goes through
            // a real call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Written as an Rstr attribute. When it is null, the attribute is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Holds the element's text content. A null Value gives an empty element, and reading an
        /// empty element gives an empty string rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// XmlSerializer and the message contract serializer need a public parameterless
        /// constructor to create instances when reading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SweepResetCode_Type() {
        }
    }

    /// <summary>
    /// String wrapper for the restriction code. It pairs with SweepRstrDesc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepRstrCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Decimal target balance. It is used by SweepAcctInfo_CType under the element name
    /// SweepFlrTgtBal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepTgtBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Increment balance toward the master account, held as a decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepToMasterIncrBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// The decimal parse rules apply here too. A value such as "250.00" reads back as 250.00,
        /// and precision is kept because decimal stores a scale.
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
    }

    /// <summary>
    /// Carries the level at which funds sweep to the master account. It is held as a string, so the
    /// value is not checked to be numeric here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepToMasterLvl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SynAgentId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class SynMemberId_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// A string code type with the same attribute and text layout as the other codes, in the shared
    /// TPG namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRateCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The code travels as the element's text, unparsed, so any string is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRateEffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        /// Same xs:date mapping as the expiry date. Any time component is dropped on output.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRateExpDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        /// DataType="date" maps to xs:date: only the date part is written, so a time of day on the
        /// DateTime is dropped. For example, 2:30 PM on a given day serializes as just that day's
        /// date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Each wrapper carries one value as element text, plus two optional attributes. The namespace
    /// must match the service schema exactly, or elements from the peer are not bound to this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TeaserRate_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// XML attribute on the element, separate from the text value. When it is absent the string
        /// stays null.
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
        
        /// <summary>
        /// Second optional attribute, read independently of JHANull and Value.
        /// </summary>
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
        /// The element's text is parsed as xs:decimal. Text that is not a valid decimal fails
        /// deserialization instead of yielding zero.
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
    }

    /// <summary>
    /// Instances serialize under the 2008 TPG namespace. The containing property decides the
    /// element name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TitleNeeded_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// JHANull maps to an XML attribute. When it is null, XmlSerializer omits it rather than
        /// writing an empty attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Text content of the element. Only one XmlText member is allowed per type, so extra data
        /// must go in attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TotIntAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Total interest is the element's text. Decimal holds 28 to 29 significant digits, so
        /// large amounts keep their cents exactly.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Transaction code wrapper shared by TrnCodeCode and DrTrnCodeCode on the transfer record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCodeCode_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// String content keeps leading zeros in codes that a numeric type would strip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class UEInsurCompCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is serialized in the 2008 TPG namespace. The class is sealed, so the set of attributes
    /// and text is fixed here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class VehicleId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <summary>
        /// Rstr is written as an attribute next to JHANull. A null value produces no attribute at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This string is the element's body text, so the element carries attributes plus one text
        /// value and no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// XmlSerializer writes this type under the 2008 TPG namespace. The element name comes from the
    /// property that holds an instance, not from this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WatchListCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// This is an attribute of the element, not a child element. XmlSerializer leaves the
        /// attribute out when the string is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlText makes this string the element's text content. XmlSerializer rejects a type with
        /// a second XmlText member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class YrFeeChgDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Only the date part is exchanged, as xsd:date text. When reading, the time of day comes
        /// back as midnight.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class YrPmtIncrPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [System.Xml.Serialization.XmlText()]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }

            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper for the title text, with JHANull and SrchType attributes. Null attributes are left
    /// out of the element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitle_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get;
            set;
        }
        
        /// <summary>
        /// The element text content. A null Value gives an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Snapshots the handler to avoid a race with concurrent unsubscribe.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Follows the same text-plus-JHANull pattern without Rstr. Nothing shown in this file refers
    /// to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddlNameStat_Type {
        
        private string jHANullField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoChgRateIdx_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Available-balance calculation code held as a string, so values are not checked against any
    /// list here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalCalcCode_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// Empty text and a null value both serialize as an element with no content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// JHANull and Rstr become attributes and Value the element text; null attribute values are
        /// left out of the XML.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Notification is raised after the store and also for unchanged values.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the field once into a local keeps a concurrent unsubscribe from causing a
            // null call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Both attributes are omitted from the XML when null, and Value is written as the text
        /// content.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Setting the same value again still raises the change event.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy guards the null check against a handler being removed between check
            // and invoke.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceFormatCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Attributes JHANull and Rstr are skipped when null; Value supplies the element text.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // The event fires on every assignment, even when the value does not change.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // A single read of the field into a local means the call cannot hit a delegate nulled
            // after the check.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAdviceFormatDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Null attribute strings are not serialized; Value is the text node of the element.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Every assignment raises the notification, including repeats of the current value.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local snapshot prevents a concurrent unsubscribe from making the invocation
            // fail.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwAge_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Value is an int, so an unset age reads as 0 and is written as 0; absence has to be shown
        /// through the element's nil or JHANull instead.
        /// </summary>
        private int valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            // Non-numeric element text fails deserialization rather than giving a default.
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied before the null check so a concurrent removal cannot null it
            // mid-call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwBirthDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// DateTime is a value type, so an unset birth date reads as DateTime.MinValue and is
        /// serialized as that date, not omitted.
        /// </summary>
        private System.DateTime valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps a handler removed on another thread from turning into a null
            // call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwEthnicCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// JHANull and Rstr are attributes left out when null; Value is the element text.
        /// </summary>
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // The change event fires even if the same value is assigned again.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the field means the null check and the call see one delegate.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwEthnicDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Null attributes are not serialized; Value is written as the text of the element.
        /// </summary>
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // Each assignment raises the notification, including unchanged values.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The copy to a local keeps a concurrent unsubscribe from causing a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    /// <summary>
    /// String wrapper with JHANull and Rstr markers. The identifier is kept as text, so no numeric
    /// parsing or loss of leading zeros takes place.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwFICOId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfoTxt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Value is mapped to element text and the other two strings to attributes; a null
        /// attribute is not written.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            // The change event fires even when the same value is assigned again.
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value); }
            remove { this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value); }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copy to a local so the null check and the call see the same delegate even if a
            // handler is removed concurrently.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) { handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BrandCode_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set { jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set { rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            set { valueField = value; }
        }
    }

    /// <summary>
    /// CalMonth has no JHANull or Rstr attribute; only the text is bound. It is kept as a string,
    /// so no month range is enforced at this point.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalMonth_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set => this.valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalYr_Type {

        /// <summary>
        /// The year is parsed as int. Empty or non-numeric text fails deserialization instead of
        /// defaulting to zero.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set => this.valueField = value;
        }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgAcctId_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgAcctType_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgMthd_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// A string Value whose text is null writes an empty element rather than leaving the
        /// element out. Only a null ChgMthd on the parent leaves it out.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a string-valued element that carries JHANull and Rstr attributes alongside its text.
    /// The text maps to Value and the two attributes map to their own properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsRsnCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is taken as a raw string, and nothing here interprets it. A caller has to check
        /// it to tell an explicit null from an absent or empty value.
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
        /// XmlText maps the element's character content to this property, so an empty element reads
        /// back as an empty string rather than as null.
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
    }

    /// <summary>
    /// Date wrapper whose text uses the xs:date form, for example 2020-03-15, with no time part.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatItemDocDt_Type {
        
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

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
        /// DataType date drops the time of day on output; an unset value is written as 0001-01-01
        /// because DateTime cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Amount wrapper; the text is parsed as xs:decimal, so non-numeric or empty text fails
    /// deserialization instead of yielding zero.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatValAmt_Type {
        
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        /// Decimal is a value type, so an unset amount still serializes as 0 unless the element
        /// itself is left out.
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class County_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// This type has only a text Value, with no null marker or restriction flag, unlike
    /// CrBurTranCode_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurTranDesc_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Same shape as the other simple wrappers: text value plus JHANull and Rstr attributes, each
    /// omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CusipBankId_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        /// Written as the element's text; a null string gives an element with no text content.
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
    }

    /// <summary>
    /// Simple value wrapper: the text content is the value, while JHANull and Rstr travel as
    /// attributes on the same element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CusipId_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        /// Written as the element's text; a null string gives an element with no text content.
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
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DiscAmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The text must parse as a decimal when read. Text such as an empty string makes
        /// deserialization fail.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DiscPct_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlvryPt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Description text with the common JHANull and Rstr attributes; attributes left null are
    /// omitted from output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDesc_Type {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// Text content is written as given; null writes an empty element body.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Has the same shape as the other string code wrappers. Only the element name and the XML type
    /// name differ.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclRealEstateRptCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is the value wrapper used by FASB91AmrtzCode. JHANull and Rstr are attributes, and
    /// Value is the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is stored as a raw string. When it is null, the attribute is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is stored as a raw string. When it is null, the attribute is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The local copy protects against a concurrent unsubscribe leaving the handler null
            // when it is invoked.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper used by FASB91AmrtzSoldCode. JHANull and Rstr are attributes, and
    /// Value is the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzSoldCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is stored uninterpreted. When it is null, the attribute is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is stored uninterpreted. When it is null, the attribute is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The local copy prevents a null invocation if the last subscriber leaves on another
            // thread.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper used by FASB91AutoChg. JHANull and Rstr are attributes, and Value
    /// is the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AutoChg_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is stored uninterpreted. When it is null, the attribute is not written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is stored uninterpreted. When it is null, the attribute is not written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The handler is copied before the null check, so a concurrent unsubscribe cannot make
            // the call throw.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper for the cost amount. Value is a decimal, so the text must parse as
    /// an XML decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Cost_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// Value cannot be null. This attribute is therefore the only way this type marks the cost
        /// as absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The default of 0 is written as "0". An unset cost cannot be told from a real zero cost
        /// unless JHANull marks it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The local copy keeps a concurrent unsubscribe from turning the invocation into a
            // null call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper for the fee amount. Value is a decimal, so the text must parse as
    /// an XML decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Fee_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// Value cannot be null. This attribute is therefore the only way this type marks the
        /// amount as absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A new instance holds 0 and writes "0" unless Value is set. An unset fee and a real zero
        /// fee look the same unless JHANull says otherwise.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The handler is copied to a local so that a concurrent unsubscribe cannot cause a
            // null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper used by FASB91LOC. JHANull and Rstr are XML attributes, and Value
    /// is the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91LOC_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is kept as a raw string. This class never interprets it, and a null value leaves
        /// the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is also kept as an uninterpreted string. When it is null, the attribute is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Value is the element's text content. A null value produces an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper for the maturity date. Value is a DateTime serialized as an XML
    /// date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91MatDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// A DateTime cannot be null. This attribute is therefore the only way this type marks the
        /// date as absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Only the date part is written, and the time of day is lost on a round trip. An unset
        /// Value is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The handler is copied to a local so that a concurrent unsubscribe cannot cause a
            // null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper for the origination date. Value is a DateTime serialized as an XML
    /// date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91OrigDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// A DateTime cannot be null. This attribute is therefore the only way this type marks the
        /// date as absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// With DataType "date", only the date part is written, and any time of day is dropped. An
        /// unset Value is DateTime.MinValue and is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The handler is copied before the check, so an unsubscribe on another thread cannot
            // make the call fail.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

    /// <summary>
    /// This is the value wrapper used by FASB91TypeCode. JHANull and Rstr are attributes, and Value
    /// is the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91TypeCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull is stored as given, with no interpretation. When it is null, the attribute is
        /// not written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr is stored as given, with no interpretation. When it is null, the attribute is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The handler is copied to a local so that an unsubscribe between the check and the
            // call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class FHLBSICTxt_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class FHLBSIC_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

    /// <summary>
    /// The body is a long, so the alternate account id must be all digits within the Int64 range to
    /// deserialize.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAltAcctId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A long cannot hold null; absence has to travel through JHANull.
        /// </summary>
        private long valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAltAcctType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The body is a decimal, parsed and written in the invariant XML number form (for example
    /// "6.25"), whatever the local culture.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAltRate_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// The code is kept as string text with no enumeration check here. Any value in the message
        /// is accepted as is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as the code wrapper, but the body is a date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithEffDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime cannot hold null. Only the JHANull attribute can mark this value as absent.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// DataType "date" makes the serializer write and read only the xsd:date form (year, month
        /// and day). Any time of day or offset set on Value is not sent, so a round trip keeps only
        /// the calendar date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Fixed withholding amount as a decimal body. Decimal keeps exact cents, so 0.10 + 0.20 is
    /// exactly 0.30.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithFixAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Month-to-date total. It has the same layout as the quarter, year and last-year totals below,
    /// so changes to one usually belong in all four.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithMTD_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Fee_Type {
        
        /// <summary>
        /// JHANull and Rstr are attributes that go alongside the amount held in the element text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The fee is a decimal, not a nullable type, so an unset fee writes 0. A value of 0 can
        /// therefore mean either no fee was set or the fee is zero.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same form, with attributes plus text. Used as a nullable member of AcctCombStmtInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ForceComb_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceComb_Type() {
        }
    }

    /// <summary>
    /// Fraud-suspicion code held as plain text along with the same JHANull and Rstr attributes as
    /// the other code types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FraudSusType_Type
    {

        private string jHANullField;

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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HousingInfoTxt_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Free text is kept exactly as received, including any surrounding whitespace.
        /// </summary>
        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <summary>
    /// Same form, with attributes plus text. Used as a nullable member of AcctCombStmtInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncEFTStmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IncEFTStmt_Type() {
        }
    }

    /// <summary>
    /// This shape is shared by every *_Type class below: two string attributes and the element text
    /// in Value. The attribute names are used exactly as the schema spells them. An attribute
    /// holding null is not written.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class KeyDepAmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // String properties also compare by reference. Assigning an equal string held in a
                // different instance raises the event even though the text is unchanged.
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// Value is a value type, so whenever the element is present its text is always written,
        /// and 0 is written when it was never set. To send no amount at all, leave KeyDepAmt null
        /// on the parent.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // decimal.Equals ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00m
                // over a stored 1.0m raises no event and keeps the old scale, so the XML text
                // stays "1.0".
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LienPositCode_Type
    {

        /// <summary>
        /// XmlAttribute without a name takes its name from the property, not the field. The
        /// attribute on the wire is therefore "JHANull", in no namespace, and renaming the property
        /// renames the attribute.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Likewise serialized as an unqualified attribute named after the property, "Rstr". It
        /// sits on the same element as the text value.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// XmlText puts this string directly inside the element, alongside the two attributes,
        /// rather than in a child element. A class may have only one XmlText member.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppId_Type
    {

        /// <summary>
        /// The identifier is kept as a string, so leading zeros and non-numeric characters survive
        /// a round trip.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeAmt_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The fee amount is written as an invariant-culture decimal, and a scale such as 12.00 is
    /// kept. Because decimal has no null value, an unset amount is written as 0.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private decimal valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public decimal Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeAssmntDt_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The assessment date uses xs:date, so only the calendar date is written. The time part and
    /// DateTimeKind are lost on output, and a read value has its time set to midnight.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText(DataType = "date")]
    public DateTime Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeCaplze_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeChgCode_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The charge code is written as plain element text, with JHANull and Rstr as attributes. Its
    /// content is not validated here, so any string round-trips unchanged.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeCode_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The fee code is written as plain text without checks, so any string passes through
    /// unchanged. JHANull and Rstr are written as attributes on the same element.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeDayOfMonth_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The day of month is a plain int with no range check, so values outside 1 to 31 are written
    /// as given. An unset value is written as 0.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private int valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public int Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeFreqUnits_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The frequency units are kept as free text with no enumeration check, so any string
    /// round-trips. When Value is null, the element is written with its attributes only.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeFreq_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The frequency is a non-nullable int, so an unset frequency is written as 0. Text that is not
    /// an integer fails on read. JHANull and Rstr are written as attributes.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private int valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public int Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeId_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeRemAmt_Type {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeStat_Type {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
    }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeText_Type : INotifyPropertyChanged
  {
    /// <summary>
    /// The fee text is the element text, with JHANull and Rstr as attributes. A null Value gives an
    /// element with no text, which differs from the nil form the record uses for a null wrapper.
    /// </summary>
    private string jHANullField;
    private string rstrField;
    private string valueField;

    /// <remarks/>
    [XmlAttribute]
    public string JHANull { set; private get; }

    /// <remarks/>
    [XmlAttribute]
    public string Rstr { set; private get; }

    /// <remarks/>
    [XmlText]
    public string Value { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// This has the same shape as LienPositDesc_Type: text content plus optional JHANull and Rstr
    /// attributes. Each attribute is written only when it is not null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnvId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Has the same shape as NAICSCode_Type: two optional string attributes around string text
    /// content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MltryApp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Null text is written as an empty element, so null and "" cannot be told apart once the
        /// value has been through XML.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This has the same shape as LienPositDesc_Type: text content plus optional JHANull and Rstr
    /// attributes. The text is kept as a plain string, so no set of allowed values is enforced
    /// here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MltryLnActType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumBdrm_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same Int32 binding as NumRentalUnit_Type. A missing value and 0 both leave this field at
        /// 0.
        /// </summary>
        private int valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class NumPmtsPaid_Type {
        
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumRentalUnit_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The count is bound to Int32. Text outside the Int32 range fails when read, and negative
        /// numbers are not rejected by the type itself.
        /// </summary>
        private int valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurAccrBase_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurCompDesc_Type : INotifyPropertyChanged {
        
        /// <summary>
        /// Only the text is carried here: this type has neither a JHANull nor an Rstr attribute,
        /// and a null Value writes an empty element.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurIdxNum_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An unset int writes 0 in the element text; absence cannot be shown through Value.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurStartDt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a struct, so an unset value serializes as 0001-01-01 rather than being left
        /// out.
        /// </summary>
        private System.DateTime valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType "date" writes only the calendar part in the form yyyy-MM-dd and drops the time
        /// of day. A value of 2024-03-05T14:30 goes out as 2024-03-05.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurText_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            // A null string here writes an element with no inner text.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenRateNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The rate number is an int. Text outside the Int32 range, or text with a fractional part,
        /// fails deserialization rather than being truncated.
        /// </summary>
        private int valueField;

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
        /// Because int is a value type, an empty element cannot stand for "no value". A missing
        /// element leaves the whole wrapper null instead.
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenRate_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// This override rate is kept as decimal so that fractional rates survive parsing without
        /// binary rounding.
        /// </summary>
        private decimal valueField;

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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Life-to-date 120-day past-due count, same shape.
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
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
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
        
        [XmlText()]
        public int Value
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
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Year-to-date 120-day past-due count, same shape.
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
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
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
        
        [XmlText()]
        public int Value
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
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Life-to-date 150-day past-due count, same shape.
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
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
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
        
        [XmlText()]
        public int Value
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
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Last-year 150-day past-due count, same shape.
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
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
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
        
        [XmlText()]
        public int Value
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
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <summary>
    /// Year-to-date 150-day past-due count, same shape.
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
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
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
        
        [XmlText()]
        public int Value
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
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180LTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 180-day
        /// life-to-date count.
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

    /// <summary>
    /// Last-year 180-day past-due count, same shape.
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
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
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
        
        [XmlText()]
        public int Value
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
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue180YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 180-day
        /// year-to-date count.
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
    public sealed class PastDue30LTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 30-day life-to-date
        /// count.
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
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 30-day last-year
        /// count.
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
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 30-day year-to-date
        /// count.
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
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60LTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60LastYr_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This type has the same shape and rules as PastDue90YTD_Type, for the 60-day last-year
        /// count.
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
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60YTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90LTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90LastYr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90YTD_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds one delinquency count as the element's text, with two optional string attributes.
        /// Value defaults to 0, so an element that never had a count set cannot be told apart from
        /// one holding a real zero.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Value is written as the element's text, so that text must parse as a 32-bit int. For
        /// example, text "3" reads back as 3, while empty or non-numeric text makes XmlSerializer
        /// fail the whole read rather than fall back to 0.
        /// </summary>
        private int valueField;
        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            // The attribute is named after the property, so renaming JHANull or Rstr changes the
            // XML attribute name.
            get
            {
                return this.jHANullField;
            }
            // A null string leaves the attribute out when serializing, and an absent attribute
            // reads back as null.
            set
            {
                // The field is stored before the event fires, so handlers read the new value.
                // There is no equality check, so assigning the same value still notifies. If a
                // handler throws, the new value stays in place.
                this.jHANullField = value;
                // This name is a literal string and must be kept equal to the property name by
                // hand. Renaming the property alone would leave listeners watching a name that no
                // longer exists.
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

        /// <summary>
        /// Handlers run synchronously on the thread that calls the setter, before the setter
        /// returns.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class routes through here. Keeping the literal names in the setters
        /// in step with the property names is what lets bound listeners refresh the right member.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. A handler removed on another thread between
            // the null check and the call then cannot leave a null to invoke.
            var propertyChanged = this.PropertyChanged;
            // With no subscribers, nothing is allocated and the setter only stores the field.
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtHistActType_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// Schedule number with JHANull and Rstr attributes. Value is a non-nullable int, so an unset
    /// value is written as 0. JHANull is the attribute the shown members have for carrying a null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtSchedNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an attribute only when it is not null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The text content must parse as an int on read; anything else makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProjCurBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Decimal text. The attributes above are carried alongside it, not inside the number.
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
    }

    /// <summary>
    /// Has the same layout as the other string code wrappers. Empty and null text are serialized
    /// the same way.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegLTVCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegRiskId_Type
    {

        /// <summary>
        /// String element text with the usual two attributes. No format is enforced on the
        /// identifier.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegRptConvARMCode_Type
    {

        /// <summary>
        /// Code value as element text. Nothing here enforces a fixed length or code list.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegSeniorLienCode_Type
    {

        /// <summary>
        /// A code only, carried as text. The related amounts are separate decimal types.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenToProdCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentUtlAmt_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same decimal text rules as MoHouseAmt_Type: invariant format, dot separator, no grouping
        /// or exponent.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentalRateIdx_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// Unlike the amount types, this index is an int. When read, text with a fraction, or a
        /// value outside Int32, makes deserialization fail.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentalTerm_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The term is a bare int. Its unit travels separately in RentalTermUnits on the parent, so
        /// the two must be set together to mean anything.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as PmtSchedNum_Type: an int value with a 0 default when unset.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RepPmtSchedNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Has the same three-part layout as the other string code wrappers in this file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Req1098_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The text content is not checked when it is set. Any string, including an empty one, is
        /// stored and serialized as given.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateCalcAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same invariant decimal text format as the other amounts. An empty element fails to parse
        /// because decimal has no empty value.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrEntryCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAApprvDt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Also serialized as xs:date, so any time component set on the DateTime is lost on output.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBABasisPts_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Decimal text in invariant format. Fractional values are accepted, so the value is not
        /// restricted to whole numbers.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAGuarId_Type
    {

        /// <summary>
        /// Kept as a string so the identifier is passed through exactly as received, leading zeros
        /// included.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <summary>
    /// Unlike the string wrappers, this one carries a decimal as its text, so an instance always
    /// writes a number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAGuarPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal defaults to 0. A new instance whose Value was never set still writes "0" as
        /// its text.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A decimal is written in invariant XML number form, with "." as the separator and no
        /// thousands grouping. For example, 75.5 is written as "75.5". Text that is not a valid
        /// number causes an exception when the document is read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SCRABegDt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Serialized as xs:date like the end date, so the two compare only at day precision.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SCRAEndDt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Serialized as xs:date with no time or offset. Nothing here checks this end date against
        /// the begin date in the same record.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SCRANotCode_Type
    {

        /// <summary>
        /// Code value as element text. Which codes are valid is not checked in this class.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
        get {
            return this.jHANullField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.jHANullField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
        get {
            return this.rstrField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.rstrField = value;
        } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
        get {
            return this.valueField;
        } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
            this.valueField = value;
        } }
    }

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxExmp_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SigVerifyCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <summary>
    /// Carries a decimal as its text, like SBAGuarPct_Type. If the value was never assigned, "0" is
    /// written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrLienAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A non-nullable decimal, so "no amount" cannot be told apart from zero by looking at
        /// Value alone.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A value of 0 is written as "0" and is not omitted. Reading the document back produces 0,
        /// not a missing value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Uses the same decimal-text layout as SrLienAmt_Type. The two are separate types only so that
    /// each has its own XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrLienOrigAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// An unset value is written as 0. Text with a fractional part keeps its scale through
        /// decimal, so reading "1250.00" gives 1250.00 with its two decimal places.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wire type for free-text step-up rate details held as element text, with JHANull and Rstr as
    /// attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StepUpIntRateText_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public string Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the handler avoids invoking a delegate that was cleared between the
            // check and the call.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wire type for a decimal rate held as element text. Decimal keeps exact base-ten digits, so a
    /// value such as 2.125 round-trips without binary rounding.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StepUpIntRate_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlText()]
        public decimal Value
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // A local copy keeps the check and the call on the same delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike most value wrappers here, this one also carries JHANA and MaskVal attributes. Each
    /// null attribute is simply not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr2_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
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
    }

    /// <summary>
    /// Suspend code. The string value is written as text, and a null Value writes no text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SuspPmtSchedCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnitOwnerCode_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stored as raw text. Any check of the code against its description in UnitOwnerDesc_Type
        /// happens outside this class.
        /// </summary>
        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UnitOwnerDesc_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    /// <summary>
    /// Value is a DateTime, so the element cannot carry an absent date. Set UserDefDt to null
    /// instead.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// DataType="date" writes only the calendar date, for example 2020-05-01 for
        /// 2020-05-01T13:45:00. The time of day is dropped when sent.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefTxt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferSrcType_Type {
        
        /// <summary>
        /// This holds a string-typed source code with JHANull and Rstr attributes. A null attribute
        /// value is left out of the XML.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unlike Fee_Type, this text value is a string. A null value writes an empty element
        /// rather than a default value.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XtendElem_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// A single address line text with the common attribute pair.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddrLine_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Line text. Whitespace is kept as written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String-valued element with JHANull and Rstr attributes; each of these attributes is written
    /// only when it is non-null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprvType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Kept as a raw string, so any value the provider sends is passed through without
        /// checking.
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
        /// Null Value writes an empty element rather than omitting it.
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
    }

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurChgCalcType_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurChgRate_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// The rate is held as decimal text, so a value such as 0.0125 keeps all its digits with no
		/// floating-point rounding.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurTolrAmt_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FinInstAdminFeePct_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// The percentage is held as a decimal, and the text is written exactly as stored. Whether
		/// 1.5 means 1.5% or 150% depends on the consumer's reading of it, not on this type.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    /// <summary>
    /// The wrapper pattern starts here and repeats for each field type: two optional attributes
    /// plus the element's text. Null attributes are omitted on write, and a null Value writes an
    /// element with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Written as an XML attribute on the element, not as a child. A null string means the
        /// attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        /// <summary>
        /// XmlText makes Value the element's character content. A class with XmlText can carry
        /// attributes but no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as the code wrapper, bound to the description element. Any change to the
    /// attribute or text layout must be mirrored in every sibling wrapper that shares this shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike the string wrappers, Value here is a DateTime. A value type can never be null, so an
    /// unset instance still writes DateTime.MinValue as its text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        /// <summary>
        /// DataType="date" writes only the calendar day in xs:date form. A value holding 17:30
        /// loses the time on write and reads back as midnight of the same day. Incoming text with a
        /// time part does not parse as xs:date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as the code wrapper, bound to the status element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODChgCalcType_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODIdxNum_Type
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// Integer index. The same parsing rules apply as for ZeroBalAllwDays.Value, so non-integer
		/// text fails on read.
		/// </summary>
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PaperStmtAnlysId_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	/// <summary>
	/// Fee amount carried as decimal text.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PaperStmtFeeAmt_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// Decimal text is read and written culture-invariantly, with '.' as the separator. The
		/// decimal's scale is kept, so 12.50m is written as "12.50" rather than "12.5".
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    /// <summary>
    /// Value is a non-nullable decimal, so an element with empty text fails to deserialize. When
    /// the element is absent, Value reads as 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgPct_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        /// Written in invariant XML decimal form, for example 12.5, whatever the current culture.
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrExcType_Type {
        
        /// <summary>
        /// The text is stored verbatim with no attributes. Null gives an element with no text.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// A fee amount that also carries the optional JHANull and Rstr attributes. Null attributes are
    /// not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// Written as an attribute of the element. It does not change Value, which still defaults
        /// to 0.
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
        /// A non-nullable decimal, so the text is always written, as 0 when unset. An empty element
        /// fails to parse when read.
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
    }

    /// <summary>
    /// Value wrapper shared by the *_Type classes here: the element text goes in Value, and JHANull
    /// and Rstr are XML attributes. A null attribute string is omitted from the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlIncClub_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Maps to the element's text content. A null Value writes an empty element.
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlLgclOprnd_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Decimal keeps the scale it was given, so 12.5 and 12.50 can serialize differently even
        /// though they compare equal.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgLgclOprnd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgOrder_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// A null attribute string is left out of the XML rather than written empty. An empty
        /// string is written as an attribute with no value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Because int is a value type, a Value that was never set is written as 0 and cannot be
        /// told apart from a real 0. On read, element text that is empty or not an integer makes
        /// deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            // Assignment goes through the property, so both the serializer and callers raise the
            // notification. The serializer fills the value during deserialization, before anyone
            // has had a chance to subscribe.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Delegate.Combine appends, so adding the same handler twice makes it run twice per
        /// change. Delegate.Remove drops only the last matching entry and ignores a handler that
        /// was never added.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // The list is rebuilt without locking. Changes to subscriptions made at the same
                // time from several threads are not coordinated with each other.
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        /// <summary>
        /// The class is sealed, so protected here works like private. The name passed in must match
        /// the property name exactly, because listeners such as data binding match on the string.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException here.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // With no subscribers this does nothing. A setter always ends up here, so every
            // assignment is cheap when nothing is listening.
            if ((propertyChanged != null)) {
                // This fires even when the new value equals the old one. Listeners that write the
                // same property back from their handler will recurse until the stack overflows.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTolrXsCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTrnActType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierTrnType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnHistRtnDaysType_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// Text is kept as a raw string, so no format check happens on read. A null Value writes an
		/// element with no text.
		/// </summary>
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnHistRtnDays_Type
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WavSerChgType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferSrcDestType_Type {
        
        /// <summary>
        /// This type has a JHANull attribute but no Rstr attribute, unlike the similar types around
        /// it.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// This holds the text content as an unchecked string.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Decimal charge amount; when unset it serializes as 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String type for the charge method, passed through as written with no check on its contents.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgMthd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String type for the waiver flag. The code does not restrict which strings are allowed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgWav_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String code type. Null Value writes no text, and content is passed through unchecked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrTrnType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Int32 count; values that don't fit, or aren't whole numbers, make reading fail, and an unset
    /// count writes 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrWavTolrCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <summary>
	/// Value wrapper: two optional string attributes plus the element text. Because Value is a
	/// non-nullable int, it cannot itself express "no value". Absence must come from a null
	/// reference to this object or from the attributes.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ZeroBalAllwDays_Type
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// The text is parsed as an xs:int. Element text that is not an integer fails
		/// deserialization, and an unset Value is written as 0.
		/// </summary>
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    /// <summary>
    /// Value is an int, so text outside the Int32 range, or text that is not an integer, fails
    /// deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlOrder_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierBalAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierChgCalcType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfAge_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfBirthDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// This type carries two optional XML attributes alongside the text value. An attribute whose
    /// property is null is not written at all.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfCustId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull is written as an XML attribute, not as an element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is the element text. The attributes above sit on the same element.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        /// JHANull
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// rstr
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        /// <summary>
        /// The delegate is copied to a local before the null check, so a concurrent unsubscribe
        /// cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDeceasedDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDistAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfDistDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfFedWith_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfGender_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfIncMail_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfSpousCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfStateWith_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Has the same layout as BenfCustId_Type: two optional attributes plus the text value, each
    /// raising PropertyChanged on every set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfTaxId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        /// JHANull
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// rstr
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        /// <summary>
        /// The delegate is copied to a local before the null check, so a concurrent unsubscribe
        /// cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
