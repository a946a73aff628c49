using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The enrollment's step frame the additional personal information step overrides: the trading affiliations'
    /// checks, the step that follows, the case person, the next and clear of a step's form.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>The screens a step's next is asked from.</summary>
        public enum AppScreens
        {
            None,
            AdditionalPersonalInfo
        }

        /// <summary>The steps that may follow.</summary>
        public enum NextStepTypes
        {
            None,
            EnrollmentServices
        }

        /// <summary>The trading affiliations' checks of the step.</summary>
        public AdditionalPersonalInfoViewModel.CheckboxGroup checkBoxTrading { get; set; } = new AdditionalPersonalInfoViewModel.CheckboxGroup();

        /// <summary>The applicant (case person) whose answers the step gives.</summary>
        public Guid CasePersonId { get; set; }

        /// <summary>Checks the step's form and goes on: the form valid, and the step that follows.</summary>
        public virtual Task<(bool Valid, string nextStep)> OnNextCommand(object obj, bool extraValidations = true, AppScreens screen = AppScreens.None)
            => Task.FromResult((true, string.Empty));

        /// <summary>Empties the step's form.</summary>
        public virtual Task ClearForm() => Task.CompletedTask;

        /// <summary>The application handed in the query (its id), kept as the application being filled in.</summary>
        protected void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null && query.TryGetValue("ApplicationId", out var id) && Guid.TryParse(id, out var applicationId))
                _applicationProperties.ApplicationId = applicationId;
        }
    }
}
