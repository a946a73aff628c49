using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	/// <summary>
	/// Same attribute layout as the string wrappers, but the text content is a decimal.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRoundToPct_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private decimal valueField;
		private PropertyChangedEventHandler propertyChangedField;

		[XmlAttribute]
		public string JHANull
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// The decimal is written as the element text. Because it is a value type, an unset value
		/// is still written as 0 instead of being left out.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
