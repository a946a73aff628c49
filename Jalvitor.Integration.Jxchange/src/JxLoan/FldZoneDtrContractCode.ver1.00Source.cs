/*
 * Maps one XML element to an object, with the element's text bound to the string Value and its
 * JHANull and Rstr attributes bound to the matching properties; change notices go out through
 * RaisePropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing the reference code unique to the contract with the Insurance Company providing the subject.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneDtrContractCode_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
		public string JHANull {
			set { }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set { }
		}

		/// <summary>
		/// The empty XmlText attribute binds Value to the element's character content rather than
		/// to a child element or an attribute.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Taking a local copy of the event before testing it means a handler removed on
			// another thread after the test cannot cause a null reference.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
