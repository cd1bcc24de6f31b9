// Stands in for part of the Android framework: android.content.res.Resources and the resource
// table. Values, layouts and menus are read at run time from the app's resource folder
// (MobileID/Resources, or the folder named by MOBILEID_RESOURCES); ids come from the app's
// MobileID.Resource class. A missing file or name reads as empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android {

	/// <summary>The framework's own resource ids the app names.</summary>
	public sealed class Resource {
		public sealed class Id { public const int Home = 16908332; }
		public sealed class Integer { public const int ConfigShortAnimTime = 17694720; }
		public sealed class Layout {
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}

	public sealed class Manifest {
		public sealed class Permission { public const string Camera = "android.permission.CAMERA"; }
	}
}

namespace Android.Content.Res {

	public sealed class Configuration : Java.Lang.Object { }

	public sealed class Resources : Java.Lang.Object {
		internal static readonly Resources App = new Resources ();
		public static Resources System => App;
		public Configuration Configuration { get; } = new Configuration ();

		/// <summary>An id the app's Resource class lacks is an error; a value missing from the files reads as empty.</summary>
		static string Value (string type, string kind, int id) => ResourceTable.Value (type, ResourceTable.Name (kind, id) ?? throw NotFound (id));

		public string GetString (int id) => Value ("string", "String", id) ?? "";
		public int GetInteger (int id) => id == Android.Resource.Integer.ConfigShortAnimTime ? 200 : int.TryParse (Value ("integer", "Integer", id), out var n) ? n : 0;
		public Android.Graphics.Color GetColor (int id) => Value ("color", "Color", id) is string c ? Android.Graphics.Color.ParseColor (c) : new Android.Graphics.Color (0);

		public Android.Graphics.Drawables.Drawable GetDrawable (int id)
		{
			var name = ResourceTable.Name ("Drawable", id) ?? throw NotFound (id);
			var file = ResourceTable.File ("Drawable", name);
			return new Android.Graphics.Drawables.Drawable (name, file == null ? null : Android.Graphics.BitmapFactory.DecodeFile (file));
		}

		static Exception NotFound (int id) => new NotFoundException ("Resource ID #0x" + id.ToString ("x"));

		public class NotFoundException : Exception { public NotFoundException (string message) : base (message) { } }
	}

	/// <summary>The app's resource ids (by reflection over MobileID.Resource) and resource files.</summary>
	internal static class ResourceTable {
		const string AndroidNs = "http://schemas.android.com/apk/res/android";
		internal static readonly XNamespace A = AndroidNs;
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>> ();
		static Dictionary<string, string> values;
		static string folder;

		/// <summary>MOBILEID_RESOURCES, else MobileID/Resources found upward from the current (or program) folder.</summary>
		internal static string Folder {
			get {
				if (folder != null) return folder;
				var env = Environment.GetEnvironmentVariable ("MOBILEID_RESOURCES");
				if (!string.IsNullOrEmpty (env)) return folder = env;
				foreach (var start in new [] { Directory.GetCurrentDirectory (), AppDomain.CurrentDomain.BaseDirectory })
					for (var d = new DirectoryInfo (start); d != null; d = d.Parent) {
						var p = Path.Combine (d.FullName, "MobileID", "Resources");
						if (Directory.Exists (p)) return folder = p;
					}
				return folder = Path.Combine (Directory.GetCurrentDirectory (), "MobileID", "Resources");
			}
		}

		static Type AppResource => AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType ("MobileID.Resource", false)).FirstOrDefault (t => t != null);

		static Dictionary<int, string> Kind (string kind)
		{
			lock (names) {
				if (!names.TryGetValue (kind, out var map)) {
					map = new Dictionary<int, string> ();
					var t = AppResource?.GetNestedType (kind);
					if (t != null)
						foreach (var f in t.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
							map [(int) f.GetValue (null)] = f.Name;
					names [kind] = map;
				}
				return map;
			}
		}

		/// <summary>The name of an id of a kind ("Layout", "Id", "String", ...), or null.</summary>
		internal static string Name (string kind, int id) => Kind (kind).TryGetValue (id, out var n) ? n : null;

		/// <summary>The id of "@+id/name", "@id/name", "@string/name" ...; 0 when unknown.</summary>
		internal static int Id (string reference)
		{
			var parts = reference.TrimStart ('@', '+').Split ('/');
			if (parts.Length != 2) return 0;
			var kind = char.ToUpper (parts [0] [0]) + parts [0].Substring (1);
			return Kind (kind).FirstOrDefault (p => p.Value == parts [1]).Key;
		}

		/// <summary>A value from values/*.xml (string, color, integer, bool...), references followed.</summary>
		internal static string Value (string type, string name)
		{
			if (name == null) return null;
			lock (names)
				if (values == null) {
					values = new Dictionary<string, string> ();
					var dir = Path.Combine (Folder, "values");
					if (Directory.Exists (dir))
						foreach (var file in Directory.GetFiles (dir, "*.xml"))
							foreach (var e in XDocument.Load (file).Root.Elements ())
								if (e.Attribute ("name") != null)
									values [(e.Name.LocalName == "item" ? (string) e.Attribute ("type") : e.Name.LocalName) + "/" + (string) e.Attribute ("name")] = e.Value;
				}
			if (!values.TryGetValue (type + "/" + name, out var v)) return null;
			return v.StartsWith ("@") && v.Contains ("/") ? Value (v.Substring (1, v.IndexOf ('/') - 1), v.Substring (v.IndexOf ('/') + 1)) : v.Replace ("\\'", "'").Replace ("\\n", "\n");
		}

		/// <summary>Text of an attribute: a literal, or @string/name.</summary>
		internal static string Text (string value) => value != null && value.StartsWith ("@string/") ? Value ("string", value.Substring (8)) ?? "" : value;

		/// <summary>A layout or menu file by resource id (file names may differ in case or end in .axml); null when missing.</summary>
		internal static XElement Load (string kind, int id)
		{
			var file = File (kind, Name (kind, id));
			return file == null ? null : XDocument.Load (file).Root;
		}

		internal static string File (string kind, string name)
		{
			var dir = Path.Combine (Folder, kind.ToLowerInvariant ());
			if (name == null || !Directory.Exists (dir)) return null;
			return Directory.GetFiles (dir).FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>An attribute of the manifest (Properties/AndroidManifest.xml next to the resource folder).</summary>
		internal static string ManifestAttribute (string name)
		{
			var file = Path.Combine (Path.GetDirectoryName (Folder.TrimEnd ('/', '\\')), "Properties", "AndroidManifest.xml");
			if (!System.IO.File.Exists (file)) return null;
			var root = XDocument.Load (file).Root;
			return (string) root.Attribute (name) ?? (string) root.Attribute (A + name);
		}
	}
}
