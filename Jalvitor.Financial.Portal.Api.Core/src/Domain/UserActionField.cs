/*
 * Entity holding one named value attached to a UserAction through UserActionId, optionally with
 * the previous value when it records a change. The constructors cover an empty row, any object
 * converted to text, a plain string, and an old and new value pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class UserActionField
    {
        #region Constructor

        public UserActionField()
        {

        }

        /// <summary>
        /// Stores value.ToString(), or null when value is null. A string argument selects the
        /// string overload instead of this one.
        /// </summary>
        public UserActionField(string fieldName, object value)
        {
            this.FieldName = fieldName;
            this.Value = value != null ? value.ToString() : null;
        }

        public UserActionField(string fieldName, string value)
        {
            this.FieldName = fieldName;
            this.Value = value;
        }

        /// <summary>
        /// The new value goes into Value, matching the other constructors, and no other constructor
        /// sets OldValue.
        /// </summary>
        public UserActionField(string fieldName, string oldValue, string newValue)
        {
            this.FieldName = fieldName;
            this.OldValue = oldValue;
            this.Value = newValue;
        }

        #endregion

        #region Properties

        [Key]

        public int Id { get; set; }
        public int UserActionId { get; set; }

        [Required]
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string Value { get; set; }

        [ForeignKey("UserActionId")]
        public UserAction UserAction { get; set; }

        #endregion
    }

}
