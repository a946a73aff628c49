/*
 * Maps a plan-customer element in the TPG 2008 namespace as a fixed sequence of child elements,
 * each held in its own wrapper type. The Order values 0 through 20 set the sequence that the
 * serializer writes and expects when reading. Sixteen plan fields come first, then Ver_1, then two
 * contribution amounts, then Ver_2, and finally Any collects the remaining elements from the
 * namespace.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PlnCust_CType : INotifyPropertyChanged
	{
		private BenfDistCode_Type benfDistCodeField;

		private DeathDistDt_Type deathDistDtField;

		private DeathDist_Type deathDistField;

		private FirstContrbDt_Type firstContrbDtField;

		private OrigOwnCustId_Type origOwnCustIdField;

		private OrigOwnBirthDt_Type origOwnBirthDtField;

		private OrigOwnDeceaseDt_Type origOwnDeceaseDtField;

		private OrigOwnName_Type origOwnNameField;

		private PlnEstbDt_Type plnEstbDtField;

		private PlnFeeAmt_Type plnFeeAmtField;

		private PlnFeeCode_Type plnFeeCodeField;

		private QRPCustId_Type qRPCustIdField;

		private QRPPlnId_Type qRPPlnIdField;

		private SoleSpousBenf_Type soleSpousBenfField;

		private SpousPlnCode_Type spousPlnCodeField;

		private SpousSingleOwn_Type spousSingleOwnField;

		private Ver_1_CType ver_1Field;

		private CntrbAmtPriorYTD_Type cntrbAmtPriorYTDField;

		private CntrbAmtYTD_Type cntrbAmtYTDField;

		private Ver_2_CType ver_2Field;

		private XmlElement[] anyField;

		/// <summary>
		/// IsNullable = true makes a null value serialize as an empty element marked xsi:nil="true"
		/// instead of being omitted. Every member except Ver_1, Ver_2 and Any uses this setting.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 0)]
		public BenfDistCode_Type BenfDistCode
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public DeathDistDt_Type DeathDistDt
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 2)]
		public DeathDist_Type DeathDist
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 3)]
		public FirstContrbDt_Type FirstContrbDt
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 4)]
		public OrigOwnCustId_Type OrigOwnCustId
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 5)]
		public OrigOwnBirthDt_Type OrigOwnBirthDt
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 6)]
		public OrigOwnDeceaseDt_Type OrigOwnDeceaseDt
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 7)]
		public OrigOwnName_Type OrigOwnName
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 8)]
		public PlnEstbDt_Type PlnEstbDt
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 9)]
		public PlnFeeAmt_Type PlnFeeAmt
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 10)]
		public PlnFeeCode_Type PlnFeeCode
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 11)]
		public QRPCustId_Type QRPCustId
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 12)]
		public QRPPlnId_Type QRPPlnId
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 13)]
		public SoleSpousBenf_Type SoleSpousBenf
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 14)]
		public SpousPlnCode_Type SpousPlnCode
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 15)]
		public SpousSingleOwn_Type SpousSingleOwn
		{
			set
			{
			}
		}

		/// <summary>
		/// Ver_1 has no IsNullable, so when it is null the element is left out of the output
		/// entirely rather than written as nil.
		/// </summary>
		[XmlElement(Order = 16)]
		public Ver_1_CType Ver_1
		{
			set
			{
			}
		}

		/// <summary>
		/// This member and CntrbAmtYTD sit after Ver_1 at Orders 17 and 18, behind the first
		/// sixteen fields at Orders 0 to 15. Changing any Order number changes the element sequence
		/// on the wire.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 17)]
		public CntrbAmtPriorYTD_Type CntrbAmtPriorYTD
		{
			set
			{
			}
		}

		[XmlElement(IsNullable = true, Order = 18)]
		public CntrbAmtYTD_Type CntrbAmtYTD
		{
			set
			{
			}
		}

		/// <summary>
		/// Like Ver_1, Ver_2 is omitted rather than written as nil when it is null, and it follows
		/// the two contribution amounts.
		/// </summary>
		[XmlElement(Order = 19)]
		public Ver_2_CType Ver_2
		{
			set
			{
			}
		}

		/// <summary>
		/// At Order 20, elements in this namespace that match no named member are collected here
		/// after Ver_2 and kept when reading.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 20)]
		public XmlElement[] Any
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
