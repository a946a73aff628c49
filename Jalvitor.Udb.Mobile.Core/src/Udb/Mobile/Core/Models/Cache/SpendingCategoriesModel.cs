/*
 * Describes one spending category for display: its name, a spent amount as text, a transaction
 * figure, a visibility flag and an icon file name chosen from the name. CategoryIcon is computed
 * from Description on every read, so the icon follows the current name, but no setter here raises
 * PropertyChanged, so a bound view isn't told when Description or IsVisible changes.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
	public sealed partial class SpendingCategoriesModel : Xamarin.CommunityToolkit.ObjectModel.ObservableObject
	{
		public string Description
		{
			set; get;
		}
		private string _categoryIcon;
		public string Spended
		{
			set; get;
		}
		public decimal Transactions;
		public string CategoryIcon
		{
			get
			{
				this._categoryIcon = "";
				// Matching is exact and case-sensitive: "Shopping" gives "image_trsp.png", while
				// "shopping", a null Description or any unlisted name falls to default.
				switch (Description)
				{
					case "Auto & Transport":
						_categoryIcon = "image_trus.png";
						break;
					case "Bills & Utilities":
						_categoryIcon = "image_tems.png";
						break;
					case "Business Services":
						_categoryIcon = "image_trbs.png";
						break;
					case "Education":
						_categoryIcon = "image_teed.png";
						break;
					case "Entertainment":
						_categoryIcon = "image_teeg.png";
						break;
					case "Fees & Charges":
						_categoryIcon = "image_teon.png";
						break;
					case "Financial":
						_categoryIcon = "image_trfs.png";
						break;
					case "Food & Dining":
						_categoryIcon = "image_teoj.png";
						break;
					case "Gifts & Contributions":
						_categoryIcon = "image_teel.png";
						break;
					case "Government":
						_categoryIcon = "image_trgs.png";
						break;
					case "Health & Fitness":
						_categoryIcon = "image_trhf.png";
						break;
					case "Home":
						_categoryIcon = "image_trha.png";
						break;
					case "Interest Income":
						_categoryIcon = "image_trom.png";
						break;

					case "Personal Care":
						_categoryIcon = "image_trpc.png";
						break;
					case "Personal Income":
						_categoryIcon = "image_tepi.png";
						break;
					case "Returned & Reversed":
						_categoryIcon = "image_teoh.png";
						break;
					case "Shopping":
						_categoryIcon = "image_trsp.png";
						break;
					case "Transfer":
						_categoryIcon = "image_trmt.png";
						break;
					case "Traveling/Vacation":
						_categoryIcon = "image_trvt.png";
						break;
					case "Withdrawal":
						_categoryIcon = "image_tepa.png";
						break;
					// The fallback uses the same file as "Bills & Utilities", so an unknown
					// category shows that icon.
					default:
						_categoryIcon = "image_tems.png";
						break;
				}

				return _categoryIcon;

			}
		}
		private bool _isVisible;

		/// <summary>
		/// A plain field-backed flag that stays false until set.
		/// </summary>
		public bool IsVisible
		{
			set { _isVisible = value; }
			get { return _isVisible; }

		}
		public string _spended;

	}
}
