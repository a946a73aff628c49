using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	/// <summary>
	/// String-valued wrapper with the same JHANull and Rstr attributes as the other _Type classes.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRoundMthd_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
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
		/// The value is written as the element's text, between its start and end tags.
		/// </summary>
		[XmlText]
		public string Value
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
