/*
 * Registers Java package-to-type mappings with the runtime type manager, here with empty lists,
 * and resolves a mapped Java type name to a managed Type or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{  },
					new Converter<string, Type> [] {  }
			);
		}
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
