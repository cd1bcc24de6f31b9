// Stands in for the Java VM behind JNI: a table of Java objects addressed by IntPtr handles, method
// and field ids, and one dispatcher that routes every Java call either to a device stand-in
// registered under its Java class name or, for a Java object whose peer is managed code, back into
// the bindings' own n_* methods named by the connector strings of [Register].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>Puts a device stand-in class under the Java class name it plays.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>One Java object: its class, its Java-side value and its managed peer.</summary>
	sealed class JObject {
		public string ClassName;
		public object Value;   // string, Array, IList, JClass, JavaEnumConstant or a device stand-in
		public IJavaObject Peer;
	}

	sealed class JClass { public string Name; }

	/// <summary>A constant of a Java enum that no device stand-in declares.</summary>
	sealed class JavaEnumConstant {
		public string Name;
		public override string ToString () => Name;
	}

	sealed class MemberId { public string Class, Name, Sig; public bool Static; }

	public static class JavaVm {
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, JObject> objects = new Dictionary<IntPtr, JObject> ();
		static readonly ConditionalWeakTable<object, object> handles = new ConditionalWeakTable<object, object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, JavaEnumConstant> constants = new Dictionary<string, JavaEnumConstant> ();
		static readonly List<MemberId> ids = new List<MemberId> ();
		static readonly Dictionary<string, IntPtr> idIndex = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, Type> devices = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> peers = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static long last;

		// ---- registration -----------------------------------------------------------------

		/// <summary>Registers a device stand-in class under a Java class name.</summary>
		public static void Register (string javaClass, Type deviceType)
		{
			lock (sync) devices [javaClass] = deviceType;
		}

		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!scanned.Add (asm) || asm.IsDynamic || asm != typeof (JavaVm).Assembly && !asm.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
					continue;
				Type[] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types) {
					var d = t.GetCustomAttribute<JavaClassAttribute> ();
					if (d != null && !devices.ContainsKey (d.Name))
						devices [d.Name] = t;
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && (!peers.ContainsKey (r.Name) || t.IsInterface))
						peers [r.Name] = t;
				}
			}
		}

		static Type Lookup (Dictionary<string, Type> map, string name)
		{
			lock (sync) {
				if (name == null)
					return null;
				if (!map.TryGetValue (name, out var t)) {
					Scan ();
					map.TryGetValue (name, out t);
				}
				return t;
			}
		}

		internal static Type DeviceType (string javaClass) => Lookup (devices, javaClass);
		internal static Type PeerType (string javaClass) => Lookup (peers, javaClass);

		internal static Type FindType (string fullName)
		{
			if (string.IsNullOrEmpty (fullName))
				return null;
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var t = asm.GetType (fullName);
				if (t != null)
					return t;
			}
			return null;
		}

		// ---- handle table -----------------------------------------------------------------

		internal static IntPtr New (string className, object value, IJavaObject peer)
		{
			lock (sync) {
				var h = new IntPtr (last += 8);
				objects [h] = new JObject { ClassName = className, Value = value, Peer = peer };
				if (value != null && !Temporary (value))
					handles.Add (value, h);
				return h;
			}
		}

		/// <summary>
		/// Strings, arrays and lists get a handle of their own each time they are passed (like JNI
		/// local references), which its owner releases; other objects keep one handle.
		/// </summary>
		static bool Temporary (object value) => value is string || value is Array || value is IList;

		/// <summary>Forgets a handle: DeleteLocalRef of a string or array, or Dispose of its peer.</summary>
		internal static void Release (IntPtr handle, bool temporaryOnly, IJavaObject peer = null)
		{
			lock (sync) {
				if (handle == IntPtr.Zero || !objects.TryGetValue (handle, out var o) || temporaryOnly && !Temporary (o.Value) || peer != null && o.Peer != peer)
					return;
				objects.Remove (handle);
				if (o.Value != null && !Temporary (o.Value))
					handles.Remove (o.Value);
			}
		}

		internal static JObject Get (IntPtr handle)
		{
			lock (sync) {
				if (handle == IntPtr.Zero)
					return null;
				if (!objects.TryGetValue (handle, out var o))
					throw new ArgumentException ("Invalid Java handle 0x" + handle.ToString ("x"));
				return o;
			}
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			var o = Get (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		internal static void SetValue (IntPtr handle, object value)
		{
			lock (sync) {
				Get (handle).Value = value;
				handles.Remove (value);
				handles.Add (value, handle);
			}
		}

		/// <summary>The handle of a value passed to Java (one handle per object).</summary>
		public static IntPtr HandleOf (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject j)
				return j.Handle;
			lock (sync) {
				if (!Temporary (value) && handles.TryGetValue (value, out var h))
					return (IntPtr) h;
				return New (ClassOf (value), value, null);
			}
		}

		static string ClassOf (object value)
		{
			if (value is string) return "java/lang/String";
			if (value is byte[]) return "[B";
			if (value is int[]) return "[I";
			if (value is Array) return "[Ljava/lang/Object;";
			if (value is IList) return "java/util/ArrayList";
			var t = value.GetType ();
			return t.GetCustomAttribute<JavaClassAttribute> ()?.Name ?? devices.FirstOrDefault (d => d.Value == t).Key ?? t.FullName.Replace ('.', '/');
		}

		/// <summary>The Java-side value of a handle: string, array, device object, or the managed peer.</summary>
		public static object ValueOf (IntPtr handle)
		{
			var o = Get (handle);
			return o == null ? null : o.Value ?? o.Peer;
		}

		internal static string ClassName (IntPtr handle) => Get (handle)?.ClassName;

		internal static IntPtr FindClass (string name)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out var h))
					classes [name] = h = New ("java/lang/Class", new JClass { Name = name }, null);
				return h;
			}
		}

		internal static string ClassNameOfClass (IntPtr cls) => (Get (cls)?.Value as JClass)?.Name;

		internal static bool IsInstanceOf (IntPtr handle, IntPtr cls)
		{
			var o = Get (handle);
			var name = ClassNameOfClass (cls);
			if (o == null || name == null)
				return false;
			if (name == o.ClassName || name == "java/lang/Object")
				return true;
			var want = PeerType (name);
			var have = o.Peer?.GetType () ?? PeerType (o.ClassName);
			if (want != null && have != null && want.IsAssignableFrom (have))
				return true;
			for (var t = o.Value?.GetType (); t != null; t = t.BaseType)
				if (t.GetCustomAttribute<JavaClassAttribute> (false)?.Name == name)
					return true;
			return false;
		}

		// ---- member ids -------------------------------------------------------------------

		internal static IntPtr Id (IntPtr cls, string name, string sig, bool isStatic)
		{
			var c = ClassNameOfClass (cls);
			var key = c + "|" + name + "|" + sig + "|" + isStatic;
			lock (sync) {
				if (!idIndex.TryGetValue (key, out var id)) {
					ids.Add (new MemberId { Class = c, Name = name, Sig = sig, Static = isStatic });
					idIndex [key] = id = new IntPtr (ids.Count);
				}
				return id;
			}
		}

		internal static MemberId Member (IntPtr id)
		{
			lock (sync) return ids [(int) id - 1];
		}

		// ---- object creation --------------------------------------------------------------

		/// <summary>Runs the Java constructor: builds the device stand-in registered for the object's class.</summary>
		internal static unsafe void Construct (IntPtr handle, string sig, JValue* args)
		{
			var o = Get (handle);
			var device = DeviceType (o.ClassName);
			if (device == null || o.Value != null)
				return;   // a managed subclass or implementor: its Java side has no state of its own
			var ps = Params (sig);
			foreach (var c in device.GetConstructors ()) {
				var values = Arguments (c.GetParameters (), ps, args);
				if (values != null) {
					SetValue (handle, Call (() => c.Invoke (values)));
					return;
				}
			}
			throw new MissingMethodException (o.ClassName, "<init>" + sig);
		}

		// ---- the dispatcher ---------------------------------------------------------------

		/// <summary>Routes one Java method call on an object (or, when static, on a class).</summary>
		internal static unsafe JValue Invoke (IntPtr self, string name, string sig, JValue* args, bool isStatic)
		{
			if (isStatic) {
				var cls = ClassNameOfClass (self);
				return CallDevice (DeviceType (cls), null, cls, name, sig, args);
			}
			var o = Get (self) ?? throw new NullReferenceException ("Java method " + name + " called on a null reference");
			if (o.Value == null && o.Peer != null)
				return CallManaged (o.Peer, self, name, sig, args);
			var d = o.Value ?? throw new MissingMethodException (o.ClassName, name + sig + " (no device stand-in registered)");
			if (d is string || d is JavaEnumConstant || d is JClass || d is Array || d is IList)
				return BuiltIn (d, name, sig, args);
			return CallDevice (d.GetType (), d, o.ClassName, name, sig, args);
		}

		static unsafe JValue BuiltIn (object d, string name, string sig, JValue* args)
		{
			switch (name) {
			case "toString":
			case "name":
				return Return (sig, d.ToString ());
			case "equals":
				return Return (sig, Equals (d, ValueOf (args [0].l)));
			case "hashCode":
				return Return (sig, d.GetHashCode ());
			}
			throw new MissingMethodException (d.GetType ().Name, name + sig);
		}

		static unsafe JValue CallDevice (Type type, object target, string cls, string name, string sig, JValue* args)
		{
			if (type == null)
				throw new MissingMethodException (cls, name + sig + " (no device stand-in registered for " + cls + ")");
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var ps = Params (sig);
			foreach (var m in type.GetMethods (flags | BindingFlags.FlattenHierarchy).Where (m => m.Name == name)) {
				var values = Arguments (m.GetParameters (), ps, args);
				if (values != null)
					return Return (sig, Call (() => m.Invoke (target, values)));
			}
			if (target != null && (name == "toString" || name == "equals" || name == "hashCode"))
				return BuiltIn (target, name, sig, args);
			throw new MissingMethodException (cls, name + sig);
		}

		/// <summary>
		/// A call from Java into a managed object: through the connector of its [Register] method,
		/// when managed code implements it. A bound Java class's own method has its body in Java,
		/// which here means a device stand-in; without one the call fails instead of looping.
		/// </summary>
		static unsafe JValue CallManaged (IJavaObject peer, IntPtr self, string name, string sig, JValue* args)
		{
			var type = peer.GetType ();
			foreach (var t in Hierarchy (type))
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != sig || string.IsNullOrEmpty (r.Connector))
						continue;
					if (IsBound (Implementation (type, t, m).DeclaringType))
						throw new MissingMethodException (ClassName (self), name + sig + " (no device stand-in registered)");
					// "GetXxxHandler[:Namespace.Type, assembly]": the assembly name is not needed.
					var parts = r.Connector.Split (':');
					var owner = parts.Length > 1 ? FindType (parts [1].Split (',') [0].Trim ())
						: t.IsInterface ? FindType (t.GetCustomAttribute<RegisterAttribute> (false).Connector) : t;
					var getter = owner?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
					if (getter == null)
						throw new MissingMethodException (parts.Length > 1 ? parts [1] : t.FullName, parts [0]);
					var d = (Delegate) getter.Invoke (null, null);
					var dps = d.Method.GetParameters ();
					var values = new object [dps.Length];
					values [0] = IntPtr.Zero;
					values [1] = self;
					for (int i = 2; i < dps.Length; i++)
						values [i] = FromJValue (args [i - 2], dps [i].ParameterType);
					var ret = Call (() => d.DynamicInvoke (values));
					return ret == null ? default (JValue) : ToJValue (ret);
				}
			// Java's own Object methods, for a managed object that does not override them
			if (name == "toString" || name == "equals" || name == "hashCode")
				return BuiltIn (peer, name, sig, args);
			throw new MissingMethodException (type.FullName, name + sig);
		}

		/// <summary>The method that runs for m (declared in t) on an object of the given type.</summary>
		static MethodInfo Implementation (Type type, Type t, MethodInfo m)
		{
			if (t.IsInterface) {
				var map = type.GetInterfaceMap (t);
				return map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
			}
			var definition = m.GetBaseDefinition ();
			for (var b = type; b != t; b = b.BaseType)
				foreach (var o in b.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if (o.GetBaseDefinition () == definition)
						return o;
			return m;
		}

		/// <summary>A binding of an existing Java class (its methods have Java bodies).</summary>
		static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		static IEnumerable<Type> Hierarchy (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (var i in type.GetInterfaces ())
				yield return i;
		}

		static object Call (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		internal static unsafe string JavaToString (IntPtr self)
		{
			return (string) ValueOf (Invoke (self, "toString", "()Ljava/lang/String;", null, false).l);
		}

		// ---- fields -----------------------------------------------------------------------

		internal static JValue GetField (IntPtr self, IntPtr fieldId)
		{
			var f = Member (fieldId);
			var (type, target) = FieldOwner (self, f);
			var fi = type?.GetField (f.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
			var pi = fi == null ? type?.GetProperty (f.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance) : null;
			if (fi != null)
				return Return ("()" + f.Sig, fi.GetValue (target));
			if (pi != null)
				return Return ("()" + f.Sig, pi.GetValue (target));
			if (f.Static && f.Sig == "L" + f.Class + ";")
				return Return ("()" + f.Sig, EnumConstant (f.Class, f.Name));
			throw new MissingFieldException (f.Class, f.Name);
		}

		internal static void SetField (IntPtr self, IntPtr fieldId, JValue value)
		{
			var f = Member (fieldId);
			var (type, target) = FieldOwner (self, f);
			var fi = type?.GetField (f.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
			var pi = fi == null ? type?.GetProperty (f.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance) : null;
			if (fi == null && pi == null)
				throw new MissingFieldException (f.Class, f.Name);
			var v = Decode (f.Sig, value, fi?.FieldType ?? pi.PropertyType);
			if (fi != null) fi.SetValue (target, v); else pi.SetValue (target, v);
		}

		static (Type, object) FieldOwner (IntPtr self, MemberId f)
		{
			if (f.Static)
				return (DeviceType (f.Class), null);
			var target = Get (self)?.Value ?? throw new NullReferenceException ("Java field " + f.Name + " read on an object without Java state");
			return (target.GetType (), target);
		}

		static JavaEnumConstant EnumConstant (string cls, string name)
		{
			lock (sync) {
				if (!constants.TryGetValue (cls + "." + name, out var c))
					constants [cls + "." + name] = c = new JavaEnumConstant { Name = name };
				return c;
			}
		}

		// ---- callbacks raised by device stand-ins -----------------------------------------

		/// <summary>
		/// Calls a Java method on a Java object, as a device's Java code would call its listener:
		/// target is the listener as the device received it, args are managed values (int, bool,
		/// string, byte[], Bitmap, device objects, ...), encoded by the JNI signature.
		/// </summary>
		public static unsafe object CallJava (object target, string name, string sig, params object[] args)
		{
			var ps = Params (sig);
			var values = new JValue [ps.Count];
			for (int i = 0; i < ps.Count; i++)
				values [i] = Encode (ps [i], args [i]);
			var ret = default (JValue);
			try {
				fixed (JValue* p = values)
					ret = Invoke (HandleOf (target), name, sig, p, false);
				return Decode (sig.Substring (sig.IndexOf (')') + 1), ret, typeof (object));
			} finally {
				// the call's local references end with it
				for (int i = 0; i < ps.Count; i++)
					if (ps [i][0] == 'L' || ps [i][0] == '[')
						Release (values [i].l, true);
				if (sig.EndsWith (";") || sig [sig.IndexOf (')') + 1] == '[')
					Release (ret.l, true);
			}
		}

		// ---- marshalling by JNI signature -------------------------------------------------

		internal static List<string> Params (string sig)
		{
			var list = new List<string> ();
			for (int i = sig.IndexOf ('(') + 1; i < sig.Length && sig [i] != ')'; ) {
				int start = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				list.Add (sig.Substring (start, ++i - start));
			}
			return list;
		}

		/// <summary>Managed arguments for a device method, or null when its parameters do not fit.</summary>
		static unsafe object[] Arguments (ParameterInfo[] parameters, List<string> sig, JValue* args)
		{
			if (parameters.Length != sig.Count)
				return null;
			var values = new object [sig.Count];
			for (int i = 0; i < sig.Count; i++) {
				var v = Decode (sig [i], args [i], parameters [i].ParameterType);
				if (v == null ? parameters [i].ParameterType.IsValueType : !parameters [i].ParameterType.IsInstanceOfType (v))
					return null;
				values [i] = v;
			}
			return values;
		}

		static object Decode (string type, JValue v, Type want)
		{
			switch (type [0]) {
			case 'Z': return v.z != 0;
			case 'B': return v.b;
			case 'C': return v.c;
			case 'S': return v.s;
			case 'I': return v.i;
			case 'J': return v.j;
			case 'F': return v.f;
			case 'D': return v.d;
			case 'V': return null;
			}
			if (want == typeof (IntPtr))
				return v.l;
			var o = Get (v.l);
			if (o == null)
				return null;
			if (o.Value != null && want.IsInstanceOfType (o.Value))
				return o.Value;
			if (o.Peer != null && want.IsInstanceOfType (o.Peer))
				return o.Peer;
			if (typeof (IJavaObject).IsAssignableFrom (want))
				return Java.Lang.Object.GetObject (v.l, JniHandleOwnership.DoNotTransfer, want);
			return o.Value ?? o.Peer;
		}

		static JValue Encode (string type, object value)
		{
			switch (type [0]) {
			case 'Z': return new JValue (Convert.ToBoolean (value));
			case 'B': return new JValue (Convert.ToSByte (value));
			case 'C': return new JValue (Convert.ToChar (value));
			case 'S': return new JValue (Convert.ToInt16 (value));
			case 'I': return new JValue (Convert.ToInt32 (value));
			case 'J': return new JValue (Convert.ToInt64 (value));
			case 'F': return new JValue (Convert.ToSingle (value));
			case 'D': return new JValue (Convert.ToDouble (value));
			}
			return new JValue (value is IntPtr p ? p : HandleOf (value));
		}

		static JValue Return (string sig, object value)
		{
			var r = sig.Substring (sig.IndexOf (')') + 1);
			return r == "V" ? default (JValue) : Encode (r, value);
		}

		static JValue ToJValue (object v)
		{
			switch (v) {
			case bool b: return new JValue (b);
			case sbyte b: return new JValue (b);
			case char c: return new JValue (c);
			case short s: return new JValue (s);
			case int i: return new JValue (i);
			case long l: return new JValue (l);
			case float f: return new JValue (f);
			case double d: return new JValue (d);
			case IntPtr p: return new JValue (p);
			}
			return new JValue (HandleOf (v));
		}

		static object FromJValue (JValue v, Type t)
		{
			if (t == typeof (bool)) return v.z != 0;
			if (t == typeof (sbyte)) return v.b;
			if (t == typeof (char)) return v.c;
			if (t == typeof (short)) return v.s;
			if (t == typeof (int)) return v.i;
			if (t == typeof (long)) return v.j;
			if (t == typeof (float)) return v.f;
			if (t == typeof (double)) return v.d;
			return v.l;
		}
	}
}
