// The host API of the iOS stand-in, for the example and the tests: the device's runs of the app, the hangs it
// sees, and what the OKTracer framework sent.
namespace iOSHost;

public static class Device
{
	static int hangs;

	// What the framework sent to its server, in order.
	public static List<object> Uploads { get; } = new ();

	// Hangs of the main thread the device saw in the previous run of the app.
	public static int PreviousRunHangs { get; private set; }

	// The app's main thread hung for a while.
	public static void Hang () => hangs++;

	// Ends the app's run and starts a new one.
	public static void Relaunch ()
	{
		PreviousRunHangs = hangs;
		hangs = 0;
	}
}
