/*
 * Turns fixed string keys into typed static properties: every getter passes one literal key to
 * Resx.GetValue and returns that call's result unchanged. Callers name a property such as
 * MoveMoneyTitle instead of typing the key, so each key is spelled in one place. The class holds
 * no fields and stores no results, so every read repeats the lookup. No initialization or call
 * order is needed for any of these getters. Because the class is partial, each new property name
 * must stay unique across the whole TextResources class.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// The key is the property name split into segments by hyphens:
        /// "MM-NewTransfer-SubmitButtonText" becomes MMNewTransferSubmitButtonText. Lookup uses
        /// only the string literal. Renaming the property leaves the returned value alone, while
        /// editing the literal changes which entry is read.
        /// </summary>
        public static string MMNewTransferSubmitButtonText
        {
            // NoInlining tells the JIT to keep this getter as its own call instead of folding the
            // Resx.GetValue call into each caller. Removing the attribute would not change any
            // returned value, only how the call shows in stack traces and profilers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-NewTransfer-SubmitButtonText");
        }

        /// <summary>
        /// There is no backing field, so two reads of this property make two separate Resx.GetValue
        /// calls with the same key.
        /// </summary>
        public static string MMNewTransferSubTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-NewTransfer-SubTitle");
        }

        /// <summary>
        /// Title and SubTitle are separate keys that differ only in their last segment, so a screen
        /// that shows both makes two lookups.
        /// </summary>
        public static string MMNewTransferTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-NewTransfer-Title");
        }

        /// <summary>
        /// The literal reaches Resx.GetValue exactly as written, including the capital H in
        /// PlaceHolder. The property name mirrors that casing.
        /// </summary>
        public static string MMNewTransferToPlaceHolderText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-NewTransfer-ToPlaceHolderText");
        }

        /// <summary>
        /// This key has only two segments, "MM" and "SAHeader", unlike the three-segment keys
        /// around it. The property name simply drops the single hyphen.
        /// </summary>
        public static string MMSAHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-SAHeader");
        }

        /// <summary>
        /// The SheetTransfer pair uses the same Title and SubTitle suffixes as the NewTransfer
        /// pair, but each segment is its own key, so neither pair can stand in for the other.
        /// </summary>
        public static string MMSheetTransferSubTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-SheetTransfer-SubTitle");
        }

        /// <summary>
        /// Because each getter is static and read-only, callers cannot assign a value here. The
        /// only way to change what this property yields is to change the key or the entry it points
        /// to.
        /// </summary>
        public static string MMSheetTransferTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-SheetTransfer-Title");
        }

        /// <summary>
        /// Keys that begin "MM-T-" become property names that begin "MMT". For example,
        /// "MM-T-AboutMoveMoney-Title" becomes MMTAboutMoveMoneyTitle, and a new entry in this
        /// group follows the same rule.
        /// </summary>
        public static string MMTAboutMoveMoneyTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-AboutMoveMoney-Title");
        }

        /// <summary>
        /// Body and Title for one question are separate keys, read through separate properties. A
        /// caller that needs both must read each one.
        /// </summary>
        public static string MMTCanIEditOrDeleteAScheduledTransferBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-CanIEditOrDeleteAScheduledTransfer-Body");
        }

        /// <summary>
        /// The whole phrase sits in one key segment, so the property name is that phrase with
        /// "MM-T-" and "-Title" folded into its start and end.
        /// </summary>
        public static string MMTCanIEditOrDeleteAScheduledTransferTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-CanIEditOrDeleteAScheduledTransfer-Title");
        }

        /// <summary>
        /// The key segment ends in "Non" and the property name keeps it as written. Any rename must
        /// keep the literal unchanged for the same entry to be returned.
        /// </summary>
        public static string MMTCanIMakeATransferUsingANonBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-CanIMakeATransferUsingANon-Body");
        }

        public static string MMTCanIMakeATransferUsingANonTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-CanIMakeATransferUsingANon-Title");
        }

        /// <summary>
        /// The Body and Title keys share the segment "IsThereACutOffTimeForTransfers". Only their
        /// last segment tells the two lookups apart.
        /// </summary>
        public static string MMTIsThereACutOffTimeForTransfersBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-IsThereACutOffTimeForTransfers-Body");
        }

        /// <summary>
        /// The property name ends in "TiTle" but the key ends in "-Title". The returned value
        /// depends only on the literal, so callers must use the property name exactly as spelled.
        /// </summary>
        public static string MMTIsThereACutOffTimeForTransfersTiTle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-IsThereACutOffTimeForTransfers-Title");
        }

        /// <summary>
        /// Like the other MMT titles, this title is a plain key lookup with no formatting or
        /// argument handling in the getter.
        /// </summary>
        public static string MMTLearnMoreAboutTransferringMoneyTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-LearnMoreAboutTransferringMoney-Title");
        }

        /// <summary>
        /// The "MM-TransferDetail-" prefix is folded into "MMTransferDetail". For example,
        /// "MM-TransferDetail-AmountTitle" becomes MMTransferDetailAmountTitle.
        /// </summary>
        public static string MMTransferDetailAmountTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-AmountTitle");
        }

        /// <summary>
        /// "Clos" appears the same way in the property name and the key. Changing the name alone
        /// breaks callers that use it, and changing the literal alone points the property at a
        /// different entry.
        /// </summary>
        public static string MMTransferDetailClosButtonTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-ClosButtonTitle");
        }

        /// <summary>
        /// DoneTitle and DoneTranDetailTitle are distinct keys even though one name begins with the
        /// other. Looking up one never returns the other.
        /// </summary>
        public static string MMTransferDetailDoneTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-DoneTitle");
        }

        /// <summary>
        /// The key segment "DoneTranDetailTitle" is carried into the property name without change
        /// after the shared prefix.
        /// </summary>
        public static string MMTransferDetailDoneTranDetailTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-DoneTranDetailTitle");
        }

        /// <summary>
        /// Each TransferDetail getter returns only a caption. The getter does no formatting of
        /// frequency or any other value.
        /// </summary>
        public static string MMTransferDetailFrequencyTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-FrequencyTitle");
        }

        /// <summary>
        /// PageTitle and the plain Title of this group are separate keys. Picking one over the
        /// other changes which entry is read.
        /// </summary>
        public static string MMTransferDetailPageTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-PageTitle");
        }

        /// <summary>
        /// The getter returns just what the lookup yields. Nothing here combines the text with a
        /// date.
        /// </summary>
        public static string MMTransferDetailScheduleDateTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-ScheduleDateTitle");
        }

        /// <summary>
        /// This getter follows the same single-call pattern as its neighbours. It does not depend
        /// on any other property in the class.
        /// </summary>
        public static string MMTransferDetailStopSeriesTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-StopSeriesTitle");
        }

        /// <summary>
        /// "MM-TransferDetail-Title" has no middle word between prefix and suffix, so the property
        /// name ends directly in "DetailTitle".
        /// </summary>
        public static string MMTransferDetailTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-Title");
        }

        /// <summary>
        /// TransferFromTitle and TransferToTitle differ only in From and To, so a swapped property
        /// reads the wrong caption with no error at compile time.
        /// </summary>
        public static string MMTransferDetailTransferFromTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-TransferFromTitle");
        }

        public static string MMTransferDetailTransferToTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-TransferDetail-TransferToTitle");
        }

        /// <summary>
        /// The key segment ends in "ForInternal", and the property name keeps that segment whole
        /// before "Body".
        /// </summary>
        public static string MMTWhatAccountsAreAvailableForInternalBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatAccountsAreAvailableForInternal-Body");
        }

        public static string MMTWhatAccountsAreAvailableForInternalTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatAccountsAreAvailableForInternal-Title");
        }

        /// <summary>
        /// The Body key ends in "-Body" and maps onto a property that ends in "Body", following the
        /// usual rule.
        /// </summary>
        public static string MMTWhatAreMyTransferLimitsBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatAreMyTransferLimits-Body");
        }

        /// <summary>
        /// The property name ends in "Tile" but the key ends in "-Title". The lookup follows the
        /// literal, so the property name is what callers must keep using.
        /// </summary>
        public static string MMTWhatAreMyTransferLimitsTile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatAreMyTransferLimits-Title");
        }

        /// <summary>
        /// The Body and Title getters share the key segment "WhatFrequencyOptionsAreAvailable".
        /// Renaming the segment in one literal but not the other splits the pair.
        /// </summary>
        public static string MMTWhatFrequencyOptionsAreAvailableBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatFrequencyOptionsAreAvailable-Body");
        }

        public static string MMTWhatFrequencyOptionsAreAvailableTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatFrequencyOptionsAreAvailable-Title");
        }

        /// <summary>
        /// Long key segments are still copied without change into the property name. The only
        /// change is that the hyphens are dropped.
        /// </summary>
        public static string MMTWhatIfINeedToMakeATransferAboveMyLimitsBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatIfINeedToMakeATransferAboveMyLimits-Body");
        }

        public static string MMTWhatIfINeedToMakeATransferAboveMyLimitsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatIfINeedToMakeATransferAboveMyLimits-Title");
        }

        /// <summary>
        /// This property reads one entry by its key. The order of properties in the class has no
        /// effect on which value is returned.
        /// </summary>
        public static string MMTWhatTransfersCanIMakeBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatTransfersCanIMake-Body");
        }

        public static string MMTWhatTransfersCanIMakeTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhatTransfersCanIMake-Title");
        }

        /// <summary>
        /// The Body and Title keys differ only in their final segment, as in the other MMT pairs.
        /// </summary>
        public static string MMTWhenWillMyTransferredFundsBeAvailableBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhenWillMyTransferredFundsBeAvailable-Body");
        }

        public static string MMTWhenWillMyTransferredFundsBeAvailableTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WhenWillMyTransferredFundsBeAvailable-Title");
        }

        /// <summary>
        /// This getter uses the same "MM-T-" to "MMT" mapping as the other entries in the group.
        /// </summary>
        public static string MMTWillMyOverdraftFundsBeUsedToMakeATransferBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WillMyOverdraftFundsBeUsedToMakeATransfer-Body");
        }

        public static string MMTWillMyOverdraftFundsBeUsedToMakeATransferTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-T-WillMyOverdraftFundsBeUsedToMakeATransfer-Title");
        }

        /// <summary>
        /// This key has no "-T-" segment, so its property begins "MMWhatIf" rather than
        /// "MMTWhatIf". A search for the MMT prefix will miss this pair.
        /// </summary>
        public static string MMWhatIfINeedToMakeAnExternalTransferBody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-WhatIfINeedToMakeAnExternalTransfer-Body");
        }

        public static string MMWhatIfINeedToMakeAnExternalTransferTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MM-WhatIfINeedToMakeAnExternalTransfer-Title");
        }

        /// <summary>
        /// From here on, each key equals its property name exactly, with no hyphens. MobileKeyword
        /// reads the key "MobileKeyword".
        /// </summary>
        public static string MobileKeyword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MobileKeyword");
        }

        /// <summary>
        /// The literal is the full property name. Adding hyphens to match the keys above would read
        /// a different entry.
        /// </summary>
        public static string MobileNumberErrorForZeroAndOneText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MobileNumberErrorForZeroAndOneText");
        }

        public static string MobileNumberErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MobileNumberErrorText");
        }

        /// <summary>
        /// MobilePhoneCapsText and MobilePhoneNumberCapsText are separate keys. One name containing
        /// more words than the other does not link their values.
        /// </summary>
        public static string MobilePhoneCapsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MobilePhoneCapsText");
        }

        public static string MobilePhoneNumberCapsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MobilePhoneNumberCapsText");
        }

        /// <summary>
        /// MobilePhoneNumberText and MobilePhoneNumberCapsText are two lookups. The getter does no
        /// case change of its own.
        /// </summary>
        public static string MobilePhoneNumberText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MobilePhoneNumberText");
        }

        public static string ModelsEmptyStateText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("ModelsEmptyStateText");
        }

        /// <summary>
        /// The getter returns the looked-up text and holds nothing of its own.
        /// </summary>
        public static string MontanaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MontanaText");
        }

        public static string MonthLimitText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthLimitText");
        }

        public static string MonthlyPaymentDueLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthlyPaymentDueLabel");
        }

        public static string MonthlyStatementsAndDocumentsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthlyStatementsAndDocumentsText");
        }

        public static string MonthlyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthlyText");
        }

        public static string MonthsToGoalEntryPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthsToGoalEntryPlaceholder");
        }

        /// <summary>
        /// The digits are part of the key literal. Changing them in the property name alone leaves
        /// the lookup untouched.
        /// </summary>
        public static string MonthsToGoalMoreThan48ErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthsToGoalMoreThan48ErroPlaceholder");
        }

        /// <summary>
        /// The RequiredErro and ZeroErro keys are read through different properties. The getters
        /// themselves perform no validation.
        /// </summary>
        public static string MonthsToGoalRequiredErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthsToGoalRequiredErroPlaceholder");
        }

        public static string MonthsToGoalText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthsToGoalText");
        }

        public static string MonthsToGoalZeroErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthsToGoalZeroErroPlaceholder");
        }

        public static string MonthToDateTotalSpendingDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthToDateTotalSpendingDescription");
        }

        /// <summary>
        /// MonthTotalSpending has no "Text" or "Label" suffix. The key carries the same bare form,
        /// so any suffix added to the literal would miss the entry.
        /// </summary>
        public static string MonthTotalSpending
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MonthTotalSpending");
        }

        /// <summary>
        /// A C# identifier cannot begin with a digit, so the leading word "More" lets keys such as
        /// More100to199 be used as property names unchanged.
        /// </summary>
        public static string More100to199
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More100to199");
        }

        /// <summary>
        /// More100to499 and More100to199 share a prefix but are separate keys, and the getter never
        /// parses the digits.
        /// </summary>
        public static string More100to499
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More100to499");
        }

        /// <summary>
        /// Letters mixed with digits, as in More1Mto3M, pass through as plain characters of the
        /// key.
        /// </summary>
        public static string More1Mto3M
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More1Mto3M");
        }

        public static string More200to499
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More200to499");
        }

        public static string More25to49
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More25to49");
        }

        public static string More500to999
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More500to999");
        }

        public static string More50to99
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("More50to99");
        }

        public static string MoreInfoRequiredAlienUserContent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreInfoRequiredAlienUserContent");
        }

        public static string MoreInfoRequiredContentDOB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreInfoRequiredContentDOB");
        }

        public static string MoreInfoRequiredContentName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreInfoRequiredContentName");
        }

        public static string MoreInfoRequiredPageCTAText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreInfoRequiredPageCTAText");
        }

        public static string MoreInfoRequiredPageTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreInfoRequiredPageTitle");
        }

        /// <summary>
        /// MoreThan1M and MoreThan3M are independent entries. Nothing here orders or compares them.
        /// </summary>
        public static string MoreThan1M
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreThan1M");
        }

        public static string MoreThan3M
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoreThan3M");
        }

        public static string MortgageLoans
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MortgageLoans");
        }

        /// <summary>
        /// The "IV" suffix is part of the key and is kept in the property name without change.
        /// </summary>
        public static string MostRecentStatementTextIV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MostRecentStatementTextIV");
        }

        public static string MoveMoneyDisclaimerText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyDisclaimerText");
        }

        public static string MoveMoneyDisplayLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyDisplayLabel");
        }

        public static string MoveMoneyLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyLabel");
        }

        public static string MoveMoneyPillText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyPillText");
        }

        public static string MoveMoneySubTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneySubTitle");
        }

        /// <summary>
        /// MoveMoneySubTitle and MoveMoneySubTitle1 through MoveMoneySubTitle4 are five separate
        /// keys. The unnumbered key is not an alias for any numbered one.
        /// </summary>
        public static string MoveMoneySubTitle1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneySubTitle1");
        }

        public static string MoveMoneySubTitle2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneySubTitle2");
        }

        public static string MoveMoneySubTitle3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneySubTitle3");
        }

        public static string MoveMoneySubTitle4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneySubTitle4");
        }

        public static string MoveMoneyTextIV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTextIV");
        }

        public static string MoveMoneyTileLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTileLabel");
        }

        public static string MoveMoneyTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTitle");
        }

        /// <summary>
        /// MoveMoneyTitle1 through MoveMoneyTitle4 are separate keys in the same way as the
        /// numbered SubTitle keys. The getter builds no key from an index.
        /// </summary>
        public static string MoveMoneyTitle1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTitle1");
        }

        public static string MoveMoneyTitle2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTitle2");
        }

        public static string MoveMoneyTitle3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTitle3");
        }

        public static string MoveMoneyTitle4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MoveMoneyTitle4");
        }

        /// <summary>
        /// "Oveview" is spelled the same in the property name and the key, so the two stay matched.
        /// </summary>
        public static string MPAccountOveviewEmptyStateText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPAccountOveviewEmptyStateText");
        }

        public static string MPAnswerDisplayName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPAnswerDisplayName");
        }

        public static string MPDonutChartDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPDonutChartDescriptionLabel");
        }

        public static string MPDonutChartMessageText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPDonutChartMessageText");
        }

        public static string MPEnrollmentFooterJalvitorIncLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPEnrollmentFooterJalvitorIncLabel");
        }

        /// <summary>
        /// MPOAccountValue keeps the "MPO" run as written in both the property name and the key.
        /// </summary>
        public static string MPOAccountValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPOAccountValue");
        }

        public static string MPSimulateText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MPSimulateText");
        }

        public static string MultipleProductText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MultipleProductText");
        }

        public static string MutualFundConfirmationNoticeIV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MutualFundConfirmationNoticeIV");
        }

        public static string MutualFundMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MutualFundMessage");
        }

        public static string MutualFundsDividendsAndCapitalGainsTextIV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MutualFundsDividendsAndCapitalGainsTextIV");
        }

        public static string MyPositionInformationTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MyPositionInformationTitle");
        }

        public static string MyPositionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("MyPositionText");
        }

        public static string NameForMailingText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NameForMailingText");
        }

        /// <summary>
        /// NAText and NotApplicable are separate keys. Using one where the other was meant reads a
        /// different entry.
        /// </summary>
        public static string NAText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NAText");
        }

        public static string NavChangeLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NavChangeLabel");
        }

        public static string NavFundText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NavFundText");
        }

        public static string NebraskaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NebraskaText");
        }

        public static string NeedHelpText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NeedHelpText");
        }

        public static string NeedHelpTileText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NeedHelpTileText");
        }

        public static string NetTransferSubmitText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NetTransferSubmitText");
        }

        public static string NetTransferText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NetTransferText");
        }

        public static string NetTransferTooltipText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NetTransferTooltipText");
        }

        public static string NetWorthDetailTitleLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NetWorthDetailTitleLabel");
        }

        /// <summary>
        /// NetworthHomeLabel uses a lowercase w while NetWorthDetailTitleLabel uses a capital one.
        /// Each literal matches its own property name.
        /// </summary>
        public static string NetworthHomeLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NetworthHomeLabel");
        }

        public static string NevadaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NevadaText");
        }

        public static string NewAccountsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewAccountsText");
        }

        public static string NewHampshireText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewHampshireText");
        }

        public static string NewJerseyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewJerseyText");
        }

        public static string NewMexicoText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewMexicoText");
        }

        /// <summary>
        /// NewPassword and NewPasswordTitle are separate entries. This getter returns text only.
        /// </summary>
        public static string NewPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewPassword");
        }

        public static string NewPasswordTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewPasswordTitle");
        }

        public static string NewYorkText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NewYorkText");
        }

        /// <summary>
        /// Next, NextText and NextButtonLabel are three distinct keys. Choosing among them changes
        /// which entry is read, even if their texts happen to match.
        /// </summary>
        public static string Next
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("Next");
        }

        public static string NextButtonLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextButtonLabel");
        }

        /// <summary>
        /// Some keys end in "Key", as NextDisbursementDateKey does. That suffix is just part of the
        /// literal.
        /// </summary>
        public static string NextDisbursementDateKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextDisbursementDateKey");
        }

        public static string NextEstimatedTaxPaymentKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextEstimatedTaxPaymentKey");
        }

        public static string NextPaymentAmountLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextPaymentAmountLabel");
        }

        public static string NextPaymentDueLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextPaymentDueLabel");
        }

        public static string NextPaymentScheduledTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextPaymentScheduledTitle");
        }

        public static string NextText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextText");
        }

        public static string NextTransferScheduledTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NextTransferScheduledTitle");
        }

        public static string NineDependentsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NineDependentsText");
        }

        public static string NmlsFooterLinkText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NmlsFooterLinkText");
        }

        /// <summary>
        /// NMLSURL and NmlsFooterLinkText differ in case. C# identifiers are case-sensitive, so
        /// both can exist as properties, and each passes its own literal.
        /// </summary>
        public static string NMLSURL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NMLSURL");
        }

        public static string NoAccountActivityText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoAccountActivityText");
        }

        public static string NoAccountText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoAccountText");
        }

        public static string NoActivitiesText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoActivitiesText");
        }

        public static string NoAvailableText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoAvailableText");
        }

        /// <summary>
        /// The literal "NoButtonSitecore" is passed as written. The getter adds nothing to the key.
        /// </summary>
        public static string NoButtonSitecore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoButtonSitecore");
        }

        public static string NoCashSweepProgramText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoCashSweepProgramText");
        }

        public static string NoCategoriesFound
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoCategoriesFound");
        }

        public static string NoConditionsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoConditionsText");
        }

        public static string NoDebitCardButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoDebitCardButton");
        }

        /// <summary>
        /// NoDocuments and NoDocumentsText read different keys, even though one name is the other
        /// with a suffix added.
        /// </summary>
        public static string NoDocuments
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoDocuments");
        }

        public static string NoDocumentsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoDocumentsText");
        }

        public static string NoIraText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoIraText");
        }

        public static string NoMatchResultsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoMatchResultsText");
        }

        /// <summary>
        /// NoMatchResultsWithLinkText1 and NoMatchResultsWithLinkText2 are separate lookups. A
        /// caller that needs both reads each property.
        /// </summary>
        public static string NoMatchResultsWithLinkText1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoMatchResultsWithLinkText1");
        }

        public static string NoMatchResultsWithLinkText2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoMatchResultsWithLinkText2");
        }

        public static string NonJalvitorEliteUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonJalvitorEliteUser");
        }

        public static string NoneText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoneText");
        }

        public static string NonExchangeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonExchangeText");
        }

        /// <summary>
        /// NonIRAAccountDescription, NonIRAAccountLabel and NonIRALabel are three independent keys
        /// that share a prefix.
        /// </summary>
        public static string NonIRAAccountDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonIRAAccountDescription");
        }

        public static string NonIRAAccountLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonIRAAccountLabel");
        }

        public static string NonIRALabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonIRALabel");
        }

        /// <summary>
        /// "sithholding" appears the same way in the property name and the key for both this entry
        /// and its Title counterpart, so the pair stays matched.
        /// </summary>
        public static string NonperiodicPaymentsithholdingText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonperiodicPaymentsithholdingText");
        }

        public static string NonperiodicPaymentsithholdingTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NonperiodicPaymentsithholdingTitle");
        }

        public static string NoOptionToWithholdText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoOptionToWithholdText");
        }

        public static string NorthCarolinaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NorthCarolinaText");
        }

        public static string NorthDakotaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NorthDakotaText");
        }

        /// <summary>
        /// NoSweepCashText and NoCashSweepProgramText are separate keys with similar words. Each
        /// getter reads only its own entry.
        /// </summary>
        public static string NoSweepCashText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NoSweepCashText");
        }

        /// <summary>
        /// NotApplicable uses its bare name as the key with no suffix. Like every other getter
        /// here, it makes a fresh Resx.GetValue call on each read.
        /// </summary>
        public static string NotApplicable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Resx.GetValue("NotApplicable");
        }
    }
}
