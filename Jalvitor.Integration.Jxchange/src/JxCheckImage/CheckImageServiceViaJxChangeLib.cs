/*
 * Defines the XML-serializable data types and WCF message contracts for two request/response
 * exchanges: a statement search (ChkImgStmtSrch) and a statement generation (ChkImgStmtGen). A
 * search request carries customer and account identifiers plus a StartDt/EndDt range. Its response
 * echoes those fields and adds an array of ChkImgStmtSrchInfo_CType entries, each giving a
 * statement id, account, date, page count and enclosure count. The generation response returns a
 * statement id, a location URI and a StmtLocCred_CType credential block. Every data class keeps
 * its values in private per-instance fields, and each property setter stores the value and then
 * raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// Wraps an account identifier as one XML element: the identifier is the element text, and
    /// JHANull and Rstr become attributes on the same element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctId_Type : object, INotifyPropertyChanged
    {

        /// <summary>
        /// Backing field for the JHANull attribute; while it is null the attribute is left off the
        /// element.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Serialized as an attribute of this element rather than as a child element, so it sits
        /// beside the text Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// XmlText makes this string the element's content; with no child elements declared, the
        /// element is just attributes plus this text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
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

        /// <summary>
        /// Raised after a value is stored, never before, so a handler that reads the property sees
        /// the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires on every assignment, even when the new value equals the old one, because none of
        /// the setters compare before storing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as AcctId_Type (JHANull and Rstr attributes around a string text Value), but
    /// serialized under its own XML type name for the account type field.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctType_Type : object, INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute()]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Start of a date range, using the same JHANull/Rstr attribute pair as the identifier types,
    /// but holding a DateTime instead of a string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StartDt_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DateTime is a value type, so an instance whose Value was never set still serializes,
        /// writing DateTime.MinValue's date rather than omitting the text.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// DataType "date" writes only the xsd:date part, so any time of day is dropped; a value
        /// holding 14:30 reads back as midnight of the same day.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// End of the date range, mirroring StartDt_Type field for field so the two bounds serialize
    /// with the same attributes and date format.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EndDt_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// Like StartDt, only the calendar date is written; callers comparing ranges should not
        /// rely on a time component surviving a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One statement found by a search; the response's ChkImgStmtSrchArray holds one of these per
    /// result, with the child elements written in the Order values set below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgStmtSrchInfo_CType : object, INotifyPropertyChanged
    {
        private StmtId_Type stmtIdField;

        private AccountId_CType accountIdField;

        private StmtDt_Type stmtDtField;

        private StmtPgCnt_Type stmtPgCntField;

        private StmtEnclCnt_Type stmtEnclCntField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Receives any extra elements in the shared namespace that no named property claims, so
        /// they survive deserialization and are written back out.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once one member carries an Order, XmlSerializer requires every serialized element member
        /// of the type to have one, so a new property here needs an Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public StmtId_Type StmtId
        {
            get
            {
                return this.stmtIdField;
            }
            set
            {
                this.stmtIdField = value;
                this.RaisePropertyChanged("StmtId");
            }
        }

        /// <summary>
        /// AccountId_CType is a complex type, so this becomes a nested child element, unlike the
        /// flat text-only wrappers in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public StmtDt_Type StmtDt
        {
            get
            {
                return this.stmtDtField;
            }
            set
            {
                this.stmtDtField = value;
                this.RaisePropertyChanged("StmtDt");
            }
        }

        /// <summary>
        /// The count is a plain int, so an unset page count serializes as 0, not as an absent
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public StmtPgCnt_Type StmtPgCnt
        {
            get
            {
                return this.stmtPgCntField;
            }
            set
            {
                this.stmtPgCntField = value;
                this.RaisePropertyChanged("StmtPgCnt");
            }
        }

        /// <summary>
        /// Enclosure count behaves like StmtPgCnt: an int text value that defaults to 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public StmtEnclCnt_Type StmtEnclCnt
        {
            get
            {
                return this.stmtEnclCntField;
            }
            set
            {
                this.stmtEnclCntField = value;
                this.RaisePropertyChanged("StmtEnclCnt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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
        /// Order 7 puts the catch-all elements after all named children, so named elements are
        /// matched first and only leftovers land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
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

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each class declares its own copy of this helper; the types share no base class or state.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Statement identifier with text content only and no attributes; used both inside search
    /// results and as the first body part of the generation response.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtId_Type : object, INotifyPropertyChanged
    {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Statement date held as text; it carries no JHANull or Rstr attributes, unlike the range
    /// bounds.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtDt_Type : object, INotifyPropertyChanged
    {
        private System.DateTime valueField;

        /// <summary>
        /// Date-only serialization, as with StartDt and EndDt: the time portion is not written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Integer wrapper for the statement's page count, written as element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtPgCnt_Type : object, INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to 0 until assigned, and that 0 is what gets written.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Integer wrapper for the enclosure count; same structure as StmtPgCnt_Type with a separate
    /// XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtEnclCnt_Type : object, INotifyPropertyChanged
    {
        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// IsWrapped places all body members inside one ChkImgStmtSrch element in the shared namespace;
    /// internal so only this assembly builds requests directly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    internal sealed class ChkImgStmtSrchRequest
    {
        /// <summary>
        /// IsNullable makes a null field serialize as an element marked xsi:nil="true" instead of
        /// being left out, and the same applies to each member below that sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustId_Type CustId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AccountId_CType AccountId;

        /// <summary>
        /// Together with EndDt this bounds the search; both are written as date-only values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StartDt_Type StartDt;

        /// <summary>
        /// Body parts are written in ascending Order, so EndDt follows StartDt and precedes Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public EndDt_Type EndDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Any extra namespace elements in the body are carried through here in both directions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in a ChkImgStmtSrchResponse element; the first four members mirror the request so
    /// the reply restates the criteria that were searched.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    internal sealed class ChkImgStmtSrchResponse
    {
        /// <summary>
        /// Echoed customer identifier, nil when absent, as in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustId_Type CustId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AccountId_CType AccountId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StartDt_Type StartDt;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public EndDt_Type EndDt;

        /// <summary>
        /// XmlArray writes one ChkImgStmtSrchArray wrapper element, XmlArrayItem names each entry
        /// ChkImgStmtSrchInfo, and a null array becomes a nil wrapper rather than no element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChkImgStmtSrchInfo", IsNullable = false)]
        public ChkImgStmtSrchInfo_CType[] ChkImgStmtSrchArray;

        /// <summary>
        /// Custom comes after the results array here, whereas in the request it directly follows
        /// EndDt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Catch-all for unrecognized body elements, written last because it has the highest Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// String wrapper for a statement status id, serialized as element text; each assignment raises
    /// PropertyChanged like the other types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtStatId_Type : object, INotifyPropertyChanged
    {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Location of a generated statement, returned in ChkImgStmtGenResponse.StmtLoc.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtLoc_Type : object, INotifyPropertyChanged
    {
        private string valueField;

        /// <summary>
        /// DataType "anyURI" serializes the string as an xsd:anyURI value, so the schema types it
        /// as a URI rather than free text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "anyURI")]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Credentials returned alongside StmtLoc: a user name, a password, an AuthenUsrCred_CType
    /// block and Ver_1, each written as a child element in Order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtLocCred_CType : object, INotifyPropertyChanged
    {
        private UsrName_Type usrNameField;

        private UsrPswd_Type usrPswdField;

        private AuthenUsrCred_CType authenUsrCredField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 makes UsrName the first child, ahead of UsrPswd.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UsrName_Type UsrName
        {
            get
            {
                return this.usrNameField;
            }
            set
            {
                this.usrNameField = value;
                this.RaisePropertyChanged("UsrName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public UsrPswd_Type UsrPswd
        {
            get
            {
                return this.usrPswdField;
            }
            set
            {
                this.usrPswdField = value;
                this.RaisePropertyChanged("UsrPswd");
            }
        }

        /// <summary>
        /// AuthenUsrCred_CType is a nested complex element that follows the name and password.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AuthenUsrCred_CType AuthenUsrCred
        {
            get
            {
                return this.authenUsrCredField;
            }
            set
            {
                this.authenUsrCredField = value;
                this.RaisePropertyChanged("AuthenUsrCred");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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
        /// Catch-all elements for this credential block, written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// User name as element text with an optional MaskVal attribute; a null MaskVal leaves the
    /// attribute off.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrName_Type : object, INotifyPropertyChanged
    {
        private string maskValField;

        private string valueField;

        /// <summary>
        /// Written as an attribute on the UsrName element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal
        {
            get
            {
                return this.maskValField;
            }
            set
            {
                this.maskValField = value;
                this.RaisePropertyChanged("MaskVal");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Password held as a plain string and written as element text, with the same optional MaskVal
    /// attribute as UsrName.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrPswd_Type : object, INotifyPropertyChanged
    {
        private string maskValField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal
        {
            get
            {
                return this.maskValField;
            }
            set
            {
                this.maskValField = value;
                this.RaisePropertyChanged("MaskVal");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapped in a ChkImgStmtGen element; apart from the catch-all it declares only Custom as a
    /// body member, so the request carries no fields specific to this exchange.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtGen", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    internal sealed class ChkImgStmtGenRequest
    {
        /// <summary>
        /// Custom is written before Any because its Order is lower.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in ChkImgStmtGenResponse; returns the new statement's id, where to find it and the
    /// credentials for that location.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChkImgStmtGenResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    internal sealed class ChkImgStmtGenResponse
    {
        /// <summary>
        /// Lowest Order, so the statement id is the first element inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtId_Type StmtId;

        /// <summary>
        /// Location URI element, written after StmtId; nil when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtLoc_Type StmtLoc;

        /// <summary>
        /// Credentials for the location; when null the element is written as nil rather than an
        /// empty StmtLocCred.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public StmtLocCred_CType StmtLocCred;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Any extra namespace elements in the response body are collected here last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
