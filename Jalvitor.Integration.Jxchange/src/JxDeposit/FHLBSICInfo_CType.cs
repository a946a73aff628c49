/*
 * Maps a complex XML element whose children come in a fixed order: FHLBSICTxt, FHLBSIC, Ver_1,
 * then any extra elements of the same namespace gathered into Any; RaisePropertyChanged fires
 * PropertyChanged for a named property.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {

	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class FHLBSICInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private FHLBSICTxt_Type fHLBSICTxtField;
		
		private FHLBSIC_Type fHLBSICField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;
		
		/// <summary>
		/// IsNullable marks the element as nillable, so a null is represented as an element with
		/// xsi:nil rather than being left out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
		public FHLBSICTxt_Type FHLBSICTxt {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
		public FHLBSIC_Type FHLBSIC {
			set {
			}
		}
		
		/// <summary>
		/// Without IsNullable, a null Ver_1 is omitted instead of appearing as a nil element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		public System.Xml.XmlElement[] Any {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
