// Stands in for the Android Java runtime's JNIEnv: every call goes to the one dispatcher in
// JavaVm; classes, method and field ids, strings and arrays live in its handle table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	public static class JNIEnv {

		// ---- classes, ids, references --------------------------------------------------

		public static IntPtr FindClass (string classname) { return JavaVm.FindClass (classname); }

		/// <summary>
		/// Any class name gets a handle here, unlike JNI, where FindClass fails for a class that
		/// does not exist; JavaVm.FindClass already returns the same handle for the same name, so
		/// the cache only saves a lookup.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVm.FindClass (classname);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// Method and field ids come from one table and are made for any name and signature without
		/// checking that the member exists, whereas JNI's GetMethodID and GetFieldID fail at once
		/// for a missing member; here the failure comes only when the id is used, as a
		/// MissingMethodException or MissingFieldException from JavaVm.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { return JavaVm.Id (kls, name, signature, false); }
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { return JavaVm.Id (kls, name, signature, true); }
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) { return JavaVm.Id (kls, name, signature, false); }
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { return JavaVm.Id (kls, name, signature, true); }

		public static IntPtr GetObjectClass (IntPtr jobject) { return JavaVm.FindClass (JavaVm.ClassName (jobject)); }
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) { return JavaVm.IsInstanceOf (obj, clazz); }
		public static string GetClassNameFromInstance (IntPtr jobject) { return JavaVm.ClassName (jobject)?.Replace ('/', '.'); }

		// Objects keep one handle for their life; strings and arrays get one per use (a local
		// reference), which DeleteLocalRef or a transferring read releases.
		public static IntPtr NewGlobalRef (IntPtr jobject) { return jobject; }
		/// <summary>
		/// Does nothing, and NewGlobalRef hands back the same handle, whereas JNI's NewGlobalRef
		/// makes a new reference that DeleteGlobalRef frees; a "deleted" global reference in this
		/// stub still resolves.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) { }
		/// <summary>
		/// Frees only handles of strings, arrays and lists and ignores object handles, unlike JNI,
		/// where DeleteLocalRef frees any local reference it is given.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { JavaVm.Release (jobject, true); }

		/// <summary>
		/// Returns the object's own long-lived handle rather than a new local reference as the real
		/// JNIEnv does, so a later DeleteLocalRef on it leaves the object in place.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

		/// <summary>The Java class name of a managed type: its [Register] name, else the generated mono/... name.</summary>
		public static string GetJniName (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			return r != null ? r.Name : "mono/" + (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		// ---- method calls ----------------------------------------------------------------

		static unsafe JValue Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var m = JavaVm.Member (jmethod);
			// dispatch on the object, whatever class the method id or a nonvirtual call names
			return JavaVm.Invoke (jobject, m.Name, m.Sig, args, false);
		}

		static unsafe JValue Call (IntPtr jobject, IntPtr jmethod, JValue[] args)
		{
			fixed (JValue* p = args)
				return Call (jobject, jmethod, p);
		}

		static unsafe JValue CallStatic (IntPtr jclass, IntPtr jmethod, JValue* args)
		{
			var m = JavaVm.Member (jmethod);
			return JavaVm.Invoke (jclass, m.Name, m.Sig, args, true);
		}

		static unsafe JValue CallStatic (IntPtr jclass, IntPtr jmethod, JValue[] args)
		{
			fixed (JValue* p = args)
				return CallStatic (jclass, jmethod, p);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { Call (jobject, jmethod, args); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { Call (jobject, jmethod, args); }
		/// <summary>
		/// The jclass argument is ignored, unlike JNI's CallNonvirtual calls, which run the
		/// implementation declared in that class even when the object's class overrides it.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { Call (jobject, jmethod, args); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { Call (jobject, jmethod, args); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* args) { CallStatic (jclass, jmethod, args); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) { CallStatic (jclass, jmethod, args); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).l; }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).l; }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).l; }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).l; }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* args) { return CallStatic (jclass, jmethod, args).l; }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) { return CallStatic (jclass, jmethod, args).l; }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).z != 0; }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).z != 0; }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).z != 0; }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).z != 0; }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* args) { return CallStatic (jclass, jmethod, args).z != 0; }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) { return CallStatic (jclass, jmethod, args).z != 0; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).i; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).i; }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).i; }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).i; }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* args) { return CallStatic (jclass, jmethod, args).i; }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) { return CallStatic (jclass, jmethod, args).i; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).j; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).j; }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).j; }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).j; }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).b; }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).b; }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).b; }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).b; }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).f; }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).f; }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).f; }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).f; }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).s; }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).s; }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { return Call (jobject, jmethod, args).s; }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { return Call (jobject, jmethod, args).s; }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).l; }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return JavaVm.GetField (jclass, jfieldID).l; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).z != 0; }
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return JavaVm.GetField (jclass, jfieldID).z != 0; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).b; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).s; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).i; }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return JavaVm.GetField (jclass, jfieldID).i; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int value) { JavaVm.SetField (jclass, jfieldID, new JValue (value)); }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).j; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return JavaVm.GetField (jobject, jfieldID).d; }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double value) { JavaVm.SetField (jobject, jfieldID, new JValue (value)); }

		// ---- object creation ---------------------------------------------------------------

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return JavaVm.New (JavaVm.ClassNameOfClass (jclass), null, null); }
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return JavaVm.New (JavaVm.ClassNameOfClass (jclass), null, null); }
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) { return JavaVm.New (GetJniName (type), null, null); }
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) { return JavaVm.New (GetJniName (type), null, null); }
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) { return JavaVm.New (jniClassName, null, null); }

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { JavaVm.Construct (instance, JavaVm.Member (constructorId).Sig, constructorParameters); }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { JavaVm.Construct (instance, jniCtorSignature, constructorParameters); }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				JavaVm.Construct (instance, jniCtorSignature, p);
		}

		// ---- strings and arrays ------------------------------------------------------------

		public static IntPtr NewString (string text) { return text == null ? IntPtr.Zero : JavaVm.New ("java/lang/String", text, null); }
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) JavaVm.ValueOf (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.Release (value, true);
			return s;
		}

		public static IntPtr NewArray (byte[] array) { return array == null ? IntPtr.Zero : JavaVm.HandleOf (array.Clone ()); }

		/// <summary>A Java copy of a managed array; wrapper elements become the Java objects they wrap.</summary>
		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (!typeof (IJavaObject).IsAssignableFrom (typeof (T)))
				return JavaVm.HandleOf (array.Clone ());
			return JavaVm.HandleOf (array.Select (e => JavaValue (e)).ToArray ());
		}

		static object JavaValue (object element) => element is IJavaObject j ? JavaVm.ValueOf (j.Handle) : element;

		/// <summary>A managed copy of a Java array; Java object elements come back as their managed wrappers.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) JavaVm.ValueOf (array_ptr);
			if (source == null)
				return null;
			var copy = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				copy.SetValue (Element (source.GetValue (i), element_type), i);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.Release (array_ptr, true);
			return copy;
		}

		static object Element (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			return Java.Lang.Object.GetObject (JavaVm.HandleOf (value), JniHandleOwnership.DoNotTransfer, type);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var source = (Array) JavaVm.ValueOf (src);
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) Element (source.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var target = (Array) JavaVm.ValueOf (dest);
			for (int i = 0; i < src.Length; i++)
				target.SetValue (JavaValue (src [i]), i);
		}
	}
}
