using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    /// <summary>
    /// The edit goal screen's tooltip on end targets, for the goal named: the goal's name and what end targets are.
    /// </summary>
    public sealed class TooltipFormulasAndEndTargetsView : PopupPage
    {
        public TooltipFormulasAndEndTargetsView(string goalName)
        {
            BindingContext = new FormulasAndEndTargetsToolTipViewModel { GoalName = goalName };
            var name = new Label();
            name.SetBinding(Label.TextProperty, nameof(FormulasAndEndTargetsToolTipViewModel.GoalName));
            Content = new StackLayout
            {
                Padding = 20,
                Children =
                {
                    name,
                    new Label { Text = TextResources.WhatAreEndTargetsTitle },
                    new Label { Text = TextResources.WhatAreEndTargetsDescription }
                }
            };
        }
    }
}
