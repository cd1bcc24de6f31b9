// Stands in for part of the Android framework: android.os (the main Looper and its message queue,
// Handler, Message, AsyncTask, Bundle, Process, Build), android.provider.MediaStore and the support
// library's FileProvider. The host owns the UI thread: it runs the main looper (RunPending,
// RunUntilIdle or Loop); every UI callback of the stand-in goes through that queue.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.OS {

	/// <summary>The UI thread's message queue. The thread that runs it is the UI thread.</summary>
	public sealed class Looper {
		sealed class Item { public DateTime Due; public long Seq; public Handler Owner; public object Token; public Action Run; }

		public static Looper MainLooper { get; } = new Looper ();
		readonly List<Item> queue = new List<Item> ();
		long seq;
		int uiThread = -1;
		volatile bool quit;

		public bool IsCurrentThread => uiThread == -1 || uiThread == Thread.CurrentThread.ManagedThreadId;

		/// <summary>Queues an action for the UI thread, after delayMillis.</summary>
		public void Post (Action action, long delayMillis = 0) => Enqueue (null, null, action, delayMillis);

		internal void Enqueue (Handler owner, object token, Action action, long delayMillis)
		{
			lock (queue) {
				queue.Add (new Item { Due = DateTime.UtcNow.AddMilliseconds (Math.Max (0, delayMillis)), Seq = seq++, Owner = owner, Token = token, Run = action });
				Monitor.PulseAll (queue);
			}
		}

		internal int Remove (Handler owner, object token)
		{
			lock (queue)
				return queue.RemoveAll (i => i.Owner == owner && (token == null || Equals (i.Token, token)));
		}

		internal bool Has (Handler owner, object token)
		{
			lock (queue)
				return queue.Any (i => i.Owner == owner && Equals (i.Token, token));
		}

		Item TakeDue ()
		{
			lock (queue) {
				var now = DateTime.UtcNow;
				var item = queue.Where (i => i.Due <= now).OrderBy (i => i.Due).ThenBy (i => i.Seq).FirstOrDefault ();
				if (item != null)
					queue.Remove (item);
				return item;
			}
		}

		/// <summary>Runs, on the calling thread, every message that is due; returns how many ran.</summary>
		public int RunPending ()
		{
			uiThread = Thread.CurrentThread.ManagedThreadId;
			int n = 0;
			for (Item item; (item = TakeDue ()) != null; n++)
				item.Run ();
			return n;
		}

		/// <summary>
		/// Runs due messages until nothing is due and no AsyncTask is working (delayed messages
		/// further ahead than the timeout do not count); false when the timeout ran out first.
		/// </summary>
		public bool RunUntilIdle (TimeSpan timeout)
		{
			var end = DateTime.UtcNow + timeout;
			while (true) {
				RunPending ();
				lock (queue) {
					var next = queue.Count == 0 ? DateTime.MaxValue : queue.Min (i => i.Due);
					if (AsyncTask.Running == 0 && next > end)
						return true;
					var now = DateTime.UtcNow;
					if (now >= end)
						return false;
					var wait = new [] { next - now, end - now, TimeSpan.FromMilliseconds (50) }.Min ();
					if (wait > TimeSpan.Zero)
						Monitor.Wait (queue, wait);
				}
			}
		}

		/// <summary>Runs the queue on the calling thread until Quit.</summary>
		public void Loop ()
		{
			quit = false;
			while (!quit) {
				RunPending ();
				lock (queue) {
					if (quit) break;
					var next = queue.Count == 0 ? DateTime.UtcNow.AddSeconds (1) : queue.Min (i => i.Due);
					var wait = next - DateTime.UtcNow;
					if (wait > TimeSpan.Zero)
						Monitor.Wait (queue, wait);
				}
			}
		}

		public void Quit ()
		{
			quit = true;
			lock (queue) Monitor.PulseAll (queue);
		}
	}

	public class Handler : Java.Lang.Object {
		public interface ICallback { bool HandleMessage (Message msg); }

		readonly ICallback callback;
		public Handler () { }
		public Handler (ICallback callback) { this.callback = callback; }

		public virtual void HandleMessage (Message msg) => callback?.HandleMessage (msg);

		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) { Looper.MainLooper.Enqueue (this, r, r.Run, delayMillis); return true; }
		public void RemoveCallbacks (Java.Lang.IRunnable r) => Looper.MainLooper.Remove (this, r);
		public bool HasCallbacks (Java.Lang.IRunnable r) => Looper.MainLooper.Has (this, r);
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) => Looper.MainLooper.Remove (this, token);

		public Message ObtainMessage (int what) => new Message { What = what };
		public Message ObtainMessage (int what, Java.Lang.Object obj) => new Message { What = what, Obj = obj };
		public Message ObtainMessage (int what, int arg1, int arg2) => new Message { What = what, Arg1 = arg1, Arg2 = arg2 };
		public Message ObtainMessage (int what, int arg1, int arg2, Java.Lang.Object obj) => new Message { What = what, Arg1 = arg1, Arg2 = arg2, Obj = obj };

		public bool SendMessage (Message msg) => SendMessageDelayed (msg, 0);
		public bool SendMessageDelayed (Message msg, long delayMillis)
		{
			Looper.MainLooper.Enqueue (this, msg, () => HandleMessage (msg), delayMillis);
			return true;
		}
	}

	public sealed class Message : Java.Lang.Object {
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
	}

	public abstract class AsyncTask : Java.Lang.Object {
		static int running;
		/// <summary>Number of tasks whose background part has not yet handed back to the UI thread.</summary>
		public static int Running => running;
		volatile bool cancelled;
		internal bool started;

		public bool IsCancelled => cancelled;
		public bool Cancel (bool mayInterruptIfRunning)
		{
			if (cancelled) return false;
			cancelled = true;
			return true;
		}
		protected virtual void OnPreExecute () { }
		protected virtual void OnCancelled () { }

		/// <summary>OnPreExecute here, work on a worker thread, result through the main looper.</summary>
		protected void Run<T> (Func<T> work, Action<T> done)
		{
			if (started)
				throw new InvalidOperationException ("Cannot execute task: the task has already been executed");
			started = true;
			OnPreExecute ();
			Interlocked.Increment (ref running);
			new Thread (() => {
				T result = default (T);
				ExceptionDispatchInfo error = null;
				try {
					result = work ();
				} catch (Exception e) {
					error = ExceptionDispatchInfo.Capture (e);
				}
				Looper.MainLooper.Post (() => {
					Interlocked.Decrement (ref running);
					error?.Throw ();
					if (cancelled) OnCancelled (); else done (result);
				});
			}) { IsBackground = true, Name = GetType ().Name }.Start ();
		}
	}

	public abstract class AsyncTask<TParams, TProgress, TResult> : AsyncTask {
		protected abstract TResult RunInBackground (params TParams [] @params);
		protected virtual void OnPostExecute (TResult result) { }

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams [] @params)
		{
			Run (() => RunInBackground (@params), OnPostExecute);
			return this;
		}
	}

	public sealed partial class Bundle : Java.Lang.Object {
		internal readonly Dictionary<string, object> Map = new Dictionary<string, object> ();
		public Bundle () { }
		public bool GetBoolean (string key) => Map.TryGetValue (key, out var v) && v is bool b && b;
		public string GetString (string key) => Map.TryGetValue (key, out var v) ? v as string : null;
		public string [] GetStringArray (string key) => Map.TryGetValue (key, out var v) ? v as string [] : null;
		public void PutStringArray (string key, string [] value) => Map [key] = value;
	}

	public static class Process {
		/// <summary>Set once the app killed its own process: the host then ends.</summary>
		public static bool Killed { get; private set; }
		public static int MyPid () => System.Diagnostics.Process.GetCurrentProcess ().Id;
		public static void KillProcess (int pid)
		{
			if (pid != MyPid ()) return;
			Killed = true;
			Android.App.Activity.KillAll ();
			Looper.MainLooper.Quit ();
		}
	}

	public enum BuildVersionCodes { M = 23, Q = 29 }

	public static class Build {
		public static class VERSION {
			/// <summary>The platform level the stand-in plays (Android 10).</summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
		}
	}
}

namespace Android.Provider {
	public static class MediaStore {
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}
}

namespace Android.Support.V4.Content {
	public static class FileProvider {
		/// <summary>A content URI naming the file; the stand-in keeps the file path in it.</summary>
		public static Android.Net.Uri GetUriForFile (Android.Content.Context context, string authority, Java.IO.File file)
			=> Android.Net.Uri.FromPath ("content://" + authority + "/" + System.IO.Path.GetFileName (file.AbsolutePath), file.AbsolutePath);
	}
}
