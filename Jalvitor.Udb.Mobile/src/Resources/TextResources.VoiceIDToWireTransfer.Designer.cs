namespace Jalvitor.Udb.Mobile.Resources {
    public sealed partial class TextResources {
        
        public static string VoiceIDAllSet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDAllSet", resourceCulture);
            }
        }
        
        public static string VoiceIDAllSetThankyou {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDAllSetThankyou", resourceCulture);
            }
        }
        
        public static string VoiceIdBiometricHeaderText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIdBiometricHeaderText", resourceCulture);
            }
        }
        
        public static string VoiceIdBiometricsDescriptionText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIdBiometricsDescriptionText", resourceCulture);
            }
        }
        
        public static string VoiceIDInstrctionTextRepeat1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDInstrctionTextRepeat1", resourceCulture);
            }
        }
        
        public static string VoiceIDInstrctionTextRepeat2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDInstrctionTextRepeat2", resourceCulture);
            }
        }
        
        public static string VoiceIDInstrctionTextRepeat3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDInstrctionTextRepeat3", resourceCulture);
            }
        }
        
        public static string VoiceIDPressHoldMicToRecord {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDPressHoldMicToRecord", resourceCulture);
            }
        }
        
        public static string VoiceIDRecordingError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDRecordingError", resourceCulture);
            }
        }
        
        public static string VoiceIDRecordingErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDRecordingErrorMessage", resourceCulture);
            }
        }
        
        public static string VoiceIDRecordString {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDRecordString", resourceCulture);
            }
        }
        
        public static string VoiceIDReRecord {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VoiceIDReRecord", resourceCulture);
            }
        }
        
        public static string VolumeText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VolumeText", resourceCulture);
            }
        }
        
        public static string WalletEmptyStateLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WalletEmptyStateLabel", resourceCulture);
            }
        }
        
        public static string WalletSheetSubTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WalletSheetSubTitleText", resourceCulture);
            }
        }
        
        public static string WalletText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WalletText", resourceCulture);
            }
        }
        
        public static string WashingtonText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WashingtonText", resourceCulture);
            }
        }
        
        public static string WebAccountText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebAccountText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationOnlineText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationOnlineText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationOnlineWaitingText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationOnlineWaitingText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_CompleteJointApplicationText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_CompleteJointApplicationText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_CompleteSubApplicationText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_CompleteSubApplicationText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_CompleteWebApplicationText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_CompleteWebApplicationText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_DoItLaterText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_DoItLaterText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_GoToApplicationText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_GoToApplicationText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_GoToWebText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_GoToWebText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationPending_RemindMeLaterText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationPending_RemindMeLaterText", resourceCulture);
            }
        }
        
        public static string WebActiveApplicationWaitingText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebActiveApplicationWaitingText", resourceCulture);
            }
        }
        
        public static string WebKeyLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebKeyLabel", resourceCulture);
            }
        }
        
        public static string WebKeyword {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WebKeyword", resourceCulture);
            }
        }
        
        public static string WeddingTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeddingTitle", resourceCulture);
            }
        }
        
        public static string WeekBeforeWithdrawnText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeekBeforeWithdrawnText", resourceCulture);
            }
        }
        
        public static string WeekHighText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeekHighText", resourceCulture);
            }
        }
        
        public static string WeekHighTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeekHighTitle", resourceCulture);
            }
        }
        
        public static string WeekLowText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeekLowText", resourceCulture);
            }
        }
        
        public static string WeekLowTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeekLowTitle", resourceCulture);
            }
        }
        
        public static string WeeklyText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeeklyText", resourceCulture);
            }
        }
        
        public static string WeHaveSentAConfirmationEmailToYouAtTextIV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WeHaveSentAConfirmationEmailToYouAtTextIV", resourceCulture);
            }
        }
        
        public static string WelcomeAddressLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeAddressLabel", resourceCulture);
            }
        }
        
        public static string WelcomeAddressMPLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeAddressMPLabel", resourceCulture);
            }
        }
        
        public static string WelcomeApplyLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeApplyLabel", resourceCulture);
            }
        }
        
        public static string WelcomeJalvitorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeJalvitorText", resourceCulture);
            }
        }
        
        public static string WelcomeJalvitorTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeJalvitorTitle", resourceCulture);
            }
        }
        
        public static string WelcomeBackText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeBackText", resourceCulture);
            }
        }
        
        public static string WelcomeCitizenLabelId {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeCitizenLabelId", resourceCulture);
            }
        }
        
        public static string WelcomeEmailMPLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeEmailMPLabel", resourceCulture);
            }
        }
        
        public static string WelcomeGovernmentIDLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeGovernmentIDLabel", resourceCulture);
            }
        }
        
        public static string WelcomeLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeLabel", resourceCulture);
            }
        }
        
        public static string WelcomeMobilePhoneMPLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeMobilePhoneMPLabel", resourceCulture);
            }
        }
        
        public static string WelcomeNextButton {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeNextButton", resourceCulture);
            }
        }
        
        public static string WelcomeNoteCDDescriptionLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeNoteCDDescriptionLabel", resourceCulture);
            }
        }
        
        public static string WelcomeNoteDescriptionLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeNoteDescriptionLabel", resourceCulture);
            }
        }
        
        public static string WelcomeNoteLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeNoteLabel", resourceCulture);
            }
        }
        
        public static string WelcomePageCDDisclaimerText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDDisclaimerText", resourceCulture);
            }
        }
        
        public static string WelcomePageCDDisclaimerText2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDDisclaimerText2", resourceCulture);
            }
        }
        
        public static string WelcomePageCDFooterNote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNote", resourceCulture);
            }
        }
        
        public static string WelcomePageCDFooterNote1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNote1", resourceCulture);
            }
        }
        
        public static string WelcomePageCDFooterNote2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNote2", resourceCulture);
            }
        }
        
        public static string WelcomePageCDFooterNote3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNote3", resourceCulture);
            }
        }
        
        public static string WelcomePageCDFooterNote4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageCDFooterNote4", resourceCulture);
            }
        }
        
        public static string WelcomePageHeaderLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageHeaderLabel", resourceCulture);
            }
        }
        
        public static string WelcomePageHeaderMPLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageHeaderMPLabel", resourceCulture);
            }
        }
        
        public static string WelcomePageMultipleHeaderLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageMultipleHeaderLabel", resourceCulture);
            }
        }
        
        public static string WelcomePageText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomePageText", resourceCulture);
            }
        }
        
        public static string WelcomeSSNLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WelcomeSSNLabel", resourceCulture);
            }
        }
        
        public static string WentWrongPageSubInfoOneText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WentWrongPageSubInfoOneText", resourceCulture);
            }
        }
        
        public static string WentWrongPageSubInfoThreeText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WentWrongPageSubInfoThreeText", resourceCulture);
            }
        }
        
        public static string WentWrongPageSubInfoTwoText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WentWrongPageSubInfoTwoText", resourceCulture);
            }
        }
        
        public static string WentWrongPageSubTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WentWrongPageSubTitleText", resourceCulture);
            }
        }
        
        public static string WentWrongPageTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WentWrongPageTitleText", resourceCulture);
            }
        }
        
        public static string WereTryingThatAgainText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WereTryingThatAgainText", resourceCulture);
            }
        }
        
        public static string WestVirginiaText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WestVirginiaText", resourceCulture);
            }
        }
        
        public static string WhatAreCurrentAllocationsDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatAreCurrentAllocationsDescription", resourceCulture);
            }
        }
        
        public static string WhatAreCurrentAllocationsTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatAreCurrentAllocationsTitle", resourceCulture);
            }
        }
        
        public static string WhatAreEndTargetsDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatAreEndTargetsDescription", resourceCulture);
            }
        }
        
        public static string WhatAreEndTargetsTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatAreEndTargetsTitle", resourceCulture);
            }
        }
        
        public static string WhatAreFormulasDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatAreFormulasDescription", resourceCulture);
            }
        }
        
        public static string WhatAreFormulasTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatAreFormulasTitle", resourceCulture);
            }
        }
        
        public static string WhatarewyouinvestingDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatarewyouinvestingDescription", resourceCulture);
            }
        }
        
        public static string WhatarewyouinvestingTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatarewyouinvestingTitle", resourceCulture);
            }
        }
        
        public static string WhatWouldYouLikeToDoText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhatWouldYouLikeToDoText", resourceCulture);
            }
        }
        
        public static string WhenIChooseStopText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WhenIChooseStopText", resourceCulture);
            }
        }
        
        public static string WifiConnectionLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WifiConnectionLabel", resourceCulture);
            }
        }
        
        public static string WireAbountMessage10Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage10Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage11Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage11Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage12Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage12Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage1Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage1Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage2Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage2Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage3Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage3Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage4Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage4Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage5Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage5Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage6Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage6Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage7Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage7Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage8Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage8Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessage9Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessage9Text", resourceCulture);
            }
        }
        
        public static string WireAbountMessageText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountMessageText", resourceCulture);
            }
        }
        
        public static string WireAbountTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAbountTitleText", resourceCulture);
            }
        }
        
        public static string WireAccountSheetPageSubTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireAccountSheetPageSubTitle", resourceCulture);
            }
        }
        
        public static string WireCloseAccountText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCloseAccountText", resourceCulture);
            }
        }
        
        public static string WireCustomAccountDomesticErrorText2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountDomesticErrorText2", resourceCulture);
            }
        }
        
        public static string WireCustomAccountDomesticExceedErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountDomesticExceedErrorText", resourceCulture);
            }
        }
        
        public static string WireCustomAccountErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountErrorText", resourceCulture);
            }
        }
        
        public static string WireCustomAccountInternationalErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountInternationalErrorText", resourceCulture);
            }
        }
        
        public static string WireCustomAccountInternationalErrorText2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountInternationalErrorText2", resourceCulture);
            }
        }
        
        public static string WireCustomAccountInternationalExceedErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountInternationalExceedErrorText", resourceCulture);
            }
        }
        
        public static string WireCustomAccountTitleExceedErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireCustomAccountTitleExceedErrorText", resourceCulture);
            }
        }
        
        public static string WireDetailExceedAmountErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDetailExceedAmountErrorText", resourceCulture);
            }
        }
        
        public static string WireDialogExitMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogExitMessage", resourceCulture);
            }
        }
        
        public static string WireDialogExitNoResponse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogExitNoResponse", resourceCulture);
            }
        }
        
        public static string WireDialogExitTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogExitTitle", resourceCulture);
            }
        }
        
        public static string WireDialogExitYesResponse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogExitYesResponse", resourceCulture);
            }
        }
        
        public static string WireDialogMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogMessage", resourceCulture);
            }
        }
        
        public static string WireDialogNoResponse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogNoResponse", resourceCulture);
            }
        }
        
        public static string WireDialogTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogTitle", resourceCulture);
            }
        }
        
        public static string WireDialogYesResponse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireDialogYesResponse", resourceCulture);
            }
        }
        
        public static string WireFillCustomAmountText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireFillCustomAmountText", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage1Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage1Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage2Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage2Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage3Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage3Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage4Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage4Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage5Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage5Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage6Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage6Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage7Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage7Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage8Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage8Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessage9Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessage9Text", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementMessageText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementMessageText", resourceCulture);
            }
        }
        
        public static string WireReviewAgreementSubtitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewAgreementSubtitleText", resourceCulture);
            }
        }
        
        public static string WireReviewDetailAlertErrorText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailAlertErrorText", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel1", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel10 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel10", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel11 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel11", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel2", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel3", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel4", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel5 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel5", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel6 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel6", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel7 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel7", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel8 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel8", resourceCulture);
            }
        }
        
        public static string WireReviewDetailLabel9 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailLabel9", resourceCulture);
            }
        }
        
        public static string WireReviewDetailTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewDetailTitle", resourceCulture);
            }
        }
        
        public static string WireReviewMessageText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewMessageText", resourceCulture);
            }
        }
        
        public static string WireReviewTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireReviewTitleText", resourceCulture);
            }
        }
        
        public static string WireTooltip1Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltip1Text", resourceCulture);
            }
        }
        
        public static string WireTooltip2Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltip2Text", resourceCulture);
            }
        }
        
        public static string WireTooltipLabel1Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipLabel1Text", resourceCulture);
            }
        }
        
        public static string WireTooltipLabel2Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipLabel2Text", resourceCulture);
            }
        }
        
        public static string WireTooltipLabel4Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipLabel4Text", resourceCulture);
            }
        }
        
        public static string WireTooltipLabel5Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipLabel5Text", resourceCulture);
            }
        }
        
        public static string WireTooltipLabelText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipLabelText", resourceCulture);
            }
        }
        
        public static string WireTooltipLabelTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipLabelTitleText", resourceCulture);
            }
        }
        
        public static string WireTooltipText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTooltipText", resourceCulture);
            }
        }
        
        public static string WireTransferAdditionalInfoHeaderTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferAdditionalInfoHeaderTitleText", resourceCulture);
            }
        }
        
        public static string WireTransferButtonText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferButtonText", resourceCulture);
            }
        }
        
        public static string WireTransferCityTwonTextError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferCityTwonTextError", resourceCulture);
            }
        }
        
        public static string WireTransferConfirmationTitleText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferConfirmationTitleText", resourceCulture);
            }
        }
        
        public static string WireTransferDescription1Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDescription1Text", resourceCulture);
            }
        }
        
        public static string WireTransferDescription2Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDescription2Text", resourceCulture);
            }
        }
        
        public static string WireTransferDescription3Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDescription3Text", resourceCulture);
            }
        }
        
        public static string WireTransferDetailCloseAccountText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDetailCloseAccountText", resourceCulture);
            }
        }
        
        public static string WireTransferDetailLabelText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDetailLabelText", resourceCulture);
            }
        }
        
        public static string WireTransferDetailLabelText1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDetailLabelText1", resourceCulture);
            }
        }
        
        public static string WireTransferDetailLabelText2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDetailLabelText2", resourceCulture);
            }
        }
        
        public static string WireTransferDetailLabelText2Error {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDetailLabelText2Error", resourceCulture);
            }
        }
        
        public static string WireTransferDetailLabelText2InvalidError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WireTransferDetailLabelText2InvalidError", resourceCulture);
            }
        }
    }
}
