using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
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
}
