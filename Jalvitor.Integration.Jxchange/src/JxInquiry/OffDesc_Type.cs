namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OffDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Public Properties

        /// <summary>
        /// The attributes are omitted when null and carry no default.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Value is written unchanged as element text. No length or content limit is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// The local copy avoids a race between the null test and the invoke.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
