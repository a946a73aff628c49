/*
 * Defines one record as an ordered set of child elements for XmlSerializer. Seventeen single
 * elements with IsNullable come first, spread over Orders 0 to 17, with a wrapped list of
 * CollatDocInfoRec items at Order 3. Next come the markers Ver_1, Ver_2 and Ver_3, with Custom and
 * the account and customer identifiers between them, and last a catch-all for unmatched elements.
 * Every setter saves its value into the matching private field and then calls RaisePropertyChanged
 * with the property's name. Replacing a child object notifies listeners of this record, but
 * changes made inside a child are not relayed, because the class never subscribes to its
 * children's events.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// There is one private field per property, declared in the same sequence as the Order
        /// values. XmlSerializer ignores these private fields and goes through the public
        /// properties.
        /// </summary>
        private BrCode_Type collatDocBrCodeField;
        
        private CollatDocExcDt_Type collatDocExcDtField;
        
        private CollatDocDt_Type collatDocDtField;
        
        /// <summary>
        /// This is the only collection among the fields. The setter stores it as given, without
        /// copying it or checking for null items.
        /// </summary>
        private CollatDocInfoRec_CType[] collatDocInfoArrayField;
        
        private CollatDocCode_Type collatDocCodeField;
        
        private CollatDocExcLtrId_Type collatDocExcLtrIdField;
        
        private CollatDocExcLtrNoSent_Type collatDocExcLtrNoSentField;
        
        private CollatDocExcDay_Type collatDocExcDayField;
        
        private CollatDocExpDt_Type collatDocExpDtField;
        
        private CollatDocLocCode_Type collatDocLocCodeField;
        
        private CollatDocPrvStat_Type collatDocPrvStatField;
        
        private CollatDocRecvDt_Type collatDocRecvDtField;
        
        private CollatDocRcptLtrId_Type collatDocRcptLtrIdField;
        
        private CollatDocPrtRcpt_Type collatDocPrtRcptField;
        
        private CollatDocStat_Type collatDocStatField;
        
        private CollatDocStatDt_Type collatDocStatDtField;
        
        private CollatDocWavDt_Type collatDocWavDtField;
        
        private OffCode_Type collatDocOffCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private Custom_CType customField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// The account and customer fields back the members placed after Ver_2.
        /// </summary>
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private CustId_Type custIdField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Raw XML nodes with no typed model; they are kept as XmlElement objects.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable makes a null value serialize as an element marked xsi:nil instead of being
        /// left out. This holds for every member through Order 17.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type CollatDocBrCode {
            // Example of the nillable rule: a record with only CollatDocDt set writes seventeen
            // elements for Orders 0 to 17, sixteen of them as xsi:nil and CollatDocDt with
            // content. It writes nothing for the array, the Ver_ markers, Custom, the account
            // members or Any.
            get {
                return this.collatDocBrCodeField;
            }
            set {
                this.collatDocBrCodeField = value;
                this.RaisePropertyChanged("CollatDocBrCode");
            }
        }
        
        /// <summary>
        /// A non-null value here always carries date text, because its Value is a DateTime; xsi:nil
        /// appears only when this property itself is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CollatDocExcDt_Type CollatDocExcDt {
            get {
                return this.collatDocExcDtField;
            }
            set {
                this.collatDocExcDtField = value;
                this.RaisePropertyChanged("CollatDocExcDt");
            }
        }
        
        /// <summary>
        /// Same shape as CollatDocExcDt but typed CollatDocDt_Type. The two date types are separate
        /// classes with identical members, so an instance of one cannot be assigned to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CollatDocDt_Type CollatDocDt {
            get {
                return this.collatDocDtField;
            }
            set {
                this.collatDocDtField = value;
                this.RaisePropertyChanged("CollatDocDt");
            }
        }
        
        /// <summary>
        /// A null array writes no wrapper element, while an empty array writes an empty wrapper.
        /// Each item is named CollatDocInfoRec, and null items are skipped rather than marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatDocInfoRec", IsNullable=false)]
        public CollatDocInfoRec_CType[] CollatDocInfoArray {
            // Returns the stored array itself, so callers that modify its items change this record
            // without raising PropertyChanged.
            get {
                return this.collatDocInfoArrayField;
            }
            set {
                // Assigning a new array raises PropertyChanged for CollatDocInfoArray. Because
                // .NET arrays have a fixed length, resizing means building a new array and
                // assigning it.
                this.collatDocInfoArrayField = value;
                this.RaisePropertyChanged("CollatDocInfoArray");
            }
        }
        
        /// <summary>
        /// From Order 4 through 17 the members return to single nillable elements; a null property
        /// writes the element with xsi:nil and no content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CollatDocCode_Type CollatDocCode {
            get {
                return this.collatDocCodeField;
            }
            set {
                this.collatDocCodeField = value;
                this.RaisePropertyChanged("CollatDocCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CollatDocExcLtrId_Type CollatDocExcLtrId {
            get {
                return this.collatDocExcLtrIdField;
            }
            set {
                this.collatDocExcLtrIdField = value;
                this.RaisePropertyChanged("CollatDocExcLtrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CollatDocExcLtrNoSent_Type CollatDocExcLtrNoSent {
            get {
                return this.collatDocExcLtrNoSentField;
            }
            set {
                this.collatDocExcLtrNoSentField = value;
                this.RaisePropertyChanged("CollatDocExcLtrNoSent");
            }
        }
        
        /// <summary>
        /// Element names follow the property names exactly, so CollatDocExcDay is written as a
        /// CollatDocExcDay element whatever type backs it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CollatDocExcDay_Type CollatDocExcDay {
            get {
                return this.collatDocExcDayField;
            }
            set {
                this.collatDocExcDayField = value;
                this.RaisePropertyChanged("CollatDocExcDay");
            }
        }
        
        /// <summary>
        /// CollatDocExpDt at Order 8 comes after the exception day and before the location code.
        /// Changing its Order would change where it appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CollatDocExpDt_Type CollatDocExpDt {
            get {
                return this.collatDocExpDtField;
            }
            set {
                this.collatDocExpDtField = value;
                this.RaisePropertyChanged("CollatDocExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CollatDocLocCode_Type CollatDocLocCode {
            get {
                return this.collatDocLocCodeField;
            }
            set {
                this.collatDocLocCodeField = value;
                this.RaisePropertyChanged("CollatDocLocCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CollatDocPrvStat_Type CollatDocPrvStat {
            get {
                return this.collatDocPrvStatField;
            }
            set {
                this.collatDocPrvStatField = value;
                this.RaisePropertyChanged("CollatDocPrvStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CollatDocRecvDt_Type CollatDocRecvDt {
            get {
                return this.collatDocRecvDtField;
            }
            set {
                this.collatDocRecvDtField = value;
                this.RaisePropertyChanged("CollatDocRecvDt");
            }
        }
        
        /// <summary>
        /// CollatDocRcptLtrId and CollatDocExcLtrId, at Order 5, use different wrapper types and
        /// are serialized as separate elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CollatDocRcptLtrId_Type CollatDocRcptLtrId {
            get {
                return this.collatDocRcptLtrIdField;
            }
            set {
                this.collatDocRcptLtrIdField = value;
                this.RaisePropertyChanged("CollatDocRcptLtrId");
            }
        }
        
        /// <summary>
        /// CollatDocPrtRcpt at Order 13 sits between the receipt letter id and the status pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CollatDocPrtRcpt_Type CollatDocPrtRcpt {
            get {
                return this.collatDocPrtRcptField;
            }
            set {
                this.collatDocPrtRcptField = value;
                this.RaisePropertyChanged("CollatDocPrtRcpt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CollatDocStat_Type CollatDocStat {
            get {
                return this.collatDocStatField;
            }
            set {
                this.collatDocStatField = value;
                this.RaisePropertyChanged("CollatDocStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CollatDocStatDt_Type CollatDocStatDt {
            get {
                return this.collatDocStatDtField;
            }
            set {
                this.collatDocStatDtField = value;
                this.RaisePropertyChanged("CollatDocStatDt");
            }
        }
        
        /// <summary>
        /// CollatDocWavDt at Order 16 is the last date-like member before CollatDocOffCode closes
        /// the nillable block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CollatDocWavDt_Type CollatDocWavDt {
            get {
                return this.collatDocWavDtField;
            }
            set {
                this.collatDocWavDtField = value;
                this.RaisePropertyChanged("CollatDocWavDt");
            }
        }
        
        /// <summary>
        /// The element name comes from the property, CollatDocOffCode, not from the type
        /// OffCode_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public OffCode_Type CollatDocOffCode {
            get {
                return this.collatDocOffCodeField;
            }
            set {
                this.collatDocOffCodeField = value;
                this.RaisePropertyChanged("CollatDocOffCode");
            }
        }
        
        /// <summary>
        /// Ver_1 and the later members have no IsNullable, so a null value leaves the element out
        /// entirely. Members that follow a Ver_ marker in the Order sequence sit after it in the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        /// Custom sits between Ver_1 and Ver_2 at Order 19. When null it is left out, like the
        /// markers around it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 20 separates Custom from the account and customer identifiers that
        /// follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// AcctId, AcctType and CustId come after Ver_2, so they appear only after that marker in
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
                this.RaisePropertyChanged("AcctId");
            }
        }
        
        /// <summary>
        /// AcctType at Order 22 follows AcctId. Both are dropped, not nil-marked, when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
                this.RaisePropertyChanged("AcctType");
            }
        }
        
        /// <summary>
        /// CustId at Order 23 is the last identifier before Ver_3, and a null CustId writes no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        /// <summary>
        /// Ver_3 is the last named member, so only the Any elements can come after it on write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// Collects any leftover elements in this namespace that match no named member. The Order
        /// of 25 keeps them last on write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=25)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Setting Any replaces the whole array and raises PropertyChanged once; editing an
                // element inside it raises nothing.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// The event is null with no subscribers. Handlers run synchronously inside the property
        /// setter, so an exception thrown by a handler propagates out of the assignment after the
        /// field has already changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied first, so a concurrent unsubscribe cannot turn the invocation
            // into a null call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
