/*
 * Defines XML-serializable shapes for wire-transfer records and for the request and response
 * messages of a wire template inquiry, all bound to one shared XML namespace. Record classes map
 * their properties to child elements in the sequence given by each Order value. Small value
 * classes carry a text payload plus optional attributes on the same element. The two message
 * classes are service message contracts whose public fields form a wrapped body, and several
 * records reuse nested types such as the address, custom and version types. Most records end with
 * an Any member that XmlAnyElement maps to elements in the shared namespace that match no named
 * member.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Namespace sets the XML namespace for this type's schema type; every class here and every
    /// XmlAnyElement attribute uses the same value, so changing it in one place without the others
    /// would split the types across two namespaces.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignInfoRec_CType {
        
        /// <summary>
        /// The origin and instructing identifier-type fields share WireFinInstIdType_Type, so in
        /// XML they differ only by the element name taken from the property name.
        /// </summary>
        private WireFinInstIdType_Type wireOrignFinInstIdTypeField;
        
        private WireOrignFinInstId_Type wireOrignFinInstIdField;
        
        private WireOrignFinInstName_Type wireOrignFinInstNameField;
        
        /// <summary>
        /// Both the origin and instructing addresses reuse Addr_CType, so a change to that type
        /// alters both address elements.
        /// </summary>
        private Addr_CType wireOrignFinInstAddrField;
        
        private WireFinInstIdType_Type wireInstrFinInstIdTypeField;
        
        private WireInstrFinInstId_Type wireInstrFinInstIdField;
        
        private WireInstrFinInstName_Type wireInstrFinInstNameField;
        
        private Addr_CType wireInstrFinInstAddrField;
        
        private WireDrwDwnCrFinInstAcctId_Type wireDrwDwnCrFinInstAcctIdField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// anyField holds raw XmlElement nodes rather than typed objects, so their contents reach
        /// code only as DOM elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order fixes this element's position in the serialized sequence; XmlSerializer rejects a
        /// class where some element members have Order and others do not, so any member added here
        /// must take its own Order value in the schema sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireFinInstIdType_Type WireOrignFinInstIdType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireOrignFinInstId_Type WireOrignFinInstId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public WireOrignFinInstName_Type WireOrignFinInstName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Addr_CType WireOrignFinInstAddr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WireFinInstIdType_Type WireInstrFinInstIdType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WireInstrFinInstId_Type WireInstrFinInstId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WireInstrFinInstName_Type WireInstrFinInstName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Addr_CType WireInstrFinInstAddr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public WireDrwDwnCrFinInstAcctId_Type WireDrwDwnCrFinInstAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement restricted to this namespace binds only elements in that namespace that no
        /// named property claims; Order=11 places them after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Text-only element type: the element's character content binds to Value and JHANull binds to
    /// an attribute on the same element, so a Value of 123 is written as the element's text 123.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignFinInstId_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// An XmlAttribute with no name argument uses the property name, so renaming JHANull
        /// renames the attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// XmlText binds the element's character content rather than a child element, and
        /// XmlSerializer allows only one XmlText member per type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Same shape as the identifier type, with Rstr as a second attribute beside JHANull on the one
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignFinInstName_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Rstr is a second attribute on the same element; XML does not order attributes, so no
        /// Order value is needed here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Instructing-institution identifier with the same attribute-plus-text layout as the origin
    /// identifier; the two are separate classes, so a change to one does not reach the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInstrFinInstId_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Adds SrchType as a third attribute, so this name element can carry JHANull, Rstr and
    /// SrchType together with its text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInstrFinInstName_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Draw-down credit account identifier, held as JHANull attribute plus text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireDrwDwnCrFinInstAcctId_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Origin-to-beneficiary record: a remark list first, then Custom, Ver_1 and any extra
    /// elements, in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireOrignToBenfInfoRec_CType {
        
        private RmkInfo_CType[] wireOrignToBenfRmkArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlArray writes a wrapper element named after the property and XmlArrayItem names each
        /// entry RmkInfo; two entries give a wrapper holding two RmkInfo children, a null array
        /// omits the wrapper, and an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireOrignToBenfRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Institution-to-institution record: a payment method element followed by ten separate remark
    /// lists at Order 1 through 10, then Custom, Ver_1 and Any at 11 through 13.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireFinInstToFinInstInfoRec_CType {
        
        /// <summary>
        /// WirePmtMthd_Type is a plain attribute-plus-text element; it is the only non-list element
        /// ahead of the remark lists.
        /// </summary>
        private WirePmtMthd_Type wirePmtMthdField;
        
        /// <summary>
        /// Every remark list holds RmkInfo_CType items; in XML the lists are told apart only by
        /// their wrapper element names.
        /// </summary>
        private RmkInfo_CType[] wireRecvFinInstRmkArrayField;
        
        private RmkInfo_CType[] wireDrwDwnDrRmkArrayField;
        
        private RmkInfo_CType[] wireIntmdFinInstRmkArrayField;
        
        private RmkInfo_CType[] wireIntmdFinInstAdviceRmkArrayField;
        
        private RmkInfo_CType[] wireBenfRmkArrayField;
        
        private RmkInfo_CType[] wireBenfFinInstRmkArrayField;
        
        private RmkInfo_CType[] wireBenfAdviceRmkArrayField;
        
        private RmkInfo_CType[] wireBenfIPmtMthdRmkArrayField;
        
        private RmkInfo_CType[] wireFinInstToFinInstRmkArrayField;
        
        private RmkInfo_CType[] wireBenfFinInstAdviceRmkArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WirePmtMthd_Type WirePmtMthd {
            set {
            }
        }
        
        /// <summary>
        /// The wrapper element name comes from the property name, while each item inside is named
        /// RmkInfo, so renaming this property changes the XML the record reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireRecvFinInstRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireDrwDwnDrRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireIntmdFinInstRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireIntmdFinInstAdviceRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfFinInstRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfAdviceRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfIPmtMthdRmkArray {
            set {
            }
        }
        
        /// <summary>
        /// Order values must stay unique and rising through the class, so inserting a list here
        /// means renumbering the members after it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireFinInstToFinInstRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] WireBenfFinInstAdviceRmkArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Order=13 keeps unmatched elements after all named elements, matching the open content at
        /// the end of the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Payment method value: JHANull attribute plus element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WirePmtMthd_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Wire schedule record: amount, two semi-monthly day values, schedule dates, frequency and
    /// day-of-week settings, status, initiation date and time, an institution identifier and
    /// version data, in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireSchedRec_CType {
        
        private Amt_Type amtField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        /// <summary>
        /// The schedule date, day and frequency fields reuse the FutXfer types, but the element
        /// names come from the WireSched property names, not the type names.
        /// </summary>
        private FutXferFirstDt_Type wireSchedFirstDtField;
        
        private FutXferNextDt_Type wireSchedNextDtField;
        
        private FutXferExpDt_Type wireSchedExpDtField;
        
        private FutXferDayOfMonth_Type wireSchedDayOfMonthField;
        
        private FutXferFreq_Type wireSchedFreqField;
        
        private FutXferFreqUnits_Type wireSchedFreqUnitsField;
        
        private DayOfWeek_Type wireSchedDayOfWeekField;
        
        private DayOfWeekOccur_Type wireSchedDayOfWeekOccurField;
        
        private WireSchedStat_Type wireSchedStatField;
        
        private WireInitDt_Type wireInitDtField;
        
        private WireInitTime_Type wireInitTimeField;
        
        private IntnetFinInstId_Type intnetFinInstIdField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Amt is first in the sequence at Order=0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SemiDay1_Type SemiDay1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SemiDay2_Type SemiDay2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FutXferFirstDt_Type WireSchedFirstDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FutXferNextDt_Type WireSchedNextDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FutXferExpDt_Type WireSchedExpDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FutXferDayOfMonth_Type WireSchedDayOfMonth {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FutXferFreq_Type WireSchedFreq {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FutXferFreqUnits_Type WireSchedFreqUnits {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DayOfWeek_Type WireSchedDayOfWeek {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public DayOfWeekOccur_Type WireSchedDayOfWeekOccur {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public WireSchedStat_Type WireSchedStat {
            set {
            }
        }
        
        /// <summary>
        /// Initiation date and time are separate elements at Order 12 and 13, because each value
        /// class below writes only one part of its DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public WireInitDt_Type WireInitDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public WireInitTime_Type WireInitTime {
            set {
            }
        }
        
        /// <summary>
        /// IntnetFinInstId_Type comes last among named elements, just before the version data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public IntnetFinInstId_Type IntnetFinInstId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Order=16 places unmatched elements after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
    
    /// <summary>
    /// Date value with an Rstr attribute; the text is the calendar date only.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInitDt_Type {
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so this field holds DateTime.MinValue rather than null when
        /// nothing is assigned.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// DataType="date" makes XmlSerializer read and write the text as xs:date in yyyy-MM-dd
        /// form, dropping any time of day held in the DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Time value with an Rstr attribute; the text is the time of day only.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireInitTime_Type {
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// DataType="time" maps the text as xs:time, so only the time-of-day part of the DateTime
        /// is written, and a full moment needs this element paired with the date element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// Analysis description with no attributes; Value stores the element text in valueField and
    /// returns it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireAnlysDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Status description with the same text-only, stored-value layout as the analysis description.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireStatDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Transfer type description carrying JHANull and Rstr attributes plus text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireXferTypeDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
    
    /// <summary>
    /// IsWrapped=true puts all body members inside one wrapper element named WireTmpltInq in the
    /// shared namespace, so the wrapper name and namespace must match what the service expects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="WireTmpltInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class WireTmpltInqRequest {
        
        /// <summary>
        /// Body members are sorted by ascending Order, so the values 2, 3 and 5 give ActIntent,
        /// Custom, Any with no empty slots for the gaps; IsNullable=true writes a null as an
        /// element marked xsi:nil instead of leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Extra body elements in the namespace that match no named member bind to this array as
        /// raw XmlElement nodes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Response body wrapped in a WireTmpltInqResponse element, ordered as record, intent, intent
    /// key, custom data, then unmatched elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="WireTmpltInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class WireTmpltInqResponse {
        
        /// <summary>
        /// Order=2 makes the template record the first body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireTmpltInqRec_CType WireTmpltInqRec;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;

        /// <summary>
        /// ActIntentKey appears only in the response, between ActIntent and Custom, at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order=7 is the highest value, so unmatched elements follow every named body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Fee schedule value held as element text, with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeeSched_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
