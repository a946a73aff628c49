/*
 * Defines small XML-mapped value types, each standing for one XML element whose text content is
 * held in a Value property. The text is typed as a string, a decimal or a date, and most types
 * also carry the string attributes JHANull and Rstr. Every class is sealed, is marked with the
 * same XML type namespace, implements INotifyPropertyChanged and is also marked Serializable for
 * runtime serialization. The types hold no shared state and need no call order; an XmlSerializer
 * moves data between the XML and the fields through the attributed properties.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxLoan
{
	/// <summary>
	/// String-valued element with two optional attributes; the Serializable marker lets runtime
	/// serializers copy the private fields, which is why the event backing field below has to be
	/// excluded.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyId_Type : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the JHANull attribute; a string field defaults to null.
		/// </summary>
		private string jHANullField;
		private string rstrField;
		private string valueField;
		/// <summary>
		/// The field: target puts NonSerialized on the delegate field the compiler makes for the
		/// event, so runtime serialization does not try to carry the subscriber objects along with
		/// the data.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An XmlAttribute with no name takes the property name, so this maps to a JHANull="..."
		/// attribute on the element rather than to a child element.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// Maps to an attribute named Rstr on the same element, again taking the property name
		/// since none is given.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// XmlText puts this value in the element's own character content, so a class can have only
		/// one member marked this way and no member mapped to a child element.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Same shape as the string types, but the element text is a decimal number.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyAmt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// A decimal field starts at 0, so an amount that was never set cannot be told apart from
		/// an amount of zero.
		/// </summary>
		private decimal valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// XmlSerializer writes and reads decimal text in invariant form with a dot separator,
		/// whatever the thread culture is.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public decimal Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Date-valued element with the usual two attributes.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyRenDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// A DateTime field starts at DateTime.MinValue, not null, so an unset date still holds a
		/// real value.
		/// </summary>
		private DateTime valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// DataType "date" maps the value to xs:date, so only the year, month and day go into the
		/// text and any time of day on the DateTime is left out.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element with the JHANull and Rstr attributes; the layout matches
	/// InsurPlcyId_Type.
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element with the same attribute pair and text mapping as the string types
	/// above.
	/// </summary>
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Date-valued element; the text holds a calendar date only, as in InsurPlcyRenDt_Type.
	/// </summary>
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// Being mapped as xs:date, text read back from XML has no time of day.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Another date-only element carrying the JHANull and Rstr attributes.
	/// </summary>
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element whose text is kept as a plain string, with no check on its content.
	/// </summary>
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element with the shared two-attribute layout.
	/// </summary>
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element laid out like PMICancelCode_Type.
	/// </summary>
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
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element whose three properties each have a getter and a setter, so both
	/// reading and writing go straight through to the matching private field.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ForcedPlaceInsur_Type : INotifyPropertyChanged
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
			    // Returns the stored string as it is; it is null until something assigns it.
			    return this.jHANullField;
			}
			set
			{
			    // Stores the value with no check, so null or empty strings are kept unchanged;
			    // when the attribute string is null, XmlSerializer leaves the attribute out of the
			    // output.
			    this.jHANullField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			get
			{
			    // Reads the Rstr backing field directly, with no default put in its place.
			    return this.rstrField;
			}
			set
			{
			    // Any string, null included, is accepted; a null Rstr is not written as an
			    // attribute.
			    this.rstrField = value;
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			get
			{
			    // Returns the element text that was last stored, or null if nothing was set.
			    return this.valueField;
			}
			set
			{
			    // Stores the text with no change; if it is null, the element is written with no
			    // character content.
			    this.valueField = value;
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element with the same attribute pair and text mapping as the other string
	/// types.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMIHOEPANotCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element whose attribute and text layout matches the string types above.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EscrwPrvdPropType_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// String-valued element laid out like the other two-attribute string types.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMIHighRiskType_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public string Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Decimal-valued element like InsurPlcyAmt_Type; its value starts at 0 as well.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyRebate_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private decimal valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public decimal Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Decimal-valued element with only the JHANull attribute; it has no Rstr member, so an Rstr
	/// attribute in the XML has no property here to map to.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurPMILTVRatio_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		/// <summary>
		/// Holds the number as a decimal, so text such as 80.5 keeps its exact base-10 digits and
		/// is not rounded through a binary float.
		/// </summary>
		private decimal valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText]
		public decimal Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Carries only decimal element text and has no attribute members at all.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OpenBal_Type : INotifyPropertyChanged
	{
		/// <summary>
		/// The only state in this type; it starts at 0.
		/// </summary>
		private decimal valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlText]
		public decimal Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Date-valued element with both attributes, mapped as xs:date like the other date types.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EscrwPmtStartDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// Starts at DateTime.MinValue until a date is assigned.
		/// </summary>
		private DateTime valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
