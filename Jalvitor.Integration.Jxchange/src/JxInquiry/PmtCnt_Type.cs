namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Wraps a whole-number payment count as element text, with two string attributes on the same
    /// element. XmlType gives no TypeName, so the XML type name is the class name itself. Renaming
    /// the class or changing the namespace URI changes the contract every peer reads, and the same
    /// holds for every type in this file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PmtCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing fields for the three serialized members. valueField is value-typed, so it starts
        /// at 0 when nothing sets it. An unset count cannot be told apart from a real zero by the
        /// number alone.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private int valueField;
        /// <summary>
        /// Serialized as an attribute of the element, not as a child element. When the string is
        /// null, XmlSerializer leaves the attribute out entirely rather than writing it empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // NoInlining keeps this accessor a real call that the JIT never folds into its
            // callers. The same holds for every accessor and method marked this way in the file.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Sits on the same element as JHANull and the text, so the two attribute names must stay
        /// distinct from each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// XmlText makes the count the element's own character content, and a type may carry only
        /// one XmlText member. The text must parse as xs:int. For example, "12" reads, but "12.0"
        /// or anything above 2147483647 makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Explicit backing field for the custom event. The class is [Serializable] and this field
        /// is not [NonSerialized], so runtime serialization walks this delegate and every
        /// subscriber it holds. A subscriber that cannot be serialized makes that serialization
        /// fail. XmlSerializer ignores the field because it is private.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Explicit add and remove accessors satisfy INotifyPropertyChanged while keeping storage
        /// in the field above rather than in a compiler-generated one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        /// <summary>
        /// Listeners expect the changed property's name here, and nameof(Value) stays correct under
        /// renames where a literal would not. Because the class is sealed, protected access means
        /// only this class can call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
