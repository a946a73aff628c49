/*
 * A postal address with up to three street lines plus city, state and ZIP code, all as strings.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class Address {
		public string Address1 {
			get;
			set;
		}

		public string Address2 {
			get;
			set;
		}

		public string Address3 {
			get;
			set;
		}

		public string City {
			get;
			set;
		}

		public string State {
			get;
			set;
		}

		public string ZipCode {
			get;
			set;
		}
	}
}
