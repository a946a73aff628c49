#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;

    /// <summary>
    /// Wraps a date held as element text, with two optional string attributes. The serializer needs
    /// the public parameterless constructor and the public read/write properties, so a change to
    /// either alters what can be read or written.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        /// <summary>
        /// Subscribers hear nothing unless RaisePropertyChanged is called. The auto-implemented
        /// setters in this class do not call it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no name given, the attribute takes the property name as it stands. A null string
		/// leaves the attribute out of the written XML, so unset and absent look the same to a
		/// reader.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		/// <summary>
		/// DataType "date" makes the serializer write only the calendar part in the xs:date form,
		/// and read it back with a zero time of day. Any time portion set here is lost on a round
		/// trip. Because DateTime is a value type, the text is always written. A Value never
		/// assigned goes out as DateTime.MinValue, not as an empty element.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

		/// <summary>
		/// The handler is copied to a local first. If another thread removes the last subscriber
		/// between the null check and the call, the call still runs on the copy instead of failing
		/// on a null delegate.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Same attribute pair as the date wrapper, but the text is kept as a raw string with no format
	/// check. A null Value writes the element with its attributes and no text.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurtPenCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		/// <summary>
		/// Whitespace and formatting inside the text are kept as given. Nothing in this class trims
		/// or validates them.
		/// </summary>
		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Same string-text shape as CurtPenCode_Type. The two are separate types, so one cannot be
	/// assigned where the other is expected.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurtPenDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			// Written as != null rather than the negated == null used elsewhere in the file. Both
			// forms behave the same.
			if ((handler != null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// String-text wrapper with the JHANull and Rstr attributes. Its Value is free text with no
    /// length or format rule here.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurtPenAffPrtcp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// Same layout as CurtPenAffPrtcp_Type, as a distinct type, so a value for one element cannot
    /// be mixed up with the other at compile time.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoupPenAffPrtcp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Like the string wrappers above, but the text is parsed as a decimal, so text that is not a
	/// number cannot be bound to Value.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RecoupPenAffPrtcpPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		/// <summary>
		/// Decimal text is written with invariant formatting, so 12.50m goes out as "12.50"
		/// whatever the machine's culture. A culture that uses a comma as its decimal separator
		/// does not change the output. An unset Value is written as 0, never omitted.
		/// </summary>
		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// Date wrapper with the same shape as PrePmtPenExpDt_Type. It carries the same loss of time of
    /// day, and the same MinValue default, when Value is never set.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenRenDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		/// <summary>
		/// Only the date part goes into the XML. Compare values read back by date, because any time
		/// set before writing will not survive.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Composite record whose child elements must appear in Order 0 to 4. Once one member sets
	/// Order, XmlSerializer requires every serialized member to set it, so any property added here
	/// needs an Order too. Reordering the numbers changes the element sequence the record writes
	/// and expects.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnGuarInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private LnGuarText_Type lnGuarTextField;
		
		private LnGuarId_Type lnGuarIdField;
		
		private PersonName_CType lnGuarNameField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// IsNullable=true makes a null LnGuarText come out as an empty element marked xsi:nil, not
		/// as nothing. A reader then sees the element present but nil.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public LnGuarText_Type LnGuarText {
            get;
            set;
        }

		/// <summary>
		/// Nullable like LnGuarText, so a null id is still written as a nil-marked element at
		/// position 1.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public LnGuarId_Type LnGuarId {
            get;
            set;
        }

		/// <summary>
		/// With no IsNullable, a null LnGuarName is simply omitted. This differs from the two
		/// elements before it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType LnGuarName {
            get;
            set;
        }

		/// <summary>
		/// Also omitted when null. Its type is used here only as the fourth child in order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }

		/// <summary>
		/// Collects any other elements from the same namespace that follow the named ones, and
		/// writes them back last, so that such content survives a read followed by a write. A null
		/// array writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

		/// <summary>
		/// Copies the delegate before testing it, so a handler removed on another thread cannot
		/// turn the invocation into a null call.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Holds the text for the record's first child. Its JHANull and Rstr travel as attributes on
	/// that child element.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnGuarText_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Identifier wrapper for the record's second child. The id stays a string, so leading zeros or
	/// letters are kept exactly.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnGuarId_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Decimal wrapper. Value defaults to 0 and is always written, so a zero on the wire does not
	/// by itself show whether the value was set.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BorwDebtIncmPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Same decimal shape as BorwDebtIncmPct_Type, kept as its own type so the two elements stay
	/// distinct.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CoBorwDebtIncmPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    /// <summary>
    /// Decimal amount as text. Decimal keeps the scale it was given, so 1000.00m and 1000m are
    /// written differently, as "1000.00" and "1000".
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwLiqAssetAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Code stored as plain string text. No list of allowed values is enforced in this class.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class StressRateCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Date wrapper again. Only the calendar date is serialized, and an unset Value is written as
	/// DateTime.MinValue.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class StressRateDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// String-text wrapper with the usual attribute pair. The id is not parsed, so any characters
	/// pass through.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SecdCrScoreId_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public string Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Unlike every other wrapper in the file, it has only the JHANull attribute. An Rstr attribute
	/// on incoming XML has no property to bind to and is not kept.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurApprLTVRatio_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		/// <summary>
		/// Decimal text written with invariant formatting. A missing value still serializes as 0.
		/// </summary>
		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            get;
            set;
        }

		/// <summary>
		/// Same snapshot-then-invoke pattern as the other classes. The local copy stops a
		/// concurrent unsubscribe from causing a null invocation.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
