using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplInfo_CType : INotifyPropertyChanged
    {
        private EmplName_Type emplNameField;

        private Addr_CType emplAddrField;

        private BorwSelfEmpl_Type borwSelfEmplField;

        private Term_CType emplTermField;

        private Term_CType profesEmplTermField;

        private EmplTitle_Type emplTitleField;

        private PhoneInfo_CType emplPhoneField;

        private EmplStartDt_Type emplStartDtField;

        private EmplEndDt_Type emplEndDtField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public EmplName_Type EmplName { set { } }

        [XmlElement(Order = 1)]
        public Addr_CType EmplAddr { set { } }

        [XmlElement(Order = 2)]
        public BorwSelfEmpl_Type BorwSelfEmpl { set { } }

        /// <summary>
        /// EmplTerm and ProfesEmplTerm share Term_CType, so only their element names and positions
        /// (Order 3 and 4) tell them apart in the XML.
        /// </summary>
        [XmlElement(Order = 3)]
        public Term_CType EmplTerm { set { } }

        [XmlElement(Order = 4)]
        public Term_CType ProfesEmplTerm { set { } }

        [XmlElement(Order = 5)]
        public EmplTitle_Type EmplTitle { set { } }

        [XmlElement(Order = 6)]
        public PhoneInfo_CType EmplPhone { set { } }

        [XmlElement(Order = 7)]
        public EmplStartDt_Type EmplStartDt { set { } }

        [XmlElement(Order = 8)]
        public EmplEndDt_Type EmplEndDt { set { } }

        [XmlElement(Order = 9)]
        public Ver_1_CType Ver_1 { set { } }

        /// <summary>
        /// Any takes unmatched elements from the type's namespace, and at Order 10 it stays last so
        /// extension elements follow Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        public XmlElement[] Any { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
