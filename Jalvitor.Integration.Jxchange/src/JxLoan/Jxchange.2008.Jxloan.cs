/*
 * Declares sealed, XML-mapped classes that all implement INotifyPropertyChanged and share one
 * target XML namespace. All but one have the same shape: a string JHANull and a string Rstr mapped
 * to XML attributes, plus a Value mapped to the element's text content, each backed by a private
 * field. LnStopInfo_CType is the only composite. It nests an LnStopCode_Type element, an array of
 * LnStopFuncInfo_CType items, a Ver_1_CType element and a catch-all list of extra elements, in a
 * fixed child order.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	/// <summary>
	/// Carries a string value as element text, with the two attribute properties written on that
	/// same element.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FHLBSICTxt_Type : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for JHANull. The matching fields in the other classes follow the same
		/// one-field-per-property pattern.
		/// </summary>
		private string jHANullField;
		private string rstrField;
		private string valueField;

		/// <summary>
		/// XmlAttribute without a name uses the property name, so the attribute is spelled exactly
		/// JHANull.
		/// </summary>
		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		/// <summary>
		/// Also an attribute of the same element, named Rstr after the property.
		/// </summary>
		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// XmlText makes this the element's character data rather than a child element.
		/// XmlSerializer allows only one such member per class.
		/// </summary>
		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		/// <summary>
		/// Listeners subscribe here for change notification through INotifyPropertyChanged.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Takes the name of the changed property, the string a PropertyChangedEventArgs carries to
		/// listeners.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same attribute-plus-text layout as FHLBSICTxt_Type, with a string Value.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FHLBSIC_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SubDebtCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SynAgentId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SynMemberId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Differs from its neighbours only in the type of Value, which is an integer.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class NumUnit_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// Because the field is an int, the element text maps to a whole number in Int32 range,
		/// -2147483648 to 2147483647. A value such as 2.5 has no representation here.
		/// </summary>
		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// XmlText on an int maps the element content to xsd:int instead of free text.
		/// </summary>
		[XmlText]
		public int Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnOrignId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnOrignCompId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class StateApprLicId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class StateSupvApprLicId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ApprDocId_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HighPriceMtg_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Differs from the string wrappers only in using a decimal Value.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HighPriceMtgRateVar_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// A decimal stores base-10 digits exactly, so text such as 0.125 maps without the binary
		/// rounding a double would add.
		/// </summary>
		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// XmlText on a decimal maps the element content to xsd:decimal.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class QualMtgCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same string-valued wrapper layout.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class QualResMtgCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Composite element whose children must appear in Order 0 to 3: LnStopCode, LnStopInfoArray,
	/// Ver_1, then any extra elements.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnStopInfo_CType : INotifyPropertyChanged
	{
		private LnStopCode_Type lnStopCodeField;
		private LnStopFuncInfo_CType[] lnStopInfoArrayField;
		private Ver_1_CType ver_1Field;
		/// <summary>
		/// Holds raw XmlElement nodes so that unrecognised children can be kept as plain DOM rather
		/// than typed objects.
		/// </summary>
		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// IsNullable true means a null LnStopCode is written as an empty element marked
		/// xsi:nil="true" instead of being left out. Once one member sets Order, XmlSerializer
		/// requires Order on every element member of the class, so a new member needs one too.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 0)]
		public LnStopCode_Type LnStopCode
		{
			set
			{
			}
		}

		/// <summary>
		/// Maps to a wrapper element named LnStopInfoArray holding one LnStopFuncInfo element per
		/// array entry. An array of three yields three LnStopFuncInfo children inside the wrapper.
		/// </summary>
		[XmlArray(Order = 1)]
		[XmlArrayItem("LnStopFuncInfo")]
		public LnStopFuncInfo_CType[] LnStopInfoArray
		{
			set
			{
			}
		}

		/// <summary>
		/// Plain child element, placed after the array by Order 2.
		/// </summary>
		[XmlElement(Order = 2)]
		public Ver_1_CType Ver_1
		{
			set
			{
			}
		}

		/// <summary>
		/// Collects child elements from the shared namespace that no other member matches. Order 3
		/// places them after Ver_1.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		public System.Xml.XmlElement[] Any
		{
			set
			{
			}
		}

		/// <summary>
		/// Notification event for this composite, matching the one on the simple wrappers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Receives the name of the changed member, such as LnStopInfoArray.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}

	/// <summary>
	/// Same attribute-plus-text shape. LnStopInfo_CType uses it for its nullable LnStopCode child.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnStopCode_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// Element text for the stop code, carried as a string.
		/// </summary>
		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
