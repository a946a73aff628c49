namespace Jalvitor.Udb.Mobile.Resources {
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    internal sealed partial class AutomationIdResources {
        
        /// <summary>
        ///   Looks up a localized string similar to NetWorthFilterTitle.
        /// </summary>
        internal static string NetWorthFilterTitleAutomationId {
            get {
                return ResourceManager.GetString("NetWorthFilterTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NewPassword.
        /// </summary>
        internal static string NewPasswordAutomationId {
            get {
                return ResourceManager.GetString("NewPasswordAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NextButton.
        /// </summary>
        internal static string NextButtonAutomationId {
            get {
                return ResourceManager.GetString("NextButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NextCommand.
        /// </summary>
        internal static string NextCommandAutomationId {
            get {
                return ResourceManager.GetString("NextCommandAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NextPaymentAmount.
        /// </summary>
        internal static string NextPaymentAmountAutomationId {
            get {
                return ResourceManager.GetString("NextPaymentAmountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NextPaymentAmountTitle.
        /// </summary>
        internal static string NextPaymentAmountTitleAutomationId {
            get {
                return ResourceManager.GetString("NextPaymentAmountTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NextPaymentDue.
        /// </summary>
        internal static string NextPaymentDueAutomationId {
            get {
                return ResourceManager.GetString("NextPaymentDueAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NextPaymentDueTitle.
        /// </summary>
        internal static string NextPaymentDueTitleAutomationId {
            get {
                return ResourceManager.GetString("NextPaymentDueTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem10.
        /// </summary>
        internal static string NickNameBankUberTileListItem10AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem10AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem1.
        /// </summary>
        internal static string NickNameBankUberTileListItem1AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem2.
        /// </summary>
        internal static string NickNameBankUberTileListItem2AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem3.
        /// </summary>
        internal static string NickNameBankUberTileListItem3AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem4.
        /// </summary>
        internal static string NickNameBankUberTileListItem4AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem5.
        /// </summary>
        internal static string NickNameBankUberTileListItem5AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem6.
        /// </summary>
        internal static string NickNameBankUberTileListItem6AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem7.
        /// </summary>
        internal static string NickNameBankUberTileListItem7AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem8.
        /// </summary>
        internal static string NickNameBankUberTileListItem8AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NickNameBankUberTileListItem9.
        /// </summary>
        internal static string NickNameBankUberTileListItem9AutomationId {
            get {
                return ResourceManager.GetString("NickNameBankUberTileListItem9AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NMLSUrl.
        /// </summary>
        internal static string NMLSUrlId {
            get {
                return ResourceManager.GetString("NMLSUrlId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NoActivitiesText.
        /// </summary>
        internal static string NoActivitiesTextAutomationId {
            get {
                return ResourceManager.GetString("NoActivitiesTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NoAlertsLabel.
        /// </summary>
        internal static string NoAlertsLabelAutomationId {
            get {
                return ResourceManager.GetString("NoAlertsLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NoInstitutionsFound.
        /// </summary>
        internal static string NoInstitutionsFoundAutomationId {
            get {
                return ResourceManager.GetString("NoInstitutionsFoundAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NoMatchResultsAutomationIdText.
        /// </summary>
        internal static string NoMatchResultsAutomationIdText {
            get {
                return ResourceManager.GetString("NoMatchResultsAutomationIdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NotYetAssigned.
        /// </summary>
        internal static string NotYetAssignedAutomationId {
            get {
                return ResourceManager.GetString("NotYetAssignedAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberOfAccounts.
        /// </summary>
        internal static string NumberOfAccountsAutomationId {
            get {
                return ResourceManager.GetString("NumberOfAccountsAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberOfDependents.
        /// </summary>
        internal static string NumberOfDependentsAutomationId {
            get {
                return ResourceManager.GetString("NumberOfDependentsAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberofSharesText.
        /// </summary>
        internal static string NumberofSharesTextAutomationId {
            get {
                return ResourceManager.GetString("NumberofSharesTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberPaymentsBillPayInput.
        /// </summary>
        internal static string NumberPaymentsBillPayInputAutomationId {
            get {
                return ResourceManager.GetString("NumberPaymentsBillPayInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberPaymentsErrorBillPayInput.
        /// </summary>
        internal static string NumberPaymentsErrorBillPayInputAutomationId {
            get {
                return ResourceManager.GetString("NumberPaymentsErrorBillPayInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberShares.
        /// </summary>
        internal static string NumberSharesAutomationId {
            get {
                return ResourceManager.GetString("NumberSharesAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumberSharesInput.
        /// </summary>
        internal static string NumberSharesInputAutomationId {
            get {
                return ResourceManager.GetString("NumberSharesInputAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ODTermsAndConditionsCheckboxContainer.
        /// </summary>
        internal static string ODTermsAndConditionsCheckboxContainerAutomationId {
            get {
                return ResourceManager.GetString("ODTermsAndConditionsCheckboxContainerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ODTermsAndConditionsCheckboxIcon.
        /// </summary>
        internal static string ODTermsAndConditionsCheckboxIconAutomationId {
            get {
                return ResourceManager.GetString("ODTermsAndConditionsCheckboxIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ODTermsAndConditionsTextContainer.
        /// </summary>
        internal static string ODTermsAndConditionsTextContainerAutomationId {
            get {
                return ResourceManager.GetString("ODTermsAndConditionsTextContainerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to offerHeaderTitle.
        /// </summary>
        internal static string OfferHeaderTitleAutomationId {
            get {
                return ResourceManager.GetString("OfferHeaderTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OfferLeftIcon.
        /// </summary>
        internal static string OfferLeftIconAutomationId {
            get {
                return ResourceManager.GetString("OfferLeftIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offers.
        /// </summary>
        internal static string OffersAutomationId {
            get {
                return ResourceManager.GetString("OffersAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OffersGatheredLabel.
        /// </summary>
        internal static string OffersGatheredLabelAutomationId {
            get {
                return ResourceManager.GetString("OffersGatheredLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OffersIcon.
        /// </summary>
        internal static string OffersIconAutomationId {
            get {
                return ResourceManager.GetString("OffersIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OffersPersonalizedLabel.
        /// </summary>
        internal static string OffersPersonalizedLabelAutomationId {
            get {
                return ResourceManager.GetString("OffersPersonalizedLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OnlineAccessAgreementCheckboxContainer.
        /// </summary>
        internal static string OnlineAccessAgreementCheckboxContainerAutomationId {
            get {
                return ResourceManager.GetString("OnlineAccessAgreementCheckboxContainerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OnlineAccessAgreementCheckboxIcon.
        /// </summary>
        internal static string OnlineAccessAgreementCheckboxIconAutomationId {
            get {
                return ResourceManager.GetString("OnlineAccessAgreementCheckboxIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OnlineAccessAgreementHyperLink.
        /// </summary>
        internal static string OnlineAccessAgreementHyperLinkAutomationId {
            get {
                return ResourceManager.GetString("OnlineAccessAgreementHyperLinkAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OnlineAccessAgreementText.
        /// </summary>
        internal static string OnlineAccessAgreementTextAutomationId {
            get {
                return ResourceManager.GetString("OnlineAccessAgreementTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OnlineAccessAgreementTextContainer.
        /// </summary>
        internal static string OnlineAccessAgreementTextContainerAutomationId {
            get {
                return ResourceManager.GetString("OnlineAccessAgreementTextContainerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OpenUrl.
        /// </summary>
        internal static string OpenUrlId {
            get {
                return ResourceManager.GetString("OpenUrlId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionAgreementLabel.
        /// </summary>
        internal static string OptionAgreementLabelAutomationId {
            get {
                return ResourceManager.GetString("OptionAgreementLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl1.
        /// </summary>
        internal static string OptionalInstructionControl1AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl2.
        /// </summary>
        internal static string OptionalInstructionControl2AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl3.
        /// </summary>
        internal static string OptionalInstructionControl3AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl4.
        /// </summary>
        internal static string OptionalInstructionControl4AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl5.
        /// </summary>
        internal static string OptionalInstructionControl5AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl6.
        /// </summary>
        internal static string OptionalInstructionControl6AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl7.
        /// </summary>
        internal static string OptionalInstructionControl7AutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControl7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionalInstructionControl.
        /// </summary>
        internal static string OptionalInstructionControlAutomationId {
            get {
                return ResourceManager.GetString("OptionalInstructionControlAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionsFrequencyBillPayList.
        /// </summary>
        internal static string OptionsFrequencyBillPayListAutomationId {
            get {
                return ResourceManager.GetString("OptionsFrequencyBillPayListAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionsTradingType.
        /// </summary>
        internal static string OptionsTradingTypeAutomationId {
            get {
                return ResourceManager.GetString("OptionsTradingTypeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionsTradingTypeDescription.
        /// </summary>
        internal static string OptionsTradingTypeDescriptionAutomationId {
            get {
                return ResourceManager.GetString("OptionsTradingTypeDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OptionsTradingTypeTitle.
        /// </summary>
        internal static string OptionsTradingTypeTitleAutomationId {
            get {
                return ResourceManager.GetString("OptionsTradingTypeTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderDetailsText.
        /// </summary>
        internal static string OrderDetailsTextAutomationId {
            get {
                return ResourceManager.GetString("OrderDetailsTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderFilledIdIV.
        /// </summary>
        internal static string OrderFilledIdIV {
            get {
                return ResourceManager.GetString("OrderFilledIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderPaperChecksChevron.
        /// </summary>
        internal static string OrderPaperChecksChevronAutomationId {
            get {
                return ResourceManager.GetString("OrderPaperChecksChevronAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderPaperChecksLeftIcon.
        /// </summary>
        internal static string OrderPaperChecksLeftIconAutomationId {
            get {
                return ResourceManager.GetString("OrderPaperChecksLeftIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderPaperChecksTitle.
        /// </summary>
        internal static string OrderPaperChecksTitleAutomationId {
            get {
                return ResourceManager.GetString("OrderPaperChecksTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderPlaced.
        /// </summary>
        internal static string OrderPlacedAutomationId {
            get {
                return ResourceManager.GetString("OrderPlacedAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderPlacedImage.
        /// </summary>
        internal static string OrderPlacedImageAutomationId {
            get {
                return ResourceManager.GetString("OrderPlacedImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderType.
        /// </summary>
        internal static string OrderTypeAutomationId {
            get {
                return ResourceManager.GetString("OrderTypeAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderTypeDropdown.
        /// </summary>
        internal static string OrderTypeDropdownAutomationId {
            get {
                return ResourceManager.GetString("OrderTypeDropdownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderTypeIdIV.
        /// </summary>
        internal static string OrderTypeIdIV {
            get {
                return ResourceManager.GetString("OrderTypeIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderTypeItemSheet.
        /// </summary>
        internal static string OrderTypeItemSheetAutomationId {
            get {
                return ResourceManager.GetString("OrderTypeItemSheetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderTypeText.
        /// </summary>
        internal static string OrderTypeTextAutomationId {
            get {
                return ResourceManager.GetString("OrderTypeTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OrderTypeTitleSheet.
        /// </summary>
        internal static string OrderTypeTitleSheetAutomationId {
            get {
                return ResourceManager.GetString("OrderTypeTitleSheetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        internal static string OtherAutomationId {
            get {
                return ResourceManager.GetString("OtherAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPErrorLabelAutomationId.
        /// </summary>
        internal static string OTPErrorLabelAutomationId {
            get {
                return ResourceManager.GetString("OTPErrorLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPFirstText.
        /// </summary>
        internal static string OTPFirstTextAutomationId {
            get {
                return ResourceManager.GetString("OTPFirstTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPInputField.
        /// </summary>
        internal static string OTPInputFieldAutomationId {
            get {
                return ResourceManager.GetString("OTPInputFieldAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPNewCodeButton.
        /// </summary>
        internal static string OTPNewCodeButtonAutomationId {
            get {
                return ResourceManager.GetString("OTPNewCodeButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPPasswordIcon.
        /// </summary>
        internal static string OTPPasswordIconAutomationId {
            get {
                return ResourceManager.GetString("OTPPasswordIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPSecondText.
        /// </summary>
        internal static string OTPSecondTextAutomationId {
            get {
                return ResourceManager.GetString("OTPSecondTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTPSubmitButton.
        /// </summary>
        internal static string OTPSubmitButtonAutomationId {
            get {
                return ResourceManager.GetString("OTPSubmitButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutstandingBalanceAutomationId.
        /// </summary>
        internal static string OutstandingBalanceAutomationId {
            get {
                return ResourceManager.GetString("OutstandingBalanceAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutstandingBalanceTitleAutomationId.
        /// </summary>
        internal static string OutstandingBalanceTitleAutomationId {
            get {
                return ResourceManager.GetString("OutstandingBalanceTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OverviewTitle.
        /// </summary>
        internal static string OverviewTitleAutomationId {
            get {
                return ResourceManager.GetString("OverviewTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string PasswordAutomationId {
            get {
                return ResourceManager.GetString("PasswordAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordChevronOption.
        /// </summary>
        internal static string PasswordChevronOptionAutomationId {
            get {
                return ResourceManager.GetString("PasswordChevronOptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordEntry.
        /// </summary>
        internal static string PasswordEntryAutomationId {
            get {
                return ResourceManager.GetString("PasswordEntryAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasEightCharatersMinimumIcon.
        /// </summary>
        internal static string PasswordHasEightCharatersMinimumIconAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasEightCharatersMinimumIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasEightCharatersMinimumStatus.
        /// </summary>
        internal static string PasswordHasEightCharatersMinimumStatusAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasEightCharatersMinimumStatusAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneLowercaseIcon.
        /// </summary>
        internal static string PasswordHasOneLowercaseIconAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneLowercaseIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneLowercaseStatus.
        /// </summary>
        internal static string PasswordHasOneLowercaseStatusAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneLowercaseStatusAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneNumberIcon.
        /// </summary>
        internal static string PasswordHasOneNumberIconAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneNumberIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneNumberStatus.
        /// </summary>
        internal static string PasswordHasOneNumberStatusAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneNumberStatusAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneSymbolIcon.
        /// </summary>
        internal static string PasswordHasOneSymbolIconAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneSymbolIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneSymbolStatus.
        /// </summary>
        internal static string PasswordHasOneSymbolStatusAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneSymbolStatusAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneUppercaseIcon.
        /// </summary>
        internal static string PasswordHasOneUppercaseIconAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneUppercaseIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHasOneUppercaseStatus.
        /// </summary>
        internal static string PasswordHasOneUppercaseStatusAutomationId {
            get {
                return ResourceManager.GetString("PasswordHasOneUppercaseStatusAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordHeader.
        /// </summary>
        internal static string PasswordHeaderAutomationId {
            get {
                return ResourceManager.GetString("PasswordHeaderAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordProgressBar.
        /// </summary>
        internal static string PasswordProgressBarAutomationid {
            get {
                return ResourceManager.GetString("PasswordProgressBarAutomationid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordProgressStrength.
        /// </summary>
        internal static string PasswordProgressStrengthAutomationId {
            get {
                return ResourceManager.GetString("PasswordProgressStrengthAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordSubTitile.
        /// </summary>
        internal static string PasswordSubTitileAutomationId {
            get {
                return ResourceManager.GetString("PasswordSubTitileAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PasswordTitle.
        /// </summary>
        internal static string PasswordTitleAutomationId {
            get {
                return ResourceManager.GetString("PasswordTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PatriotActNoticeButton.
        /// </summary>
        internal static string PatriotActNoticeButtonAutomationId {
            get {
                return ResourceManager.GetString("PatriotActNoticeButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PatriotActNoticeText.
        /// </summary>
        internal static string PatriotActNoticeTextAutomationId {
            get {
                return ResourceManager.GetString("PatriotActNoticeTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PayFromBillPayDropdown.
        /// </summary>
        internal static string PayFromBillPayDropdownAutomationId {
            get {
                return ResourceManager.GetString("PayFromBillPayDropdownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentAlertPayLabel.
        /// </summary>
        internal static string PaymentAlertPayLabelAutomationId {
            get {
                return ResourceManager.GetString("PaymentAlertPayLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentAmount.
        /// </summary>
        internal static string PaymentAmountAutomationId {
            get {
                return ResourceManager.GetString("PaymentAmountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentAmountTitle.
        /// </summary>
        internal static string PaymentAmountTitleAutomationId {
            get {
                return ResourceManager.GetString("PaymentAmountTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentsDue.
        /// </summary>
        internal static string PaymentsDueAutomationId {
            get {
                return ResourceManager.GetString("PaymentsDueAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentSetupBillPayLabel.
        /// </summary>
        internal static string PaymentSetupBillPayLabelAutomationId {
            get {
                return ResourceManager.GetString("PaymentSetupBillPayLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentSetupDescriptionBillPayLabel.
        /// </summary>
        internal static string PaymentSetupDescriptionBillPayLabelAutomationId {
            get {
                return ResourceManager.GetString("PaymentSetupDescriptionBillPayLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentTypePayLabel.
        /// </summary>
        internal static string PaymentTypePayLabelAutomationId {
            get {
                return ResourceManager.GetString("PaymentTypePayLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PayToBillPayDropdown.
        /// </summary>
        internal static string PayToBillPayDropdownAutomationId {
            get {
                return ResourceManager.GetString("PayToBillPayDropdownAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        internal static string PendingAutomationId {
            get {
                return ResourceManager.GetString("PendingAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People.
        /// </summary>
        internal static string PeopleAutomationId {
            get {
                return ResourceManager.GetString("PeopleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeopleIcon.
        /// </summary>
        internal static string PeopleIconAutomationId {
            get {
                return ResourceManager.GetString("PeopleIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PercentageAssetItem.
        /// </summary>
        internal static string PercentageAssetItemAutomationId {
            get {
                return ResourceManager.GetString("PercentageAssetItemAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContectInfoHeader.
        /// </summary>
        internal static string PerInfoContectInfoHeader {
            get {
                return ResourceManager.GetString("PerInfoContectInfoHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddEmail.
        /// </summary>
        internal static string PerInfoContInfoAddEmail {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddEmailRightIcon.
        /// </summary>
        internal static string PerInfoContInfoAddEmailRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddEmailRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddPhone.
        /// </summary>
        internal static string PerInfoContInfoAddPhone {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddPhoneLeftIcon.
        /// </summary>
        internal static string PerInfoContInfoAddPhoneLeftIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddPhoneLeftIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddPhoneRightIcon.
        /// </summary>
        internal static string PerInfoContInfoAddPhoneRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddPhoneRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddress.
        /// </summary>
        internal static string PerInfoContInfoAddress {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddressRightIcon.
        /// </summary>
        internal static string PerInfoContInfoAddressRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddressRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAddressValue.
        /// </summary>
        internal static string PerInfoContInfoAddressValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoAddressValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAlternateEmail.
        /// </summary>
        internal static string PerInfoContInfoAlternateEmail {
            get {
                return ResourceManager.GetString("PerInfoContInfoAlternateEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAlternateEmailRightIcon.
        /// </summary>
        internal static string PerInfoContInfoAlternateEmailRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoAlternateEmailRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAlternateEmailValue.
        /// </summary>
        internal static string PerInfoContInfoAlternateEmailValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoAlternateEmailValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAlternatePhone.
        /// </summary>
        internal static string PerInfoContInfoAlternatePhone {
            get {
                return ResourceManager.GetString("PerInfoContInfoAlternatePhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAlternatePhoneRightIcon.
        /// </summary>
        internal static string PerInfoContInfoAlternatePhoneRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoAlternatePhoneRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoAlternatePhoneValue.
        /// </summary>
        internal static string PerInfoContInfoAlternatePhoneValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoAlternatePhoneValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoHomePhone.
        /// </summary>
        internal static string PerInfoContInfoHomePhone {
            get {
                return ResourceManager.GetString("PerInfoContInfoHomePhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoHomePhoneRightIcon.
        /// </summary>
        internal static string PerInfoContInfoHomePhoneRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoHomePhoneRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoHomePhoneValue.
        /// </summary>
        internal static string PerInfoContInfoHomePhoneValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoHomePhoneValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoMailingAddress.
        /// </summary>
        internal static string PerInfoContInfoMailingAddress {
            get {
                return ResourceManager.GetString("PerInfoContInfoMailingAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoMailingAddressRightIcon.
        /// </summary>
        internal static string PerInfoContInfoMailingAddressRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoMailingAddressRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoMailingAddressValue.
        /// </summary>
        internal static string PerInfoContInfoMailingAddressValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoMailingAddressValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoPrimaryEmail.
        /// </summary>
        internal static string PerInfoContInfoPrimaryEmail {
            get {
                return ResourceManager.GetString("PerInfoContInfoPrimaryEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoPrimaryEmailRightIcon.
        /// </summary>
        internal static string PerInfoContInfoPrimaryEmailRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoPrimaryEmailRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoPrimaryEmailValue.
        /// </summary>
        internal static string PerInfoContInfoPrimaryEmailValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoPrimaryEmailValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoPrimaryPhoneNo.
        /// </summary>
        internal static string PerInfoContInfoPrimaryPhoneNo {
            get {
                return ResourceManager.GetString("PerInfoContInfoPrimaryPhoneNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoPrimaryPhoneRightIcon.
        /// </summary>
        internal static string PerInfoContInfoPrimaryPhoneRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoPrimaryPhoneRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoPrimaryPhoneValue.
        /// </summary>
        internal static string PerInfoContInfoPrimaryPhoneValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoPrimaryPhoneValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoWorkPhone.
        /// </summary>
        internal static string PerInfoContInfoWorkPhone {
            get {
                return ResourceManager.GetString("PerInfoContInfoWorkPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoWorkPhoneRightIcon.
        /// </summary>
        internal static string PerInfoContInfoWorkPhoneRightIcon {
            get {
                return ResourceManager.GetString("PerInfoContInfoWorkPhoneRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoContInfoWorkPhoneValue.
        /// </summary>
        internal static string PerInfoContInfoWorkPhoneValue {
            get {
                return ResourceManager.GetString("PerInfoContInfoWorkPhoneValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoAnnualIncomePageDescriptionText.
        /// </summary>
        internal static string PerInfoEmpInfoAnnualIncomePageDescriptionTextAutomationId {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoAnnualIncomePageDescriptionTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoAnnualIncomePageHeaderText.
        /// </summary>
        internal static string PerInfoEmpInfoAnnualIncomePageHeaderTextAutomationId {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoAnnualIncomePageHeaderTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmployer.
        /// </summary>
        internal static string PerInfoEmpInfoEmployer {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmployer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmployerAddress.
        /// </summary>
        internal static string PerInfoEmpInfoEmployerAddress {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmployerAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmployerAddressValue.
        /// </summary>
        internal static string PerInfoEmpInfoEmployerAddressValue {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmployerAddressValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmployerRightIcon.
        /// </summary>
        internal static string PerInfoEmpInfoEmployerRightIcon {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmployerRightIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmployerValue.
        /// </summary>
        internal static string PerInfoEmpInfoEmployerValue {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmployerValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmploymentOccupationPageDescriptionText.
        /// </summary>
        internal static string PerInfoEmpInfoEmploymentOccupationPageDescriptionTextAutomationId {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmploymentOccupationPageDescriptionTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmploymentOccupationPageHeaderText.
        /// </summary>
        internal static string PerInfoEmpInfoEmploymentOccupationPageHeaderTextAutomationId {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmploymentOccupationPageHeaderTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PerInfoEmpInfoEmploymentStatusPageDescriptionText.
        /// </summary>
        internal static string PerInfoEmpInfoEmploymentStatusPageDescriptionTextAutomationId {
            get {
                return ResourceManager.GetString("PerInfoEmpInfoEmploymentStatusPageDescriptionTextAutomationId", resourceCulture);
            }
        }
    }
}
