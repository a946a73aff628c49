/*
 * Describes a complex XML element that groups employment details: a name, an address, a
 * self-employment value, two terms, a title, a phone, and start and end dates. These are followed
 * by a Ver_1_CType element and any extra elements from the same namespace. Each child is another
 * type from this namespace, and its place in the sequence is fixed by the Order values.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplInfo_CType : INotifyPropertyChanged
    {
        private EmplName_Type emplNameField;
        private Addr_CType emplAddrField;
        private BorwSelfEmpl_Type borwSelfEmplField;
        /// <summary>
        /// EmplTerm and ProfesEmplTerm share Term_CType; the element name taken from each property
        /// is the only thing that tells them apart in the XML.
        /// </summary>
        private Term_CType emplTermField;
        private Term_CType profesEmplTermField;
        private EmplTitle_Type emplTitleField;
        private PhoneInfo_CType emplPhoneField;
        private EmplStartDt_Type emplStartDtField;
        private EmplEndDt_Type emplEndDtField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Order values 0 to 10 fix the child sequence; inserting a member means renumbering the
        /// later ones, and XmlSerializer requires every serialized member to carry an Order once
        /// any member does.
        /// </summary>
        [XmlElement(Order=0)]
        public EmplName_Type EmplName
        {
            set { }
        }
        [XmlElement(Order=1)]
        public Addr_CType EmplAddr
        {
            set { }
        }
        [XmlElement(Order=2)]
        public BorwSelfEmpl_Type BorwSelfEmpl
        {
            set { }
        }
        [XmlElement(Order=3)]
        public Term_CType EmplTerm
        {
            set { }
        }
        [XmlElement(Order=4)]
        public Term_CType ProfesEmplTerm
        {
            set { }
        }
        [XmlElement(Order=5)]
        public EmplTitle_Type EmplTitle
        {
            set { }
        }
        [XmlElement(Order=6)]
        public PhoneInfo_CType EmplPhone
        {
            set { }
        }
        /// <summary>
        /// Both date children go through wrapper types whose Value is written as xs:date, so only
        /// the calendar date travels.
        /// </summary>
        [XmlElement(Order=7)]
        public EmplStartDt_Type EmplStartDt
        {
            set { }
        }
        [XmlElement(Order=8)]
        public EmplEndDt_Type EmplEndDt
        {
            set { }
        }
        [XmlElement(Order=9)]
        public Ver_1_CType Ver_1
        {
            set { }
        }
        /// <summary>
        /// Elements from this namespace that match none of the ten named members are collected
        /// here, after all the named children.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
