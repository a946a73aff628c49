using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepBalDtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Element order in the XML comes from the Order values on the properties, not from the
        /// order of these fields. XmlSerializer rejects the type if any element member here lacks
        /// an Order once others have one.
        /// </summary>
        private HldAmt_Type hldAmtField;

        private FltAmt_Type fltAmtField;

        private RegCCAmt_Type regCCAmtField;

        private ODProtAmt_Type oDProtAmtField;

        private AvlSweepAmt_Type avlSweepAmtField;

        private NetMemoPostAmt_Type netMemoPostAmtField;

        private LastMainDt_Type lastMainDtField;

        private LastDepDt_Type lastDepDtField;

        private LastDepAmt_Type lastDepAmtField;

        private CashInExmp_Type cashInExmpField;

        private CashOutExmp_Type cashOutExmpField;

        private ChgdOffDt_Type chgdOffDtField;

        private ChgdOffAmt_Type chgdOffAmtField;

        /// <summary>
        /// The Ver_n members sit between groups of fields, so each later group follows its Ver
        /// element in the serialized sequence. New members must take Order values that keep this
        /// sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private MinBal_Type minBalField;

        private Ver_2_CType ver_2Field;

        private LastTrnActDt_Type lastTrnActDtField;

        private CurQtrMinBal_Type curQtrMinBalField;

        private CurQtrMaxBal_Type curQtrMaxBalField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// A null array writes nothing for Any. On read it holds only the unmatched elements that
        /// were found.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldAmt_Type HldAmt {
            // IsNullable=true makes XmlSerializer write a null HldAmt as an empty element marked
            // xsi:nil="true" instead of leaving it out. The same applies to every member up to
            // ChgdOffAmt, and to MinBal.
            set {
                this.hldAmtField = value;
                // The event fires on every assignment, even when the new value equals the old one,
                // so listeners may see repeated notifications.
                this.RaisePropertyChanged("HldAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FltAmt_Type FltAmt {
            set {
                this.fltAmtField = value;
                this.RaisePropertyChanged("FltAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RegCCAmt_Type RegCCAmt {
            set {
                this.regCCAmtField = value;
                this.RaisePropertyChanged("RegCCAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ODProtAmt_Type ODProtAmt {
            set {
                this.oDProtAmtField = value;
                this.RaisePropertyChanged("ODProtAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AvlSweepAmt_Type AvlSweepAmt {
            set {
                this.avlSweepAmtField = value;
                this.RaisePropertyChanged("AvlSweepAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            set {
                this.netMemoPostAmtField = value;
                this.RaisePropertyChanged("NetMemoPostAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastMainDt_Type LastMainDt {
            set {
                this.lastMainDtField = value;
                this.RaisePropertyChanged("LastMainDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public LastDepDt_Type LastDepDt {
            set {
                this.lastDepDtField = value;
                this.RaisePropertyChanged("LastDepDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LastDepAmt_Type LastDepAmt {
            set {
                this.lastDepAmtField = value;
                this.RaisePropertyChanged("LastDepAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CashInExmp_Type CashInExmp {
            set {
                this.cashInExmpField = value;
                this.RaisePropertyChanged("CashInExmp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CashOutExmp_Type CashOutExmp {
            set {
                this.cashOutExmpField = value;
                this.RaisePropertyChanged("CashOutExmp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ChgdOffDt_Type ChgdOffDt {
            set {
                this.chgdOffDtField = value;
                this.RaisePropertyChanged("ChgdOffDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ChgdOffAmt_Type ChgdOffAmt {
            set {
                this.chgdOffAmtField = value;
                this.RaisePropertyChanged("ChgdOffAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            // Ver_1 has no IsNullable, so a null value leaves the element out entirely instead of
            // writing an xsi:nil element. The other Ver_n and LastTrnActDt and CurQtr members
            // behave the same way.
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public MinBal_Type MinBal {
            set {
                this.minBalField = value;
                this.RaisePropertyChanged("MinBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public LastTrnActDt_Type LastTrnActDt {
            set {
                this.lastTrnActDtField = value;
                this.RaisePropertyChanged("LastTrnActDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CurQtrMinBal_Type CurQtrMinBal {
            set {
                this.curQtrMinBalField = value;
                this.RaisePropertyChanged("CurQtrMinBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public CurQtrMaxBal_Type CurQtrMaxBal {
            set {
                this.curQtrMaxBalField = value;
                this.RaisePropertyChanged("CurQtrMaxBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            // XmlAnyElement at Order 20 collects elements in this namespace that match none of the
            // named members, so an unknown element is kept rather than dropped. It must stay the
            // last Order so that the named elements are matched first.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first so that a listener unsubscribing on another
            // thread between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers this does nothing, so setters can run during deserialization
            // without any listener attached.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
