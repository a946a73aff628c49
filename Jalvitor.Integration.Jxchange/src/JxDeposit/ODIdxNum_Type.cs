using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODIdxNum_Type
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
		/// Integer index. The same parsing rules apply as for ZeroBalAllwDays.Value, so non-integer
		/// text fails on read.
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
