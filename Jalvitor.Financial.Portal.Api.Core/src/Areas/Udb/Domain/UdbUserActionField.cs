/*
 * An entity row recording one field of a user action: the field name plus an old value and a value
 * kept as text, linked to its UdbUserAction through UserActionId. The constructors taking one
 * value store it in both columns, while the three-argument one records a change from oldValue to
 * newValue.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

public sealed class UdbUserActionField
    {
        public UdbUserActionField()
        {
        }
        
        public UdbUserActionField(string fieldName, object value)
        {
            FieldName = fieldName;

            if (value == null)
            {
                OldValue = null;
                Value = null;
            }
            
            // For a null value both columns end null; otherwise both hold value.ToString(), so 5
            // gives "5" in each.
            OldValue = value?.ToString();
            Value = OldValue;
        }
        
        public UdbUserActionField(string fieldName, string value)
        {
            FieldName = fieldName;
            OldValue = value;
            Value = value;
        }
        
        public UdbUserActionField(string fieldName, string oldValue, string newValue)
        {
            FieldName = fieldName;
            OldValue = oldValue;
            Value = newValue;
        }

        [Key]
        public int Id { get; set; }
        
        public int UserActionId { get; set; }

        [Required]
        public string FieldName { get; set; }

        public string OldValue { get; set; }

        public string Value { get; set; }
        
        [ForeignKey(nameof(UserActionId))]
        public UdbUserAction UserAction { get; set; }
    }
