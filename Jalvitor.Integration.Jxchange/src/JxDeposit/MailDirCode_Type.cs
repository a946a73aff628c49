/*
 * Holds one code string as an XML element's text, with JHANull and Rstr attributes. Unlike its
 * plain siblings, it gives Value a starting code in its constructor, which XmlSerializer also runs
 * before it assigns anything read from the element.
 */
using AutoMapper;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MailDirCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Constructors

        /// <summary>
        /// Every new instance starts with Value set to NoRlse, and any later assignment, including
        /// one made by the deserializer, replaces it.
        /// </summary>
        public MailDirCode_Type()
		{
			this.Value = "NoRlse";
		}

		#endregion

		#region Public Properties

		[System.Xml.Serialization.XmlAttribute()]
		public string JHANull { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string Rstr { get; set; }

        [System.Xml.Serialization.XmlText()]
        public string Value { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// The local copy means a handler removed on another thread cannot turn the checked
			// delegate into null before the call.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
