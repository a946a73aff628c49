/*
 * Holds a string code as one XML element: JHANull and Rstr map to attributes and Value to the
 * element text. Each property reads and writes its own private field directly, with no checks, so
 * null, empty and duplicate values pass through unchanged.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			}
		}
		
		/// <summary>
		/// XmlText maps Value to the element's character content rather than to a child element, so
		/// the element carries its code as plain text beside the two attributes.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		public CollatCode_Type() {
		}
	}
}
