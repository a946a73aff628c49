/*
 * Defines the XML wire shapes for several loan-service operations. These are wrapped WCF message
 * contracts for requests and responses, plus the serializable body types they carry. The message
 * contracts expose public fields, and each field's MessageBodyMember Order places it inside a
 * named wrapper element; the data types keep private backing fields behind properties whose
 * setters store the value and then raise PropertyChanged. Data nests downward:
 * LnRateSchedModRequest carries an LnRateSchedInfoRec_CType, whose properties hold
 * RateRevStat_Type, NewRate_Type, NewRateEffDt_Type, RevDtRate_Type and RateRevStatDt_Type among
 * other types. Instances share no state, and each object keeps its own subscriber list.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// With IsWrapped=true the body members are written inside one CollatTrackAddValidateResponse
    /// element, in ascending Order, so the values 1, 2 and 4 come out as RsStat, Custom, Any; only
    /// their relative order matters, not the numbers themselves.
    /// </summary>
    [MessageContractAttribute(WrapperName="CollatTrackAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CollatTrackAddValidateResponse {
        
        /// <summary>
        /// IsNullable=true takes effect when the contract is serialized with XmlSerializer: a null
        /// RsStat is then written as an empty element marked xsi:nil="true" instead of being left
        /// out.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XmlAnyElement with this namespace gathers each element in that namespace that no named
        /// member claims, so on a read such elements land here and on a write they go back out
        /// after Custom; elements from other namespaces are not caught.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Holds the body of a real-estate property add request as a plain XML type rather than a
    /// message contract; its properties become child elements in the Order given, from MsgRqHdr at
    /// 0 to Any at 7.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RealEstatePropAddRq_MType : object, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields matched one-to-one by the properties below; XmlSerializer reads and
        /// writes only through the public properties, not these private fields.
        /// </summary>
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private AccountId_CType accountIdField;
        
        private PropCode_Type propCodeField;
        
        private RealEstatePropRec_CType realEstatePropRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private XmlElement[] anyField;
        
        /// <summary>
        /// Holds the combined PropertyChanged subscribers; null means nobody is subscribed, which
        /// RaisePropertyChanged checks before invoking.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Once one element member of a type sets Order, XmlSerializer requires every element,
        /// array and any-element member of that type to set it too, or building the serializer
        /// throws InvalidOperationException, so a property added here needs an Order as well.
        /// </summary>
        [XmlElement(Order=0)]
        public MsgRqHdr_CType MsgRqHdr
        {
            get
            {
                return this.msgRqHdrField;
            }
            set
            {
                // The field is assigned before the event is raised, so a handler that reads
                // MsgRqHdr sees the new value; there is no equality check, so setting the same
                // value again still raises the event.
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }

        /// <summary>
        /// Written as one ErrOvrRdInfoArray wrapper element with an ErrOvrRd child per entry;
        /// IsNullable=true on XmlArray makes a null array appear as a nil wrapper instead of
        /// vanishing, while an empty array gives an empty wrapper.
        /// </summary>
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        [XmlArray(IsNullable=true, Order=1)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        {
            get
            {
                return this.errOvrRdInfoArrayField;
            }
            set
            {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }

        [XmlElement(Order=2)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <summary>
        /// AccountId and RealEstatePropRec have no IsNullable and are simply left out when null,
        /// but a null PropCode is still written, as an element marked xsi:nil.
        /// </summary>
        [XmlElement(IsNullable=true, Order=3)]
        public PropCode_Type PropCode
        {
            get
            {
                return this.propCodeField;
            }
            set
            {
                this.propCodeField = value;
                this.RaisePropertyChanged("PropCode");
            }
        }

        [XmlElement(Order=4)]
        public RealEstatePropRec_CType RealEstatePropRec
        {
            get
            {
                return this.realEstatePropRecField;
            }
            set
            {
                this.realEstatePropRecField = value;
                this.RaisePropertyChanged("RealEstatePropRec");
            }
        }

        /// <summary>
        /// Custom follows the same nil rule as PropCode, while Ver_1 at Order 6 does not, so a null
        /// Ver_1 is omitted.
        /// </summary>
        [XmlElement(IsNullable=true, Order=5)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }

        [XmlElement(Order=6)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// Keeps elements in the namespace that match none of the properties above, so they survive
        /// a read followed by a write; when null, nothing extra is written.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Custom add and remove accessors keep subscribers in propertyChangedHandler rather than
        /// in a field-like event, so RaisePropertyChanged reads that field directly.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Delegate.Combine with a null list returns the new handler alone; subscribing A
                // then B invokes A before B, and subscribing one handler twice makes it run twice
                // per change.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove
            {
                // Delegate.Remove drops the last occurrence of the handler; removing one that was
                // never added leaves the list unchanged, and removing the only handler sets the
                // field back to null.
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        /// <summary>
        /// Every setter calls this with its own property name, which handlers read from
        /// PropertyChangedEventArgs.PropertyName, so the string passed must match the property it
        /// came from.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying to a local first means a subscriber removed between the null check and the
            // call cannot turn the field null under it and cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            // With no subscribers the setter only stores the value, and no event arguments are
            // created.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The validate request wraps only Custom and Any in a RealEstatePropAddValidate element; with
    /// Orders 1 and 3, Custom is written before any extra elements.
    /// </summary>
    [MessageContractAttribute(WrapperName="RealEstatePropAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class RealEstatePropAddValidateRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Same layout as CollatTrackAddValidateResponse under a different wrapper name: RsStat, then
    /// Custom, then any extra elements.
    /// </summary>
    [MessageContractAttribute(WrapperName="RealEstatePropAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class RealEstatePropAddValidateResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Carries one loan rate schedule record; its twelve named properties and Any are written as
    /// elements in Order 0 through 12, and each setter raises PropertyChanged as in
    /// RealEstatePropAddRq_MType.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRateSchedInfoRec_CType : object, INotifyPropertyChanged {
        
        /// <summary>
        /// Each field holds a wrapper object rather than a bare value, so null means the element is
        /// absent, not zero or empty.
        /// </summary>
        private RateRevStat_Type rateRevStatField;
        
        private RateRevDt_Type rateRevDtField;
        
        private NewRate_Type newRateField;
        
        private NewRateEffDt_Type newRateEffDtField;
        
        private RevDtRate_Type revDtRateField;
        
        private NewPrevRate_Type newPrevRateField;
        
        private CurIdx_Type curIdxField;
        
        private PrevIdxVal_Type prevIdxValField;
        
        private RateRevStatDt_Type rateRevStatDtField;
        
        private PrtRateChgNotCode_Type prtRateChgNotCodeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// None of this record's elements set IsNullable, so any property left null is omitted from
        /// the output rather than written as nil.
        /// </summary>
        [XmlElement(Order=0)]
        public RateRevStat_Type RateRevStat
        {
            get
            {
                return this.rateRevStatField;
            }
            set
            {
                this.rateRevStatField = value;
                // As with every setter here, the value is stored first and the event then fires,
                // even when the new value equals the old one.
                this.RaisePropertyChanged("RateRevStat");
            }
        }
        
        [XmlElement(Order=1)]
        public RateRevDt_Type RateRevDt
        {
            get
            {
                return this.rateRevDtField;
            }
            set
            {
                this.rateRevDtField = value;
                this.RaisePropertyChanged("RateRevDt");
            }
        }
        
        /// <summary>
        /// NewRate holds a NewRate_Type object, so the rate itself is NewRate.Value; a null NewRate
        /// omits the element, while a NewRate_Type whose Value was never set writes 0.
        /// </summary>
        [XmlElement(Order=2)]
        public NewRate_Type NewRate
        {
            get
            {
                return this.newRateField;
            }
            set
            {
                this.newRateField = value;
                this.RaisePropertyChanged("NewRate");
            }
        }
        
        /// <summary>
        /// The effective date object brings its own JHANull and Rstr attributes, which are written
        /// on the NewRateEffDt element itself.
        /// </summary>
        [XmlElement(Order=3)]
        public NewRateEffDt_Type NewRateEffDt
        {
            get
            {
                return this.newRateEffDtField;
            }
            set
            {
                this.newRateEffDtField = value;
                this.RaisePropertyChanged("NewRateEffDt");
            }
        }
        
        [XmlElement(Order=4)]
        public RevDtRate_Type RevDtRate
        {
            get
            {
                return this.revDtRateField;
            }
            set
            {
                this.revDtRateField = value;
                this.RaisePropertyChanged("RevDtRate");
            }
        }
        
        [XmlElement(Order=5)]
        public NewPrevRate_Type NewPrevRate
        {
            get
            {
                return this.newPrevRateField;
            }
            set
            {
                this.newPrevRateField = value;
                this.RaisePropertyChanged("NewPrevRate");
            }
        }
        
        [XmlElement(Order=6)]
        public CurIdx_Type CurIdx
        {
            get
            {
                return this.curIdxField;
            }
            set
            {
                this.curIdxField = value;
                this.RaisePropertyChanged("CurIdx");
            }
        }
        
        [XmlElement(Order=7)]
        public PrevIdxVal_Type PrevIdxVal
        {
            get
            {
                return this.prevIdxValField;
            }
            set
            {
                this.prevIdxValField = value;
                this.RaisePropertyChanged("PrevIdxVal");
            }
        }
        
        [XmlElement(Order=8)]
        public RateRevStatDt_Type RateRevStatDt
        {
            get
            {
                return this.rateRevStatDtField;
            }
            set
            {
                this.rateRevStatDtField = value;
                this.RaisePropertyChanged("RateRevStatDt");
            }
        }
        
        [XmlElement(Order=9)]
        public PrtRateChgNotCode_Type PrtRateChgNotCode
        {
            get
            {
                return this.prtRateChgNotCodeField;
            }
            set
            {
                this.prtRateChgNotCodeField = value;
                this.RaisePropertyChanged("PrtRateChgNotCode");
            }
        }

        /// <summary>
        /// Here Custom has no IsNullable, so unlike in RealEstatePropAddRq_MType a null Custom is
        /// dropped rather than written as nil.
        /// </summary>
        [XmlElement(Order=10)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }

        [XmlElement(Order=11)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Any comes last at Order 12, after Ver_1, and collects elements in the namespace that
        /// none of the named properties match.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Same subscriber handling as in RealEstatePropAddRq_MType: Combine appends, Remove drops
        /// the last match, and an emptied list becomes null.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wraps a string value as element text, with two optional string attributes, JHANull and Rstr,
    /// on the same element.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateRevStat_Type : object, INotifyPropertyChanged {
        
        /// <summary>
        /// Both attribute fields start as null, so a new instance writes no attributes until one is
        /// set.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// XmlSerializer writes no attribute for a null string, so JHANull and Rstr appear only
        /// once they are given a value.
        /// </summary>
        [XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's content, so Value "X" with no attributes set
        /// serializes as an element holding just X; a null Value leaves the element empty.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike the other value wrappers here, NewRate_Type has no attributes and is only a decimal
    /// written as element text.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewRate_Type : object, INotifyPropertyChanged {
        
        /// <summary>
        /// A decimal cannot be null, so an unset value stays 0 and is still written.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// XmlSerializer writes decimal text in invariant form, so Value 5.250m becomes the text
        /// 5.250 with its scale kept, and text such as 5,25 fails to parse on a read.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The date Value sits as text alongside the JHANull and Rstr attributes, which follow the
    /// same rule as in RateRevStat_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewRateEffDt_Type : object, INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime cannot be null, so an unset Value stays DateTime.MinValue and is still written
        /// as element text.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// As in RateRevStatDt_Type, DataType "date" reads and writes the calendar date in the form
        /// yyyy-MM-dd, so the time part of the DateTime is dropped on the wire.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The same optional JHANull and Rstr attributes as NewRateEffDt_Type, but the text value is
    /// a decimal.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RevDtRate_Type : object, INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// As in NewRate_Type, an unset decimal stays 0 and is written, so Value alone cannot show
        /// whether 0 was set or never assigned.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Value 3.5m with Rstr set to "R" serializes as an element carrying Rstr="R" and the text
        /// 3.5; the attributes and the text are independent, so either can be set without the
        /// other.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same attribute-plus-date layout as NewRateEffDt_Type, used for the RateRevStatDt element at
    /// Order 8 of LnRateSchedInfoRec_CType.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateRevStatDt_Type : object, INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Like the other DateTime value here, an unset field stays DateTime.MinValue and is
        /// written as a date rather than omitted.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove
            {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// LnRateSchedMod wraps body members with Orders 4, 5, 6, 8 and 10, so they are written as
    /// LnRateSchedInfoRec, Dlt, Custom, ErrOvrRdInfoArray, Any; here the error-override array
    /// follows Custom, whereas RealEstatePropAddRq_MType puts it second.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnRateSchedMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnRateSchedModRequest {
        
        /// <summary>
        /// The rate record is written as one element whose children follow
        /// LnRateSchedInfoRec_CType's own XmlElement Order; a null record becomes a nil element
        /// under XmlSerializer.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LnRateSchedInfoRec_CType LnRateSchedInfoRec;

        /// <summary>
        /// Dlt is sent beside the record rather than inside it, and like the other members here it
        /// is written as nil when null.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;

        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Same wrapper and ErrOvrRd item shape as the property of that name in
        /// RealEstatePropAddRq_MType, declared here as a public field.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// Last body member; it catches unmatched elements in the namespace inside the
        /// LnRateSchedMod wrapper.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Response wrapper with RsStat, Custom and Any in the same 1, 2, 4 Order layout as the other
    /// responses in this file.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnRateSchedModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnRateSchedModResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
