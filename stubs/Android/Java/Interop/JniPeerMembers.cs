// Stands in for part of the Java.Interop runtime: the member tables that the newer binding style
// calls through ("Name.(sig)" strings with JniArgumentValue arguments). They share the dispatcher
// of JNIEnv (Android.Runtime.JavaVm).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>One JNI argument; the same layout as JValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] JValue value;
		/// <summary>
		/// Only int and IntPtr arguments can be built here; Java.Interop's JniArgumentValue also
		/// has constructors for the other primitive types and for object references.
		/// </summary>
		public JniArgumentValue (int value) { this.value = new JValue (value); }
		public JniArgumentValue (IntPtr value) { this.value = new JValue (value); }
	}

	public sealed class JniType {
		internal JniType (string name) { PeerReference = new JniObjectReference (JNIEnv.FindClass (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		/// <summary>"name.(sig)V" into its name and JNI signature.</summary>
		internal static (string, string) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			// The constructor signature, declaring type and arguments are ignored: this only adds
			// a table entry for the class, and FinishCreateInstance runs the constructor, whereas
			// Java.Interop can construct the object at this step.
			return new JniObjectReference (JavaVm.New (members.JniPeerTypeName, null, null));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JavaVm.Construct (self.PeerReference.Handle, constructorSignature, (JValue*) parameters);
		}

		unsafe JValue Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return JavaVm.Invoke (self.PeerReference.Handle, name, sig, (JValue*) parameters, false);
		}

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke (encodedMember, self, parameters); }
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return new JniObjectReference (Invoke (encodedMember, self, parameters).l); }
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		unsafe JValue Invoke (string encodedMember, JniArgumentValue* parameters)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return JavaVm.Invoke (members.JniPeerType.PeerReference.Handle, name, sig, (JValue*) parameters, true);
		}

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { Invoke (encodedMember, parameters); }
		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) { return Invoke (encodedMember, parameters).i; }
		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) { return new JniObjectReference (Invoke (encodedMember, parameters).l); }
	}

	/// <summary>Shares one listener implementor between the .NET events of a bound class.</summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
