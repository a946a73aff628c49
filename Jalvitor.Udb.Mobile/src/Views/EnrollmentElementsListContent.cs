/*
 * A StackLayout that shows one label per account type in a bound collection. Setting ElementList
 * clears the children and builds a label for each item, bound to its Title. Tapping a label clears
 * IsSelected on every item, marks the tapped one and writes it to SelectedItem. That property
 * binds two-way, so the choice flows back to the binding source. Both properties have setters
 * only.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Models.Enrollment;

namespace Jalvitor.Udb.Mobile.Views
{
    using Xamarin.Forms;

    public sealed class EnrollmentElementsListContent : StackLayout
    {
        #region Public properties.
        /// <summary>
        /// Write-only; the current value can be read only through GetValue.
        /// </summary>
        public ObservableCollection<AccountTypeModel> ElementList { set => SetValue(ElementListProperty, value); }
        public AccountTypeModel SelectedItem { set => SetValue(SelectedItemProperty, value); }
        #endregion

        #region Public constants.
        public static readonly BindableProperty ElementListProperty =
            BindableProperty.Create(nameof(ElementList), typeof(ObservableCollection<AccountTypeModel>), typeof(EnrollmentElementsListContent), null, propertyChanged: OnElementListPropertyChanged);

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(AccountTypeModel), typeof(EnrollmentElementsListContent), null, BindingMode.TwoWay);
        #endregion

        public EnrollmentElementsListContent()
        {
        }

        #region Property changed methods.
        private static void OnElementListPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null value or a value of another type is ignored, and the existing labels remain.
            if (bindable is EnrollmentElementsListContent element && newValue is ObservableCollection<AccountTypeModel> list)
            {
                element.CreateView(list);
            }
        }
        #endregion

        /// <summary>
        /// The view is rebuilt only when the collection itself is replaced. Nothing here subscribes
        /// to CollectionChanged, so items later added to the same collection get no label.
        /// </summary>
        private void CreateView(ObservableCollection<AccountTypeModel> list)
        {
            Children.Clear();

            foreach (var item in list)
            {
                var itemView = new Label { BindingContext = item };
                itemView.SetBinding(Label.TextProperty, "Title");

                var tapGesture = new TapGestureRecognizer();
                tapGesture.Tapped += (s, e) =>
                {
                    // The list is copied with ToList to use List.ForEach, and every item is
                    // cleared before the tapped one is marked.
                    list.ToList().ForEach(x => x.IsSelected = false);
                    item.IsSelected = true;
                    // The TwoWay binding pushes this value back to the source.
                    SelectedItem = item;
                };

                itemView.GestureRecognizers.Add(tapGesture);
                Children.Add(itemView);
            }
        }
    }
}
