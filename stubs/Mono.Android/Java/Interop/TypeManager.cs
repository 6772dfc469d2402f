// Stand-in for .NET for Android's TypeManager: the Java package lookups that the bindings'
// __TypeRegistrations register, asked when a Java object gets a managed wrapper.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packages = new ();
		static bool registered;

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		// Each mapping is "javaName:managedName".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}

		// As a device's runtime does, each loaded assembly's registrations are made before the
		// first lookup.
		internal static Type GetJavaToManagedType (string javaClass)
		{
			if (!registered) {
				registered = true;
				foreach (var assembly in JavaVM.ManagedAssemblies ())
					assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
			}
			int slash = javaClass.LastIndexOf ('/');
			return slash > 0 && packages.TryGetValue (javaClass.Substring (0, slash), out var lookup) ? lookup (javaClass) : null;
		}
	}
}
