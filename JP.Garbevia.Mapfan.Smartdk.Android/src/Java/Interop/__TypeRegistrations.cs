/*
 * Tells the Android runtime how to find managed types for Java classes in two packages, whose
 * nested Java classes have flattened managed names. RegisterPackages gives TypeManager package
 * prefixes paired by position with lookup functions. When a class from one of those packages needs
 * a managed type, its function builds that package's table on first use, keeps it in a static
 * field, and passes it to Lookup to resolve a Type.
 */
using System;

using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are matched by index, so the first prefix uses the first converter. A
			// new package must be added to both arrays at the same position.
			TypeManager.RegisterPackages (
					new string[]{		
			"jp/garbevia/mapfan/smartdk/android/map",
			"jp/garbevia/mapfan/smartdk/android/utility",	
					},
					new Converter<string, Type>[]{		
			lookup_jp_garbevia_mapfan_smartdk_android_map_package,
			lookup_jp_garbevia_mapfan_smartdk_android_utility_package,	
					}
			);
		}

		/// <summary>
		/// Each mapping entry has the form javaName:ManagedName. The result is null when javaType
		/// is not listed.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string ns  = TypeManager.LookupTypeMapping (mappings, javaType);
			if (ns == null)
				return null;

			// Type.GetType returns null rather than throwing when the name can't be resolved.
			// Because the name carries no assembly, only the executing assembly and the core
			// library are searched.
			return Type.GetType (ns);
		}

		static Type lookup_jp_garbevia_mapfan_smartdk_android_map_package (string klass)
		{
			// The table is built on the first lookup for this package and reused afterwards.
			if (package_jp_garbevia_mapfan_smartdk_android_map_mappings == null) {
				// Java '$' nested names map to flat managed names. For example,
				// .../OnVicsListener$VicsUpdateStatus resolves to
				// ...Map.OnVicsListenerVicsUpdateStatus.
				package_jp_garbevia_mapfan_smartdk_android_map_mappings = new string [] {
			"jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult:JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult",
			"jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult:JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult",
			"jp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus:JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus",
			"jp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus:JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus",
				};
			}

			return Lookup (package_jp_garbevia_mapfan_smartdk_android_map_mappings, klass);
		}

		static Type lookup_jp_garbevia_mapfan_smartdk_android_utility_package (string klass)
		{
			if (package_jp_garbevia_mapfan_smartdk_android_utility_mappings == null) {
				package_jp_garbevia_mapfan_smartdk_android_utility_mappings = new string [] {
			"jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult:JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult",
			"jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult:JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult",
				};
			}

			// A klass of .../OnOrbisListener$OrbisLoadResult yields
			// OnOrbisListenerOrbisLoadResult. Any unlisted class in this package yields null.
			return Lookup (package_jp_garbevia_mapfan_smartdk_android_utility_mappings, klass);
		}

		/// <summary>
		/// This field is null until the map-package lookup first runs.
		/// </summary>
		static string[] package_jp_garbevia_mapfan_smartdk_android_map_mappings;

		static string[] package_jp_garbevia_mapfan_smartdk_android_utility_mappings;
	}
}
