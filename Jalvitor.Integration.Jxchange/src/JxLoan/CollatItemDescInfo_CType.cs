/*
 * Models an XML complex type as an ordered sequence of child elements: CollatItemDesc and
 * CollatItemDescText, a Ver_1 slot, then CollatItemDetDesc and CollatItemDetDescText, which reuse
 * the same two element types, a Ver_2 slot, and a trailing Any array for other elements in the
 * same namespace.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatItemDescInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private CollatItemDesc_Type collatItemDescField;
		
		private CollatItemDescText_Type collatItemDescTextField;
		
		private Ver_1_CType ver_1Field;
		
		private CollatItemDesc_Type collatItemDetDescField;
		
		private CollatItemDescText_Type collatItemDetDescTextField;
		
		private Ver_2_CType ver_2Field;
		
		private System.Xml.XmlElement[] anyField;
		
		/// <summary>
		/// Order fixes where each element appears in the sequence. Once any member uses Order,
		/// XmlSerializer requires every element member to have one, so a new member needs its own
		/// number.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public CollatItemDesc_Type CollatItemDesc {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public CollatItemDescText_Type CollatItemDescText {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public CollatItemDesc_Type CollatItemDetDesc {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public CollatItemDescText_Type CollatItemDetDescText {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public Ver_2_CType Ver_2 {
			set {
			}
		}
		
		/// <summary>
		/// XmlAnyElement is meant to gather elements of the named namespace that match no other
		/// member. At Order 6, after Ver_2, these elements come last.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		public System.Xml.XmlElement[] Any {
			set {
			}
		}


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		public CollatItemDescInfo_CType() {
		}
	}
}
