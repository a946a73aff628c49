using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// Represents a field that must be stored in the database as part of the User Action
    /// </summary>
    public sealed class UserActionField
    {
        /// <summary>
        /// It'll be used in cases when there's a change between the OldValue and the (new) Value,
        /// such as when a user updates an entity (father, mother, common data, address, etc.)
        /// </summary>
        public UserActionField(string fieldName, string oldValue, string newValue)
        {
            // The two-value constructor passes null here, so OldValue stays null whenever no
            // earlier value exists; a null OldValue therefore marks a plain value rather than an
            // edit.
            FieldName = fieldName;
            OldValue  = oldValue;
            // Value always receives the new value; only OldValue distinguishes an edit from a
            // first entry.
            Value     = newValue;
        }

        /// <summary>
        /// Creates an instace of UserActionField with the specified FieldName and Value
        /// </summary>
        public UserActionField(string fieldName, string value) : this(fieldName, null, value) { }

        /// <summary>
        /// Creates an instance of UserActionField used with the object Initializer
        /// </summary>
        public UserActionField() { }

        /// <summary>
        /// Specifies the name of the field to be stored
        /// </summary>
        public string FieldName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// It'll represents the last edited value of the field if the user edited a value
        /// </summary>
        public string OldValue { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Specifies the Value of the field to be stored
        /// </summary>
        public string Value { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    
        /// <summary>
        /// An intercept's entry: the field's id, the kind of its value, the value, and the fields
        /// it groups.
        /// </summary>
        public string Id { get; set; }
        public string DataType { get; set; }
        public string Details { get; set; }
        public System.Collections.Generic.IEnumerable<UserActionField> UserActionFields { get; set; }

        /// <summary>
        /// A logged action's field: its label, and the kind of the action.
        /// </summary>
        public string Label { get; set; }
        public string ActionType { get; set; }

        /// <summary>An audited action's stamp: when, who (the user's id, name and session), on which
        /// page and device, what (its name and kind), with or without MFA, and its location number.</summary>
        public DateTime ActivityStamp { get; set; }
        public object UserId { get; set; }
        public string UserName { get; set; }
        public string SenseId { get; set; }
        public int PageId { get; set; }
        public string MachineName { get; set; }
        public string OS { get; set; }
        public string AppVersion { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public string EventName { get; set; }
        public int EventType { get; set; }
        public bool MFA { get; set; }
        public string LS { get; set; }
    }
}
