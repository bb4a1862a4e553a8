using System.Text.RegularExpressions;

namespace Plugin.Utility {
	public static class Build {
		public static class VERSION {
			// The device's Android API level, read from a string such as
			// "Android OS 9 / API-28 (PPR1.180610.011/G960FXXU2CRLI)"; 0 where it names none.
			public static int SDK_INT
			{
				get {
					Match match = Regex.Match (UnityEngine.SystemInfo.operatingSystem, @"API-(\d+)");
					return match.Success ? int.Parse (match.Groups[1].Value) : 0;
				}
			}
		}
	}
}
