/*
 * Binds a generic Java initializer interface whose type parameter T is seen as Java.Lang.Object on
 * the .NET side.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace RU.OK.Tracer.Startup
{
    [Register("ru/ok/tracer/startup/Initializer", "", "RU.OK.Tracer.Startup.IInitializerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface IInitializer : IJavaObject, IDisposable
    {
        // Create receives an Android Context and returns T as a plain Java object; Dependencies
        // returns a list of Java Class objects.
        [Register("create", "(Landroid/content/Context;)Ljava/lang/Object;", "GetCreate_Landroid_content_Context_Handler:RU.OK.Tracer.Startup.IInitializerInvoker, Ralnomex.Tracer")]
        Java.Lang.Object Create(Context context);

        [Register("dependencies", "()Ljava/util/List;", "GetDependenciesHandler:RU.OK.Tracer.Startup.IInitializerInvoker, Ralnomex.Tracer")]
        System.Collections.Generic.IList<Java.Lang.Class> Dependencies();
    }
}
