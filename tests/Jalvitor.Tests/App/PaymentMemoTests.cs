/*
 * Checks that the payment memo page's save command writes the typed memo into the payment the view
 * model received as a base64-encoded JSON query value, while other fields such as the amount pass
 * through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.App
{
    [Collection("Xamarin.Forms device")]
    public sealed class PaymentMemoTests : HeadlessDeviceTests
    {
        [Fact]
        public void MemoPage_SaveCopiesTheTypedMemoIntoThePayment()
        {
            var viewModel = new PaymentMemoViewModel(null);
            var page = new PaymentMemoPage { BindingContext = viewModel };
            var json = JsonConvert.SerializeObject(new Dictionary<string, object> { ["Memo"] = "rent", ["Amount"] = 12.5m });
            // The query carries memo "rent" and amount 12.5. Typing "rent for May" should replace
            // only the memo.
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["PaymentInformation"] = json.ToBase64String() });

            var entry = Find<Entry>(page);
            entry.Text = "rent for May";
            viewModel.ActivateButtonCommand.Execute(null);

            // The payment is read from the private field _paymentInformation by reflection, so
            // renaming that field breaks this test.
            var payment = (BillPayPaymentInformation)typeof(PaymentMemoViewModel).GetField("_paymentInformation", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewModel);
            Assert.Equal(("rent for May", 12.5m), (payment.Memo, payment.Amount));
        }

        /// <summary>
        /// The same depth-first lookup as in the note page tests: the first match in pre-order, or
        /// null.
        /// </summary>
        internal static T Find<T>(Element root) where T : Element
        {
            if (root is T found) return found;
            foreach (var child in ((IElementController)root).LogicalChildren)
                if (Find<T>(child) is T inner) return inner;
            return null;
        }
    }
}
