using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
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
}
