using System.Diagnostics;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// Helpers of the behaviors that drive visual states from scrolling and input.
    /// </summary>
    public static class VisualTreeHelpers
    {
        private static readonly ConditionalWeakTable<VisualElement, Behavior> LastChildReferences = new ConditionalWeakTable<VisualElement, Behavior>();

        /// <summary>
        /// Tells the developer that a view has no visual state group of the given name (GoToState found no state).
        /// </summary>
        public static void ShowStateManagerAlert(string groupName) =>
            Debug.WriteLine($"VisualStateManager: the view defines no state of the group '{groupName}'.");

        /// <summary>
        /// Plural of an English word: words that end in s stay, y after a consonant becomes ies, x/z/ch/sh take es.
        /// </summary>
        public static string Pluralize(this string word)
        {
            if (string.IsNullOrEmpty(word) || word.EndsWith("s"))
                return word;

            if (word.EndsWith("y") && word.Length > 1 && "aeiou".IndexOf(char.ToLowerInvariant(word[word.Length - 2])) < 0)
                return word.Substring(0, word.Length - 1) + "ies";

            if (word.EndsWith("x") || word.EndsWith("z") || word.EndsWith("ch") || word.EndsWith("sh"))
                return word + "es";

            return word + "s";
        }

        public static bool ToBoolOrDefault(this string value) => bool.TryParse(value, out bool result) && result;

        /// <summary>
        /// The height a view takes in its parent: its own height and its vertical margins.
        /// </summary>
        public static double GetUsedHeight(this View view) => view == null ? 0 : view.Height + view.Margin.Top + view.Margin.Bottom;

        /// <summary>
        /// Whether the element is to be shown at this scroll offset: once the offset has passed the end of the range.
        /// </summary>
        public static bool CurrentValueForShow(this double value, double start, double end) => value >= System.Math.Max(start, end);

        /// <summary>
        /// Keeps the behavior as the element's latest attached reference; false when it already was.
        /// </summary>
        public static bool HandleLastChildReference(this VisualElement element, Behavior behavior)
        {
            if (element == null || behavior == null)
                return false;

            if (LastChildReferences.TryGetValue(element, out Behavior current) && ReferenceEquals(current, behavior))
                return false;

            LastChildReferences.AddOrUpdate(element, behavior);
            return true;
        }

        /// <summary>
        /// Drops the behavior as the element's latest reference; false when another (or none) was kept.
        /// </summary>
        public static bool ClearLastChildReference(this VisualElement element, Behavior behavior)
        {
            if (element == null || !LastChildReferences.TryGetValue(element, out Behavior current) || !ReferenceEquals(current, behavior))
                return false;

            return LastChildReferences.Remove(element);
        }

        /// <summary>
        /// Finds the view of the type named (its x:Name, kept as its StyleId, else the first of
        /// the type) in the element or under it; false when there is none.
        /// </summary>
        public static bool GetView<T>(this Element element, string name, out T view) where T : Element
        {
            view = null;
            if (element == null)
                return false;

            var found = element as T;
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                if (child.GetView(name, out T inner) && (inner.StyleId == name || found == null))
                    found = inner;
                if (found?.StyleId == name)
                    break;
            }

            view = found;
            return view != null;
        }
    }
}
