namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>The alert sheets' kinds: one with a single button.</summary>
    public enum AlertSheetType
    {
        AlertButton
    }

    /// <summary>The e-mail the agreements' flow records for an account: access given.</summary>
    public enum AwsEmailValue
    {
        Access
    }

    /// <summary>The page transitions a route may ask for.</summary>
    public enum BaseAnimationEnum
    {
        None
    }

    /// <summary>The campaigns a RIA requirement met sends (the application received e-mail).</summary>
    public enum CampaignEnum
    {
        EmailApplicationReceived
    }

    /// <summary>How a campaign's template is filled: its placeholder replaced.</summary>
    public enum TemplatePropertiesEnum
    {
        ReplacePlaceHolder
    }

    /// <summary>The templates a placeholder is replaced with: an e-mail's.</summary>
    public enum ReplaceTemplatesTypeEnum
    {
        Email
    }

    /// <summary>The RIA requirements the app records as met: an agreement's call to action agreed.</summary>
    public enum RiaRequirement
    {
        AGREEMENTCTA_AGREE
    }
}
