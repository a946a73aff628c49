/*
 * Groups TermCnt, TermUnits, Desc, DaysCall and a Ver_1 block into one XML record. The children
 * are written in their Order sequence, and any further elements in the same namespace follow them
 * through Any. The serializer constructs the record with the implicit parameterless constructor
 * and assigns each child as it reads the element.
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
	public sealed class Term_CType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private TermCnt_Type termCntField;
		
		private TermUnits_Type termUnitsField;
		
		private Desc_Type descField;
		
		private DaysCall_Type daysCallField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;

        #region Public Properties

        /// <summary>
        /// No child here sets IsNullable, so any property left null is omitted from the written
        /// XML, not written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TermCnt_Type TermCnt { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public TermUnits_Type TermUnits { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Desc_Type Desc { get; set; }

        /// <summary>
        /// DaysCall holds its number as integer element text, so text like 30 reads back as 30, and
        /// non-integer text fails deserialization of the whole record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DaysCall_Type DaysCall { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// Elements in this namespace that match none of the five named children are kept here as
        /// raw XML on reading and are written back after them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
