// Stand-in for the Java SDK ru.ok.tracer features: heap dumps, disk usage, profilers and the native bridge, with
// their configurations and startup initializers.
using android.content;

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

	public sealed class HeapDumps
	{
		static HeapDumps? instance;

		public static HeapDumps INSTANCE => instance ??= new ();
	}
}

namespace ru.ok.tracer.disk.usage
{
	public sealed class DiskUsageConfiguration : TracerConfiguration
	{
		static readonly TracerFeature FEATURE_DISK_USAGE = new ("disk_usage");

		readonly Builder b;

		DiskUsageConfiguration (Builder builder) => b = (Builder) builder.MemberwiseCopy ();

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

			internal object MemberwiseCopy () => MemberwiseClone ();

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
}

namespace ru.ok.tracer.profiler.sampling
{
	public sealed class SamplingConfiguration : TracerConfiguration
	{
		static readonly TracerFeature FEATURE_SAMPLING = new ("sampling");

		public TracerFeature getFeature () => FEATURE_SAMPLING;
	}
}

namespace ru.ok.tracer.nativebridge
{
	public sealed class NativeBridgeInitializer
	{
		public NativeBridgeInitializer create (Context context) => this;

		public List<object?> dependencies () => new () { typeof (TracerInitializer) };
	}
}
