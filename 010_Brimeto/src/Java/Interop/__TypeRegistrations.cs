/*
 * Registers Java package mappings with TypeManager; both arrays are empty, so no package is
 * registered. Lookup maps a Java type name to a managed Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new System.Converter<string, Type>[] {
				}
			);
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			string? t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null if there is no mapping for javaType; otherwise resolves the mapped name
			// with Type.GetType.
			if (t == null) return null;
			return Type.GetType (t);
		}
	}
}
