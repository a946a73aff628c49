using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class DeclAppInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Every field is a wrapper type, so a null reference leaves the element out of the
        /// document, while a set wrapper writes even its default text.
        /// </summary>
        private JudgementExst_Type judgementExstField;
        private JudgementToName_Type judgementToNameField;
        private JudgementAmt_Type judgementAmtField;
        private DeclBnkrptcy_Type declBnkrptcyField;
        private DeclBnkrptcyYr_Type declBnkrptcyYrField;
        private DeclBnkrptcyLoc_Type declBnkrptcyLocField;
        private ForeClosureExst_Type foreClosureExstField;
        private LawsuitExst_Type lawsuitExstField;
        private OthForeClosureExst_Type othForeClosureExstField;
        private OthForeClosureName_Type othForeClosureNameField;
        /// <summary>
        /// Reuses the shared address complex type, so this member is serialized as nested elements,
        /// not as text.
        /// </summary>
        private Addr_CType othForeClosureAddrField;
        private OthForeClosureDt_Type othForeClosureDtField;
        private OthForeClosureRsn_Type othForeClosureRsnField;
        private OthDlqExst_Type othDlqExstField;
        private AlimonyMainExst_Type alimonyMainExstField;
        private DownPmtBorw_Type downPmtBorwField;
        private EndorCoBorwExst_Type endorCoBorwExstField;
        private EndorCoBorwToName_Type endorCoBorwToNameField;
        private EndorCoBorwForName_Type endorCoBorwForNameField;
        private NonUSCitizen_Type nonUSCitizenField;
        private AlienResident_Type alienResidentField;
        private OccupProp_Type occupPropField;
        private PriorPropOwner_Type priorPropOwnerField;
        private PriorPropType_Type priorPropTypeField;
        private PriorPropTitleType_Type priorPropTitleTypeField;
        /// <summary>
        /// The version block sits at Order 25, after all declaration answers and before the
        /// open-ended Any content.
        /// </summary>
        private Ver_1_CType ver_1Field;
        /// <summary>
        /// Unknown TPG-namespace elements land here, kept last at Order 26 so every named element
        /// is matched first.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public JudgementExst_Type JudgementExst
        {
            // Orders 0 to 26 must stay unique and contiguous. XmlSerializer rejects a class that
            // mixes ordered and unordered elements, and renumbering changes the element sequence
            // on the wire.
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public JudgementToName_Type JudgementToName
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public JudgementAmt_Type JudgementAmt
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DeclBnkrptcy_Type DeclBnkrptcy
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DeclBnkrptcyYr_Type DeclBnkrptcyYr
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public DeclBnkrptcyLoc_Type DeclBnkrptcyLoc
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ForeClosureExst_Type ForeClosureExst
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public LawsuitExst_Type LawsuitExst
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public OthForeClosureExst_Type OthForeClosureExst
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public OthForeClosureName_Type OthForeClosureName
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Addr_CType OthForeClosureAddr
        {
            // The address is the only complex type among the foreclosure fields, written as a
            // subtree between the name and the date.
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public OthForeClosureDt_Type OthForeClosureDt
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public OthForeClosureRsn_Type OthForeClosureRsn
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public OthDlqExst_Type OthDlqExst
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public AlimonyMainExst_Type AlimonyMainExst
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public DownPmtBorw_Type DownPmtBorw
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public EndorCoBorwExst_Type EndorCoBorwExst
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public EndorCoBorwToName_Type EndorCoBorwToName
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public EndorCoBorwForName_Type EndorCoBorwForName
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public NonUSCitizen_Type NonUSCitizen
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public AlienResident_Type AlienResident
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public OccupProp_Type OccupProp
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public PriorPropOwner_Type PriorPropOwner
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public PriorPropType_Type PriorPropType
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public PriorPropTitleType_Type PriorPropTitleType
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 26)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        /// <summary>
        /// One event covers all 27 members, and the property name tells listeners which one
        /// changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
