// Stands in for the Android host (the launcher, the screen and the user's finger): loads the app's
// assembly, starts the manifest's launcher activity, runs the UI thread (the main looper), prints
// the screen after each change and takes the user's actions as commands from standard input.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Host {

	static class Program {
		const string Help = "commands (ID: a view's id name, or #N for the Nth one without an id that takes input): screen | tap ID | type ID TEXT | done ID | select ID N|TEXT | row [ID] N|TEXT | swipe [ID] N|TEXT | tab N|TEXT | "
			+ "menu [ITEM] | dialog positive|negative|neutral|TEXT | back | finger FILE | iris FILE | board on|off | usb on|off | photo FILE | wait SECONDS | quit";

		/// <summary>A command the screen does not allow (no such view, nothing to answer...): the app goes on.</summary>
		sealed class Refused : Exception { public Refused (string message) : base (message) { } }

		static readonly Looper UI = Looper.MainLooper;
		static Dictionary<int, string> ids = new Dictionary<int, string> ();
		static IMenu menu;
		static string last;

		static int Main (string [] args)
		{
			var file = args.FirstOrDefault () ?? Find ("MobileID.dll") ?? Find ("MobileID/bin/Debug/net48/MobileID.dll");
			if (file == null) {
				Console.Error.WriteLine ("MobileID.dll not found: build MobileID or name the assembly as the first argument");
				return 2;
			}
			var app = Assembly.LoadFrom (file);
			var devices = new [] { Path.Combine (Path.GetDirectoryName (app.Location), "Devices.dll"), Find ("Devices.dll"), Find ("stubs/Devices/bin/Debug/net48/Devices.dll") }.FirstOrDefault (File.Exists);
			if (devices != null) Assembly.LoadFrom (devices);
			var names = app.GetType ("MobileID.Resource+Id")?.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int));
			if (names != null) ids = names.GroupBy (f => (int) f.GetValue (null)).ToDictionary (g => g.Key, g => g.First ().Name);

			var lines = new BlockingCollection<string> ();
			new Thread (() => {
				for (string l; (l = Console.In.ReadLine ()) != null;) lines.Add (l);
				lines.CompleteAdding ();
			}) { IsBackground = true }.Start ();

			Run (() => {
				Application.Context.StartActivity (new Intent (Application.Context, Launcher (app)));
				Settle ();
			});
			Print (true);
			while (true) {
				// Android's main looper dispatches each message as soon as it is due, but here
				// queued UI work runs only when the host polls for it: every 20 ms while no
				// command line is waiting, or inside Settle right after a command.
				if (!lines.TryTake (out var line, 20)) {
					if (lines.IsCompleted) return 0;
					int ran = 0;
					Run (() => ran = UI.RunPending ());
					if (ran > 0) Print (false);
					continue;
				}
				if (line.Trim () == "") continue;
				if (Console.IsInputRedirected) Console.WriteLine ("> " + line.Trim ());
				if (Run (() => { Do (line.Trim ()); Settle (); })) Print (true);
			}
		}

		/// <summary>A file by relative path in the program's folder or the current one, or above them.</summary>
		static string Find (string relative)
		{
			foreach (var start in new [] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory () })
				for (var d = new DirectoryInfo (start); d != null; d = d.Parent)
					if (File.Exists (Path.Combine (d.FullName, relative))) return Path.Combine (d.FullName, relative);
			return null;
		}

		/// <summary>The manifest's MAIN/LAUNCHER activity, by its [Activity(Name)]; else the MainLauncher one.</summary>
		static Type Launcher (Assembly app)
		{
			var res = Environment.GetEnvironmentVariable ("MOBILEID_RESOURCES");
			var manifest = string.IsNullOrEmpty (res) ? Find ("MobileID/Properties/AndroidManifest.xml") : Path.Combine (res, "..", "Properties", "AndroidManifest.xml");
			XNamespace a = "http://schemas.android.com/apk/res/android";
			bool Has (XElement e, string tag, string name) => e.Descendants (tag).Any (x => (string) x.Attribute (a + "name") == name);
			var name = manifest == null || !File.Exists (manifest) ? null : (string) XDocument.Load (manifest).Descendants ("activity")
				.FirstOrDefault (e => Has (e, "action", "android.intent.action.MAIN") && Has (e, "category", "android.intent.category.LAUNCHER"))?.Attribute (a + "name");
			var activities = app.GetTypes ().Where (t => typeof (Activity).IsAssignableFrom (t))
				.Select (t => (type: t, attr: t.GetCustomAttribute<ActivityAttribute> ())).Where (p => p.attr != null).ToList ();
			return activities.FirstOrDefault (p => name != null && (p.attr.Name == name || p.type.Namespace?.ToLowerInvariant () + "." + p.type.Name == name)).type
				?? activities.FirstOrDefault (p => p.attr.MainLauncher).type
				?? throw new InvalidOperationException ("no launcher activity in " + app.Location);
		}

		/// <summary>Runs a step on the UI thread; false when refused. An exception from the app stops it, as on Android.</summary>
		static bool Run (Action step)
		{
			try {
				step ();
			} catch (Refused e) {
				Console.WriteLine ("? " + e.Message);
				return false;
			} catch (Exception e) {
				Console.WriteLine ("== the app stopped: " + e);
				Environment.Exit (1);
			}
			// When the last activity leaves the stack, the host process exits at once, whereas on
			// Android finishing the last activity leaves the process alive until the system
			// reclaims it.
			if (Android.OS.Process.Killed || Activity.Stack.Count == 0) {
				Console.WriteLine ("== the app has ended");
				Environment.Exit (0);
			}
			return true;
		}

		/// <summary>Runs the UI thread until nothing is due within a second and no AsyncTask works (at most a minute).</summary>
		static void Settle ()
		{
			var end = DateTime.UtcNow.AddMinutes (1);
			while (!UI.RunUntilIdle (TimeSpan.FromSeconds (1)) && AsyncTask.Running > 0 && DateTime.UtcNow < end) { }
		}

		static void Do (string line)
		{
			var w = line.Split (new [] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			string a1 = w.Length > 1 ? w [1] : null, a2 = w.Length > 2 ? w [2] : null, rest = line.Substring (w [0].Length).Trim ();
			var top = Activity.Top;
			if (w [0] != "screen") menu = null;
			switch (w [0]) {
			case "screen": break;
			case "tap": ViewOf<View> (a1).Tap (); break;
			case "type": ViewOf<TextView> (a1).Text = a2 ?? ""; break;
			case "done": ViewOf<TextView> (a1).OnEditorAction (ImeAction.Done); break;
			case "select": { var v = ViewOf<Spinner> (a1); v.SetSelection (Index (v, a2)); break; }
			case "row":
			case "swipe": {
				bool named = a2 != null && Roots ().SelectMany (r => r.Tree ()).Any (x => x.IdName == a1);
				var v = named ? ViewOf<ListView> (a1) : Roots ().SelectMany (r => r.Tree ()).OfType<ListView> ().FirstOrDefault (Shown) ?? throw new Refused ("no list on the screen");
				if (!v.TouchRow (Index (v, named ? a2 : rest), w [0] == "swipe" ? v.MeasuredWidth - 20 : 0)) throw new Refused ("the list does not take taps");
				break;
			}
			case "tab": {
				var tabs = top.ActionBar.Tabs;
				(int.TryParse (rest, out var i) && i >= 0 && i < tabs.Count ? tabs [i] : tabs.FirstOrDefault (t => Same (t.Text, rest)) ?? throw new Refused ("no tab " + rest)).Select ();
				break;
			}
			case "menu": {
				var m = top.OpenOptionsMenu () ?? throw new Refused ("no options menu");
				if (rest == "") menu = m;
				else top.SelectOptionsItem (rest == "up" ? Android.Resource.Id.Home
					: (m.Items.FirstOrDefault (i => i.IsVisible && Name (i.ItemId) == rest || i.IsVisible && Same (i.Title, rest)) ?? throw new Refused ("no menu item " + rest)).ItemId);
				break;
			}
			case "dialog": {
				var d = Dialog.Showing.LastOrDefault () as AlertDialog ?? throw new Refused ("no dialog with buttons");
				var which = d.Buttons.Where (b => Which (b.Key) == rest || Same (b.Value, rest)).Select (b => (int?) b.Key).FirstOrDefault () ?? throw new Refused ("no button " + rest);
				d.PressButton (which);
				break;
			}
			case "back": Back (); break;
			case "finger": Device ("FingerImageFile", Existing (rest), "MOBILEID_FINGER_IMAGE"); break;
			case "iris": Device ("IrisImageFile", Existing (rest), "MOBILEID_IRIS_IMAGE"); break;
			case "board": Device ("BoardPresent", rest == "on", "MOBILEID_BOARD"); break;
			case "usb": Device ("UsbScannerPresent", rest == "on", "MOBILEID_USB_SCANNER"); break;
			case "photo": Photo (Existing (rest)); break;
			case "wait": {
				if (!double.TryParse (rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var s)) throw new Refused ("wait SECONDS");
				for (var end = DateTime.UtcNow.AddSeconds (s); DateTime.UtcNow < end; Thread.Sleep (10)) UI.RunPending ();
				break;
			}
			case "quit": Environment.Exit (0); break;
			default: throw new Refused (Help);
			}
		}

		/// <summary>Where views are looked for: the open dialogs (newest first), then the top activity.</summary>
		static IEnumerable<View> Roots () => Dialog.Showing.Reverse ().Select (d => d.ContentView).Concat (new [] { Activity.Top?.ContentView }).Where (v => v != null);

		static T ViewOf<T> (string name) where T : View
		{
			var all = Roots ().SelectMany (r => name.StartsWith ("#") ? Unnamed (r).Where ((x, n) => "#" + n == name) : r.Tree ().Where (x => x.IdName == name)).ToList ();
			var v = all.FirstOrDefault (Shown) ?? all.FirstOrDefault () ?? throw new Refused ("no view " + name + " on the screen");
			if (!Shown (v)) throw new Refused (name + " is hidden");
			return v as T ?? throw new Refused (name + " is a " + v.GetType ().Name + ", not a " + typeof (T).Name);
		}

		/// <summary>The views without an id that take input (fields and buttons the app adds itself): "#N" on the screen.</summary>
		static List<View> Unnamed (View root) => root.Tree ().Where (v => v.IdName == null && (v is EditText || v is Button)).ToList ();

		/// <summary>A row by number or by its text.</summary>
		static int Index (AdapterView v, string arg)
		{
			var rows = Rows (v).ToList ();
			if (int.TryParse (arg, out var i) && i >= 0 && i < rows.Count) return i;
			i = rows.FindIndex (r => Same (r, arg));
			return i >= 0 ? i : throw new Refused ("no row " + arg + " of " + rows.Count);
		}

		/// <summary>Back closes what is on top: the other app (the camera...), the menu, a cancelable dialog, else the activity's back.</summary>
		static void Back ()
		{
			Intent ext;
			lock (Intent.External) ext = Intent.External.LastOrDefault ();
			var d = Dialog.Showing.LastOrDefault ();
			if (ext != null) Activity.CompleteExternal (ext, Result.Canceled, null);
			else if (d != null) { if (d.Cancelable) d.Cancel (); else throw new Refused ("the dialog does not cancel"); }
			else Activity.Top.OnBackPressed ();
		}

		static string Existing (string file) => File.Exists (file) ? Path.GetFullPath (file) : throw new Refused ("no file " + file);

		/// <summary>Sets a setting of the device stand-ins (Devices.DeviceSettings when loaded) and its environment variable.</summary>
		static void Device (string name, object value, string variable)
		{
			Environment.SetEnvironmentVariable (variable, value is bool b ? (b ? "1" : "0") : (string) value);
			var t = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType ("Devices.DeviceSettings", false)).FirstOrDefault (x => x != null);
			t?.GetProperty (name, BindingFlags.Public | BindingFlags.Static)?.SetValue (null, value);
		}

		/// <summary>The camera app takes the photo: the file goes where the request's EXTRA_OUTPUT names, then the result goes back.</summary>
		static void Photo (string file)
		{
			Intent req;
			lock (Intent.External) req = Intent.External.LastOrDefault (i => i.Action == MediaStore.ActionImageCapture);
			var path = ((req ?? throw new Refused ("the camera is not open")).GetParcelableExtra (MediaStore.ExtraOutput) as Android.Net.Uri)?.Path ?? throw new Refused ("the camera request names no output file");
			File.Copy (file, path, true);
			Activity.CompleteExternal (req, Result.Ok, null);
		}

		static bool Shown (View v) => v == null || v.Visibility == ViewStates.Visible && Shown (v.Parent);
		static bool Same (string a, string b) => string.Equals (a?.Trim (), b?.Trim (), StringComparison.OrdinalIgnoreCase);
		static string Q (string s) => s == null ? "-" : "\"" + s.Replace ("\n", "\\n") + "\"";
		static string Name (int id) => ids.TryGetValue (id, out var n) ? n : id.ToString ();
		static string Which (int button) => button == AlertDialog.ButtonPositive ? "positive" : button == AlertDialog.ButtonNegative ? "negative" : "neutral";

		/// <summary>Each row of a list or spinner as its adapter draws it: the texts shown in it.</summary>
		static IEnumerable<string> Rows (AdapterView v) => Enumerable.Range (0, v.Adapter?.Count ?? 0)
			.Select (i => string.Join (" | ", v.GetRow (i).Tree ().OfType<TextView> ().Where (t => Shown (t) && t.Text != "").Select (t => t.Text)));

		static void Print (bool always)
		{
			var text = Screen ();
			if (always || text != last) Console.Write (text);
			last = text;
		}

		/// <summary>The screen: the activity stack, the top activity's bar and views, the menu when open, dialogs, toasts, other apps asked for.</summary>
		static string Screen ()
		{
			var s = new StringBuilder ();
			var top = Activity.Top;
			s.AppendLine ("== " + string.Join (" > ", Activity.Stack.Select (a => a.GetType ().Name)));
			var bar = top.ActionBar;
			s.AppendLine ("title " + Q (bar.Title) + (bar.Subtitle != null ? " " + Q (bar.Subtitle) : ""));
			if (bar.Tabs.Count > 0) s.AppendLine ("tabs " + string.Join (" | ", bar.Tabs.Select ((t, i) => i + (t == bar.SelectedTab ? "* " : " ") + Q (t.Text))));
			Views (s, top.ContentView, "  ");
			foreach (var i in (menu?.Items ?? new IMenuItem [0]).Where (i => i.IsVisible)) s.AppendLine ("menu " + Name (i.ItemId) + " " + Q (i.Title) + (i.IsChecked ? " checked" : ""));
			foreach (var d in Dialog.Showing) {
				var a = d as AlertDialog;
				s.AppendLine ("dialog " + Q (d.Title) + " " + Q (a?.Message) + (d.Cancelable ? "" : " not-cancelable"));
				foreach (var b in a?.Buttons ?? new Dictionary<int, string> ()) s.AppendLine ("  button " + Which (b.Key) + " " + Q (b.Value));
				Views (s, d.ContentView, "  ");
			}
			lock (Toast.Shown) {
				foreach (var t in Toast.Shown) s.AppendLine ("toast " + Q (t));
				Toast.Shown.Clear ();
			}
			lock (Intent.External)
				foreach (var i in Intent.External) s.AppendLine ("other app " + i.Action + " " + ((i.GetParcelableExtra (MediaStore.ExtraOutput) as Android.Net.Uri)?.Path ?? i.Data?.ToString ()));
			return s.ToString ();
		}

		/// <summary>Each list and each other view (not layouts or spaces) with an id or a text: id name, kind, text, state; list rows below their list.</summary>
		static void Views (StringBuilder s, View root, string indent)
		{
			var unnamed = root == null ? new List<View> () : Unnamed (root);
			foreach (var v in root?.Tree () ?? new View [0]) {
				var t = v as TextView;
				if (!(v is AdapterView) && (v is ViewGroup || v is Space || v.IdName == null && string.IsNullOrEmpty (t?.Text) && !unnamed.Contains (v))) continue;
				s.Append (indent + (v.IdName ?? (unnamed.Contains (v) ? "#" + unnamed.IndexOf (v) : "-")) + " " + v.GetType ().Name);
				if (t != null) s.Append (" " + Q (t.Text) + (string.IsNullOrEmpty (t.Hint) ? "" : " hint " + Q (t.Hint)) + (t.Error != null ? " error " + Q (t.Error) : ""));
				if (v is CheckBox c) s.Append (c.Checked ? " checked" : " unchecked");
				if (v is ImageView i) s.Append (i.Bitmap != null ? " bitmap " + i.Bitmap.Width + "x" + i.Bitmap.Height : i.Drawable != null ? " drawable " + i.Drawable.Name : "");
				if (v is Spinner sp) s.Append (" selected " + sp.SelectedItemPosition + " of [" + string.Join (", ", Rows (sp).Select ((r, n) => n + " " + Q (r))) + "]");
				if (!Shown (v)) s.Append (" hidden");
				if (!v.Enabled) s.Append (" disabled");
				s.AppendLine ();
				if (v is ListView l && Shown (l))
					foreach (var (r, n) in Rows (l).Select ((r, n) => (r, n))) s.AppendLine (indent + "  row " + n + " " + Q (r));
			}
		}
	}
}
