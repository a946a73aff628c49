/*
 * Describes one customer record as a sequence of 28 XML members, which XmlSerializer reads and
 * writes in the fixed order given by their Order values, 0 through 27. Single values are each held
 * in their own wrapper type. Three typed arrays are written inside wrapper elements, and Ver_1,
 * Ver_2 and Ver_3 sit between groups of fields at Orders 16, 20 and 26. Elements that match no
 * member but are in the type's namespace land in Any at the end. Every setter compares by
 * reference, stores the value, then raises PropertyChanged through RaisePropertyChanged so bound
 * listeners see the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Because Order is set on element members, XmlSerializer requires it on every element, array
    /// and any-element member. Adding a member without Order makes building the serializer fail,
    /// and the numbers fix the read and write sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustDetail_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonName_CType personNameField;
        
        private Addr_CType addrField;
        
        private CustType_Type custTypeField;
        
        private NAICSCode_Type nAICSCodeField;
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private Gender_Type genderField;
        
        private BirthDt_Type birthDtField;
        
        private EmplName_Type emplNameField;
        
        private OccType_Type occTypeField;
        
        private CustOrgDt_Type custOrgDtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private Deceased_Type deceasedField;
        
        private DeceasedDt_Type deceasedDtField;
        
        /// <summary>
        /// The arrays are held by reference and not copied, so editing an entry after assignment
        /// raises no PropertyChanged here.
        /// </summary>
        private EmailInfo_CType[] emailArrayField;
        
        private PhoneInfo_CType[] phoneArrayField;
        
        private Custom_CType customField;
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 are distinct types held in separate fields, and each is placed at
        /// its own point in the sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private HouseHoldNum_Type houseHoldNumField;
        
        private HouseHoldName_Type houseHoldNameField;
        
        private PersonName_CType spouseNameField;
        
        private Ver_2_CType ver_2Field;
        
        private EmplTitle_Type emplTitleField;
        
        private AnnIncmAmt_Type annIncmAmtField;
        
        private AssetTotAmt_Type assetTotAmtField;
        
        private EducLvl_Type educLvlField;
        
        private HouseHoldMbrInfo_CType[] houseHoldMbrArrayField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Receives elements that match no named member, so they pass through a read and a later
        /// write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// One multicast delegate holds every PropertyChanged subscriber; it is null when there are
        /// none.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// PersonName has no IsNullable, so a null value is left out of the output, unlike CustType
        /// and the other members marked IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                // Assigning the object already held is silent, while a distinct object with
                // identical content still raises the event.
                if ((object.ReferenceEquals(this.personNameField, value) != true)) {
                    this.personNameField = value;
                    this.RaisePropertyChanged("PersonName");
                }
            }
        }
        
        /// <summary>
        /// Like PersonName, Addr is omitted entirely when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            set {
                if ((object.ReferenceEquals(this.addrField, value) != true)) {
                    this.addrField = value;
                    this.RaisePropertyChanged("Addr");
                }
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null CustType is written as an empty element carrying
        /// xsi:nil="true" instead of being dropped, and such an element reads back as null. Every
        /// member below with the same flag behaves alike.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CustType_Type CustType {
            get {
                return this.custTypeField;
            }
            set {
                // Null over null is not a change, so clearing a member that is already empty
                // raises nothing.
                if ((object.ReferenceEquals(this.custTypeField, value) != true)) {
                    this.custTypeField = value;
                    this.RaisePropertyChanged("CustType");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public NAICSCode_Type NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.nAICSCodeField, value) != true)) {
                    this.nAICSCodeField = value;
                    this.RaisePropertyChanged("NAICSCode");
                }
            }
        }
        
        /// <summary>
        /// NAICSCode and StdIndustCode are separate nillable elements at Orders 3 and 4, so setting
        /// one leaves the other untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.stdIndustCodeField, value) != true)) {
                    this.stdIndustCodeField = value;
                    this.RaisePropertyChanged("StdIndustCode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Gender_Type Gender {
            get {
                return this.genderField;
            }
            set {
                if ((object.ReferenceEquals(this.genderField, value) != true)) {
                    this.genderField = value;
                    this.RaisePropertyChanged("Gender");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public BirthDt_Type BirthDt {
            get {
                return this.birthDtField;
            }
            set {
                if ((object.ReferenceEquals(this.birthDtField, value) != true)) {
                    this.birthDtField = value;
                    this.RaisePropertyChanged("BirthDt");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EmplName_Type EmplName {
            get {
                return this.emplNameField;
            }
            set {
                if ((object.ReferenceEquals(this.emplNameField, value) != true)) {
                    this.emplNameField = value;
                    this.RaisePropertyChanged("EmplName");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public OccType_Type OccType {
            get {
                return this.occTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.occTypeField, value) != true)) {
                    this.occTypeField = value;
                    this.RaisePropertyChanged("OccType");
                }
            }
        }
        
        /// <summary>
        /// CustOrgDt and LastMainDt, at Orders 9 and 10, each produce a nil element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CustOrgDt_Type CustOrgDt {
            get {
                return this.custOrgDtField;
            }
            set {
                if ((object.ReferenceEquals(this.custOrgDtField, value) != true)) {
                    this.custOrgDtField = value;
                    this.RaisePropertyChanged("CustOrgDt");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                if ((object.ReferenceEquals(this.lastMainDtField, value) != true)) {
                    this.lastMainDtField = value;
                    this.RaisePropertyChanged("LastMainDt");
                }
            }
        }
        
        /// <summary>
        /// Deceased and DeceasedDt are separate members at Orders 11 and 12, each nillable on its
        /// own, so one can be set while the other is nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public Deceased_Type Deceased {
            get {
                return this.deceasedField;
            }
            set {
                if ((object.ReferenceEquals(this.deceasedField, value) != true)) {
                    this.deceasedField = value;
                    this.RaisePropertyChanged("Deceased");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public DeceasedDt_Type DeceasedDt {
            get {
                return this.deceasedDtField;
            }
            set {
                if ((object.ReferenceEquals(this.deceasedDtField, value) != true)) {
                    this.deceasedDtField = value;
                    this.RaisePropertyChanged("DeceasedDt");
                }
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named EmailArray with one EmailInfo child per entry. A
        /// null array omits the wrapper, while an empty array writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray {
            get {
                return this.emailArrayField;
            }
            set {
                // Swapping in a new array counts as a change even if it holds the same entries,
                // because the comparison is by reference.
                if ((object.ReferenceEquals(this.emailArrayField, value) != true)) {
                    this.emailArrayField = value;
                    this.RaisePropertyChanged("EmailArray");
                }
            }
        }
        
        /// <summary>
        /// Same layout as EmailArray, with each entry written as a PhoneInfo child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray {
            get {
                return this.phoneArrayField;
            }
            set {
                if ((object.ReferenceEquals(this.phoneArrayField, value) != true)) {
                    this.phoneArrayField = value;
                    this.RaisePropertyChanged("PhoneArray");
                }
            }
        }
        
        /// <summary>
        /// Custom carries no IsNullable flag, so null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                if ((object.ReferenceEquals(this.customField, value) != true)) {
                    this.customField = value;
                    this.RaisePropertyChanged("Custom");
                }
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 16 is written between Custom and HouseHoldNum, and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_1Field, value) != true)) {
                    this.ver_1Field = value;
                    this.RaisePropertyChanged("Ver_1");
                }
            }
        }
        
        /// <summary>
        /// HouseHoldNum and HouseHoldName, at Orders 17 and 18, are nillable like CustType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public HouseHoldNum_Type HouseHoldNum {
            get {
                return this.houseHoldNumField;
            }
            set {
                if ((object.ReferenceEquals(this.houseHoldNumField, value) != true)) {
                    this.houseHoldNumField = value;
                    this.RaisePropertyChanged("HouseHoldNum");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public HouseHoldName_Type HouseHoldName {
            get {
                return this.houseHoldNameField;
            }
            set {
                if ((object.ReferenceEquals(this.houseHoldNameField, value) != true)) {
                    this.houseHoldNameField = value;
                    this.RaisePropertyChanged("HouseHoldName");
                }
            }
        }
        
        /// <summary>
        /// SpouseName reuses PersonName_CType, but unlike PersonName at Order 0 it is nillable, so
        /// a null spouse name is written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PersonName_CType SpouseName {
            get {
                return this.spouseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.spouseNameField, value) != true)) {
                    this.spouseNameField = value;
                    this.RaisePropertyChanged("SpouseName");
                }
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 20 follows SpouseName and precedes EmplTitle; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_2Field, value) != true)) {
                    this.ver_2Field = value;
                    this.RaisePropertyChanged("Ver_2");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public EmplTitle_Type EmplTitle {
            get {
                return this.emplTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.emplTitleField, value) != true)) {
                    this.emplTitleField = value;
                    this.RaisePropertyChanged("EmplTitle");
                }
            }
        }
        
        /// <summary>
        /// AnnIncmAmt and AssetTotAmt are nillable, so a null value yields a nil element rather
        /// than a missing one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public AnnIncmAmt_Type AnnIncmAmt {
            get {
                return this.annIncmAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.annIncmAmtField, value) != true)) {
                    this.annIncmAmtField = value;
                    this.RaisePropertyChanged("AnnIncmAmt");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public AssetTotAmt_Type AssetTotAmt {
            get {
                return this.assetTotAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.assetTotAmtField, value) != true)) {
                    this.assetTotAmtField = value;
                    this.RaisePropertyChanged("AssetTotAmt");
                }
            }
        }
        
        /// <summary>
        /// EducLvl closes the run of nillable members before the HouseHoldMbrArray wrapper at Order
        /// 25.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public EducLvl_Type EducLvl {
            get {
                return this.educLvlField;
            }
            set {
                if ((object.ReferenceEquals(this.educLvlField, value) != true)) {
                    this.educLvlField = value;
                    this.RaisePropertyChanged("EducLvl");
                }
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item means null entries are not written as nil HouseHoldMbrInfo
        /// children, so only non-null entries appear inside the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=25)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HouseHoldMbrInfo", IsNullable=false)]
        public HouseHoldMbrInfo_CType[] HouseHoldMbrArray {
            get {
                return this.houseHoldMbrArrayField;
            }
            set {
                // As with the other arrays, only assigning a different array instance notifies.
                if ((object.ReferenceEquals(this.houseHoldMbrArrayField, value) != true)) {
                    this.houseHoldMbrArrayField = value;
                    this.RaisePropertyChanged("HouseHoldMbrArray");
                }
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 26 is the last named member and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_3Field, value) != true)) {
                    this.ver_3Field = value;
                    this.RaisePropertyChanged("Ver_3");
                }
            }
        }
        
        /// <summary>
        /// Any at Order 27 is written last. On read it gathers leftover elements in the given
        /// namespace in document order; elements from other namespaces are not collected by it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=27)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Any is replaced as a whole; adding elements to the existing array raises no
                // event.
                if ((object.ReferenceEquals(this.anyField, value) != true)) {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combine returns a new delegate, so the field is reassigned, and the same handler
                // added twice runs twice per change.
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            remove {
                // Remove drops the last matching occurrence, and removing a handler that was never
                // added leaves the field as it was.
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null test and the call on one handler list, even if the
            // field is reassigned meanwhile.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // The property name passed in is the literal string each setter supplies, which is
                // what listeners compare against.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
