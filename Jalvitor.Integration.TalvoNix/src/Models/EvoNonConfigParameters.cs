namespace Jalvitor.Integration.TalvoNix.Models
{
    /// <summary>
    /// All settings are passed in code to the platform call that opens the chat; nothing here is
    /// read from a configuration file. Every property is settable and unchecked, so strings default
    /// to null and switches default to false unless the caller sets them. The colour properties
    /// hold hex text as given, and parsing that text is left entirely to each platform. The
    /// switches are independent values here: this type never enforces that
    /// FeatureToggleEnableMessageLogoPhoto also needs media enabled, so callers must keep that
    /// pairing themselves. ApiBaseUrl and ApiVerifyToken pick the deployment the chat connects to,
    /// so mixing a URL from one deployment with a token from another leaves them mismatched.
    /// DisplayDebugLogLevel only turns on logging, while the colours and names grouped under debug
    /// configuration change what users actually see.
    /// </summary>
    public sealed class EvoNonConfigParameters
    {
        #region Look and Feel Related Properties
        /// <summary>
        /// Image name of IOS XCAsset file images which needs to be displayed in chat screen.
        ///
        /// Note: Set this value only when you want iOS client to use specific image. If not set
        /// value to null so that client will use the logo asset file mapped in Firebase configuration.
        /// </summary>
        public string LogoImageName { get; set; }
        #endregion

        #region Debug Mode Configuration Data
        /// <summary>
        /// Visual Financial Assistant unique id.
        /// </summary>
        public string VfaName { get; set; }
        /// <summary>
        /// Visual Financial Assistant Short Name
        /// </summary>
        public string VfaShortName { get; set; }
        /// <summary>
        /// Background Color for Chat screen
        /// </summary>
        public string VaseBackgroundColorHex { get; set; }
        /// <summary>
        /// Table background gray color
        /// </summary>
        public string TableBackgroundColorHex { get; set; }
        /// <summary>
        /// Human agent message background color.
        /// </summary>
        public string HumanAgentBubbleBackgroundColorHex { get; set; }
        /// <summary>
        /// Background color for VFA bubble.
        /// </summary>
        public string VfaBubbleBackgroundColorHex { get; set; }
        /// <summary>
        /// Background color for user bubbles.
        /// </summary>
        public string UserBubbleBackgroundColorHex { get; set; }
        /// <summary>
        /// Keyboard input text box background color.
        /// </summary>
        public string KeyboardInputBackgroundColorHex { get; set; }
        /// <summary>
        /// Media view gray color.
        /// </summary>
        public string MediaViewGrayColorHex { get; set; }
        /// <summary>
        /// Toggle switch to enable text-to-speech options in VFA messages.
        /// </summary>
        public bool EnableTextToSpeech { get; set; }
        /// <summary>
        /// Toggle switch to enable text continue flow in bot/human messages.
        /// </summary>
        public bool EnableTextContinueFlow { get; set; }
        /// <summary>
        /// Toggle switch to enable glia options during pilot phase.
        /// </summary>
        public bool EnableGlia { get; set; }
        /// <summary>
        /// To configure user facing error related messages..
        /// </summary>
        public string UserFacingErrorMessage { get; set; }
        #endregion

        #region Feature toggles related properties
        /// <summary>
        /// Feature toggle to control the authentication. Setting this value to true will
        /// provide UI screen to capture the user info and light-weight authentication. Otherwise,
        /// user information access will depend on the mobile app usage. 
        /// </summary>
        public bool FeatureToggleAuthEntry { get; set; }
        /// <summary>
        /// Feature toggle to control the feedback options. Setting this value to true will
        /// provide UI screen to capture the user input and also create an API for send Evo feedback
        /// API. Otherwise, need to provide this feature inside the mobile native app to capture
        /// the feedback and send to Evo API.
        /// </summary>
        public bool FeatureToggleEnableFeedback { get; set; }
        /// <summary>
        /// Feature toggle property for enabling the Logo and Photo on bubble messages.
        /// Setting this property to 'true' means that we can expect to receive a ImageURI for an image logo and/or
        /// image photo from Evo API alongside the text in messages.
        ///
        /// NOTE: This property shold be opened up with not only this property being true, but with "enableMedia"
        /// set to true as well.
        /// </summary>
        public bool FeatureToggleEnableMessageLogoPhoto { get; set; }

        #endregion

        #region Developer Debug Mode Config
        /// <summary>
        /// API Base URL for the EVO API that we are going to be hitting.
        /// </summary>
        public string ApiBaseUrl { get; set; }
        /// <summary>
        /// API Token which authenticates us as part of the specific deployment we want to target.
        /// </summary>
        public string ApiVerifyToken { get; set; }
        /// <summary>
        /// Show debug logs
        /// </summary>
        public bool DisplayDebugLogLevel { get; set; }
        #endregion

        /// <summary>
        /// The signed-in user's token, which authenticates the chat.
        /// </summary>
        public string userAuth { get; set; }
    }
}
