/*
 * Declares XmlSerializer data classes for the EFTCardInfoRec_CType card record, the value types it
 * refers to, and five description types that carry only element text. Each value type pairs a text
 * value, string or int, with optional string attributes that pass through unchanged.
 * EFTCardInfoRec_CType composes these as ordered child elements, with Ver_1 to Ver_4 separating
 * element groups and an Any array last. XmlSerializer drives all reading and writing; the classes
 * hold no logic and share no state.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
   	/// <summary>
   	/// Holds only element text and binds no attributes, so XmlSerializer ignores any attribute on
   	/// the incoming element, and a null Value writes an empty element. The four description types
   	/// below share this shape.
   	/// </summary>
   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FltSchedDesc_Type
    {
		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AcctReOpenDesc_Type
    {
		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PrtACHNotDesc_Type
    {
		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LstPostAcctDesc_Type
    {
		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HighVolAcctDesc_Type
    {
		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	/// <summary>
   	/// String text with JHANull and Rstr attributes; both are omitted from output while null and
   	/// read back as null when absent.
   	/// </summary>
   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTCardStatType_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTCardStat_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	/// <summary>
   	/// Value is an int bound to element text, so incoming text must parse as an XML integer. Unlike
   	/// the string-valued types, it cannot be null and is 0 on a new instance.
   	/// </summary>
   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ATMCardIssuedNum_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private int valueField;
		[XmlText]
		public int Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class POSCardIssuedNum_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private int valueField;
		[XmlText]
		public int Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTCardType_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTCardSufxNum_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private int valueField;
		[XmlText]
		public int Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	/// <summary>
   	/// Adds MaskVal and SrchType to the usual JHANull and Rstr attributes. XmlSerializer writes
   	/// each of the four only when it is non-null, and attribute order carries no meaning in XML.
   	/// </summary>
   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTCardNum_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string maskValField;
		[XmlAttribute]
		public string MaskVal 
		{ 
			get { return maskValField; }
			set { maskValField = value; }
		}

		private string srchTypeField;
		[XmlAttribute]
		public string SrchType 
		{ 
			get { return srchTypeField; }
			set { srchTypeField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private string valueField;
		/// <summary>
		/// The card number travels as a string, which keeps any leading zeros that an integer type
		/// would drop.
		/// </summary>
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTCardText_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}

    /// <summary>
    /// Ordered card record in which Order 0 to 13 fixes the output sequence. XmlSerializer refuses
    /// to build a serializer for the class if a new element property lacks an Order while the
    /// others have one.
    /// </summary>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardInfoRec_CType
    {
		private EFTCardText_Type eFTCardTextField;
		/// <summary>
		/// A null EFTCardText is written as an xsi:nil element, as is each IsNullable property
		/// here. Ver_1 to Ver_4 and CustId are left out entirely when null.
		/// </summary>
		[XmlElement(IsNullable=true, Order=0)]
		public EFTCardText_Type EFTCardText 
		{ 
			get { return eFTCardTextField; }
			set { eFTCardTextField = value; }
		}

		private EFTCardNum_Type eFTCardNumField;
		[XmlElement(IsNullable=true, Order=1)]
		public EFTCardNum_Type EFTCardNum 
		{ 
			get { return eFTCardNumField; }
			set { eFTCardNumField = value; }
		}

		private EFTCardSufxNum_Type eFTCardSufxNumField;
		[XmlElement(IsNullable=true, Order=2)]
		public EFTCardSufxNum_Type EFTCardSufxNum 
		{ 
			get { return eFTCardSufxNumField; }
			set { eFTCardSufxNumField = value; }
		}

		private EFTCardType_Type eFTCardTypeField;
		[XmlElement(IsNullable=true, Order=3)]
		public EFTCardType_Type EFTCardType 
		{ 
			get { return eFTCardTypeField; }
			set { eFTCardTypeField = value; }
		}

		private POSCardIssuedNum_Type pOSCardIssuedNumField;
		[XmlElement(IsNullable=true, Order=4)]
		public POSCardIssuedNum_Type POSCardIssuedNum 
		{ 
			get { return pOSCardIssuedNumField; }
			set { pOSCardIssuedNumField = value; }
		}

		private ATMCardIssuedNum_Type aTMCardIssuedNumField;
		[XmlElement(IsNullable=true, Order=5)]
		public ATMCardIssuedNum_Type ATMCardIssuedNum 
		{ 
			get { return aTMCardIssuedNumField; }
			set { aTMCardIssuedNumField = value; }
		}

		private Ver_1_CType ver_1Field;
		/// <summary>
		/// The Ver_ elements divide the record into groups: EFTCardStat follows Ver_1,
		/// EFTCardStatType follows Ver_2, and CustId follows Ver_3. Renumbering them changes where
		/// each group appears in the XML.
		/// </summary>
		[XmlElement(Order = 6)]
		public Ver_1_CType Ver_1
		{
			get { return ver_1Field; }
			set { ver_1Field = value; }
		}

		private EFTCardStat_Type eFTCardStatField;
		[XmlElement(IsNullable=true, Order=7)]
		public EFTCardStat_Type EFTCardStat 
		{ 
			get { return eFTCardStatField; }
			set { eFTCardStatField = value; }
		}

		private Ver_2_CType ver_2Field;
		[XmlElement(Order=8)]
		public Ver_2_CType Ver_2 
		{ 
			get { return ver_2Field; }
			set { ver_2Field = value; }
		}

		private EFTCardStatType_Type eFTCardStatTypeField;
		[XmlElement(IsNullable=true, Order=9)]
		public EFTCardStatType_Type EFTCardStatType 
		{ 
			get { return eFTCardStatTypeField; }
			set { eFTCardStatTypeField = value; }
		}

		private Ver_3_CType ver_3Field;
		[XmlElement(Order=10)]
		public Ver_3_CType Ver_3 
		{ 
			get { return ver_3Field; }
			set { ver_3Field = value; }
		}

		private CustId_Type custIdField;
		[XmlElement(Order=11)]
		public CustId_Type CustId 
		{ 
			get { return custIdField; }
			set { custIdField = value; }
		}
        
		private Ver_4_CType ver_4Field;
		[XmlElement(Order=12)]
		public Ver_4_CType Ver_4 
		{ 
			get { return ver_4Field; }
			set { ver_4Field = value; }
		}
        
		/// <summary>
		/// Fully qualified because this file imports only System.Xml.Serialization. On read it
		/// gathers unmatched child elements in the same namespace, and on write it emits them last.
		/// </summary>
		private System.Xml.XmlElement[] anyField;
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
		public System.Xml.XmlElement[] Any 
		{ 
			get { return anyField; }
			set { anyField = value; }
		}
    }

   	/// <summary>
   	/// Same shape as EFTCardText_Type: string text plus JHANull and Rstr attributes, with no value
   	/// checked or converted.
   	/// </summary>
   	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTSCDesc_Type
    {
		private string jHANullField;
		[XmlAttribute]
		public string JHANull 
		{ 
			get { return jHANullField; }
			set { jHANullField = value; }
		}

		private string rstrField;
		[XmlAttribute]
		public string Rstr 
		{ 
			get { return rstrField; }
			set { rstrField = value; }
		}

		private string valueField;
		[XmlText]
		public string Value 
		{ 
			get { return valueField; }
			set { valueField = value; }
		}
	}
}
