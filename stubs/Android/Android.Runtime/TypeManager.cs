// Stand-in for Java.Interop.TypeManager as seen from Android.Runtime (Xamarin.Android): Java package to managed type lookups.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packageLookup = new Dictionary<string, Converter<string, Type>>();

		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
		{
			lock (packageLookup) {
				for (int i = 0; i < packages.Length; i++)
					packageLookup[packages[i]] = lookups[i];
			}
		}

		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			foreach (string mapping in mappings) {
				int colon = mapping.IndexOf(':');
				if (colon > 0 && colon == javaType.Length && string.CompareOrdinal(mapping, 0, javaType, 0, colon) == 0)
					return mapping.Substring(colon + 1);
			}
			return null;
		}
	}
}
