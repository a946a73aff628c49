/*
 * Fourteen independent sealed classes, each mapping one XML element in the same namespace: Value
 * is the element text, and two string properties become attributes. They differ only in the type
 * of Value (string, decimal or int), which decides how XmlSerializer parses and writes the text.
 * Every setter stores the new value and then raises PropertyChanged with the public property name,
 * unconditionally, so an unchanged assignment still notifies. No class refers to another or shares
 * state. None declares a constructor, so XmlSerializer uses the implicit public parameterless one
 * to create instances before filling them through the setters.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	/// <summary>
	/// XmlSerializer matches elements by this namespace URI, so it must equal the one in the
	/// exchanged XML exactly; any change in it means elements of this type are no longer
	/// recognised.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class OrigPartPct_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// Defaults to 0m, so an instance never given a value still writes the text "0" and reads
		/// back as a genuine zero.
		/// </summary>
		private decimal valueField;

		/// <summary>
		/// Serialized as an attribute on the element, so it travels alongside Value rather than
		/// replacing it; a null string leaves the attribute out entirely.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull
		{
			get
			{
			    return this.jHANullField;
			}
			// Stores first and notifies second, with no comparison and no range check. Assigning
			// 150 to a percentage is kept as is, and assigning the current value again still
			// raises the event.
			set
			{
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");

			}
		}

		/// <summary>
		/// Carried as its own attribute next to JHANull; the two are separate markers and neither
		/// is derived from Value.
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
			    this.RaisePropertyChanged("Rstr");

			}
		}

		/// <summary>
		/// XmlText maps Value to the element's character content rather than a child element,
		/// beside the JHANull and Rstr attributes on the same element; text that does not parse as
		/// a decimal makes XmlSerializer fail the whole read.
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
			    this.RaisePropertyChanged("Value");

			}
		}
		/// <summary>
		/// The field target puts NonSerialized on the compiler-generated delegate field behind the
		/// event, so binary serialization of this type leaves out subscribed handlers and the
		/// objects they hold.
		/// </summary>
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Takes the name of the property that changed, so callers pass the public name such as
		/// "Value" rather than the backing field name.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    // Read once into a local so a concurrent unsubscribe between the null check and the
		    // call cannot turn into a null invocation.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        // Handlers run synchronously on the setter's thread. An exception from one leaves
		        // the setter after the field already holds the new value.
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Same shape as the percentage type above but with its own separate fields; no class in this
	/// file computes it from another.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class OrigLnToValRatio_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// Decimal text keeps its scale: "80.00" reads as 80.00m and is written back as "80.00",
		/// not "80".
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

		/// <summary>
		/// Same decimal text mapping as the percentage types; the ratio is kept exactly as written
		/// in the XML, with no scaling applied here.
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
			    this.RaisePropertyChanged("Value");

			}
		}
		/// <summary>
		/// Excluded from binary serialization for the same reason as in the other types, so
		/// listeners are not copied along with the data.
		/// </summary>
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers the event field is null and the call does nothing, which is the
		/// state right after deserialization.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// A string-valued variant. Unlike in the decimal types, Value starts null rather than a
	/// default number, so an unset code can be told apart from an empty one.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class LateChgCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// Starts null, which differs from an empty string, so code reading Value should handle
		/// both.
		/// </summary>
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

		/// <summary>
		/// A string Value is taken as raw element text, so any code, including an empty one, is
		/// read without format checks.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			get
			{
			    return this.valueField;
			}
			// The text is stored exactly as given, with no trimming or case change, so " A1" and
			// "A1" stay different values.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Passes this as the sender, so a handler shared across several instances can tell which
		/// one changed.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Shares the layout of the other types in this file: a text Value plus JHANull and Rstr
	/// attributes, all in the same namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class HighRiskCust_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Each field belongs to this instance only, and the setters below are the only code that
		/// writes them.
		/// </summary>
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
			// Raises "Value" even when the same text is assigned again, so a listener that reacts
			// only to real changes must compare values itself.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		/// <summary>
		/// Handlers are left out of serialized output, so a deserialized instance starts with no
		/// subscribers.
		/// </summary>
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// A code kept as a string. The type holds no list of allowed codes, so any text read from XML
	/// is accepted.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class ExmnrClsfCode_Type : object, System.ComponentModel.INotifyPropertyChanged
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
			// The property name passed here is a string literal, so renaming the property means
			// changing this string too, or listeners will receive the old name.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Value is a string, so the element text is kept verbatim and no boolean or numeric parsing
	/// happens here.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class ExclAutoNonAccr_Type : object, System.ComponentModel.INotifyPropertyChanged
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
		/// <summary>
		/// Events are not part of the XML output either, because XmlSerializer handles only public
		/// fields and properties.
		/// </summary>
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// String code type. Setters on different instances never affect each other, because all state
	/// lives in per-instance fields.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class DeptCode_Type : object, System.ComponentModel.INotifyPropertyChanged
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
			// Assigning null is accepted and still raises the event.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A new PropertyChangedEventArgs is created on every raise; nothing is cached between
		/// calls.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Holds a ratio independent of OrigLnToValRatio_Type: setting one neither updates nor notifies
	/// the other, even though the layouts match.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class CurLnToValRatio_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// Starts at 0m, and with no nullable wrapper a missing ratio and a ratio of zero look the
		/// same in Value.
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

		/// <summary>
		/// Decimal keeps the ratio exactly in base ten, avoiding the rounding a double would add on
		/// the way to and from text.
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
			    // A value like 0.7500m keeps its four-place scale when stored, so it is written
			    // back with the same digits.
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// A rating kept as text. No ordering or comparison of ratings is done here, only string
	/// storage.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class CrRatingCode_Type : object, System.ComponentModel.INotifyPropertyChanged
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
			// Stores, then raises "Value"; because of this order, a handler that reads Value sees
			// the new rating.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// One of the two int-valued layouts in this file, with BadChkRecv_Type; Value defaults to 0
	/// and cannot be null.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class CouponBookTerm_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// Default 0, so a never-set term writes "0" as the element text.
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

		/// <summary>
		/// An int Value needs whole-number text within the Int32 range; a fraction or an
		/// overflowing count makes deserialization throw instead of truncating.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value
		{
			get
			{
			    return this.valueField;
			}
			set
			{
			    // Any int is stored, including 0 or a negative number, and the event fires each
			    // time.
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Same decimal layout as OrigPartPct_Type but a separate type; no code in this file computes
	/// it from that one or keeps the two in step.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class CalcPartPct_Type : object, System.ComponentModel.INotifyPropertyChanged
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
		public decimal Value
		{
			get
			{
			    return this.valueField;
			}
			// No rounding on set: 33.3333m stays 33.3333m in the field and in the written text.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// An int count element; a new instance holds 0 until it is assigned or read from XML.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class BadChkRecv_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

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

		/// <summary>
		/// Same Int32 text rule as the term count above; negative text still parses, since nothing
		/// here limits the range.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value
		{
			get
			{
			    return this.valueField;
			}
			// The setter does not guard against decreases or resets, and a value of 0 cannot be
			// told apart from an unset one.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Reads the delegate into a local once, so the null check and the call use the same
		/// reference even if another thread unsubscribes.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// String layout again: the Value text is kept exactly as received, with no lookup against a
	/// fixed set.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class HldAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged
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
			// Assigning null, empty or repeated text raises "Value" the same way, since nothing is
			// compared.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

	/// <summary>
	/// Independent of HldAcctType_Type: each has its own fields and event, and nothing here links
	/// the two.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class HldAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// The identifier is kept as a string, so leading zeros and non-digit characters in the
		/// element text are preserved unchanged.
		/// </summary>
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
			// Stores the identifier string as given and then notifies; an empty string is kept as
			// is, not turned into null.
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");

			}
		}
		/// <summary>
		/// Subscribers are dropped on binary round trips, so they must be attached again to a
		/// deserialized copy.
		/// </summary>
		[field: System.NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached, so setting properties on an unobserved
		/// instance costs only the field write and the null check.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
