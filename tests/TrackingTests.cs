/*
 * Tests Tracking.IsTracking under operating-system strings set through SystemInfo: an API-28
 * partner is tracked once and then refused unless Tracking.FORCE asks, while each failing case
 * returns false and stores no "tracking_" key.
 */
using System;
using Plugin;
using UnityEngine;
using Xunit;

public class TrackingTests {

	record Partner (string TrackingCode) : IAdvertisingTracking {
		public int Id { get { return 0; } }
		public bool Actived { get; set; }
		public void Initializate (AdvertisingEvent e) { }
		public bool isInitializer () { return true; }
	}

	[Fact]
	public void TracksAnAndroidPartnerOnceUnlessForced ()
	{
		SystemInfo.operatingSystem = "Android OS 9 / API-28 (PPR1.180610.011/G960FXXU2CRLI)";
		// A fresh Guid code keeps entries from earlier runs, which PlayerPrefs keeps in its file,
		// from deciding the result.
		Partner partner = new Partner (Guid.NewGuid ().ToString ());
		Tracking tracking = new Tracking (new float[] { 1, 1, 1 });
		Assert.True (tracking.IsTracking (partner));
		Assert.False (tracking.IsTracking (partner));
		// FORCE still answers true for a code already tracked.
		Assert.True (Tracking.FORCE.IsTracking (partner));
	}

	[Theory]
	[InlineData ("Android OS 4.1.2 / API-16 (JZO54K)", 1)]
	[InlineData ("Android OS 9 / API-28 (PPR1.180610.011)", 0)]
	[InlineData ("Windows 10", 1)]
	public void FailedChecksReturnFalseAndSaveNothing (string os, float value)
	{
		SystemInfo.operatingSystem = os;
		Partner partner = new Partner (Guid.NewGuid ().ToString ());
		Assert.False (new Tracking (new float[] { value, value, value }).IsTracking (partner));
		Assert.False (PlayerPrefs.HasKey ("tracking_" + partner.TrackingCode));
	}
}
