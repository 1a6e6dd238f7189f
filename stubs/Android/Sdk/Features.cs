// Stand-in for the Java SDK ru.ok.tracer features: heap dumps, disk usage, profilers and the native bridge, with
// their configurations and startup initializers. Heap dumps and traces need a device: here they are a plain record
// of the request, queued for upload.
using android.content;
using AndroidHost;

namespace ru.ok.tracer.heap.dumps
{
	public static class FEATURE_HEAP_DUMPKt
	{
		static readonly TracerFeature FEATURE_HEAP_DUMP = new ("heap_dump");

		public static TracerFeature getFEATURE_HEAP_DUMP () => FEATURE_HEAP_DUMP;
	}

	public sealed class HeapDumpConfiguration : TracerConfiguration
	{
		readonly bool enabled;

		HeapDumpConfiguration (bool enabled) => this.enabled = enabled;

		public TracerFeature getFeature () => FEATURE_HEAP_DUMPKt.getFEATURE_HEAP_DUMP ();

		internal bool getEnabled () => enabled;

		public sealed class Builder
		{
			bool enabled = true;

			public Builder setEnabled (bool enabled) { this.enabled = enabled; return this; }
			public HeapDumpConfiguration build () => new (enabled);
		}
	}

	public sealed class HeapDumpInitializer
	{
		public HeapDumps create (Context context) => HeapDumps.INSTANCE;

		public List<object?> dependencies () => new () { typeof (TracerInitializer) };
	}

	// What the SDK uploads for a heap dump.
	public sealed record HeapDump (string Tag);

	public sealed class HeapDumps
	{
		static HeapDumps? instance;

		public static HeapDumps INSTANCE => instance ??= new ();

		public void runNow (string tag)
		{
			if (Tracer.isDisabled () || Tracer.INSTANCE is not { } tracer
				|| !tracer.config<HeapDumpConfiguration> (FEATURE_HEAP_DUMPKt.getFEATURE_HEAP_DUMP ()).getEnabled ())
				return;
			tracer.getTagsStorage ().add (tag);
			Device.Uploads.Add (new HeapDump (tag));
		}
	}
}

namespace ru.ok.tracer.disk.usage
{
	public sealed class DiskUsageConfiguration : TracerConfiguration
	{
		static readonly TracerFeature FEATURE_DISK_USAGE = new ("disk_usage");

		readonly Builder b;

		DiskUsageConfiguration (Builder builder) => b = builder.Copy ();

		internal static TracerFeature Feature => FEATURE_DISK_USAGE;

		public TracerFeature getFeature () => FEATURE_DISK_USAGE;
		public bool getEnabled () => b.enabled;
		public List<object?> getExcludedPaths () => new (b.excludedPaths);
		public long getInterestingSizeBytes () => b.interestingSize;
		public long getProbability () => b.probability;

		public sealed class Builder
		{
			internal bool enabled = true;
			internal string[] excludedPaths = Array.Empty<string> ();
			internal long interestingSize = 1024 * 1024, probability = 1;

			internal Builder Copy () => (Builder) MemberwiseClone ();

			public DiskUsageConfiguration build () => new (this);
			public Builder setEnabled (bool enabled) { this.enabled = enabled; return this; }
			public Builder setExcludePath (string[] paths) { excludedPaths = paths; return this; }
			public Builder setInterestingSize (long sizeBytes) { interestingSize = sizeBytes; return this; }
			public Builder setProbability (long probability) { this.probability = probability; return this; }
		}
	}

	public sealed class DiskUsageInitializer
	{
		public DiskUsage create (Context context) => DiskUsage.INSTANCE;

		public List<object?> dependencies () => new () { typeof (TracerInitializer) };
	}

	public sealed class DiskUsage
	{
		static DiskUsage? instance;

		public static DiskUsage INSTANCE => instance ??= new ();

		public void runNow () => DiskUsageWorker.measure ();
	}

	// What the SDK uploads for disk usage: the tree of the app's files folder.
	public sealed record DiskUsageReport (DiskUsageWorker.SpaceConsumer Root);

	public sealed class DiskUsageWorker : androidx.work.ListenableWorker
	{
		/// <summary>
		/// This stub drops both arguments and has no base constructor to call, unlike
		/// androidx.work, where every ListenableWorker subclass must hand a context and its
		/// WorkerParameters to the ListenableWorker constructor, the only one that class has.
		/// </summary>
		public DiskUsageWorker (Context context, androidx.work.WorkerParameters workerParameters)
		{
		}

		public androidx.work.ListenableWorker.Result doWork ()
		{
			measure ();
			return androidx.work.ListenableWorker.Result.success ();
		}

		internal static void measure ()
		{
			if (Tracer.isDisabled () || Tracer.INSTANCE is not { } tracer)
				return;
			var config = tracer.config<DiskUsageConfiguration> (DiskUsageConfiguration.Feature);
			if (config.getEnabled ())
				Device.Uploads.Add (new DiskUsageReport (measure (new DirectoryInfo (tracer.getContext ().getFilesDir ().getPath ()), "", config)));
		}

		// A folder's size is the sum of its entries'; an excluded path is marked (and kept) but not entered; entries
		// under the interesting size are left out of the tree, and their folder is marked overflow.
		static SpaceConsumer measure (FileSystemInfo entry, string path, DiskUsageConfiguration config)
		{
			if (entry is not DirectoryInfo dir)
				return new SpaceConsumer (((FileInfo) entry).Length, entry.Name, false, new (), false, false);
			if (config.getExcludedPaths ().Contains (path))
				return new SpaceConsumer (0, entry.Name, true, new (), false, true);
			var all = dir.EnumerateFileSystemInfos ().OrderBy (e => e.Name, StringComparer.Ordinal)
				.Select (e => measure (e, path.Length == 0 ? e.Name : $"{path}/{e.Name}", config)).ToList ();
			var shown = all.Where (c => c.getExcluded () || c.getSize () >= config.getInterestingSizeBytes ()).Cast<object?> ().ToList ();
			return new SpaceConsumer (all.Sum (c => c.getSize ()), entry.Name, true, shown, shown.Count < all.Count, false);
		}

