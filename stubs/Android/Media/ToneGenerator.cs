// Stands in for part of the Android framework: android.media.ToneGenerator, android.os.Vibrator
// and android.telephony.TelephonyManager. There is no speaker or motor here: a tone or vibration is
// kept as the last one made, for the host to show.
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Media {
	public enum Stream { Notification = 5 }
	public enum Tone { PropBeep = 24, PropAck = 25 }

	public sealed class ToneGenerator : Java.Lang.Object {
		readonly Stream stream;
		readonly int volume;
		public ToneGenerator (Stream streamType, int volume) { stream = streamType; this.volume = volume; }

		/// <summary>The last tone started: (stream, volume, tone, milliseconds).</summary>
		public static Tuple<Stream, int, Tone, int> Last { get; private set; }

		public bool StartTone (Tone toneType, int durationMs)
		{
			Last = Tuple.Create (stream, volume, toneType, durationMs);
			return true;
		}
	}
}

namespace Android.OS {
	public sealed class Vibrator : Java.Lang.Object {
		/// <summary>The length of the last vibration in milliseconds.</summary>
		public static long Last { get; private set; }
		public void Vibrate (long milliseconds) => Last = milliseconds;
	}
}

namespace Android.Telephony {
	public sealed class TelephonyManager : Java.Lang.Object {
		/// <summary>The machine's first network hardware address stands for the phone's IMEI (null without one).</summary>
		public string DeviceId => NetworkInterface.GetAllNetworkInterfaces ()
			.Where (n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
			.Select (n => n.GetPhysicalAddress ().ToString ()).FirstOrDefault (a => a.Length > 0);
	}
}
