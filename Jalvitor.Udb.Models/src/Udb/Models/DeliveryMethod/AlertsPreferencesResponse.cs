namespace Jalvitor.Udb.Models.DeliveryMethod
{
    /// <summary>
    /// One delivery method of the alerts: its name (EMAIL, SMS), its address and whether it is on.
    /// </summary>
    public sealed class DeliveryMethodTarget
    {
        public string MethodName { get; set; }
        public string Target { get; set; }
        public bool IsEnabled { get; set; }
    }

    /// <summary>
    /// A phone of the customer's profile.
    /// </summary>
    public sealed class DeliveryPhoneNumber
    {
        public string PhoneId { get; set; }
        public string PhoneNumber { get; set; }
    }

    public sealed class AlertsPreferencesResponse
    {
        public AlertsPreferencesData data { get; set; }
    }

    /// <summary>
    /// The delivery of each kind of notice by e-mail and by text.
    /// </summary>
    public sealed class AlertsPreferencesData
    {
        public bool textMessageAlerts { get; set; }
        public bool emailAlerts { get; set; }
        public bool isEligibleForTextAlerts { get; set; }
        public bool atmLimitsAlert { get; set; }
        public bool creditScoreChange { get; set; }
        public bool creditScoreChangeSms { get; set; }
        public bool investmentAccountOpenEmail { get; set; }
        public bool investmentAccountOpenSms { get; set; }
        public bool generalAlert { get; set; }
        public bool archiveLoanAlert { get; set; }
        public bool accountAgingEmail { get; set; }
        public bool accountAgingSms { get; set; }
        public bool checkDepositIneligibilityEmail { get; set; }
        public bool checkDepositIneligibilitySms { get; set; }
        public bool indirectLendingEmail { get; set; }
        public bool indirectLendingSms { get; set; }
        public bool statementFormatChangeEmail { get; set; }
        public bool statementFormatChangeSms { get; set; }
        public AachPreferences aach { get; set; }
    }

    /// <summary>
    /// The beneficiary notices' delivery.
    /// </summary>
    public sealed class AachPreferences
    {
        public bool beneficiaryEmail { get; set; }
        public bool beneficiarySms { get; set; }
    }
}
