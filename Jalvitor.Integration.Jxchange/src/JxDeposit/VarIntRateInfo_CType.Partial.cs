/*
 * Groups the variable-rate elements into one XML complex type in the XmlType namespace, as a
 * sealed class holding one field for each child element. Each child is a single-value wrapper type
 * defined alongside it, so every child element carries its own JHANull and Rstr attributes
 * together with its text. The Order values fix the sequence in which the child elements appear,
 * and the Any array comes last.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class VarIntRateInfo_CType : System.ComponentModel.INotifyPropertyChanged {
		
		private PrimeRateIdx_Type primeRateIdxField;
		
		private RateVarCode_Type rateVarCodeField;
		
		private RateVar_Type rateVarField;
		
		private RateFlr_Type rateFlrField;
		
		private RateCeil_Type rateCeilField;
		
		private RateRevDt_Type rateRevDtField;
		
		private RateRevTerm_Type rateRevTermField;
		
		private RateRevTermUnits_Type rateRevTermUnitsField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;
		
		/// <summary>
		/// Order numbers 0 to 9 set the element sequence, so PrimeRateIdx is always the first child
		/// and Any the last.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PrimeRateIdx_Type PrimeRateIdx {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public RateVarCode_Type RateVarCode {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public RateVar_Type RateVar {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public RateFlr_Type RateFlr {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public RateCeil_Type RateCeil {
			set {
			}
		}
		
		/// <summary>
		/// IsNullable true makes a null RateRevDt appear as an empty element marked xsi:nil rather
		/// than being left out, unlike the other children.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public RateRevDt_Type RateRevDt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public RateRevTerm_Type RateRevTerm {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public RateRevTermUnits_Type RateRevTermUnits {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		/// <summary>
		/// XmlAnyElement gathers child elements in this namespace that match no named member,
		/// keeping them as raw XmlElement nodes after Ver_1.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
		public System.Xml.XmlElement[] Any {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
