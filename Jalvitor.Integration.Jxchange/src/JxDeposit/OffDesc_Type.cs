/*
 * Holds one description string as XML element text alongside JHANull and Rstr attributes. Each
 * property setter writes its private field before raising PropertyChanged with that property's
 * name, so a handler reading the property sees the new value. Notifications also fire while
 * XmlSerializer fills a fresh instance, though such an instance normally has no subscribers yet.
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
	public sealed class OffDesc_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Public Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            set
            {
                // The field must be updated before the event is raised, or handlers would read the
                // old value.
                this.jHANullField = value;
                // No equality check is made, so assigning the same string still notifies
                // listeners.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set
            {
                // The value is stored first so that listeners reacting to the change see the new
                // text.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// A local snapshot of the delegate keeps an unsubscribe on another thread from causing
			// a null invocation.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
