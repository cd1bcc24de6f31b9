/*
 * Defines read-only argument holders for the listener callbacks. Each class takes the callback's
 * parameters in its constructor, stores them in private fields, and exposes them through get-only
 * properties named P0, P1 and so on in parameter order. Callbacks without parameters use plain
 * EventArgs, so only callbacks that carry data have a class here. No class validates, copies or
 * converts its input.
 */
using System;
using Android.Graphics;

namespace Com.Jalrenex.Identifi {
    /// <summary>
    /// P0 returns exactly the int passed in, including negative values, since no range is enforced.
    /// </summary>
    public class FpCaptureStatusEventArgs : EventArgs {


        /// <summary>
        /// The field is written only here and the property has no setter, so P0 cannot change after
        /// construction.
        /// </summary>
        public FpCaptureStatusEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    public class GetBatteryPercentageEventArgs : EventArgs {


        public GetBatteryPercentageEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// String payloads are stored as given, so a null or empty string reaches P0 unchanged.
    /// </summary>
    public class GetDeviceSerialNumberEventArgs : EventArgs {


        public GetDeviceSerialNumberEventArgs(string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }
    public class GetFirmwareVersionEventArgs : EventArgs {


        public GetFirmwareVersionEventArgs(string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// Like the other single-int classes, this one keeps the value without interpreting it.
    /// GetFpPowerStatusEventArgs(1) simply yields P0 = 1.
    /// </summary>
    public class GetFpPowerStatusEventArgs : EventArgs {


        public GetFpPowerStatusEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    public class GetIrisPowerStatusEventArgs : EventArgs {


        public GetIrisPowerStatusEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    public class GetModelNumberEventArgs : EventArgs {


        public GetModelNumberEventArgs(string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// The two ints keep their positions: GetNfiqScoreEventArgs(3, 1) has P0 = 3 and P1 = 1.
    /// Swapping the constructor arguments would silently swap them for handlers.
    /// </summary>
    public class GetNfiqScoreEventArgs : EventArgs {


        public GetNfiqScoreEventArgs(int p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    public class GetPowerOffModeEventArgs : EventArgs {


        public GetPowerOffModeEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    public class GetReaderDescriptionEventArgs : EventArgs {


        public GetReaderDescriptionEventArgs(string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// The byte array is stored by reference, so P0 returns the very array passed to the
    /// constructor. Changes one handler makes through it are visible to others reading the same
    /// event args. P1 is a separate int that the class never compares with the array's length.
    /// </summary>
    public class GetSegmentedFpImage_RAWEventArgs : EventArgs {


        public GetSegmentedFpImage_RAWEventArgs(byte[] p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private byte[] p0;
        public byte[] P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    /// <summary>
    /// Has the same layout as the raw segmented class: an array reference in P0 and an int in P1,
    /// with nothing tying them together.
    /// </summary>
    public class GetWSQEncodedFpImageEventArgs : EventArgs {


        public GetWSQEncodedFpImageEventArgs(byte[] p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private byte[] p0;
        public byte[] P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    public class IrisCaptureStatusEventArgs : EventArgs {


        public IrisCaptureStatusEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// The Bitmap is kept by reference and never disposed here. A handler that disposes or recycles
    /// it affects every other reader of P0.
    /// </summary>
    public class LastFrameEventArgs : EventArgs {


        public LastFrameEventArgs(Android.Graphics.Bitmap p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private Android.Graphics.Bitmap p0;
        public Android.Graphics.Bitmap P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    /// <summary>
    /// Constructor order decides property order. LastFrameIrisEventArgs(a, b, 5, 6, 7, 8) gives P0
    /// = a, P1 = b, P2 = 5, P3 = 6, P4 = 7 and P5 = 8.
    /// </summary>
    public class LastFrameIrisEventArgs : EventArgs {


        public LastFrameIrisEventArgs(Android.Graphics.Bitmap p0, Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.p4 = p4;
            this.p5 = p5;
        }

        private Android.Graphics.Bitmap p0;
        public Android.Graphics.Bitmap P0 {
            get { return p0; }
        }
        private Android.Graphics.Bitmap p1;
        public Android.Graphics.Bitmap P1 {
            get { return p1; }
        }
        private int p2;
        public int P2 {
            get { return p2; }
        }
        private int p3;
        public int P3 {
            get { return p3; }
        }
        private int p4;
        public int P4 {
            get { return p4; }
        }
        private int p5;
        public int P5 {
            get { return p5; }
        }
    }
    public class LastFrameRolledFpEventArgs : EventArgs {


        public LastFrameRolledFpEventArgs(Android.Graphics.Bitmap p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private Android.Graphics.Bitmap p0;
        public Android.Graphics.Bitmap P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    /// <summary>
    /// P0 is the caller's array itself rather than a snapshot, so it reflects any later writes made
    /// to that array.
    /// </summary>
    public class LastFrameRolledFp_RAWEventArgs : EventArgs {


        public LastFrameRolledFp_RAWEventArgs(byte[] p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private byte[] p0;
        public byte[] P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    public class LastFrame_RAWEventArgs : EventArgs {


        public LastFrame_RAWEventArgs(byte[] p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private byte[] p0;
        public byte[] P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
    }
    /// <summary>
    /// The int is stored unchanged with no range check. SetFpPowerOnEventArgs(0) yields P0 = 0.
    /// </summary>
    public class SetFpPowerOnEventArgs : EventArgs {


        public SetFpPowerOnEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    public class SetIrisPowerOnEventArgs : EventArgs {


        public SetIrisPowerOnEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// The same int is stored for this power-off-mode setting as for the matching get class, with
    /// neither checking it.
    /// </summary>
    public class SetPowerOffModeEventArgs : EventArgs {


        public SetPowerOffModeEventArgs(int p0)
        {
            this.p0 = p0;
        }

        private int p0;
        public int P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// Holds a single Bitmap and nothing else. P0 is null if the caller passed null.
    /// </summary>
    public class StreamingEventArgs : EventArgs {


        public StreamingEventArgs(Android.Graphics.Bitmap p0)
        {
            this.p0 = p0;
        }

        private Android.Graphics.Bitmap p0;
        public Android.Graphics.Bitmap P0 {
            get { return p0; }
        }
    }
    /// <summary>
    /// The two bitmap references are independent and neither is checked against the other. If both
    /// arguments are the same object, P0 and P1 are that same object.
    /// </summary>
    public class StreamingIrisEventArgs : EventArgs {


        public StreamingIrisEventArgs(Android.Graphics.Bitmap p0, Android.Graphics.Bitmap p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private Android.Graphics.Bitmap p0;
        public Android.Graphics.Bitmap P0 {
            get { return p0; }
        }
        private Android.Graphics.Bitmap p1;
        public Android.Graphics.Bitmap P1 {
            get { return p1; }
        }
    }
    /// <summary>
    /// Holds one bitmap and two ints in order. For example, (bmp, 10, 20) gives P0 = bmp, P1 = 10
    /// and P2 = 20.
    /// </summary>
    public class StreamingRolledFpEventArgs : EventArgs {


        public StreamingRolledFpEventArgs(Android.Graphics.Bitmap p0, int p1, int p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        private Android.Graphics.Bitmap p0;
        public Android.Graphics.Bitmap P0 {
            get { return p0; }
        }
        private int p1;
        public int P1 {
            get { return p1; }
        }
        private int p2;
        public int P2 {
            get { return p2; }
        }
    }
}
