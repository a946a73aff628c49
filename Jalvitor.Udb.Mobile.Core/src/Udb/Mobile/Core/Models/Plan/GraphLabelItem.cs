/*
 * Holds one legend entry of a graph: a Xamarin.Forms color, a description and a value text, of
 * which only the description is readable.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public sealed class GraphLabelItem
	{
		Color itemColor;
		string description;
		string valueLabel;

		public Color ItemColor { set{ itemColor = value;} }

		public string Description { get => description; set => description = value; }

		public string ValueLabel { set => valueLabel = value; }
	}

}
