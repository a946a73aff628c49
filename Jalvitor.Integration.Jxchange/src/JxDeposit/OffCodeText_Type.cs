/*
 * Wraps one string as XML element text with JHANull and Rstr attributes, and announces each
 * change. Every property setter stores into its private field and then calls RaisePropertyChanged
 * with the property's name, so bound listeners hear about every assignment, including those the
 * deserializer makes while filling a new instance.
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
	public sealed class OffCodeText_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Public Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); } }

        [System.Xml.Serialization.XmlText()]
        public string Value { get { return this.valueField; } set { this.valueField = value; this.RaisePropertyChanged("Value"); } }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// The delegate is read once into a local so that the null test and the call see the
			// same subscriber list.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
