using System;
using Plugin;

// A game's part: names the device, then asks Tracking once for each partner code.
// Arguments: the device's OS string, then one or more partner codes.
record Partner (string TrackingCode) : IAdvertisingTracking {
	public int Id { get { return 0; } }
	public bool Actived { get; set; }
	public void Initializate (AdvertisingEvent e) { }
	public bool isInitializer () { return true; }
}

static class Program {

	static void Main (string[] args)
	{
		UnityEngine.SystemInfo.operatingSystem = args[0];
		for (int i = 1; i < args.Length; i++)
			Console.WriteLine (args[i] + ": " + new Tracking (new float[] { 1, 1, 1 }).IsTracking (new Partner (args[i])));
	}
}
