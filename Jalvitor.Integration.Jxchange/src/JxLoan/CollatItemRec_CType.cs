/*
 * Declares one record as an XML complex type made of 35 ordered child elements, with Order running
 * from 0 to 34. Most of these elements are small wrapper types such as BrCode_Type,
 * CollatCode_Type and CollatValAmt_Type, and CollatItemDescArray nests a list of
 * CollatItemDescInfo_CType entries. Members with Order 0 to 26 are nullable except
 * CollatOrigValAmt; Ver_1, Custom, Ver_2 and Ver_3 are spread through the later members, and Any
 * closes the sequence. Each public property has a private field of the same type and a matching
 * name.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatItemRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private BrCode_Type brCodeField;
		
		private CollatCode_Type collatCodeField;
		
		private CusipId_Type cusipIdField;
		
		private CusipBankId_Type cusipBankIdField;
		
		private CollatValAmt_Type collatValAmtField;
		
		private CollatItemDocDt_Type collatItemDocDtField;
		
		/// <summary>
		/// Array typed to match CollatItemDescArray. XmlSerializer maps that property to a wrapper
		/// element instead of repeated direct children.
		/// </summary>
		private CollatItemDescInfo_CType[] collatItemDescArrayField;
		
		private DocLocCode_Type docLocCodeField;
		
		private CollatMatDt_Type collatMatDtField;
		
		private CollatOrigValAmt_Type collatOrigValAmtField;
		
		private PriceDt_Type priceDtField;
		
		private CollatToLnRelCode_Type collatToLnRelCodeField;
		
		private CollatPrvStat_Type collatPrvStatField;
		
		private CollatRecDt_Type collatRecDtField;
		
		private CollatRecCode_Type collatRecCodeField;
		
		private CollatRecId_Type collatRecIdField;
		
		private CollatRcptId_Type collatRcptIdField;
		
		private CollatRcptDt_Type collatRcptDtField;
		
		private CollatRegstCode_Type collatRegstCodeField;
		
		private CollatStat_Type collatStatField;
		
		private CollatStatDt_Type collatStatDtField;
		
		private CollatSrcValCode_Type collatSrcValCodeField;
		
		private CollatUnit_Type collatUnitField;
		
		private CollatValDt_Type collatValDtField;
		
		private CollatToLnPct_Type collatToLnPctField;
		
		private CollatWavDt_Type collatWavDtField;
		
		private OffCode_Type collatOffCodeField;
		
		private Ver_1_CType ver_1Field;
		
		private Custom_CType customField;
		
		private Ver_2_CType ver_2Field;
		
		private CustId_Type collatOwnCustIdField;
		
		private CollatShareType_Type collatShareTypeField;
		
		private AcctRelCode_Type collatCustRelCodeField;
		
		private Ver_3_CType ver_3Field;
		
		private System.Xml.XmlElement[] anyField;
		
		/// <summary>
		/// IsNullable=true makes XmlSerializer write a null reference as an empty element with
		/// xsi:nil="true" instead of leaving it out, and accept such an element when reading.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public BrCode_Type BrCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public CollatCode_Type CollatCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public CusipId_Type CusipId {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public CusipBankId_Type CusipBankId {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public CollatValAmt_Type CollatValAmt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public CollatItemDocDt_Type CollatItemDocDt {
			set {
			}
		}
		
		/// <summary>
		/// XmlArray wraps the entries in one CollatItemDescArray element, and XmlArrayItem names
		/// each entry CollatItemDescInfo. For example, two entries give one wrapper element holding
		/// two CollatItemDescInfo children.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute(Order=6)]
		[System.Xml.Serialization.XmlArrayItemAttribute("CollatItemDescInfo")]
		public CollatItemDescInfo_CType[] CollatItemDescArray {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
		public DocLocCode_Type DocLocCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
		public CollatMatDt_Type CollatMatDt {
			set {
			}
		}
		
		/// <summary>
		/// This member has no IsNullable flag, unlike its neighbours at Order 8 and 10, so a null
		/// value is left out of the XML rather than written as xsi:nil.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public CollatOrigValAmt_Type CollatOrigValAmt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
		public PriceDt_Type PriceDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
		public CollatToLnRelCode_Type CollatToLnRelCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
		public CollatPrvStat_Type CollatPrvStat {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
		public CollatRecDt_Type CollatRecDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
		public CollatRecCode_Type CollatRecCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
		public CollatRecId_Type CollatRecId {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
		public CollatRcptId_Type CollatRcptId {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
		public CollatRcptDt_Type CollatRcptDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
		public CollatRegstCode_Type CollatRegstCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
		public CollatStat_Type CollatStat {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
		public CollatStatDt_Type CollatStatDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
		public CollatSrcValCode_Type CollatSrcValCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
		public CollatUnit_Type CollatUnit {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
		public CollatValDt_Type CollatValDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
		public CollatToLnPct_Type CollatToLnPct {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
		public CollatWavDt_Type CollatWavDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
		public OffCode_Type CollatOffCode {
			set {
			}
		}
		
		/// <summary>
		/// From Order 27 to 33, no member sets IsNullable, so a null reference in any of them is
		/// left out of the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=27)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		/// <summary>
		/// Custom sits at Order 28, between Ver_1 and Ver_2. Keeping these Order numbers fixed
		/// keeps the element sequence the same.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=28)]
		public Custom_CType Custom {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=29)]
		public Ver_2_CType Ver_2 {
			set {
			}
		}
		
		/// <summary>
		/// CollatOwnCustId, CollatShareType and CollatCustRelCode take Order 30 to 32, between
		/// Ver_2 and Ver_3. Each of the three uses a separately defined type.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=30)]
		public CustId_Type CollatOwnCustId {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=31)]
		public CollatShareType_Type CollatShareType {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=32)]
		public AcctRelCode_Type CollatCustRelCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=33)]
		public Ver_3_CType Ver_3 {
			set {
			}
		}
		
		/// <summary>
		/// XmlAnyElement at Order 34 is the last slot. It takes elements of the given namespace
		/// that match none of the named members, so any new named member must get an Order below
		/// this one.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=34)]
		public System.Xml.XmlElement[] Any {
			set {
			}
		}


		/// <summary>
		/// This event satisfies INotifyPropertyChanged, and callers can subscribe to it.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		/// <summary>
		/// Public parameterless constructor, which XmlSerializer requires.
		/// </summary>
		public CollatItemRec_CType() {
		}
	}
}
