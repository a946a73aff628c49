namespace Jalvitor.Udb.Mobile.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed partial class AutomationIdResources {
        
        /// <summary>
        ///   Looks up a localized string similar to VerifyMITEKInformationPage.
        /// </summary>
        internal static string VerifyMITEKInformationPageAutomationId {
            // Each property here is a read-only getter with no backing field, so every read
            // performs a new lookup. Nothing in this class caches the result, so a culture change
            // between two reads can give the same property two different values.
            get {
                // The key is the property name verbatim, while the summary above gives the stored
                // value; per the summary the value here drops the AutomationId suffix, so a test
                // matches the value, not the key. A key with no resource entry makes GetString
                // return null rather than throw, so a mismatch shows up as a null identifier, not
                // as a failure here. When resourceCulture is null the current UI culture is used,
                // and a culture whose resources lack this key falls back to the neutral resources.
                return ResourceManager.GetString("VerifyMITEKInformationPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerifyQuestionDescription1.
        /// </summary>
        internal static string VerifyQuestionDescriptionLabel1AutomationId {
            // Properties follow the key order, compared without regard to case and with digits
            // ahead of letters: VerifyQuestionDescriptionLabel1AutomationId precedes
            // VerifyQuestionDescriptionLabelAutomationId because '1' comes before 'A'. The order
            // has no effect on lookup.
            get {
                return ResourceManager.GetString("VerifyQuestionDescriptionLabel1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerifyQuestionDescription.
        /// </summary>
        internal static string VerifyQuestionDescriptionLabelAutomationId {
            // The unnumbered label and the one numbered 1 are separate keys with separate values
            // per their summaries; neither one stands in for the other.
            get {
                return ResourceManager.GetString("VerifyQuestionDescriptionLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerifyQuestionTitle.
        /// </summary>
        internal static string VerifyQuestionTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("VerifyQuestionTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerifyYourIdentityDetail.
        /// </summary>
        internal static string VerifyYourIdentityDetailLabelAutomationId {
            get {
                return ResourceManager.GetString("VerifyYourIdentityDetailLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerifyYourIdentityTitle.
        /// </summary>
        internal static string VerifyYourIdentityTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("VerifyYourIdentityTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VeriyAccountButton.
        /// </summary>
        internal static string VeriyAccountButtonAutomationId {
            // The key is spelled exactly as the property name. A resource entry spelled any other
            // way, even one letter off, is not found, and the getter returns null.
            get {
                return ResourceManager.GetString("VeriyAccountButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VeriyAccountFirstDepositAmount.
        /// </summary>
        internal static string VeriyAccountFirstDepositAutomationId {
            // Per the summary the stored value carries Amount while neither the key nor the
            // property does, so the text a test matches cannot be derived from the property name
            // and has to come from the resource entry.
            get {
                return ResourceManager.GetString("VeriyAccountFirstDepositAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VeriyAccountSecondDepositAmount.
        /// </summary>
        internal static string VeriyAccountSecondDepositAutomationId {
            get {
                return ResourceManager.GetString("VeriyAccountSecondDepositAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ViewAll.
        /// </summary>
        internal static string ViewAllId {
            // This key ends in Id rather than AutomationId, so a search of the keys for the
            // AutomationId suffix does not find it; the same holds for
            // WithdrawallDisclosureTextId.
            get {
                return ResourceManager.GetString("ViewAllId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ViewGoalProjectionButton.
        /// </summary>
        internal static string ViewGoalProjectionButtonAutomationId {
            get {
                return ResourceManager.GetString("ViewGoalProjectionButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ViewOrderDetails.
        /// </summary>
        internal static string ViewOrderDetailsAutomationId {
            get {
                return ResourceManager.GetString("ViewOrderDetailsAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoiceIdRepeatInstructions.
        /// </summary>
        internal static string VoiceIdRepeatInstructionsAutomationID {
            // The key ends in AutomationID with a capital D. Resource names are matched with case
            // by default, so the spelling with a lower-case d would not reach this entry.
            get {
                return ResourceManager.GetString("VoiceIdRepeatInstructionsAutomationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoiceIdRepeatInstructionsSub.
        /// </summary>
        internal static string VoiceIdRepeatInstructionsSubAutomationID {
            get {
                return ResourceManager.GetString("VoiceIdRepeatInstructionsSubAutomationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WalletAmountTile.
        /// </summary>
        internal static string WalletAmountTileAutomationId {
            get {
                return ResourceManager.GetString("WalletAmountTileAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WalletAvailableBalanceSheet.
        /// </summary>
        internal static string WalletAvailableBalanceSheetAutomationId {
            get {
                return ResourceManager.GetString("WalletAvailableBalanceSheetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WalletEmptyStateText.
        /// </summary>
        internal static string WalletEmptyStateTextAutomationId {
            get {
                return ResourceManager.GetString("WalletEmptyStateTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WalletSubTitleSheet.
        /// </summary>
        internal static string WalletSubTitleSheetAutomationId {
            get {
                return ResourceManager.GetString("WalletSubTitleSheetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WalletTitleSheet.
        /// </summary>
        internal static string WalletTitleSheetAutomationId {
            get {
                return ResourceManager.GetString("WalletTitleSheetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WalletTotalBalanceSheet.
        /// </summary>
        internal static string WalletTotalBalanceSheetAutomationId {
            get {
                return ResourceManager.GetString("WalletTotalBalanceSheetAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WeekNHigh.
        /// </summary>
        internal static string WeekHighTextAutomationId {
            // Per the summary the value is WeekNHigh, not WeekHighText, so the identifier and the
            // key stem differ. Changing the resource value makes any test matching the old text
            // stop finding the element.
            get {
                return ResourceManager.GetString("WeekHighTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WeekNLow.
        /// </summary>
        internal static string WeekLowTextAutomationId {
            get {
                return ResourceManager.GetString("WeekLowTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WeekLow.
        /// </summary>
        internal static string WeekLowTitleAutomationId {
            // WeekLowTextAutomationId and this title key hold different values per their summaries
            // (WeekNLow against WeekLow), so they name two elements rather than one.
            get {
                return ResourceManager.GetString("WeekLowTitleAutomationId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WeHaveSentAConfirmationEmailToYouAtAutomationIdIV.
        /// </summary>
        internal static string WeHaveSentAConfirmationEmailToYouAtAutomationIdIV {
            // The suffix IV follows AutomationId in this key, unlike its neighbours, so the full
            // string must be passed. The entry sits after the WeekLow keys because the ordering
            // ignores case: "weh" sorts after "wee".
            get {
                return ResourceManager.GetString("WeHaveSentAConfirmationEmailToYouAtAutomationIdIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeAddressLabel.
        /// </summary>
        internal static string WelcomeAddressLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomeAddressLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeApplyLabel.
        /// </summary>
        internal static string WelcomeApplyLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomeApplyLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeJalvitorText.
        /// </summary>
        internal static string WelcomeJalvitorTextAutomationId {
            // This entry and the next one sit between WelcomeApply and WelcomeCitizen, out of step
            // with the key order kept elsewhere. Position in the file does not affect lookup, so
            // moving them changes nothing at run time.
            get {
                return ResourceManager.GetString("WelcomeJalvitorTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeJalvitorTitle.
        /// </summary>
        internal static string WelcomeJalvitorTitleAutomationId {
            get {
                return ResourceManager.GetString("WelcomeJalvitorTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeCitizenLabel.
        /// </summary>
        internal static string WelcomeCitizenLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomeCitizenLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeEmailMP.
        /// </summary>
        internal static string WelcomeEmailMPAutomationId {
            get {
                return ResourceManager.GetString("WelcomeEmailMPAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeGovernmentIDLabel.
        /// </summary>
        internal static string WelcomeGovernmentIDLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomeGovernmentIDLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeMobilePhoneMP.
        /// </summary>
        internal static string WelcomeMobilePhoneMPAutomationId {
            get {
                return ResourceManager.GetString("WelcomeMobilePhoneMPAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeNextButton.
        /// </summary>
        internal static string WelcomeNextButtonAutomationId {
            get {
                return ResourceManager.GetString("WelcomeNextButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeNoteLabel.
        /// </summary>
        internal static string WelcomeNoteLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomeNoteLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePage.
        /// </summary>
        internal static string WelcomePageAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDBBBImage.
        /// </summary>
        internal static string WelcomePageCDBBBImageAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDBBBImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDDisclaimerText.
        /// </summary>
        internal static string WelcomePageCDDisclaimerTextAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDDisclaimerTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDFDICImage.
        /// </summary>
        internal static string WelcomePageCDFDICImageAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDFDICImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDFooterNoteText2.
        /// </summary>
        internal static string WelcomePageCDFooterNoteText2AutomationId {
            // Text2 comes before the unnumbered FooterNoteText for the same reason as the Verify
            // labels: '2' sorts ahead of 'A'.
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNoteText2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDFooterNoteText.
        /// </summary>
        internal static string WelcomePageCDFooterNoteTextAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNoteTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDPatriotActNoticeText.
        /// </summary>
        internal static string WelcomePageCDPatriotActNoticeTextAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDPatriotActNoticeTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDRightsText.
        /// </summary>
        internal static string WelcomePageCDRightsTextAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDRightsTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageCDVeriSignImage.
        /// </summary>
        internal static string WelcomePageCDVeriSignImageAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageCDVeriSignImageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageContainer.
        /// </summary>
        internal static string WelcomePageContainerAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageContainerAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageFooter.
        /// </summary>
        internal static string WelcomePageFooterAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageFooterAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageHeaderLabel.
        /// </summary>
        internal static string WelcomePageHeaderLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageHeaderLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomePageText.
        /// </summary>
        internal static string WelcomePageTextAutomationId {
            get {
                return ResourceManager.GetString("WelcomePageTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WelcomeSSNLabel.
        /// </summary>
        internal static string WelcomeSSNLabelAutomationId {
            get {
                return ResourceManager.GetString("WelcomeSSNLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhatAreCurrentAllocationsDescription.
        /// </summary>
        internal static string WhatAreCurrentAllocationsDescriptionAutomationId {
            get {
                return ResourceManager.GetString("WhatAreCurrentAllocationsDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhatAreCurrentAllocationsTitle.
        /// </summary>
        internal static string WhatAreCurrentAllocationsTitleAutomationId {
            get {
                return ResourceManager.GetString("WhatAreCurrentAllocationsTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhatAreEndTargetsDescription.
        /// </summary>
        internal static string WhatAreEndTargetsDescriptionAutomationId {
            get {
                return ResourceManager.GetString("WhatAreEndTargetsDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhatAreEndTargetsTitle.
        /// </summary>
        internal static string WhatAreEndTargetsTitleAutomationId {
            get {
                return ResourceManager.GetString("WhatAreEndTargetsTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhatAreFormulasDescription.
        /// </summary>
        internal static string WhatAreFormulasDescriptionAutomationId {
            get {
                return ResourceManager.GetString("WhatAreFormulasDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhatAreFormulasTitle.
        /// </summary>
        internal static string WhatAreFormulasTitleAutomationId {
            get {
                return ResourceManager.GetString("WhatAreFormulasTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WifiConnectionLabel.
        /// </summary>
        internal static string WifiConnectionLabelAutomationId {
            get {
                return ResourceManager.GetString("WifiConnectionLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewButton.
        /// </summary>
        internal static string WireReviewButtonAutomationId {
            // The WireReview keys come in three sets: Detail labels numbered 1 to 22, texts
            // numbered 1 to 12, and unnumbered entries. Each number is its own key; no lookup is
            // computed from an index.
            get {
                return ResourceManager.GetString("WireReviewButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetail.
        /// </summary>
        internal static string WireReviewDetailAutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailButon.
        /// </summary>
        internal static string WireReviewDetailButonAutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailButonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel10.
        /// </summary>
        internal static string WireReviewDetailLabel10AutomationId {
            // Within the numbered set the order runs 10 to 19, then 1, then 20 to 22, then 2 to 9.
            // The keys compare character by character, so "Label19" precedes "Label1A" because '9'
            // comes before 'A', and "Label1A" precedes "Label20".
            get {
                return ResourceManager.GetString("WireReviewDetailLabel10AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel11.
        /// </summary>
        internal static string WireReviewDetailLabel11AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel11AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel12.
        /// </summary>
        internal static string WireReviewDetailLabel12AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel12AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel13.
        /// </summary>
        internal static string WireReviewDetailLabel13AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel13AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel14.
        /// </summary>
        internal static string WireReviewDetailLabel14AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel14AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel15.
        /// </summary>
        internal static string WireReviewDetailLabel15AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel15AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel16.
        /// </summary>
        internal static string WireReviewDetailLabel16AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel16AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel17.
        /// </summary>
        internal static string WireReviewDetailLabel17AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel17AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel18.
        /// </summary>
        internal static string WireReviewDetailLabel18AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel18AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel19.
        /// </summary>
        internal static string WireReviewDetailLabel19AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel19AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel1.
        /// </summary>
        internal static string WireReviewDetailLabel1AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel20.
        /// </summary>
        internal static string WireReviewDetailLabel20AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel20AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel21.
        /// </summary>
        internal static string WireReviewDetailLabel21AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel21AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel22.
        /// </summary>
        internal static string WireReviewDetailLabel22AutomationId {
            // Label22 is the highest number in the set. Adding Label23 needs a resource entry with
            // that exact key as well as a property, since the getter only passes the string
            // through.
            get {
                return ResourceManager.GetString("WireReviewDetailLabel22AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel2.
        /// </summary>
        internal static string WireReviewDetailLabel2AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel3.
        /// </summary>
        internal static string WireReviewDetailLabel3AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel4.
        /// </summary>
        internal static string WireReviewDetailLabel4AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel5.
        /// </summary>
        internal static string WireReviewDetailLabel5AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel6.
        /// </summary>
        internal static string WireReviewDetailLabel6AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel7.
        /// </summary>
        internal static string WireReviewDetailLabel7AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel8.
        /// </summary>
        internal static string WireReviewDetailLabel8AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailLabel9.
        /// </summary>
        internal static string WireReviewDetailLabel9AutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailLabel9AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewDetailNote.
        /// </summary>
        internal static string WireReviewDetailNoteAutomationId {
            get {
                return ResourceManager.GetString("WireReviewDetailNoteAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText10.
        /// </summary>
        internal static string WireReviewText10AutomationId {
            // The text set repeats that order: 10 to 12, then 1 to 9, with the unnumbered
            // WireReviewText last because 'A' follows every digit.
            get {
                return ResourceManager.GetString("WireReviewText10AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText11.
        /// </summary>
        internal static string WireReviewText11AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText11AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText12.
        /// </summary>
        internal static string WireReviewText12AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText12AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText1.
        /// </summary>
        internal static string WireReviewText1AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText2.
        /// </summary>
        internal static string WireReviewText2AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText3.
        /// </summary>
        internal static string WireReviewText3AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText4.
        /// </summary>
        internal static string WireReviewText4AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText5.
        /// </summary>
        internal static string WireReviewText5AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText6.
        /// </summary>
        internal static string WireReviewText6AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText7.
        /// </summary>
        internal static string WireReviewText7AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText8.
        /// </summary>
        internal static string WireReviewText8AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText9.
        /// </summary>
        internal static string WireReviewText9AutomationId {
            get {
                return ResourceManager.GetString("WireReviewText9AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireReviewText.
        /// </summary>
        internal static string WireReviewTextAutomationId {
            get {
                return ResourceManager.GetString("WireReviewTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranferDetailCloseAccountText.
        /// </summary>
        internal static string WireTranferDetailCloseAccountTextAutomationId {
            // Three spellings appear among these keys: WireTranfer, WireTranser and WireTransfer.
            // Each is a separate key, so the spelling in each getter must match its own resource
            // entry. Changing the spelling on one side only makes that getter return null.
            get {
                return ResourceManager.GetString("WireTranferDetailCloseAccountTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranferDetailNoCloseAccount.
        /// </summary>
        internal static string WireTranferDetailNoCloseAccountAutomationId {
            get {
                return ResourceManager.GetString("WireTranferDetailNoCloseAccountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranferDetailYesCloseAccount.
        /// </summary>
        internal static string WireTranferDetailYesCloseAccountAutomationId {
            get {
                return ResourceManager.GetString("WireTranferDetailYesCloseAccountAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl10.
        /// </summary>
        internal static string WireTranserDetailControl10AutomationId {
            // The DetailControl set runs 1 to 12 plus an unnumbered entry, in the same
            // digit-before-letter order as the numbered label set.
            get {
                return ResourceManager.GetString("WireTranserDetailControl10AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl11.
        /// </summary>
        internal static string WireTranserDetailControl11AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl11AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl12.
        /// </summary>
        internal static string WireTranserDetailControl12AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl12AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl1.
        /// </summary>
        internal static string WireTranserDetailControl1AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl2.
        /// </summary>
        internal static string WireTranserDetailControl2AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl3.
        /// </summary>
        internal static string WireTranserDetailControl3AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl4.
        /// </summary>
        internal static string WireTranserDetailControl4AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl5.
        /// </summary>
        internal static string WireTranserDetailControl5AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl6.
        /// </summary>
        internal static string WireTranserDetailControl6AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl7.
        /// </summary>
        internal static string WireTranserDetailControl7AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl8.
        /// </summary>
        internal static string WireTranserDetailControl8AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl9.
        /// </summary>
        internal static string WireTranserDetailControl9AutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControl9AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserDetailControl.
        /// </summary>
        internal static string WireTranserDetailControlAutomationId {
            get {
                return ResourceManager.GetString("WireTranserDetailControlAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl1.
        /// </summary>
        internal static string WireTranserPageControl1AutomationId {
            // The PageControl set runs 1 to 8 plus an unnumbered entry, which is listed after the
            // numbered ones.
            get {
                return ResourceManager.GetString("WireTranserPageControl1AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl2.
        /// </summary>
        internal static string WireTranserPageControl2AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl2AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl3.
        /// </summary>
        internal static string WireTranserPageControl3AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl3AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl4.
        /// </summary>
        internal static string WireTranserPageControl4AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl4AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl5.
        /// </summary>
        internal static string WireTranserPageControl5AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl5AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl6.
        /// </summary>
        internal static string WireTranserPageControl6AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl6AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl7.
        /// </summary>
        internal static string WireTranserPageControl7AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl7AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl8.
        /// </summary>
        internal static string WireTranserPageControl8AutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControl8AutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageControl.
        /// </summary>
        internal static string WireTranserPageControlAutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageControlAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPageMessage.
        /// </summary>
        internal static string WireTranserPageMessageAutomationId {
            get {
                return ResourceManager.GetString("WireTranserPageMessageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTranserPagetitle.
        /// </summary>
        internal static string WireTranserPagetitleAutomationId {
            // The key has a lower-case t in Pagetitle. It sorts after PageMessage because the
            // order ignores case, but the lookup does not, so the key must be passed with this
            // exact casing.
            get {
                return ResourceManager.GetString("WireTranserPagetitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTransferToAccountText.
        /// </summary>
        internal static string WireTransferToAccountTextAutomationId {
            get {
                return ResourceManager.GetString("WireTransferToAccountTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTransferToMessageText.
        /// </summary>
        internal static string WireTransferToMessageTextAutomationId {
            get {
                return ResourceManager.GetString("WireTransferToMessageTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WireTransferToTitleText.
        /// </summary>
        internal static string WireTransferToTitleTextAutomationId {
            get {
                return ResourceManager.GetString("WireTransferToTitleTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WishText.
        /// </summary>
        internal static string WishTextAutomationId {
            get {
                return ResourceManager.GetString("WishTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WithdrawallDisclosure.
        /// </summary>
        internal static string WithdrawallDisclosureAutomationId {
            // Per the summaries, this key and WithdrawallDisclosureTextId share the value
            // WithdrawallDisclosure. Two keys yielding one identifier means a test cannot tell
            // their elements apart by it, and changing one entry's value splits them.
            get {
                return ResourceManager.GetString("WithdrawallDisclosureAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WithdrawallDisclosure.
        /// </summary>
        internal static string WithdrawallDisclosureTextId {
            // The key ends in TextId, not AutomationId. It is a separate entry from the one above
            // even though both show the same value.
            get {
                return ResourceManager.GetString("WithdrawallDisclosureTextId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WithdrawalsLabel.
        /// </summary>
        internal static string WithdrawalsLabelAutomationId {
            get {
                return ResourceManager.GetString("WithdrawalsLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePage.
        /// </summary>
        internal static string WorkPhonePageAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageDeleteModalPopup.
        /// </summary>
        internal static string WorkPhonePageDeleteModalPopupAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageDeleteModalPopupAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageGrid.
        /// </summary>
        internal static string WorkPhonePageGridAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageGridAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageScrollView.
        /// </summary>
        internal static string WorkPhonePageScrollViewAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageScrollViewAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageSeparator.
        /// </summary>
        internal static string WorkPhonePageSeparatorAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageSeparatorAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageSubmit.
        /// </summary>
        internal static string WorkPhonePageSubmitAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageSubmitAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageWorkPhoneDescriptionText.
        /// </summary>
        internal static string WorkPhonePageWorkPhoneDescriptionTextAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageWorkPhoneDescriptionTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageWorkPhoneEntryValue.
        /// </summary>
        internal static string WorkPhonePageWorkPhoneEntryValueAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageWorkPhoneEntryValueAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkPhonePageWorkPhoneHeaderText.
        /// </summary>
        internal static string WorkPhonePageWorkPhoneHeaderTextAutomationId {
            get {
                return ResourceManager.GetString("WorkPhonePageWorkPhoneHeaderTextAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YouEnteredSelectionCardDescription.
        /// </summary>
        internal static string YouEnteredSelectionCardDescriptionAutomationId {
            get {
                return ResourceManager.GetString("YouEnteredSelectionCardDescriptionAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YouEnteredSelectionCardTitle.
        /// </summary>
        internal static string YouEnteredSelectionCardTitleAutomationId {
            // Per the summaries, this key and YouEnteredSelectionCardTitleTitleAutomationId share
            // the value YouEnteredSelectionCardTitle. Both return the same identifier only while
            // the two entries stay equal.
            get {
                return ResourceManager.GetString("YouEnteredSelectionCardTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YouEnteredSelectionCardTitle.
        /// </summary>
        internal static string YouEnteredSelectionCardTitleTitleAutomationId {
            get {
                return ResourceManager.GetString("YouEnteredSelectionCardTitleTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourAlertsLabel.
        /// </summary>
        internal static string YourAlertsLabelAutomationId {
            get {
                return ResourceManager.GetString("YourAlertsLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplication.
        /// </summary>
        internal static string YourApplicationAutomationId {
            // Here the unnumbered key comes first, because "YourApplicationA" precedes
            // "YourApplicationC" since 'A' comes before 'C'. Where a digit follows the stem
            // instead, the numbered key sorts ahead.
            get {
                return ResourceManager.GetString("YourApplicationAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationCancelButton.
        /// </summary>
        internal static string YourApplicationCancelButtonAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationCancelButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationConfirmationNo.
        /// </summary>
        internal static string YourApplicationConfirmationNoAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationConfirmationNoAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationContinueButton.
        /// </summary>
        internal static string YourApplicationContinueButtonAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationContinueButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationCreatedDate.
        /// </summary>
        internal static string YourApplicationCreatedDateAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationCreatedDateAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationDetailCategoryTitleLabel.
        /// </summary>
        internal static string YourApplicationDetailCategoryTitleLabelAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationDetailCategoryTitleLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationDetailLabel.
        /// </summary>
        internal static string YourApplicationDetailLabelAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationDetailLabelAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationDetailPage.
        /// </summary>
        internal static string YourApplicationDetailPageAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationDetailPageAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationIcon.
        /// </summary>
        internal static string YourApplicationIconAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationIconAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationLandingPageSubTitle.
        /// </summary>
        internal static string YourApplicationLandingPageSubTitleAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationLandingPageSubTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationLandingPageTitle.
        /// </summary>
        internal static string YourApplicationLandingPageTitleAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationLandingPageTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationNextButton.
        /// </summary>
        internal static string YourApplicationNextButtonAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationNextButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationProduct.
        /// </summary>
        internal static string YourApplicationProductAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationProductAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationRemoveButton.
        /// </summary>
        internal static string YourApplicationRemoveButtonAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationRemoveButtonAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YourApplicationStatus.
        /// </summary>
        internal static string YourApplicationStatusAutomationId {
            get {
                return ResourceManager.GetString("YourApplicationStatusAutomationId", resourceCulture);
            }
        }
    }
}
