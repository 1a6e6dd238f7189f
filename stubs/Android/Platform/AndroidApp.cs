// Stand-in for the Android.App/Content/OS, AndroidX.Work and resource-designer types of .NET for Android that the
// bindings call, and for the _JniMarshal_* delegates the binding generator emits.
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Only the handle constructor is declared here; Mono.Android's Context also declares the
	/// Context members, none of which exist in this stub.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "")]
		public interface IActivityLifecycleCallbacks : IJavaObject
		{
		}
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

// Only imported by some binding files.
namespace Android.Views
{
	static class Namespace
	{
	}
}

namespace Android.Widget
{
	static class Namespace
	{
	}
}

namespace AndroidX.Work
{
	[Register ("androidx/work/ListenableWorker", DoNotGenerateAcw = true)]
	public abstract class ListenableWorker : Java.Lang.Object
	{
		protected ListenableWorker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("androidx/work/ListenableWorker$Result", DoNotGenerateAcw = true)]
		public class Result : Java.Lang.Object
		{
			protected Result (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}
		}
	}

	[Register ("androidx/work/Worker", DoNotGenerateAcw = true)]
	public abstract class Worker : ListenableWorker
	{
		protected Worker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public abstract ListenableWorker.Result DoWork ();
	}

	[Register ("androidx/work/WorkerParameters", DoNotGenerateAcw = true)]
	public sealed class WorkerParameters : Java.Lang.Object
	{
		internal WorkerParameters (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	public class Resource
	{
	}
}

public delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
public delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
public delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
public delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
public delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
public delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
