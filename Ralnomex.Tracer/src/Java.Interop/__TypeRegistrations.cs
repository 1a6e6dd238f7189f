/*
 * Maps Java class names in three Java packages to managed binding types on demand.
 * RegisterPackages gives the type manager a list of package names and a matching list of lookup
 * delegates. Each delegate builds its package's mapping table the first time it is asked. It then
 * passes that table and the requested Java name to Lookup, which turns the mapped managed name
 * into a Type.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {
		/// <summary>
		/// Each table stays null until its package is first queried.
		/// </summary>
		static string[] package_ru_ok_tracer_base_http_mappings;
		static string[] package_ru_ok_tracer_base_limits_mappings;
		static string[] package_ru_ok_tracer_utils_mappings;

		public static void RegisterPackages ()
		{
			// Packages and delegates are paired by position, so a new package needs an entry at
			// the same index in both arrays.
			TypeManager.RegisterPackages (
				new string[]{
					"ru/ok/tracer/base/http",
					"ru/ok/tracer/base/limits",
					"ru/ok/tracer/utils"
				},
				new global::System.Converter<string, global::System.Type>[]{
					lookup_ru_ok_tracer_base_http_package,
					lookup_ru_ok_tracer_base_limits_package,
					lookup_ru_ok_tracer_utils_package
				}
			);
		}

		/// <summary>
		/// The type name given to Type.GetType is computed at run time, so the trimmer cannot see
		/// which type is needed; its warning is suppressed here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name yields null rather than an exception.
			if (assemblyQualifiedName == null)
				return null;
			return global::System.Type.GetType (assemblyQualifiedName);
		}

		static global::System.Type lookup_ru_ok_tracer_base_http_package (string klass)
		{
			if (package_ru_ok_tracer_base_http_mappings == null) {
				// Each entry pairs a JNI class name with a managed type name, separated by a
				// colon.
				package_ru_ok_tracer_base_http_mappings = new string[]{
					// RU.OK.Tracer.Base.Http.IHttpRequestBody.Companion
					"ru/ok/tracer/base/http/HttpRequestBody$Companion:RU.OK.Tracer.Base.Http.IHttpRequestBody/Companion",
				};
			}
			return Lookup (package_ru_ok_tracer_base_http_mappings, klass);
		}

		static global::System.Type lookup_ru_ok_tracer_base_limits_package (string klass)
		{
			if (package_ru_ok_tracer_base_limits_mappings == null) {
				package_ru_ok_tracer_base_limits_mappings = new string[]{
					// RU.OK.Tracer.Base.Limits.ITracerFeatureLimits.Companion
					"ru/ok/tracer/base/limits/TracerFeatureLimits$Companion:RU.OK.Tracer.Base.Limits.ITracerFeatureLimits/Companion",
				};
			}
			return Lookup (package_ru_ok_tracer_base_limits_mappings, klass);
		}

		static global::System.Type lookup_ru_ok_tracer_utils_package (string klass)
		{
			if (package_ru_ok_tracer_utils_mappings == null) {
				package_ru_ok_tracer_utils_mappings = new string[]{
					// RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks.DefaultImpls
					"ru/ok/tracer/utils/DefaultActivityLifecycleCallbacks$DefaultImpls:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks/DefaultImpls",
					// RU.OK.Tracer.Utils.ITracerLoggerDelegate.DefaultImpls
					"ru/ok/tracer/utils/TracerLoggerDelegate$DefaultImpls:RU.OK.Tracer.Utils.ITracerLoggerDelegate/DefaultImpls",
				};
			}
			return Lookup (package_ru_ok_tracer_utils_mappings, klass);
		}
	}
}
