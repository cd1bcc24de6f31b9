// Stands in for the Java runtime's java.lang.Object binding (Java.Lang.Object): the managed peer
// of one entry in the handle table of Android.Runtime.JavaVm, and the GetObject mapping from a
// handle to its managed wrapper.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A managed Java object (a subclass or implementor): it gets its own Java-side entry.</summary>
		public Object ()
		{
			handle = JavaVm.New (JNIEnv.GetJniName (GetType ()), null, this);
		}

		/// <summary>Wraps an existing Java object; bindings pass IntPtr.Zero and create the object themselves.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVm.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		/// <summary>
		/// The managed peer of a handle: the registered one when it fits, else a new wrapper of the
		/// most derived bound type for the object's Java class (interfaces through their invoker).
		/// </summary>
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = JavaVm.Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null && type.IsInstanceOfType (o.Peer))
				return o.Peer;
			var t = JavaVm.PeerType (o.ClassName);
			if (t == null || !type.IsAssignableFrom (t) || t.IsInterface)
				t = type;
			if (t.IsInterface) {
				var invoker = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				t = string.IsNullOrEmpty (invoker) ? null : t.Assembly.GetType (invoker) ?? JavaVm.FindType (invoker);
			} else if (t.IsAbstract)
				t = t.Assembly.GetType (t.FullName + "Invoker");
			var ctor = t?.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new NotSupportedException ("No wrapper for Java class " + o.ClassName + " as " + type.FullName);
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>Releases the Java object's handle when this is its peer; Handle is zero afterwards.</summary>
		protected virtual void Dispose (bool disposing)
		{
			JavaVm.Release (handle, false, this);
			handle = IntPtr.Zero;
		}

		/// <summary>Java equality: the same Java object, or equal Java-side values.</summary>
		public override bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			if (!(obj is IJavaObject other) || handle == IntPtr.Zero || other.Handle == IntPtr.Zero)
				return false;
			var value = JavaVm.Get (handle).Value;
			return other.Handle == handle || value != null && value.Equals (JavaVm.Get (other.Handle).Value);
		}

		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : JavaVm.Get (handle).Value?.GetHashCode () ?? handle.GetHashCode ();

		/// <summary>Java's toString() of the object; a managed object's own name otherwise.</summary>
		public override string ToString () => handle != IntPtr.Zero && JavaVm.Get (handle).Value != null ? JavaVm.JavaToString (handle) : base.ToString ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object {
		public Thread () { }
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/StringBuffer", DoNotGenerateAcw = true)]
	public sealed class StringBuffer : Object {
		StringBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
