// Stands in for part of the Android framework: android.content (Context, Intent and its extras,
// ContentValues, SharedPreferences, dialog interfaces) and android.content.pm. Files live under the
// app's data folder: MOBILEID_DATA, else "MobileIDData" under the system temp folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content {

	public partial class Context : Java.Lang.Object {
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string UsbService = "usb";
		public const string VibratorService = "vibrator";
		public const string WifiService = "wifi";
		public const string TelephonyService = "phone";

		static readonly HashSet<string> granted = new HashSet<string> ();
		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		/// <summary>The app's data folder: MOBILEID_DATA, else MobileIDData in the temp folder.</summary>
		public static string DataFolder {
			get {
				var env = Environment.GetEnvironmentVariable ("MOBILEID_DATA");
				return string.IsNullOrEmpty (env) ? Path.Combine (Path.GetTempPath (), "MobileIDData") : env;
			}
		}

		internal static Java.IO.File DataDir (string name) => new Java.IO.File (Directory.CreateDirectory (Path.Combine (DataFolder, name)).FullName);

		public Resources Resources => Resources.App;
		public Context ApplicationContext => Application.Context;
		public Java.IO.File FilesDir => DataDir ("files");
		public Java.IO.File CacheDir => DataDir ("cache");
		public Java.IO.File GetDatabasePath (string name) => new Java.IO.File (DataDir ("databases"), name);
		public PackageManager PackageManager => PackageManager.Instance;
		public string PackageName => ResourceTable.ManifestAttribute ("package") ?? "MobileID.MobileID";

		/// <summary>
		/// A permission counts as granted only after Grant has added it, unlike Android, which
		/// answers from the permissions the system has granted the package.
		/// </summary>
		public Permission CheckSelfPermission (string permission) { lock (granted) return granted.Contains (permission) ? Permission.Granted : Permission.Denied; }
		internal static void Grant (IEnumerable<string> permissions) { lock (granted) granted.UnionWith (permissions); }

		public Java.Lang.Object GetSystemService (string name)
		{
			if (name == LayoutInflaterService)
				return new Android.Views.LayoutInflater (this);
			lock (services) {
				if (!services.TryGetValue (name, out var s))
					services [name] = s = name == ConnectivityService ? new Android.Net.ConnectivityManager ()
						: name == UsbService ? new Android.Hardware.Usb.UsbManager ()
						: name == InputMethodService ? new Android.Views.InputMethods.InputMethodManager ()
						: name == VibratorService ? new Vibrator ()
						: name == WifiService ? new Android.Net.Wifi.WifiManager ()
						: name == TelephonyService ? new Android.Telephony.TelephonyManager () : (Java.Lang.Object) null;
				return s;
			}
		}

		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		/// <summary>Starts the activity the intent names (on the UI thread); other intents go to Intent.External.</summary>
		public void StartActivity (Intent intent) => Activity.Launch (intent, null, -1);
	}

	public enum FileCreationMode { Private = 0 }

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000, BroughtToFront = 0x400000, ClearWhenTaskReset = 0x80000 }

	public class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";

		/// <summary>Intents that no activity of the app handles (camera, browser): the host answers them.</summary>
		public static readonly List<Intent> External = new List<Intent> ();

		public Intent () { }
		public Intent (Context packageContext, Type type) { Component = type; }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public Type Component { get; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }
		public ActivityFlags Flags { get; private set; }
		/// <summary>For an external request: the activity waiting for the result and its request code.</summary>
		public Activity Requester { get; internal set; }
		public int RequestCode { get; internal set; } = -1;

		public Bundle Extras { get; private set; } = new Bundle ();

		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent PutExtra (string name, object value) { Extras.Map [name] = value; return this; }
		public Intent PutExtras (Bundle extras) { foreach (var p in extras.Map) Extras.Map [p.Key] = p.Value; return this; }
		public Intent PutIntegerArrayListExtra (string name, IList<Java.Lang.Integer> value) => PutExtra (name, value);
		public Intent PutStringArrayListExtra (string name, IList<string> value) => PutExtra (name, value);

		object Get (string name) => Extras.Map.TryGetValue (name, out var v) ? v : null;
		public string GetStringExtra (string name) => Get (name) as string;
		public bool GetBooleanExtra (string name, bool defaultValue) => Get (name) is bool b ? b : defaultValue;
		public int GetIntExtra (string name, int defaultValue) => Get (name) is int i ? i : defaultValue;
		public int [] GetIntArrayExtra (string name) => Get (name) as int [];
		public byte [] GetByteArrayExtra (string name) => Get (name) as byte [];
		public string [] GetStringArrayExtra (string name) => Get (name) as string [];
		public IList<Java.Lang.Integer> GetIntegerArrayListExtra (string name) => Get (name) as IList<Java.Lang.Integer>;
		public IList<string> GetStringArrayListExtra (string name) => Get (name) as IList<string>;
		public object GetSerializableExtra (string name) => Get (name);
		public Java.Lang.Object GetParcelableExtra (string name) => Get (name) as Java.Lang.Object;

		/// <summary>The copy a receiving activity gets (extras travel as a parcel: arrays and lists are copied).</summary>
		internal Intent Parcel ()
		{
			var copy = (Intent) MemberwiseClone ();
			copy.Extras = new Bundle ();
			foreach (var p in Extras.Map)
				copy.Extras.Map [p.Key] = p.Value is Array a ? a.Clone ()
					: p.Value is IList<string> ls ? new List<string> (ls)
					: p.Value is IList<Java.Lang.Integer> li ? new List<Java.Lang.Integer> (li) : p.Value;
			return copy;
		}
	}

	public sealed class ContentValues : Java.Lang.Object {
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();
		public void Put (string key, object value) => Values [key] = value is bool b ? (b ? 1 : 0) : value;
	}

	public interface ISharedPreferences {
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		string GetString (string key, string defValue);
	}

	public interface ISharedPreferencesEditor {
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
	}

	/// <summary>Preferences kept as shared_prefs/&lt;name&gt;.xml in the data folder (Android's own format).</summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor {
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();
		readonly string file;
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();
		readonly Dictionary<string, object> pending = new Dictionary<string, object> ();

		SharedPreferences (string file)
		{
			this.file = file;
			if (File.Exists (file))
				foreach (var e in XDocument.Load (file).Root.Elements ()) {
					var key = (string) e.Attribute ("name");
					var v = (string) e.Attribute ("value");
					switch (e.Name.LocalName) {
					case "boolean": map [key] = bool.Parse (v); break;
					case "int": map [key] = int.Parse (v); break;
					case "float": map [key] = float.Parse (v, System.Globalization.CultureInfo.InvariantCulture); break;
					default: map [key] = e.Value; break;
					}
				}
		}

		internal static SharedPreferences Open (string name)
		{
			lock (open) {
				if (!open.TryGetValue (name, out var p))
					open [name] = p = new SharedPreferences (Path.Combine (Context.DataDir ("shared_prefs").AbsolutePath, name + ".xml"));
				return p;
			}
		}

		/// <summary>
		/// A stored value of another type gives defValue in this stub, while Android's getters
		/// throw ClassCastException.
		/// </summary>
		T Get<T> (string key, T defValue) { lock (map) return map.TryGetValue (key, out var v) && v is T t ? t : defValue; }
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public float GetFloat (string key, float defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);

		/// <summary>
		/// Every Edit call returns this same object, so all editors share one set of pending
		/// changes; Android hands out a new editor with its own pending changes on each call.
		/// </summary>
		public ISharedPreferencesEditor Edit () => this;
		ISharedPreferencesEditor Put (string key, object value) { lock (map) pending [key] = value; return this; }
		public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
		public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
		public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
		public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);

		/// <summary>
		/// This Commit always returns true, and an exception from the save propagates; Android's
		/// commit returns false when the write fails.
		/// </summary>
		public bool Commit ()
		{
			lock (map) {
				foreach (var p in pending) map [p.Key] = p.Value;
				pending.Clear ();
				new XDocument (new XElement ("map", map.Select (p =>
					p.Value is string s ? new XElement ("string", new XAttribute ("name", p.Key), s)
					: new XElement (p.Value is bool ? "boolean" : p.Value is int ? "int" : "float", new XAttribute ("name", p.Key),
						new XAttribute ("value", Convert.ToString (p.Value, System.Globalization.CultureInfo.InvariantCulture).ToLowerInvariant ()))))).Save (file);
				return true;
			}
		}
	}

	public interface IDialogInterface {
		void Cancel ();
		void Dismiss ();
	}

	public interface IDialogInterfaceOnCancelListener { void OnCancel (IDialogInterface dialog); }

	public sealed class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which) { Which = which; }
		/// <summary>-1 positive, -2 negative, -3 neutral (Android's BUTTON_* values).</summary>
		public int Which { get; }
	}

	public sealed class ClipData { }
}

namespace Android.Content.PM {

	public enum Permission { Denied = -1, Granted = 0 }

	[Flags]
	public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80, ScreenSize = 0x400 }

	public enum ScreenOrientation { Landscape = 0, Portrait = 1, SensorPortrait = 7, FullUser = 13 }

	public sealed class PackageInfo : Java.Lang.Object {
		public int VersionCode { get; internal set; }
		public string VersionName { get; internal set; }
	}

	/// <summary>The app's package: version from the manifest (android:versionCode / versionName).</summary>
	public sealed class PackageManager : Java.Lang.Object {
		internal static readonly PackageManager Instance = new PackageManager ();
		/// <summary>
		/// packageName and flags are ignored, so any name gets the app's own version; Android
		/// throws NameNotFoundException for a package that is not installed.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, int flags) => new PackageInfo {
			VersionCode = int.TryParse (ResourceTable.ManifestAttribute ("versionCode"), out var c) ? c : 1,
			VersionName = ResourceTable.ManifestAttribute ("versionName") ?? "1.0",
		};
	}
}
