// Stand-in for Syncfusion.XForms.DataForm (Syncfusion.SfDataForm.XForms, not served here): a form over a data
// object that validates it by the object's data-annotation attributes.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Xamarin.Forms;

namespace Syncfusion.XForms.DataForm
{
    public class SfDataForm : ContentView
    {
        public static readonly BindableProperty DataObjectProperty =
            BindableProperty.Create(nameof(DataObject), typeof(object), typeof(SfDataForm), null,
                propertyChanged: (b, o, n) => ((SfDataForm)b).Errors = Array.Empty<ValidationResult>());

        /// <summary>The object the form edits.</summary>
        public object DataObject
        {
            get => GetValue(DataObjectProperty);
            set => SetValue(DataObjectProperty, value);
        }

        /// <summary>The failures of the last validation.</summary>
        public IReadOnlyList<ValidationResult> Errors { get; private set; } = Array.Empty<ValidationResult>();

        /// <summary>Validates every property of the data object; true when all pass.</summary>
        public bool Validate()
        {
            var data = DataObject;
            var results = new List<ValidationResult>();
            var valid = data == null || Validator.TryValidateObject(data, new ValidationContext(data), results, true);
            Errors = results;
            return valid;
        }

        /// <summary>Validates one property of the data object; true when it passes.</summary>
        public bool Validate(string propertyName)
        {
            var data = DataObject;
            if (data == null)
                return true;
            var property = data.GetType().GetProperty(propertyName)
                ?? throw new ArgumentException($"{data.GetType().Name} has no property {propertyName}.", nameof(propertyName));
            var results = new List<ValidationResult>();
            var context = new ValidationContext(data) { MemberName = propertyName };
            var valid = Validator.TryValidateProperty(property.GetValue(data), context, results);
            Errors = results;
            return valid;
        }
    }
}
