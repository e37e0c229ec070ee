/*
 * Exposes Android resource identifiers as static int fields in nested classes. Each class's static
 * constructor calls ResourceIdManager.UpdateIdValues so the runtime can set the ids before first
 * use. Private constructors prevent instances, and warning 1591 (missing XML comments) is
 * suppressed for the file.
 */
#pragma warning disable 1591

namespace LibBizNews
{
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7F020001
			public static int ApplicationName = 2130837505;
			
			// aapt resource value: 0x7F020000
			public static int Hello = 2130837504;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
