using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The values an enrollment screen hands to the screen it opens, by name.</summary>
    public enum NavigationParam
    {
        PageTitle,
        AccountTitle,
        InvestorCheckingFundingOptions,
        EnrollmentData,
        DebitCardParameter
    }

    /// <summary>How a new investor checking account is funded.</summary>
    public enum FundingOptionsType
    {
        ExistingAccount
    }

    /// <summary>The experiences whose address segment the enrollment's links name.</summary>
    public enum ExperienceType
    {
        Enrollment,
        UpSell
    }

    /// <summary>The preferences the enrollment keeps on the device.</summary>
    public enum UdbVariables
    {
        /// <summary>An application is in progress and only needs completing.</summary>
        InActionPreference
    }

    /// <summary>The area a local store key belongs to (its prefix).</summary>
    public enum KeyPrefixEnum
    {
        Common
    }

    /// <summary>The local store's common keys.</summary>
    public enum CommonLocalStorageKeys
    {
        applicationRoutingUrl,
        createInvestorCheckingApplicationID
    }

    /// <summary>
    /// An enum value as the text it is kept and sent under (its name), and the local store's key of an area.
    /// </summary>
    public static class LocalStorageKeysProvider
    {
        public static string ToStringWithValue(this Enum value) => value.ToString();

        public static string ToStringWithValue(KeyPrefixEnum prefix, CommonLocalStorageKeys key) => $"{prefix}_{key}";
    }
}
