/*
 * Registers three Java package prefixes with the runtime's TypeManager, each paired with a lookup
 * that maps a Java class name in that package to a .NET type. Each lookup builds its table of
 * "javaName:managedName" strings on its first call. It resolves a match with Type.GetType and
 * returns null when no entry matches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		private static string[] package_com_evnera_adbuddiz_sdk_mappings;
		private static string[] package_com_evnera_adbuddiz_sdk_model_mappings;
		private static string[] package_com_evnera_adbuddiz_sdk_util_device_mappings;
		public static void RegisterPackages()
		{
			string[] _packages = new string [] {
				"com/evnera/adbuddiz/sdk",
				"com/evnera/adbuddiz/sdk/model",
				"com/evnera/adbuddiz/sdk/util/device",
			};
			// Parallel to _packages: the converter at index i serves the package at index i, so
			// both arrays must keep the same order and length.
			global::System.Converter<string, global::System.Type>[] _lookups = new global::System.Converter<string, global::System.Type> [] {
				new global::System.Converter<string, global::System.Type> (lookup_com_evnera_adbuddiz_sdk_package),
				new global::System.Converter<string, global::System.Type> (lookup_com_evnera_adbuddiz_sdk_model_package),
				new global::System.Converter<string, global::System.Type> (lookup_com_evnera_adbuddiz_sdk_util_device_package),
			};
			TypeManager.RegisterPackages (_packages, _lookups);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping returns the managed type name for javaType, or null. A null result
			// makes Lookup return null instead of calling Type.GetType.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}

		static global::System.Type lookup_com_evnera_adbuddiz_sdk_package (string klass)
		{
			// The mapping table is created only on the first lookup for this package and reused
			// after that.
			if (package_com_evnera_adbuddiz_sdk_mappings == null) {
				package_com_evnera_adbuddiz_sdk_mappings = new string [] {
				"com/evnera/adbuddiz/sdk/AdBuddiz:AdBuddizDroid.AdBuddiz",
				"com/evnera/adbuddiz/sdk/AdBuddizActivity:AdBuddizDroid.AdBuddizActivity",
				"com/evnera/adbuddiz/sdk/AdBuddizError:AdBuddizDroid.AdBuddizError",
				"com/evnera/adbuddiz/sdk/AdBuddizLogLevel:AdBuddizDroid.AdBuddizLogLevel",
				};
			}
			return Lookup (package_com_evnera_adbuddiz_sdk_mappings, klass);
		}

		static global::System.Type lookup_com_evnera_adbuddiz_sdk_model_package (string klass)
		{
			if (package_com_evnera_adbuddiz_sdk_model_mappings == null) {
				package_com_evnera_adbuddiz_sdk_model_mappings = new string [] {
				"com/evnera/adbuddiz/sdk/model/ABOrientation:AdBuddizDroid.Model.ABOrientation",
				};
			}
			return Lookup (package_com_evnera_adbuddiz_sdk_model_mappings, klass);
		}

		static global::System.Type lookup_com_evnera_adbuddiz_sdk_util_device_package (string klass)
		{
			if (package_com_evnera_adbuddiz_sdk_util_device_mappings == null) {
				// The nested Java class has its own entry, keyed by its '$' binary name and
				// written as shown, next to the entry for its outer class.
				package_com_evnera_adbuddiz_sdk_util_device_mappings = new string [] {
				"com/evnera/adbuddiz/sdk/util/device/ABScreenHelper:AdBuddizDroid.Util.Device.ABScreenHelper",
				"com/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType:AdBuddizDroid.Util.Device.ABScreenHelper/AssetType",
				};
			}
			return Lookup (package_com_evnera_adbuddiz_sdk_util_device_mappings, klass);
		}
	}
}
