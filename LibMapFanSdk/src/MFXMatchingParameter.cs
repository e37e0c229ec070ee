/*
 * Collects the starting state for matching, with the location held as two private doubles.
 * ConvertToNative turns it into the native MatchingParameter and returns null for a null input.
 */
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using LibMapFanSdk.Common;
namespace LibMapFanSdk{
	public class MFXMatchingParameter
	{
		/// <summary>
		/// Both coordinates stay 0 unless setInitialLocation is called before conversion.
		/// </summary>
		double Latitude;
		double Longitude;

		public double Altitude { get; set; }
		public int Angle { get; set; }
		public bool FixEquipment { get; set; }

		public MFXMatchingParameter()
		{}

		public MFXLocation getInitialLocation()
		{
			return new MFXLocation(Latitude,Longitude);
		}

		public void setInitialLocation(MFXLocation location)
		{
			// A null location throws here, because its properties are read directly.
			Latitude = location.Latitude;
			Longitude = location.Longitude;
		}

		public static MatchingParameter ConvertToNative(MFXMatchingParameter parameter)
		{
			if (parameter == null)
			{ 
				return null;
			}

			MatchingParameter ma = new MatchingParameter()
			{
				Altitude = parameter.Altitude,
				Angle = parameter.Angle,
				FixEquipment = parameter.FixEquipment,
				InitialLocation = new JP.Garbevia.Mapfan.Smartdk.Android.Map.Location(parameter.Latitude, parameter.Longitude)
			};

			return ma;
		}

	}
}
