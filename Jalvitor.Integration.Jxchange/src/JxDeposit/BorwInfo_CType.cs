/*
 * Groups a borrower's descriptive values into one complex XML element, where each child is one of
 * the small value wrappers, a version element, an array of additional race entries or raw extra
 * elements. Order values 0 through 22 fix the sequence in which XmlSerializer writes children and
 * expects them when reading, and once one member carries Order every serialized member must, so a
 * new member needs its own Order value. Each setter stores its argument and then raises
 * PropertyChanged with the property's name. The children's own change events are not forwarded, so
 * a change inside a child object does not fire this object's event.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// No field here is set by the class itself, so every child starts as null until a caller
        /// or the deserializer assigns it.
        /// </summary>
        private BorwInfoTxt_Type borwInfoTxtField;

        private BorwAdviceCode_Type borwAdviceCodeField;

        private BorwAdviceDesc_Type borwAdviceDescField;

        private BorwAdviceFormatCode_Type borwAdviceFormatCodeField;

        private BorwAdviceFormatDesc_Type borwAdviceFormatDescField;

        private BorwAge_Type borwAgeField;

        private BorwRaceCode_Type borwRaceCodeField;

        private BorwRaceDesc_Type borwRaceDescField;

        private BorwBirthDt_Type borwBirthDtField;

        private BorwEthnicCode_Type borwEthnicCodeField;

        private BorwEthnicDesc_Type borwEthnicDescField;

        private BorwFICOId_Type borwFICOIdField;

        private BorwIncmAmt_Type borwIncmAmtField;

        private BorwSelfEmpl_Type borwSelfEmplField;

        private BorwGender_Type borwGenderField;

        /// <summary>
        /// The three version members, at positions 15, 19 and 21, are the only single-object
        /// members without IsNullable, so a null there is left out of the output instead of being
        /// written as a nil element.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private CrScoreId_Type borwCrScoreIdField;

        private CrScoreCode_Type borwCrScoreCodeField;

        private CrScoreDesc_Type borwCrScoreDescField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Null and empty behave differently: a null array writes no AddlBorwRaceArray element,
        /// while a zero-length array writes an empty wrapper element.
        /// </summary>
        private BorwRaceInfo_CType[] addlBorwRaceArrayField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// On reading, collects child elements in the type's own namespace that match none of the
        /// named members, and on writing, puts them back out.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// PropertyChanged subscriber chain shared by all the setters below; null when nobody
        /// listens.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public BorwInfoTxt_Type BorwInfoTxt
        {
            get
            {
                return this.borwInfoTxtField;
            }
            set
            {
                // With IsNullable = true, a null here is written as an element marked
                // xsi:nil="true" rather than being omitted, so the element keeps its slot in the
                // sequence.
                this.borwInfoTxtField = value;
                this.RaisePropertyChanged("BorwInfoTxt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public BorwAdviceCode_Type BorwAdviceCode
        {
            get
            {
                return this.borwAdviceCodeField;
            }
            set
            {
                this.borwAdviceCodeField = value;
                // Assigning a new wrapper only swaps the reference; handlers attached to the old
                // BorwAdviceCode instance stay attached to that old object.
                this.RaisePropertyChanged("BorwAdviceCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public BorwAdviceDesc_Type BorwAdviceDesc
        {
            get
            {
                return this.borwAdviceDescField;
            }
            set
            {
                this.borwAdviceDescField = value;
                this.RaisePropertyChanged("BorwAdviceDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public BorwAdviceFormatCode_Type BorwAdviceFormatCode
        {
            get
            {
                return this.borwAdviceFormatCodeField;
            }
            set
            {
                this.borwAdviceFormatCodeField = value;
                // Like every other setter here, this raises the event even when the same instance
                // is assigned again.
                this.RaisePropertyChanged("BorwAdviceFormatCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public BorwAdviceFormatDesc_Type BorwAdviceFormatDesc
        {
            get
            {
                return this.borwAdviceFormatDescField;
            }
            set
            {
                this.borwAdviceFormatDescField = value;
                this.RaisePropertyChanged("BorwAdviceFormatDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public BorwAge_Type BorwAge
        {
            get
            {
                return this.borwAgeField;
            }
            set
            {
                this.borwAgeField = value;
                // The wrapper's Value is an int, so once a BorwAge object is assigned the element
                // always carries a number, 0 by default; leave the property null to send a nil
                // element instead.
                this.RaisePropertyChanged("BorwAge");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public BorwRaceCode_Type BorwRaceCode
        {
            get
            {
                return this.borwRaceCodeField;
            }
            set
            {
                this.borwRaceCodeField = value;
                this.RaisePropertyChanged("BorwRaceCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public BorwRaceDesc_Type BorwRaceDesc
        {
            get
            {
                return this.borwRaceDescField;
            }
            set
            {
                this.borwRaceDescField = value;
                this.RaisePropertyChanged("BorwRaceDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public BorwBirthDt_Type BorwBirthDt
        {
            get
            {
                return this.borwBirthDtField;
            }
            set
            {
                this.borwBirthDtField = value;
                // The BorwBirthDt wrapper serializes only the date part of its DateTime, so a time
                // of day set on it does not reach the XML.
                this.RaisePropertyChanged("BorwBirthDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public BorwEthnicCode_Type BorwEthnicCode
        {
            get
            {
                return this.borwEthnicCodeField;
            }
            set
            {
                this.borwEthnicCodeField = value;
                this.RaisePropertyChanged("BorwEthnicCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public BorwEthnicDesc_Type BorwEthnicDesc
        {
            get
            {
                return this.borwEthnicDescField;
            }
            set
            {
                this.borwEthnicDescField = value;
                this.RaisePropertyChanged("BorwEthnicDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public BorwFICOId_Type BorwFICOId
        {
            get
            {
                return this.borwFICOIdField;
            }
            set
            {
                this.borwFICOIdField = value;
                // The element name comes from the property name, not the wrapper type, so renaming
                // this property renames the XML element.
                this.RaisePropertyChanged("BorwFICOId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public BorwIncmAmt_Type BorwIncmAmt
        {
            get
            {
                return this.borwIncmAmtField;
            }
            set
            {
                this.borwIncmAmtField = value;
                this.RaisePropertyChanged("BorwIncmAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public BorwSelfEmpl_Type BorwSelfEmpl
        {
            get
            {
                return this.borwSelfEmplField;
            }
            set
            {
                this.borwSelfEmplField = value;
                this.RaisePropertyChanged("BorwSelfEmpl");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public BorwGender_Type BorwGender
        {
            get
            {
                return this.borwGenderField;
            }
            set
            {
                this.borwGenderField = value;
                this.RaisePropertyChanged("BorwGender");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                // Ver_1 has no IsNullable, so setting it to null makes the serializer skip the
                // element entirely.
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public CrScoreId_Type BorwCrScoreId
        {
            get
            {
                return this.borwCrScoreIdField;
            }
            set
            {
                this.borwCrScoreIdField = value;
                // These three credit-score members use the shared CrScore wrapper types but still
                // appear under Borw-prefixed element names, because XmlSerializer names each
                // element after its property.
                this.RaisePropertyChanged("BorwCrScoreId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public CrScoreCode_Type BorwCrScoreCode
        {
            get
            {
                return this.borwCrScoreCodeField;
            }
            set
            {
                this.borwCrScoreCodeField = value;
                this.RaisePropertyChanged("BorwCrScoreCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public CrScoreDesc_Type BorwCrScoreDesc
        {
            get
            {
                return this.borwCrScoreDescField;
            }
            set
            {
                this.borwCrScoreDescField = value;
                this.RaisePropertyChanged("BorwCrScoreDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                // Changing Ver_2 raises the event only for Ver_2; the neighbouring credit-score
                // members are not affected.
                this.RaisePropertyChanged("Ver_2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwRaceInfo", IsNullable = false)]
        public BorwRaceInfo_CType[] AddlBorwRaceArray
        {
            get
            {
                return this.addlBorwRaceArrayField;
            }
            set
            {
                this.addlBorwRaceArrayField = value;
                // Replacing the array raises the event, but changing an entry of the existing
                // array in place does not, because only this setter calls RaisePropertyChanged.
                this.RaisePropertyChanged("AddlBorwRaceArray");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 22)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                // Order = 22 places these extra elements last, after Ver_3, both when writing and
                // when matching children on read.
                this.RaisePropertyChanged("Any");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Delegate.Combine appends, so one handler subscribed twice receives two calls per
                // change.
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove
            {
                // Delegate.Remove drops only the last matching registration, and removing a
                // handler that was never added leaves the chain unchanged.
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the field into a local once keeps the null check and the call on the same
            // delegate, even if a handler is removed between the two.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
