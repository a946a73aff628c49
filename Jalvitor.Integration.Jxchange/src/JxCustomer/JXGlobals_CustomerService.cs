/*
 * Defines classes that XmlSerializer maps to and from XML elements in a single schema namespace,
 * for employment, departure, job-reference, certification and education data. The record classes,
 * whose names end in _CType, hold one property per child element, in a fixed order, and end with
 * an Any array that keeps unrecognised elements. The simple classes, whose names end in _Type,
 * carry one text Value and, in some cases, string attributes such as JHANull. Every class
 * implements INotifyPropertyChanged the same way: each property setter stores its value and then
 * raises PropertyChanged with the property's name, so bound listeners see changes made by code and
 * by the deserializer alike.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {

/// <summary>
/// Element whose character content is Value, with an optional JHANull string attribute. Neither
/// string is checked, so any text passes straight into the XML.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SupvName_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Holds the JHANull attribute text. When it is null, XmlSerializer writes no attribute, and it
    /// stays null after reading an element that lacks the attribute.
    /// </summary>
    private string jHANullField;
    
    private string valueField;
    
    /// <summary>
    /// With no name given, the attribute is written unqualified under the property's own name,
    /// JHANull.
    /// </summary>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            // The field is assigned before the event is raised, so a handler that reads JHANull
            // already sees the new value.
            this.jHANullField = value;
            // The event fires on every assignment, even when the new value equals the old one,
            // because there is no equality check before notifying.
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    /// <summary>
    /// XmlText makes Value the element's inner text rather than a child element. A null Value
    /// leaves the element present but empty.
    /// </summary>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    /// <summary>
    /// The event is raised by RaisePropertyChanged after each setter runs. Subscribers are called
    /// synchronously on whichever thread did the assignment.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// The class is sealed, so this protected method can only be reached from inside the class.
    /// Each setter passes it a literal matching the property name, and that literal must be updated
    /// by hand if a property is renamed.
    /// </summary>
    protected void RaisePropertyChanged(string propertyName) {
        // Copying the delegate into a local first means that a handler removed on another thread
        // between the null check and the call cannot cause a NullReferenceException.
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            // Handlers get this instance as the sender and the property name in the event args, so
            // one handler can serve several properties.
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Element whose text is a calendar date only. It has no attributes, so unlike the string wrappers
/// it cannot carry JHANull.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EmplStartDt_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// DateTime is a value type, so this field starts at default(DateTime) (DateTime.MinValue) and
    /// has no null state to mark a missing value.
    /// </summary>
    private System.DateTime valueField;
    
    /// <summary>
    /// DataType "date" makes XmlSerializer write only the year-month-day part. A value holding
    /// 14:30 loses that time on writing and reads back at midnight. Text that is not a valid
    /// xs:date makes deserialization throw.
    /// </summary>
    [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get {
            return this.valueField;
        }
        set {
            // Assigning an identical date still raises PropertyChanged, just as the string setters
            // do.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Same shape as EmplStartDt_Type, also written as an xs:date only. Nothing here relates the two
/// values, so an end date earlier than a start date is accepted.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EmplEndDt_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Defaults to DateTime.MinValue until assigned, exactly like the start-date field.
    /// </summary>
    private System.DateTime valueField;
    
    [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// A string code held in Value, with an optional JHANull attribute. The code is not checked against
/// any list, so any string is accepted and written.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class RsnDepartCode_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Carries only Value, with no JHANull attribute, so JHANull text on this element is not captured
/// on reading.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class RsnDepartDesc_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Another string-and-JHANull wrapper, identical in behaviour to SupvName_Type. A null JHANull
/// leaves the attribute off.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class CallEmpl_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Record with six named child elements followed by an Any array. XmlSerializer writes them in
/// Order 0 through 6, and omits any child whose property is null.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class JobRefInfoRec_CType : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// Each child is held by reference, so a caller that keeps a wrapper and changes its Value
    /// alters this record without raising this record's PropertyChanged.
    /// </summary>
    private JobRefType_Type jobRefTypeField;
    
    private JobRefName_Type jobRefNameField;
    
    private JobRefRelType_Type jobRefRelTypeField;
    
    /// <summary>
    /// Held as a plain array. XmlSerializer builds a new array when reading, so any array assigned
    /// here earlier is replaced, not filled in.
    /// </summary>
    private PhoneInfo_CType[] jobRefPhoneArrayField;
    
    private EmailAddr_Type jobRefEmailAddrField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// Every serialized member here carries an explicit Order. XmlSerializer requires all members
    /// or none to be ordered, so a new member added without Order makes creating the serializer
    /// throw InvalidOperationException.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public JobRefType_Type JobRefType {
        get {
            return this.jobRefTypeField;
        }
        set {
            this.jobRefTypeField = value;
            this.RaisePropertyChanged("JobRefType");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public JobRefName_Type JobRefName {
        get {
            return this.jobRefNameField;
        }
        set {
            this.jobRefNameField = value;
            this.RaisePropertyChanged("JobRefName");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public JobRefRelType_Type JobRefRelType {
        get {
            return this.jobRefRelTypeField;
        }
        set {
            this.jobRefRelTypeField = value;
            this.RaisePropertyChanged("JobRefRelType");
        }
    }
    
    /// <summary>
    /// XmlArray adds a wrapper element named JobRefPhoneArray, and XmlArrayItem names each entry
    /// PhoneInfo, giving one wrapper with PhoneInfo children. A null array omits the wrapper, while
    /// an empty array writes an empty wrapper.
    /// </summary>
    [global::System.Xml.Serialization.XmlArrayAttribute(Order=3)]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
    public PhoneInfo_CType[] JobRefPhoneArray {
        get {
            return this.jobRefPhoneArrayField;
        }
        set {
            // The event fires only when the whole array reference is replaced. Changing an element
            // of the existing array raises nothing here.
            this.jobRefPhoneArrayField = value;
            this.RaisePropertyChanged("JobRefPhoneArray");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public EmailAddr_Type JobRefEmailAddr {
        get {
            return this.jobRefEmailAddrField;
        }
        set {
            this.jobRefEmailAddrField = value;
            this.RaisePropertyChanged("JobRefEmailAddr");
        }
    }
    
    /// <summary>
    /// Ver_1 sits at Order 5, after the named data elements and before Any, and it is written only
    /// when non-null.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        }
    }
    
    /// <summary>
    /// XmlAnyElement gathers, in document order, any element from the given namespace that no named
    /// member matches, and writes them back last, at Order 6. Because of this, an instance read and
    /// then written again keeps such elements instead of dropping them.
    /// </summary>
    [global::System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            // Like the phone array, only replacing the array reference raises a notification.
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with an optional JHANull attribute. It is the type of the record's Order 0
/// element, JobRefType.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class JobRefType_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with an optional JHANull attribute, used for the record's JobRefName element at
/// Order 1. Value is written as text without trimming or length limits.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class JobRefName_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with an optional JHANull attribute, used for the record's JobRefRelType element
/// at Order 2.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class JobRefRelType_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Record with a code element, a description element, Ver_1 and a trailing Any array, written in
/// Order 0 through 3. A null property means that element is left out.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ProfesCertifInfoRec_CType : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// The code and description are separate objects with no link between them, so setting one
    /// never updates or checks the other.
    /// </summary>
    private ProfesCertifCode_Type profesCertifCodeField;
    
    private ProfesCertifDesc_Type profesCertifDescField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// The explicit Order values make reading expect the elements in this sequence.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ProfesCertifCode_Type ProfesCertifCode {
        get {
            return this.profesCertifCodeField;
        }
        set {
            this.profesCertifCodeField = value;
            this.RaisePropertyChanged("ProfesCertifCode");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ProfesCertifDesc_Type ProfesCertifDesc {
        get {
            return this.profesCertifDescField;
        }
        set {
            this.profesCertifDescField = value;
            this.RaisePropertyChanged("ProfesCertifDesc");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        }
    }
    
    /// <summary>
    /// This Any array is collected and written back the same way as the one in JobRefInfoRec_CType.
    /// Here it sits at Order 3, after Ver_1.
    /// </summary>
    [global::System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// The certification code as text with an optional JHANull attribute, with the same null and
/// notification behaviour as the other string wrappers.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ProfesCertifCode_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// The description holds text only, with no JHANull attribute, mirroring RsnDepartDesc_Type.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class ProfesCertifDesc_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Record with seven named data elements, Ver_1 and a trailing Any array, written in Order 0
/// through 8. Each property may be null on its own, and that element is then omitted.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class GenEducInfoRec_CType : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private EducLvl_Type educLvlField;
    
    private SchoolName_Type schoolNameField;
    
    /// <summary>
    /// City_Type and StateCode_Type are shared element types whose members are defined elsewhere in
    /// this namespace. Only the element names and their order are fixed here.
    /// </summary>
    private City_Type cityField;
    
    private StateCode_Type stateField;
    
    private StudentStat_Type studentStatField;
    
    private EducGrade_Type educGradeField;
    
    private YrEduc_Type yrEducField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public EducLvl_Type EducLvl {
        get {
            return this.educLvlField;
        }
        set {
            this.educLvlField = value;
            this.RaisePropertyChanged("EducLvl");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public SchoolName_Type SchoolName {
        get {
            return this.schoolNameField;
        }
        set {
            this.schoolNameField = value;
            this.RaisePropertyChanged("SchoolName");
        }
    }
    
    /// <summary>
    /// The element name comes from the property, so it is written as City.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public City_Type City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
            this.RaisePropertyChanged("City");
        }
    }
    
    /// <summary>
    /// The element is written as State, the property name, not StateCode. Renaming this property
    /// therefore changes the XML element name, and the element name alone decides what is read and
    /// written.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public StateCode_Type State {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
            this.RaisePropertyChanged("State");
        }
    }
    
    /// <summary>
    /// StudentStat is the only child here whose type has more than one attribute.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public StudentStat_Type StudentStat {
        get {
            return this.studentStatField;
        }
        set {
            this.studentStatField = value;
            this.RaisePropertyChanged("StudentStat");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public EducGrade_Type EducGrade {
        get {
            return this.educGradeField;
        }
        set {
            this.educGradeField = value;
            this.RaisePropertyChanged("EducGrade");
        }
    }
    
    /// <summary>
    /// YrEduc carries an int as its text, so this element takes part in numeric parsing on reading,
    /// unlike its string siblings.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public YrEduc_Type YrEduc {
        get {
            return this.yrEducField;
        }
        set {
            this.yrEducField = value;
            this.RaisePropertyChanged("YrEduc");
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        }
    }
    
    /// <summary>
    /// Unmatched elements from the schema namespace land here and are written back last, at Order
    /// 8.
    /// </summary>
    [global::System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Holds only text. A null Value still produces an empty SchoolName element whenever the owning
/// record's SchoolName is non-null.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class SchoolName_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with three optional attributes, JHANull, Rstr and SrchType, each written only
/// when its string is non-null. Setting any one of them raises PropertyChanged with that property's
/// name only.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class StudentStat_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string srchTypeField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    /// <summary>
    /// Each attribute takes its XML name from its property name, so renaming Rstr or SrchType
    /// changes what XmlSerializer looks for.
    /// </summary>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
        get {
            return this.rstrField;
        }
        set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        }
    }
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SrchType {
        get {
            return this.srchTypeField;
        }
        set {
            this.srchTypeField = value;
            this.RaisePropertyChanged("SrchType");
        }
    }
    
    /// <summary>
    /// Value is the element's text and is independent of the three attributes, so any mix of set
    /// and null properties is allowed.
    /// </summary>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// String wrapper with an optional JHANull attribute. It takes any text, with no check that it is a
/// known grade.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class EducGrade_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    private string jHANullField;
    
    private string valueField;
    
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
        get {
            return this.jHANullField;
        }
        set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        }
    }
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <summary>
/// Element whose text is an int. XmlSerializer writes it in invariant decimal form and throws on
/// reading text that does not parse as an int.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class YrEduc_Type : object, global::System.ComponentModel.INotifyPropertyChanged {
    
    /// <summary>
    /// The field starts at 0 and cannot be null, so a value never assigned is written as 0, the
    /// same as an explicit zero.
    /// </summary>
    private int valueField;
    
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
            // Raising the event after each assignment matches the other wrappers, including when
            // the same number is assigned again.
            this.RaisePropertyChanged("Value");
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

}
