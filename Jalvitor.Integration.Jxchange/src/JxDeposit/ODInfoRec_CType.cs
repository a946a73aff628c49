/*
 * Groups three nillable value elements, a Ver_1 block and any extra TPG elements into one record.
 * XmlSerializer fixes the child order through the Order numbers 0 to 4.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// Overdraft settings. The three value members are nillable, while Ver_1 and Any are omitted
	/// when null.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODInfoRec_CType
	{
		private ODIdxNum_Type oDIdxNumField;

		private ODChgCalcType_Type oDChgCalcTypeField;

		private ChgODFeeBal_Type chgODFeeBalField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// With IsNullable, a null property is written as an empty element marked xsi:nil="true"
		/// rather than left out.
		/// </summary>
		[XmlElement(IsNullable=true, Order=0)]
		public ODIdxNum_Type ODIdxNum
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=1)]
		public ODChgCalcType_Type ODChgCalcType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=2)]
		public ChgODFeeBal_Type ChgODFeeBal
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=3)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// On read, this collects child elements in the TPG namespace that match no other member;
		/// elements from other namespaces are not kept here.
		/// </summary>
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public System.Xml.XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
}
