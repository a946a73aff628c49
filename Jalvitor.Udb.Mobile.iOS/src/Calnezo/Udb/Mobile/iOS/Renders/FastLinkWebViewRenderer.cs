/*
 * Hosts a web view whose page script posts JSON messages to the "iosListener" handler, and turns
 * each message into an app event. OnElementChanged adds this renderer as that handler when an
 * element attaches and removes it when one detaches. DidReceiveScriptMessage parses the message,
 * reads Type, Method and Code, and dispatches on substrings of Type: some types raise
 * FastLinkCustomEvent events, and others pass the web view, the content controller and the last
 * built request to FastLinkCmd. Any failure while a message is handled is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.CustomEvents;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Jalvitor.Udb.Mobile.UIControls.Controls.FastLinkWebView;
using Foundation;
using Newtonsoft.Json.Linq;
using SafariServices;
using UIKit;
using WebKit;
using Xamarin.Forms.Platform.iOS;

namespace Calnezo.Udb.Mobile.iOS.Renders
{
    public sealed partial class FastLinkWebViewRenderer : WkWebViewRenderer, IWKScriptMessageHandler
    {
        /// <summary>
        /// Static, so one Safari controller slot is shared by all renderers and replaced by each
        /// forgotusername message.
        /// </summary>
        public static SFSafariViewController SfViewController;

        private WKUserContentController userController;

        /// <summary>
        /// Built only by a forgotusername message; until one arrives it is null when passed to
        /// FastLinkCmd.
        /// </summary>
        private NSMutableUrlRequest request;

        private FastLinkWebView fastLinkWebView;

        private List<string> messages;

        public FastLinkWebViewRenderer()
        {
        }

        public FastLinkWebViewRenderer(WKWebViewConfiguration config)
        {
        }

        protected sealed override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            // Removing the handler name on detach lets it be added again for a new element, since
            // WebKit throws when a handler name is already registered.
            if (e.OldElement != null && userController != null)
            {
                userController.RemoveAllUserScripts();
                userController.RemoveScriptMessageHandler("iosListener");
            }

            if (e.NewElement != null)
            {
                fastLinkWebView = e.NewElement as FastLinkWebView;

                userController = Configuration.UserContentController;
                // The content controller keeps this renderer registered under "iosListener" until
                // the removal above.
                userController.AddScriptMessageHandler(this, "iosListener");
            }
        }

        public async void DidReceiveScriptMessage(WKUserContentController userContentController, WKScriptMessage message)
        {
            try
            {
                string json = message.Body.ToString();

                JObject o = JObject.Parse(json);

                FastLinkResponse fastLinkResponse = new FastLinkResponse();

                JToken decodedResponse = o["data"];
                string encodedResponse;

                // "data" may be a JSON string that holds JSON, or an object: a string like
                // '{"Type":"EXIT"}' is parsed a second time, and an object is used as it is;
                // encodedResponse keeps the data's text in both cases.
                var isStringType = decodedResponse != null && decodedResponse.Type == JTokenType.String;

                if (isStringType)
                {
                    encodedResponse = decodedResponse.ToString();
                    decodedResponse = JToken.Parse(encodedResponse);
                }
                else
                {
                    encodedResponse = decodedResponse?.ToString();
                }

                // A missing "data" makes this line throw, and the catch below drops the message; a
                // missing Type leaves it null, which no case matches.
                fastLinkResponse.Type = decodedResponse["Type"]?.ToString();

                if (decodedResponse["Method"] != null)
                    fastLinkResponse.Method = decodedResponse["Method"].ToString();

                if (decodedResponse["Code"] != null)
                    fastLinkResponse.Code = decodedResponse["Code"].ToString();

                // Cases are tried in order and the first whose substring appears in Type wins, so
                // a Type containing both "EXIT" and "ERROR" counts as an exit; the matching is
                // case-sensitive.
                switch (fastLinkResponse.Type)
                {
                    case string responseType when responseType.Contains("publicToken"):
                    case string responseType1 when responseType1.Contains("PASS_TOKEN"):
                        // PublicToken gets the whole data text, not a single field from it.
                        fastLinkResponse.PublicToken = encodedResponse;
                        FastLinkCustomEvent.SendOnTokenGenerationRequestSuccessCompleted(fastLinkResponse);
                        break;
                    case string responseType when responseType.Contains("EXIT"):
                        FastLinkCustomEvent.SendOnExitButtonClickCompleted(fastLinkResponse);
                        break;
                    case string responseType when responseType.Contains("ERROR"):
                        FastLinkCustomEvent.SendOnErrorCompleted(fastLinkResponse);
                        break;
                    case string responseType when responseType.Contains("forgotusername"):
                        // The data text itself is taken as the URL to open.
                        request = new NSMutableUrlRequest(new NSUrl(encodedResponse));
                        request["Calnezo"] = "true";

                        // A quarter-second pause comes before presenting; with no root controller
                        // on the key window nothing is shown.
                        await Task.Delay(250);

                        SfViewController = new SFSafariViewController(request.Url);

                        var window = UIApplication.SharedApplication.KeyWindow;
                        var root = window.RootViewController;
                        if (root != null)
                        {
                            root.PresentViewController(SfViewController, animated: true, null);
                        }
                        break;
                    case string responseType when responseType.Contains("option-selected"):
                        // Reads data.insitutionSearch.institutionSearchEvent.selectedInstitution;
                        // if any level is missing the lookup throws and the message is dropped.
                        fastLinkResponse.OptionData = JToken.Parse(decodedResponse["insitutionSearch"]["institutionSearchEvent"]["selectedInstitution"].ToString());
                        FastLinkCustomEvent.SendOnSelectionCompleted(fastLinkResponse);
                        break;

                    case string responseType when responseType.Contains("ACCESS_TOKEN"):
                        fastLinkResponse.AccessToken = encodedResponse;
                        FastLinkCustomEvent.SendOnSuccessCompleted(fastLinkResponse);
                        break;

                    case string responseType when responseType.Contains("NAVIGATION"):
                        // Acts only when the data's JSON text contains "AUTCMP"; other navigation
                        // messages do nothing.
                        if (decodedResponse.ToString().Contains("AUTCMP"))
                        {
                            messages = new List<string>() { "isvaild" };
                            FastLinkCmd.HandleCommand(NativeWebView, fastLinkResponse, userController, request);
                        }
                        break;

                    case string responseType when responseType.Contains("SUCCESS"):
                        messages = new List<string>() { "isvaild" };
                        FastLinkCmd.HandleCommand(NativeWebView, fastLinkResponse, userController, request);
                        break;

                    case string responseType when responseType.Contains("CHANGE_ACCOUNT_CLEANUP"):
                        messages = new List<string>() { "isvaild" };
                        // The command runs only when the data text contains "_USERNAME", though
                        // messages is reset either way.
                        if (decodedResponse.ToString().Contains("_USERNAME"))
                            FastLinkCmd.HandleCommand(NativeWebView, fastLinkResponse, userController, request);
                        break;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
