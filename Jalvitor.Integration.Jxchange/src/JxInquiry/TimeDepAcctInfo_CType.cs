/*
 * Carries the account option group as a mutable XmlSerializer model whose thirteen properties each
 * wrap a private field. Every setter stores the new value and then calls RaisePropertyChanged with
 * the property's name, which passes it on to PropertyChanged subscribers if there are any. On
 * write the serializer emits members by ascending Order, 0 to 12, with Ver_1, Ver_2 and Ver_3
 * placed between the field groups and Any last. Nested types such as UserDefInfo_CType are written
 * by their own attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Account option group of the modify message. Its elements follow the same rules: Order fixes
    /// the sequence, and IsNullable members send nil for null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Each field backs one property and is written only through that property's setter, which
        /// also raises the notification; assigning a field directly would skip it.
        /// </summary>
        private HldMailCode_Type hldMailCodeField;
        private RepoBlkId_Type repoBlkIdField;
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        private SrcFundsCode_Type srcFundsCodeField;
        private PenCode_Type penCodeField;
        private PaperLessCode_Type paperLessCodeField;
        /// <summary>
        /// The array reference is stored as given, so changing an element inside it later raises no
        /// PropertyChanged; only assigning a new array does.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        private Ver_1_CType ver_1Field;
        private PrtIntNotCode_Type prtIntNotCodeField;
        private Ver_2_CType ver_2Field;
        private LangType_Type langTypeField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order values 0 to 12 fix the element sequence, and once any member has an Order
        /// XmlSerializer requires one on every serialized member, so a new property needs its own
        /// Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldMailCode_Type HldMailCode
        {
            get
            {
                return this.hldMailCodeField;
            }
            set
            {
                // The field is updated before the event is raised, so a handler that reads
                // HldMailCode already sees the new value.
                this.hldMailCodeField = value;
                // Raised on every assignment, including when the same reference or null is
                // assigned again.
                this.RaisePropertyChanged("HldMailCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RepoBlkId_Type RepoBlkId
        {
            get
            {
                return this.repoBlkIdField;
            }
            set
            {
                this.repoBlkIdField = value;
                this.RaisePropertyChanged("RepoBlkId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AcctLvlSecCode_Type AcctLvlSecCode
        {
            get
            {
                return this.acctLvlSecCodeField;
            }
            set
            {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SrcFundsCode_Type SrcFundsCode
        {
            get
            {
                return this.srcFundsCodeField;
            }
            set
            {
                this.srcFundsCodeField = value;
                this.RaisePropertyChanged("SrcFundsCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PenCode_Type PenCode
        {
            get
            {
                return this.penCodeField;
            }
            set
            {
                this.penCodeField = value;
                this.RaisePropertyChanged("PenCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PaperLessCode_Type PaperLessCode
        {
            get
            {
                return this.paperLessCodeField;
            }
            set
            {
                this.paperLessCodeField = value;
                this.RaisePropertyChanged("PaperLessCode");
            }
        }

        /// <summary>
        /// Written as a UserDefInfoArray wrapper with one UserDefInfo element per entry; null omits
        /// the wrapper and empty writes an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            get
            {
                return this.userDefInfoArrayField;
            }
            set
            {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so a null omits it; it sits at 7, between UserDefInfoArray (6)
        /// and PrtIntNotCode (8).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        /// Nullable, so unlike the Ver_1 and Ver_2 blocks on either side, a null here writes a nil
        /// element instead of leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public PrtIntNotCode_Type PrtIntNotCode
        {
            get
            {
                return this.prtIntNotCodeField;
            }
            set
            {
                this.prtIntNotCodeField = value;
                this.RaisePropertyChanged("PrtIntNotCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LangType_Type LangType
        {
            get
            {
                return this.langTypeField;
            }
            set
            {
                this.langTypeField = value;
                this.RaisePropertyChanged("LangType");
            }
        }

        /// <summary>
        /// Ver_3 at 11 is the last named member before Any at 12, and like the other Ver_ blocks it
        /// is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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

        /// <summary>
        /// Must remain the highest Order so unknown elements are written after all known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters pass string literals that match their property names, so renaming a property
        /// means changing its literal as well, or listeners get the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler into a local keeps the null check and the call on the same
            // delegate even if a subscriber detaches in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