		public sealed class SpaceConsumer
		{
			readonly long size;
			readonly string name;
			readonly bool directory, overflow, excluded;
			readonly List<object?> children;

			public SpaceConsumer (long size, string name, bool isDirectory, List<object?> children, bool overflow, bool excluded) =>
				(this.size, this.name, directory, this.children, this.overflow, this.excluded) = (size, name, isDirectory, children, overflow, excluded);

			public long getSize () => size;
			public string getName () => name;
			public bool isDirectory () => directory;
			public List<object?> getChildren () => children;
			public bool getOverflow () => overflow;
			public bool getExcluded () => excluded;
			public long component1 () => size;
			public string component2 () => name;
			public bool component3 () => directory;
			public List<object?> component4 () => children;
			public bool component5 () => overflow;
			public bool component6 () => excluded;

			public SpaceConsumer copy (long size, string name, bool isDirectory, List<object?> children, bool overflow, bool excluded) =>
				new (size, name, isDirectory, children, overflow, excluded);

			public override string ToString () =>
				$"SpaceConsumer(size={size}, name={name}, isDirectory={directory}, children={children.Count}, overflow={overflow}, excluded={excluded})";
		}
	}
}

namespace ru.ok.tracer.profiler.systrace
{
	public static class FEATURE_SYSTRACEKt
	{
		static readonly TracerFeature FEATURE_SYSTRACE = new ("systrace");

		public static TracerFeature getFEATURE_SYSTRACE () => FEATURE_SYSTRACE;
	}

	public sealed class SystraceConfiguration : TracerConfiguration
	{
		public TracerFeature getFeature () => FEATURE_SYSTRACEKt.getFEATURE_SYSTRACE ();
	}

	public static class SystraceProfiler
	{
		static Profile? profile;

		static Profile Profile => profile ??= new ("systrace");

		public static void start (string tag, long duration) => Profile.start (tag, duration);
		public static void abort () => Profile.abort ();
		public static void commit () => Profile.commit ("");
		public static void commit (string tagSuffix) => Profile.commit (tagSuffix);
	}
}

namespace ru.ok.tracer.profiler
{
	// What the SDK uploads for a committed profile: its profiler, label (tag and suffix) and duration.
	public sealed record Trace (string Profiler, string Label, long DurationMs);

	// One profiler's run: started with a tag, then committed (queued for upload) or aborted.
	sealed class Profile
	{
		readonly string profiler;
		(string Tag, long Duration)? running;

		internal Profile (string profiler) => this.profiler = profiler;

		internal void start (string tag, long duration)
		{
			if (!Tracer.isDisabled ())
				running = (tag, duration);
		}

		internal void abort () => running = null;

		internal void commit (string tagSuffix)
		{
			if (running is not { } run || Tracer.isDisabled () || Tracer.INSTANCE is not { } tracer)
				return;
			running = null;
			tracer.getTagsStorage ().add (run.Tag + tagSuffix);
			Device.Uploads.Add (new Trace (profiler, run.Tag + tagSuffix, run.Duration));
		}
	}
}

namespace ru.ok.tracer.profiler.sampling
{
	public sealed class SamplingConfiguration : TracerConfiguration
	{
		static readonly TracerFeature FEATURE_SAMPLING = new ("sampling");

		public TracerFeature getFeature () => FEATURE_SAMPLING;
	}

	public static class SamplingProfiler
	{
		static Profile? profile;

		static Profile Profile => profile ??= new ("sampling");

		public static void start (string tag, long duration) => Profile.start (tag, duration);
		public static void abort () => Profile.abort ();
		public static void commit () => Profile.commit ("");
		public static void commit (string tagSuffix) => Profile.commit (tagSuffix);
	}
}

namespace ru.ok.tracer.nativebridge
{
	public sealed class NativeBridgeInitializer
	{
		public NativeBridgeInitializer create (Context context) => this;

		public List<object?> dependencies () => new () { typeof (TracerInitializer) };
	}

	// The app's native side: once a bridge is installed, later keys and crash-log lines go on to it.
	public sealed class NativeBridgeInstaller
	{
		static NativeBridgeInstaller? instance;
		static object? bridge;

		public static NativeBridgeInstaller INSTANCE => instance ??= new ();

		public void installBridge (object? bridge) => NativeBridgeInstaller.bridge = bridge;

		internal static void setKey (string key, string? value)
		{
			if (bridge != null)
				Jvm.Call (bridge, "setKey", "(Ljava/lang/String;Ljava/lang/String;)V", key, value);
		}

		internal static void log (string message)
		{
			if (bridge != null)
				Jvm.Call (bridge, "log", "(Ljava/lang/String;)V", message);
		}
	}
}

namespace ru.ok.tracer.minidump
{
	// Native crashes need a device: the installed writer's folder is recorded for the process.
	public sealed class Minidump
	{
		static Minidump? instance;
		internal static string? writerPath;

		public static Minidump getInstance () => instance ??= new ();

		public void installMinidumpWriter (string path) => writerPath = path;

		public void uninstallMinidumpWriter () => writerPath = null;
	}
}
