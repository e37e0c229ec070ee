#pragma warning disable 1591

namespace LibMapFanSdk
{
	
	
	/// <summary>
	/// Generated Android resource ids of the map view's layout; the static constructors refresh the ids at runtime
	/// through ResourceIdManager, so values here may be replaced.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7F050000
			public static int smartDKMapFragment = 2131034112;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7F030000
			public static int map_fragment = 2130903040;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
	}
}
#pragma warning restore 1591
