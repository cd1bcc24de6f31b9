// Stands in for part of the Android Java runtime (Android.Runtime): the value and attribute types
// the bindings use to talk JNI, and the collection wrappers over Java arrays and lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	/// <summary>Any managed object that has a Java side.</summary>
	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument or return value (a union of every Java type).</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = (byte) (value ? 1 : 0); }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>Names the Java class, method or field a managed member binds; the connector names the n_* handler getter.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper {
		/// <summary>The dispatcher invokes handlers directly, so the delegate is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>Member table of a bound Java type, keyed on its JNI name.</summary>
	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class ResourceIdManager {
		/// <summary>Resource ids here are the ones compiled into the Resource classes; nothing to update.</summary>
		public static void UpdateIdValues () { }
	}

	/// <summary>A managed copy of a Java array.</summary>
	public sealed class JavaArray<T> : List<T> {
		JavaArray (IEnumerable<T> items) : base (items) { }

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var a = (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));
			return a == null ? null : new JavaArray<T> (a);
		}

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}

	/// <summary>A managed copy of a java.util.List.</summary>
	public sealed class JavaList : List<object> {
		JavaList (IEnumerable items) : base (items.Cast<object> ()) { }

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = JavaVm.ValueOf (handle) as IList;
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.Release (handle, true);
			return list == null ? null : new JavaList (list);
		}

		public static IntPtr ToLocalJniHandle (IList value) => value == null ? IntPtr.Zero : JavaVm.New ("java/util/ArrayList", new ArrayList (value), null);
	}

	/// <summary>A java.util.ArrayList seen as an IList&lt;T&gt;: what Java adds to it shows here (wrapped as T).</summary>
	public sealed class JavaList<T> : IList<T> {
		readonly ArrayList items = new ArrayList ();   // the Java list's elements (Java-side values)

		public JavaList () { }

		public T this [int index] { get => Element (items [index]); set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T[] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public int IndexOf (T item) => this.ToList ().IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public void RemoveAt (int index) => items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator () => items.Cast<object> ().Select (Element).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				items.RemoveAt (i);
			return i >= 0;
		}

		static T Element (object value) => value is T t ? t : (T) (object) Java.Lang.Object.GetObject (JavaVm.HandleOf (value), JniHandleOwnership.DoNotTransfer, typeof (T));

		/// <summary>A JavaList passes its own Java list; any other list is copied into a new one.</summary>
		public static IntPtr ToLocalJniHandle (IList<T> value) => value is JavaList<T> list ? JavaVm.New ("java/util/ArrayList", list.items, null) : JavaList.ToLocalJniHandle ((IList) value?.ToList ());
	}
}
