using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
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
}
