/*
 * Represents one decimal amount due as XML element text, with JHANull and Rstr carried as
 * attributes. It declares its own parameterless constructor, which XmlSerializer calls before
 * assigning the properties from the element.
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
	public sealed class PmtAmtDue_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        #region Constructors

		public PmtAmtDue_Type()
		{
			this.valueField = 0M;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The amount becomes the element's text in invariant form with its scale kept, so 45.00m
		/// is written as 45.00.
		/// </summary>
		[System.Xml.Serialization.XmlText()]
		public decimal Value { get; set; }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// The local copy keeps the null check and the call on one delegate, even if a handler
			// is removed concurrently.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
