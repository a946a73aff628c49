/*
 * Defines classes that XmlSerializer maps to loan-message elements in the jXchange TPG 2008
 * namespace. The simple classes hold an element's text in Value, and most of them also carry
 * optional Rstr and JHANull strings as attributes. The classes whose names end in _CType nest
 * simple classes as child elements in a fixed order and end with a catch-all array for extra
 * elements. The classes share no state and need no call order: the serializer fills them through
 * their public setters when reading and uses their getters when writing. Each class also exposes a
 * PropertyChanged event through INotifyPropertyChanged.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	/// <summary>
	/// Maps one element with simple content: its text goes to Value and JHANull is read and written
	/// as an attribute. A null JHANull is left out of the output rather than written as an empty
	/// attribute.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtFreqUnits_Type : INotifyPropertyChanged
	{

		/// <summary>
		/// The attribute applies to the delegate field behind the event. Runtime formatter
		/// serialization of a [Serializable] instance therefore skips any subscribed handlers
		/// instead of trying to serialize them; XmlSerializer ignores events either way.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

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
		}
	}
	
	/// <summary>
	/// Has the same shape as the type above but adds Rstr, so the element can carry two optional
	/// attributes beside its text.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CrBurTermFreqType_Type : INotifyPropertyChanged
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
		}
	}

    
	/// <summary>
	/// Maps an element whose text is a decimal, with optional JHANull and Rstr attributes.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurBal_Type : INotifyPropertyChanged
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
		/// The element text is parsed as a decimal when read, so text that is not a valid number
		/// makes deserialization fail. A decimal has no null state, so an unset Value is written as
		/// 0.
		/// </summary>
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
		}
	}

	
	/// <summary>
	/// Maps an element whose text is a date, with optional JHANull and Rstr attributes.
	/// </summary>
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
		/// DataType "date" writes only the calendar date of the DateTime and drops any time of day.
		/// On reading, the text must be a valid xs:date or the serializer throws. Because DateTime
		/// is a value type, an unset Value is written as the date of DateTime.MinValue rather than
		/// as an empty element.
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
		}
	}

	
	/// <summary>
	/// Has the same shape as CurBal_Type: a decimal amount with optional Rstr and JHANull
	/// attributes. The order of the attribute properties here has no effect on the XML, because XML
	/// attributes are unordered.
	/// </summary>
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
		}
	}

	
	/// <summary>
	/// Holds a coded value as raw text; Value is not validated against any list of codes.
	/// </summary>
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
		}
	}
    
	/// <summary>
	/// Unlike the other date element, this one declares no attributes. Any Rstr or JHANull on an
	/// incoming element is therefore not bound to a property, and the serializer ignores it.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtDueDt_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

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
		}
	}
    
	/// <summary>
	/// Maps a complex element whose children are written in Order 0 to 4 and expected in that
	/// sequence when read. Once Order is set on one member, XmlSerializer requires it on every
	/// serialized member. A new property here therefore needs an Order of its own, placed before
	/// Any so that Any stays last.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtHistInfo_CType : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The child element name comes from the property name, because XmlElement gives no
		/// ElementName here; renaming the property changes the XML it maps to.
		/// </summary>
		[XmlElement(Order = 0)]
		public CalMonth_Type CalMonth
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 1)]
		public CalYr_Type CalYr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 2)]
		public PmtHistActType_Type PmtHistActType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 3)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Collects child elements in the TPG 2008 namespace that match no named property, so that
		/// extra content is kept when the object is read and then written again. The array is null
		/// when no such elements are present.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		public XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// The month is kept as raw text, so its format is not checked. The year in CalYr_Type, by
	/// contrast, must parse as an int.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CalMonth_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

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
		}
	}

    [Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CalYr_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The text must parse as a 32-bit integer; empty or non-numeric text makes deserialization
		/// fail. An unset year is written as 0.
		/// </summary>
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
	
	/// <summary>
	/// Maps a coded element whose text is kept as a string, with optional Rstr and JHANull
	/// attributes.
	/// </summary>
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
		}
	}
    
	/// <summary>
	/// Groups one debtor's details as child elements in Order 0 to 8. It follows the same rules as
	/// PmtHistInfo_CType: every serialized member carries an Order, and Any comes last. A property
	/// left null is omitted from the output instead of being written as an empty element.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HouseHoldDebtorInfo_CType : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlElement(Order = 0)]
		public PersonName_CType DebtorName
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 1)]
		public BirthDt_Type DebtorBirthDt
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 2)]
		public TaxId_Type DebtorTaxId
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 3)]
		public ECOACode_Type ECOACode
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 4)]
		public BnkRptcyFileCode_Type BnkRptcyFileCode
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 5)]
		public CrBurTranCode_Type CrBurTranCode
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 6)]
		public CrBurTranDesc_Type CrBurTranDesc
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 7)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		public XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Holds a free-text description as plain element text, with no attributes.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CrBurTranDesc_Type : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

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
		}
	}
}
