using System;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// A address name.
	/// </summary>
	public class MFXAddressName
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LibMapFanSdk.Search.MFXAddressName"/> class.
		/// </summary>
		public MFXAddressName()
		{
		}

		/// <summary>
		/// Fills levels in order: prefecture, city, town, chome. A null or empty array leaves all
		/// of them null.
		/// </summary>
		internal MFXAddressName(String[] src)
		{
			if (src == null)
			{
				return;
			}

			if (src.Length > 0)
			{
				this.Pref = src[0];

				if (src.Length > 1)
				{
					this.City = src[1];

					if (src.Length > 2)
					{
						this.Town = src[2];
					}

					// Nested under the length > 1 check, so Chome is only set when City is also
					// present.
					if (src.Length > 3)
					{
						this.Chome = src[3];
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the pref.
		/// </summary>
		/// <value>The pref.</value>
		public string Pref { get; set; }

		/// <summary>
		/// Gets or sets the city.
		/// </summary>
		/// <value>The city.</value>
		public string City { get; set; }

		/// <summary>
		/// Gets or sets the town.
		/// </summary>
		/// <value>The town.</value>
		public string Town { get; set; }

		/// <summary>
		/// Gets or sets the chome.
		/// </summary>
		/// <value>The chome.</value>
		public string Chome { get; set; }
	}

}
