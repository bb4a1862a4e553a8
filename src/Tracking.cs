/*
 * Decides whether tracking starts for an advertising tracking code, and records in PlayerPrefs
 * that it did. A forced instance returns true on every call. Otherwise a code passes at most once,
 * and only after a version check and random sampling.
 */
using UnityEngine;
using System;

using Plugin.Utility;

namespace Plugin {
	public class Tracking {

		public bool force;
		public int build = 17;
		/// <summary>
		/// The defaults are zeros, and Random.value is never below 0, so an unforced instance built
		/// without thresholds always returns false.
		/// </summary>
		public float[] values = new float[3];

		public Tracking()
		{
		}

		public Tracking(bool force)
		{
			this.force = force;
		}

		public Tracking(float[] values)
		{
			this.values = values;
		}

		public static Tracking FORCE
		{
			get { return new Tracking(true); }
		}

		private static readonly string KEY_PREFIX = "tracking_";

		public bool IsTracking(IAdvertisingTracking tracking) {
			// The draws are independent, so the pass chance is their product: thresholds 0.5, 0.5
			// and 0.5 give 0.125. Short-circuiting skips the draws when the SDK check fails.
			if ( force || (Build.VERSION.SDK_INT >= build &&
				UnityEngine.Random.value < values[0]	&&
				UnityEngine.Random.value < values[1]	&&
				UnityEngine.Random.value < values[2]	&&
			    !this.getTrackingInitializate(tracking))) {
				this.setTrackingInitializate(tracking);
				return true;
			}
			return false;
		}

		public void setTrackingInitializate(IAdvertisingTracking tracking)
		{
			UnityEngine.PlayerPrefs.SetInt (KEY_PREFIX + tracking.TrackingCode, 1);
			UnityEngine.PlayerPrefs.Save ();
		}

		public bool getTrackingInitializate(IAdvertisingTracking tracking)
		{
			// A missing key is written as 0, so a new code reads as not yet initialised.
			if (!UnityEngine.PlayerPrefs.HasKey (KEY_PREFIX + tracking.TrackingCode)) {
				UnityEngine.PlayerPrefs.SetInt (KEY_PREFIX + tracking.TrackingCode, 0);
				UnityEngine.PlayerPrefs.Save ();
			}
			return UnityEngine.PlayerPrefs.GetInt(KEY_PREFIX + tracking.TrackingCode) == 1;
		}
	}
}
