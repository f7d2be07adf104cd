/*
 * Registers Java-package-to-managed-type mappings, here empty lists; Lookup resolves a mapping to
 * a Type, or null when none exists.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {},
					new Converter<string, Type> [] {}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
