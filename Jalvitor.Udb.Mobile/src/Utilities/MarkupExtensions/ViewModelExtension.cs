using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Utilities.MarkupExtensions
{
    /// <summary>
    /// The view model of the page being loaded, made by the app's container as the navigation
    /// service binds it, for the pages whose code reads their binding context as their XAML loads.
    /// </summary>
    public sealed class ViewModelExtension : IMarkupExtension
    {
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            var page = (serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget)?.TargetObject as Page;
            ViewModelLocator.Resolve<INavigationService>().BindViewModel(page);
            return page?.BindingContext;
        }
    }
}
