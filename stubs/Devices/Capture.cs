// Stands in for a scanner's live capture loop: a frame every FrameMillis on the device's thread.
// The sensor sees nothing (blank frames) until the host names an image file; then it sees that
// image for SteadyFrames preview frames and the capture ends with it as the last frame.
using System;

namespace Devices {

	sealed class Capture {
		public const int FrameMillis = 100, SteadyFrames = 3;
		readonly DeviceThread thread;
		readonly Func<Grey> sensor;
		readonly Grey blank;
		readonly Func<Grey, bool> preview;
		readonly Action<Grey> last;
		volatile bool done;

		/// <param name="preview">shows a frame; false when nobody received it (it doesn't count)</param>
		public Capture (DeviceThread thread, Func<Grey> sensor, Grey blank, Func<Grey, bool> preview, Action<Grey> last)
		{
			this.thread = thread;
			this.sensor = sensor;
			this.blank = blank;
			this.preview = preview;
			this.last = last;
			thread.Post (() => Frame (null, 0));
		}

		public bool Active => !done;

		public void Stop () => done = true;

		void Frame (Grey image, int steady)
		{
			if (done)
				return;
			image = image ?? sensor ();
			if (image != null && steady >= SteadyFrames) {
				done = true;
				last (image);
				return;
			}
			if (preview (image ?? blank) && image != null)
				steady++;
			thread.Post (() => Frame (image, steady), FrameMillis);
		}
	}
}
