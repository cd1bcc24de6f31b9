// Stands in for the thread a device's Java SDK raises its callbacks on: one serial worker per
// device, so a callback never runs inside the call that caused it and the app's handlers can
// chain the next device call from inside each callback.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Devices {

	sealed class DeviceThread {
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();

		public DeviceThread (string name)
		{
			new Thread (Run) { IsBackground = true, Name = name }.Start ();
		}

		public void Post (Action job) => queue.Add (job);

		public void Post (Action job, int delayMillis) => Task.Delay (delayMillis).ContinueWith (t => Post (job));

		/// <summary>Calls a listener's Java method later, on this thread.</summary>
		public void Raise (object listener, string name, string sig, params object[] args)
		{
			if (listener != null)
				Post (() => JavaVm.CallJava (listener, name, sig, args));
		}

		void Run ()
		{
			foreach (var job in queue.GetConsumingEnumerable ()) {
				try {
					job ();
				} catch (Exception e) {
					// an exception escaping a Java callback ends up in the log, the thread lives on
					Console.Error.WriteLine (Thread.CurrentThread.Name + ": " + e);
				}
			}
		}
	}
}
