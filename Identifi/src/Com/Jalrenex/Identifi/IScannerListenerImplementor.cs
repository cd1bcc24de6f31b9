/*
 * Bridges the callbacks declared by IScannerListener to .NET delegates. The constructor creates a
 * matching Java peer object. Each callback on that peer reads its handler field, wraps the
 * arguments it received in an EventArgs object, and calls the handler with the sender given at
 * construction. Each of the 32 public handler fields can be assigned or combined on its own, and a
 * callback whose field is null does nothing. __IsEmpty reports whether no handler is attached at
 * all.
 */
using System;

using Android.Runtime;
using Com.Jalrenex.Identifi;
using Java.Interop;


namespace Com.Jalrenex.Identifi {


	/// <summary>
	/// The registered name must be the same string that the constructor passes to
	/// StartCreateInstance, because the Java object created there is the one whose callbacks reach
	/// this class.
	/// </summary>
	[Register ("mono/com/jalrenex/identifi/scannerListenerImplementor")]
	internal sealed class IScannerListenerImplementor : Java.Lang.Object, IScannerListener {
        /// <summary>
        /// Every handler call passes this as its sender argument. It is set once in the constructor
        /// and never checked, so it may be null.
        /// </summary>
        private object sender;

        /// <summary>
        /// These are public delegate fields, not events, so outside code can assign, combine with
        /// += or clear them directly. A plain = assignment replaces every earlier subscriber of
        /// that callback.
        /// </summary>
        public EventHandler OnCancelFpCaptureHandler;
        public EventHandler OnCancelIrisCaptureHandler;
        public EventHandler OnConnectionHandler;
        public EventHandler OnConnectionTimeOutHandler;
        public EventHandler OnDisconnectionHandler;
        /// <summary>
        /// Callbacks that carry arguments use the generic EventHandler with the matching class from
        /// JavaEventArgs. The properties of that class hold the callback's parameters in the same
        /// order.
        /// </summary>
        public EventHandler<FpCaptureStatusEventArgs> OnFpCaptureStatusHandler;
        public EventHandler<GetBatteryPercentageEventArgs> OnGetBatteryPercentageHandler;
        public EventHandler<GetDeviceSerialNumberEventArgs> OnGetDeviceSerialNumberHandler;
        public EventHandler<GetFirmwareVersionEventArgs> OnGetFirmwareVersionHandler;
        public EventHandler<GetFpPowerStatusEventArgs> OnGetFpPowerStatusHandler;
        public EventHandler<GetIrisPowerStatusEventArgs> OnGetIrisPowerStatusHandler;
        public EventHandler<GetModelNumberEventArgs> OnGetModelNumberHandler;
        public EventHandler<GetNfiqScoreEventArgs> OnGetNfiqScoreHandler;
        public EventHandler<GetPowerOffModeEventArgs> OnGetPowerOffModeHandler;
        public EventHandler<GetReaderDescriptionEventArgs> OnGetReaderDescriptionHandler;
        public EventHandler<GetSegmentedFpImage_RAWEventArgs> OnGetSegmentedFpImage_RAWHandler;
        public EventHandler<GetWSQEncodedFpImageEventArgs> OnGetWSQEncodedFpImageHandler;
        public EventHandler<IrisCaptureStatusEventArgs> OnIrisCaptureStatusHandler;
        public EventHandler<LastFrameEventArgs> OnLastFrameHandler;
        public EventHandler<LastFrameIrisEventArgs> OnLastFrameIrisHandler;
        public EventHandler<LastFrameRolledFpEventArgs> OnLastFrameRolledFpHandler;
        public EventHandler<LastFrameRolledFp_RAWEventArgs> OnLastFrameRolledFp_RAWHandler;
        public EventHandler<LastFrame_RAWEventArgs> OnLastFrame_RAWHandler;
        public EventHandler OnSavedFpImagesClearedHandler;
        public EventHandler OnSetFpPowerOffHandler;
        public EventHandler<SetFpPowerOnEventArgs> OnSetFpPowerOnHandler;
        public EventHandler OnSetIrisPowerOffHandler;
        public EventHandler<SetIrisPowerOnEventArgs> OnSetIrisPowerOnHandler;
        public EventHandler<SetPowerOffModeEventArgs> OnSetPowerOffModeHandler;
        public EventHandler<StreamingEventArgs> OnStreamingHandler;
        public EventHandler<StreamingIrisEventArgs> OnStreamingIrisHandler;
        public EventHandler<StreamingRolledFpEventArgs> OnStreamingRolledFpHandler;
        /// <summary>
        /// The base constructor receives the handle of a new Java object for the no-argument
        /// constructor signature "()V". It takes ownership of that local reference through
        /// TransferLocalRef.
        /// </summary>
        public IScannerListenerImplementor (object sender):base (
            JNIEnv.StartCreateInstance ("mono/com/jalrenex/identifi/scannerListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            // Handle is only available after the base constructor has stored it. The signature
            // must match the one given to StartCreateInstance.
            JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }


        /// <summary>
        /// Parameterless callbacks pass a new EventArgs instance on each call rather than a shared
        /// one. All subscribers in one invocation still receive that same object.
        /// </summary>
        public void OnCancelFpCapture ()
        {
            // Copying the field into a local means the null check and the call use the same
            // delegate, even if another thread clears the field in between. Without the copy, the
            // call could throw NullReferenceException.
            var __h = OnCancelFpCaptureHandler;
            // With no handler attached, the callback is dropped. Nothing is queued for subscribers
            // added later.
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        public void OnCancelIrisCapture ()
        {
            var __h = OnCancelIrisCaptureHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        /// <summary>
        /// An exception thrown by any handler propagates out of this method to whatever invoked the
        /// callback. Later subscribers in the same invocation list are then not called.
        /// </summary>
        public void OnConnection ()
        {
            var __h = OnConnectionHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        public void OnConnectionTimeOut ()
        {
            var __h = OnConnectionTimeOutHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        public void OnDisconnection ()
        {
            var __h = OnDisconnectionHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        /// <summary>
        /// The int is passed through unchanged. For example, OnFpCaptureStatus(2) gives handlers an
        /// FpCaptureStatusEventArgs whose P0 is 2.
        /// </summary>
        public void OnFpCaptureStatus (int p0)
        {
            var __h = OnFpCaptureStatusHandler;
            if (__h != null)
                __h (sender, new FpCaptureStatusEventArgs (p0));
        }


        public void OnGetBatteryPercentage (int p0)
        {
            var __h = OnGetBatteryPercentageHandler;
            if (__h != null)
                __h (sender, new GetBatteryPercentageEventArgs (p0));
        }


        /// <summary>
        /// A null string reaches the handler as a null P0, since nothing is checked here.
        /// </summary>
        public void OnGetDeviceSerialNumber (string p0)
        {
            var __h = OnGetDeviceSerialNumberHandler;
            if (__h != null)
                __h (sender, new GetDeviceSerialNumberEventArgs (p0));
        }


        public void OnGetFirmwareVersion (string p0)
        {
            var __h = OnGetFirmwareVersionHandler;
            if (__h != null)
                __h (sender, new GetFirmwareVersionEventArgs (p0));
        }


        public void OnGetFpPowerStatus (int p0)
        {
            var __h = OnGetFpPowerStatusHandler;
            if (__h != null)
                __h (sender, new GetFpPowerStatusEventArgs (p0));
        }


        public void OnGetIrisPowerStatus (int p0)
        {
            var __h = OnGetIrisPowerStatusHandler;
            if (__h != null)
                __h (sender, new GetIrisPowerStatusEventArgs (p0));
        }


        public void OnGetModelNumber (string p0)
        {
            var __h = OnGetModelNumberHandler;
            if (__h != null)
                __h (sender, new GetModelNumberEventArgs (p0));
        }


        /// <summary>
        /// Both ints keep their order. OnGetNfiqScore(1, 4) produces GetNfiqScoreEventArgs with P0
        /// = 1 and P1 = 4.
        /// </summary>
        public void OnGetNfiqScore (int p0, int p1)
        {
            var __h = OnGetNfiqScoreHandler;
            if (__h != null)
                __h (sender, new GetNfiqScoreEventArgs (p0, p1));
        }


        public void OnGetPowerOffMode (int p0)
        {
            var __h = OnGetPowerOffModeHandler;
            if (__h != null)
                __h (sender, new GetPowerOffModeEventArgs (p0));
        }


        public void OnGetReaderDescription (string p0)
        {
            var __h = OnGetReaderDescriptionHandler;
            if (__h != null)
                __h (sender, new GetReaderDescriptionEventArgs (p0));
        }


        /// <summary>
        /// The array and int are handed on as received. The event args keeps the same array
        /// reference, so a handler that changes its bytes changes them for every later handler of
        /// the same call.
        /// </summary>
        public void OnGetSegmentedFpImage_RAW (byte[] p0, int p1)
        {
            var __h = OnGetSegmentedFpImage_RAWHandler;
            if (__h != null)
                __h (sender, new GetSegmentedFpImage_RAWEventArgs (p0, p1));
        }


        /// <summary>
        /// This follows the same array-plus-int pattern as OnGetSegmentedFpImage_RAW. The int is
        /// never compared with the array's length.
        /// </summary>
        public void OnGetWSQEncodedFpImage (byte[] p0, int p1)
        {
            var __h = OnGetWSQEncodedFpImageHandler;
            if (__h != null)
                __h (sender, new GetWSQEncodedFpImageEventArgs (p0, p1));
        }


        public void OnIrisCaptureStatus (int p0)
        {
            var __h = OnIrisCaptureStatusHandler;
            if (__h != null)
                __h (sender, new IrisCaptureStatusEventArgs (p0));
        }


        /// <summary>
        /// Bitmap arguments are passed on without being copied, recycled or disposed here. What
        /// happens to them after the handlers return is up to the handlers and the caller.
        /// </summary>
        public void OnLastFrame (global::Android.Graphics.Bitmap p0, int p1)
        {
            var __h = OnLastFrameHandler;
            if (__h != null)
                __h (sender, new LastFrameEventArgs (p0, p1));
        }


        /// <summary>
        /// The six arguments map by position: the two bitmaps become P0 and P1, and the four ints
        /// become P2 through P5.
        /// </summary>
        public void OnLastFrameIris (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5)
        {
            var __h = OnLastFrameIrisHandler;
            if (__h != null)
                __h (sender, new LastFrameIrisEventArgs (p0, p1, p2, p3, p4, p5));
        }


        public void OnLastFrameRolledFp (global::Android.Graphics.Bitmap p0, int p1)
        {
            var __h = OnLastFrameRolledFpHandler;
            if (__h != null)
                __h (sender, new LastFrameRolledFpEventArgs (p0, p1));
        }


        public void OnLastFrameRolledFp_RAW (byte[] p0, int p1)
        {
            var __h = OnLastFrameRolledFp_RAWHandler;
            if (__h != null)
                __h (sender, new LastFrameRolledFp_RAWEventArgs (p0, p1));
        }


        public void OnLastFrame_RAW (byte[] p0, int p1)
        {
            var __h = OnLastFrame_RAWHandler;
            if (__h != null)
                __h (sender, new LastFrame_RAWEventArgs (p0, p1));
        }


        public void OnSavedFpImagesCleared ()
        {
            var __h = OnSavedFpImagesClearedHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        public void OnSetFpPowerOff ()
        {
            var __h = OnSetFpPowerOffHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        /// <summary>
        /// OnSetFpPowerOff carries no data, but this callback passes its int on as
        /// SetFpPowerOnEventArgs.P0.
        /// </summary>
        public void OnSetFpPowerOn (int p0)
        {
            var __h = OnSetFpPowerOnHandler;
            if (__h != null)
                __h (sender, new SetFpPowerOnEventArgs (p0));
        }


        public void OnSetIrisPowerOff ()
        {
            var __h = OnSetIrisPowerOffHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }


        public void OnSetIrisPowerOn (int p0)
        {
            var __h = OnSetIrisPowerOnHandler;
            if (__h != null)
                __h (sender, new SetIrisPowerOnEventArgs (p0));
        }


        public void OnSetPowerOffMode (int p0)
        {
            var __h = OnSetPowerOffModeHandler;
            if (__h != null)
                __h (sender, new SetPowerOffModeEventArgs (p0));
        }


        public void OnStreaming (global::Android.Graphics.Bitmap p0)
        {
            var __h = OnStreamingHandler;
            if (__h != null)
                __h (sender, new StreamingEventArgs (p0));
        }


        public void OnStreamingIris (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1)
        {
            var __h = OnStreamingIrisHandler;
            if (__h != null)
                __h (sender, new StreamingIrisEventArgs (p0, p1));
        }


        /// <summary>
        /// For example, OnStreamingRolledFp(bmp, 10, 20) gives StreamingRolledFpEventArgs with P0 =
        /// bmp, P1 = 10 and P2 = 20.
        /// </summary>
        public void OnStreamingRolledFp (global::Android.Graphics.Bitmap p0, int p1, int p2)
        {
            var __h = OnStreamingRolledFpHandler;
            if (__h != null)
                __h (sender, new StreamingRolledFpEventArgs (p0, p1, p2));
        }


        /// <summary>
        /// Returns true only when all 32 handler fields are null; attaching just OnStreamingHandler
        /// makes it false. The argument is used without a null check, so passing null throws
        /// NullReferenceException. The fields are read without a lock, so the result can be stale
        /// if another thread changes handlers at the same time.
        /// </summary>
        internal static bool __IsEmpty (IScannerListenerImplementor value)
        {
            // The && chain stops at the first non-null field. Every handler field must appear in
            // it, otherwise a listener holding only an omitted handler would be reported as empty.
            return 
                value.OnCancelFpCaptureHandler == null &&                
                value.OnCancelIrisCaptureHandler == null &&                
                value.OnConnectionHandler == null &&                
                value.OnConnectionTimeOutHandler == null &&                
                value.OnDisconnectionHandler == null &&                
                value.OnFpCaptureStatusHandler == null &&                
                value.OnGetBatteryPercentageHandler == null &&                
                value.OnGetDeviceSerialNumberHandler == null &&                
                value.OnGetFirmwareVersionHandler == null &&                
                value.OnGetFpPowerStatusHandler == null &&                
                value.OnGetIrisPowerStatusHandler == null &&                
                value.OnGetModelNumberHandler == null &&                
                value.OnGetNfiqScoreHandler == null &&                
                value.OnGetPowerOffModeHandler == null &&                
                value.OnGetReaderDescriptionHandler == null &&                
                value.OnGetSegmentedFpImage_RAWHandler == null &&                
                value.OnGetWSQEncodedFpImageHandler == null &&                
                value.OnIrisCaptureStatusHandler == null &&                
                value.OnLastFrameHandler == null &&                
                value.OnLastFrameIrisHandler == null &&                
                value.OnLastFrameRolledFpHandler == null &&                
                value.OnLastFrameRolledFp_RAWHandler == null &&                
                value.OnLastFrame_RAWHandler == null &&                
                value.OnSavedFpImagesClearedHandler == null &&                
                value.OnSetFpPowerOffHandler == null &&                
                value.OnSetFpPowerOnHandler == null &&                
                value.OnSetIrisPowerOffHandler == null &&                
                value.OnSetIrisPowerOnHandler == null &&                
                value.OnSetPowerOffModeHandler == null &&                
                value.OnStreamingHandler == null &&                
                value.OnStreamingIrisHandler == null &&                
                value.OnStreamingRolledFpHandler == null;

        }
    }
}
