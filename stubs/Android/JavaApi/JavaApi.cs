// Stands in for part of the Java class library as bound for Xamarin.Android (java.io.File,
// java.util.UUID/Arrays/Scanner, java.nio.ByteBuffer, java.lang.Integer/Runnable, the conversions
// of Java.Lang.Object) and for the [Export] attribute: only what the app calls, over .NET.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Java.Lang {

	public partial class Object {
		/// <summary>A Java string (or array) object holding the .NET value.</summary>
		public static implicit operator Object (string value) => value == null ? null : new Object (JavaVm.HandleOf (value), JniHandleOwnership.DoNotTransfer);
		public static implicit operator Object (Object [] value) => value == null ? null : new Object (JavaVm.HandleOf (value), JniHandleOwnership.DoNotTransfer);
		public static explicit operator string (Object value) => value == null ? null : JavaVm.ValueOf (value.Handle) as string ?? value.ToString ();
		public static explicit operator Object [] (Object value) => value == null ? null : (Object []) JavaVm.ValueOf (value.Handle);

		/// <summary>Java equals(); chosen by C# for string arguments through the implicit conversion.</summary>
		public bool Equals (Object obj) => Equals ((object) obj);
	}

	public interface IRunnable { void Run (); }

	public class Runnable : Object, IRunnable {
		readonly Action action;
		public Runnable (Action handler) { action = handler; }
		public void Run () => action ();
	}

	public sealed class Integer : Object {
		readonly int value;
		public Integer (int value) { this.value = value; }
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString ();
	}
}

namespace Java.IO {

	public class File : Java.Lang.Object {
		readonly string path;
		public File (string path) { this.path = path; }
		public File (File parent, string child) { path = System.IO.Path.Combine (parent.path, child); }
		public string AbsolutePath => System.IO.Path.GetFullPath (path);
		public bool Exists () => System.IO.File.Exists (path) || Directory.Exists (path);
		/// <summary>
		/// A directory that still holds entries makes Directory.Delete throw IOException here,
		/// where Java's delete returns false.
		/// </summary>
		public bool Delete ()
		{
			if (System.IO.File.Exists (path)) System.IO.File.Delete (path);
			else if (Directory.Exists (path)) Directory.Delete (path);
			else return false;
			return true;
		}
		public bool RenameTo (File dest)
		{
			// Only IOException turns into false; an UnauthorizedAccessException from a denied
			// delete or move escapes, while Java's renameTo returns false.
			try {
				if (System.IO.File.Exists (dest.path)) System.IO.File.Delete (dest.path);
				System.IO.File.Move (path, dest.path);
				return true;
			} catch (IOException) { return false; }
		}
		public override string ToString () => path;
	}
}

namespace Java.Util {

	public sealed class UUID : Java.Lang.Object {
		readonly Guid guid;
		UUID (Guid g) { guid = g; }
		public static UUID RandomUUID () => new UUID (Guid.NewGuid ());
		public override string ToString () => guid.ToString ();
	}

	public static class Arrays {
		public static void Fill<T> (T [] a, T value) { for (int i = 0; i < a.Length; i++) a [i] = value; }
	}

	/// <summary>java.util.Scanner over a file's text: tokens split by the delimiter (whitespace by default).</summary>
	public sealed class Scanner : Java.Lang.Object {
		readonly string text;
		string [] tokens;
		int next;
		public Scanner (Java.IO.File source) : this (System.IO.File.ReadAllText (source.AbsolutePath)) { }
		public Scanner (string source) { text = source; UseDelimiter (null); }
		public Scanner UseDelimiter (string pattern)
		{
			tokens = pattern == null
				? text.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries)
				: System.Text.RegularExpressions.Regex.Split (text, pattern);
			if (pattern != null && tokens.Length > 0 && tokens [tokens.Length - 1].Length == 0)
				Array.Resize (ref tokens, tokens.Length - 1);
			// Reading starts over at the first token; Java's useDelimiter keeps the position and
			// only changes how later tokens are split.
			next = 0;
			return this;
		}
		public bool HasNext => next < tokens.Length;
		/// <summary>
		/// Past the last token this throws InvalidOperationException, not Java's
		/// NoSuchElementException.
		/// </summary>
		public string Next () => HasNext ? tokens [next++] : throw new InvalidOperationException ("NoSuchElementException");
		public void Close () { }
	}
}

namespace Java.Util.Jar { public sealed class Attributes { } }
namespace Java.Net { public sealed class Proxy { } }
namespace Java.Security { public sealed class MessageDigest { } }

namespace Java.Nio {

	public sealed class ByteBuffer : Java.Lang.Object {
		internal readonly byte [] Array;
		ByteBuffer (byte [] a) { Array = a; }
		public static ByteBuffer Wrap (byte [] array) => new ByteBuffer (array);
	}
}

namespace Java.Interop {

	/// <summary>Names a method that layouts reach through android:onClick.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class ExportAttribute : Attribute {
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; }
	}
}
