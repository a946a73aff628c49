using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// When the financial information's field is checked: as the saved information loads, as the
    /// applicant goes on, or as the field is saved.
    /// </summary>
    public enum ValidatorType
    {
        Initialize,
        Validate,
        Save
    }

    /// <summary>
    /// The check of a financial information field (the source of funds and its siblings): the field
    /// must hold a choice; as the saved information loads, the saved field must.
    /// </summary>
    public sealed class SourceOfFundsValidator
    {
        public string FieldEdited { get; set; }

        public string FieldEditedDescription { get; set; }

        public ValidatorType ValidatorType { get; set; }

        public TradingFinancialInformation TradingFinancialInformation { get; set; }

        /// <summary>Whether the field fails the check, with the reason.</summary>
        public (bool error, string errorMessage) Validate()
        {
            string field = ValidatorType == ValidatorType.Initialize ? TradingFinancialInformation?.FieldEdited : FieldEdited;
            return string.IsNullOrWhiteSpace(field) ? (true, $"{nameof(FieldEdited)} is required.") : (false, null);
        }
    }

    /// <summary>
    /// An answer that may not be valid, with its value.
    /// </summary>
    public sealed class ApiResponse<T>
    {
        public bool IsValid { get; set; }

        public T Value { get; set; }
    }

    /// <summary>
    /// Texts asked for by their keys, in a culture.
    /// </summary>
    public sealed class TranslationRequest
    {
        public int ChargeOffId { get; set; }

        public string Culture { get; set; }

        public System.Collections.Generic.List<string> Indexes { get; set; }
    }
}
