/*
 * Registers a lazily built type map so the runtime can find the managed wrapper for a Java class
 * in the internal package listed below. RegisterPackages gives TypeManager the package paired with
 * a converter; the converter is later called with a Java class name, builds its mapping table on
 * its first call, and resolves the name through Lookup. Each entry pairs a JNI class name with a
 * managed type name, separated by a colon.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_brimeto_empower_internal_mappings;
		public static void RegisterPackages ()
		{
			// One package is registered, and the converter array lines up index by index with the
			// package array.
			TypeManager.RegisterPackages(new[]{
				"com/brimeto/empower/internal",
			}, new Converter<string, Type> [] {
				lookup_com_brimeto_empower_internal_package,
			});
		}

		/// <summary>
		/// Returns null when the Java name has no entry; otherwise Type.GetType resolves the
		/// managed name, which has no assembly part, so it is searched in the calling assembly and
		/// the core library and also gives null if absent.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;

			return Type.GetType (managedType);
		}

		static Type lookup_com_brimeto_empower_internal_package (string klass)
		{
			// The table is built on the first lookup only; later calls reuse the cached array.
			if (package_com_brimeto_empower_internal_mappings == null) {
				// The left side uses JNI form, with $ marking nested Java classes such as
				// Stub$Proxy; each Stub entry is followed by its Proxy entry, and the right side
				// is the managed name handed to Lookup.
				package_com_brimeto_empower_internal_mappings = new[]{
					"com/brimeto/empower/internal/IAgentAdapter$Stub:Com.Brimeto.Empower.Internal.AgentAdapterStub",
					"com/brimeto/empower/internal/IAgentAdapter$Stub$Proxy:Com.Brimeto.Empower.Internal.AgentAdapterStub/Proxy",
					"com/brimeto/empower/internal/IModuleListener$Stub:Com.Brimeto.Empower.Internal.ModuleListenerStub",
					"com/brimeto/empower/internal/IModuleListener$Stub$Proxy:Com.Brimeto.Empower.Internal.ModuleListenerStub/Proxy",
					"com/brimeto/empower/internal/IModuleManagerService$Stub:Com.Brimeto.Empower.Internal.ModuleManagerServiceStub",
					"com/brimeto/empower/internal/IModuleManagerService$Stub$Proxy:Com.Brimeto.Empower.Internal.ModuleManagerServiceStub/Proxy",
					"com/brimeto/empower/internal/IModulePowerExtension$Stub:Com.Brimeto.Empower.Internal.ModulePowerExtensionStub",
					"com/brimeto/empower/internal/IModulePowerExtension$Stub$Proxy:Com.Brimeto.Empower.Internal.ModulePowerExtensionStub/Proxy",
					"com/brimeto/empower/internal/IOvercurrentListener$Stub:Com.Brimeto.Empower.Internal.OvercurrentListenerStub",
					"com/brimeto/empower/internal/IOvercurrentListener$Stub$Proxy:Com.Brimeto.Empower.Internal.OvercurrentListenerStub/Proxy",
					"com/brimeto/empower/internal/IScioConfigurationListener$Stub:Com.Brimeto.Empower.Internal.ScioConfigurationListenerStub",
					"com/brimeto/empower/internal/IScioConfigurationListener$Stub$Proxy:Com.Brimeto.Empower.Internal.ScioConfigurationListenerStub/Proxy",
					"com/brimeto/empower/internal/IScioHostPin$Stub:Com.Brimeto.Empower.Internal.ScioHostPinStub",
					"com/brimeto/empower/internal/IScioHostPin$Stub$Proxy:Com.Brimeto.Empower.Internal.ScioHostPinStub/Proxy",
					"com/brimeto/empower/internal/IScioLevelListener$Stub:Com.Brimeto.Empower.Internal.ScioLevelListenerStub",
					"com/brimeto/empower/internal/IScioLevelListener$Stub$Proxy:Com.Brimeto.Empower.Internal.ScioLevelListenerStub/Proxy",
					"com/brimeto/empower/internal/ITestAgentControl$Stub:Com.Brimeto.Empower.Internal.TestAgentControlStub",
					"com/brimeto/empower/internal/ITestAgentControl$Stub$Proxy:Com.Brimeto.Empower.Internal.TestAgentControlStub/Proxy",
				};
			}
			return Lookup (package_com_brimeto_empower_internal_mappings, klass);
		}
	}
}
