using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Templates
{
    /// <summary>
    /// A list's header or footer template, written in XAML as a markup extension: the full
    /// template for an object, the empty one when there is none.
    /// </summary>
    public sealed class ObjectTemplateSelector : DataTemplateSelector, IMarkupExtension<DataTemplate>
    {
        public DataTemplate FullObjectTemplate { get; set; }

        public DataTemplate EmptyObjectTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item == null ? EmptyObjectTemplate ?? FullObjectTemplate : FullObjectTemplate;

        public DataTemplate ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
