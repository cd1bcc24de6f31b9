/*
 * Wraps a Java image object with three kinds of members. A constructor lets the runtime attach a
 * managed peer to an existing Java handle. Two int fields are read live from Java. Bitmap
 * conversions return Android Bitmap objects. Each conversion caches a method id on class_ref,
 * makes a virtual call for the exact bound type or a nonvirtual call on ThresholdClass for managed
 * subclasses, and hands the returned local reference to a managed Bitmap. The static connectors
 * and n_ entry points let Java calls reach managed overrides of these methods.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	public partial class IBScanDevice {

		/// <summary>
		/// The members of ImageData that IBScanDevice.ImageEnums.cs uses without declaring, and the ones the
		/// app calls: the wrapping constructor, the image size fields and the plain bitmap methods.
		/// Like the overloads in IBScanDevice.ImageEnums.cs, ids are looked up on class_ref.
		/// </summary>
		public partial class ImageData {

			static Delegate cb_toBitmap;
			static IntPtr id_toBitmap;
			static Delegate cb_toBitmapScaled_II;
			static IntPtr id_toBitmapScaled_II;
			static Delegate cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I;
			static IntPtr id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I;
			static Delegate cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ;
			static IntPtr id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IZZZ;
			static Delegate cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ;
			static IntPtr id_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IIZZZ;
			/// <summary>
			/// Field ids for the Java width and height fields, found on first read and then reused.
			/// </summary>
			static IntPtr width_jfieldId;
			static IntPtr height_jfieldId;

			/// <summary>
			/// Used by the runtime to wrap an existing Java object; transfer says whether the peer
			/// takes over javaReference or only borrows it.
			/// </summary>
			protected ImageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("width")]
			public int Width {
				get {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					// Reads the Java field on every access, so the value always reflects the Java
					// object. Each read is a JNI call, so copy the value to a local before using
					// it in a loop.
					return JNIEnv.GetIntField (Handle, width_jfieldId);
				}
			}

			[Register ("height")]
			public int Height {
				get {
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					// Same as Width, with its own cached field id.
					return JNIEnv.GetIntField (Handle, height_jfieldId);
				}
			}

			static Delegate GetToBitmapHandler ()
			{
				if (cb_toBitmap == null)
					cb_toBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBitmap);
				return cb_toBitmap;
			}

			static IntPtr n_ToBitmap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the managed Bitmap back to Java as a new local reference, which serves as
				// the JNI return value.
				return JNIEnv.ToLocalJniHandle (__this.ToBitmap ());
			}

			[global::Android.Runtime.Register ("toBitmap", "()Landroid/graphics/Bitmap;", "GetToBitmapHandler")]
			public virtual unsafe global::Android.Graphics.Bitmap ToBitmap ()
			{
				if (id_toBitmap == IntPtr.Zero)
					id_toBitmap = JNIEnv.GetMethodID (class_ref, "toBitmap", "()Landroid/graphics/Bitmap;");
				// TransferLocalRef gives the returned local reference to the managed Bitmap, which
				// then owns it and releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_toBitmap), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetToBitmapScaled_IIHandler ()
			{
				if (cb_toBitmapScaled_II == null)
					cb_toBitmapScaled_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ToBitmapScaled_II);
				return cb_toBitmapScaled_II;
			}

			/// <summary>
			/// The two limits arrive as plain ints and are passed straight to the managed method.
			/// </summary>
			static IntPtr n_ToBitmapScaled_II (IntPtr jnienv, IntPtr native__this, int nMaxWidth, int nMaxHeight)
			{
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToBitmapScaled (nMaxWidth, nMaxHeight));
			}

			/// <summary>
			/// The image scaled to fit within nMaxWidth by nMaxHeight.
			/// </summary>
			[global::Android.Runtime.Register ("toBitmapScaled", "(II)Landroid/graphics/Bitmap;", "GetToBitmapScaled_IIHandler")]
			public virtual unsafe global::Android.Graphics.Bitmap ToBitmapScaled (int nMaxWidth, int nMaxHeight)
			{
				if (id_toBitmapScaled_II == IntPtr.Zero)
					id_toBitmapScaled_II = JNIEnv.GetMethodID (class_ref, "toBitmapScaled", "(II)Landroid/graphics/Bitmap;");
				// Two int slots in signature order: width limit first, then height limit.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (nMaxWidth);
				__args [1] = new JValue (nMaxHeight);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_toBitmapScaled_II, __args), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toBitmapScaled", "(II)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector named by the four-argument ToBitmapScaled overload in IBScanDevice.ImageEnums.cs.
			/// </summary>
			static Delegate GetToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_IHandler ()
			{
				if (cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I == null)
					cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_ToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I);
				return cb_toBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I;
			}

			/// <summary>
			/// Shape of this entry point: env, this, two ints, a RollingState handle and an int,
			/// returning an object handle. The RollingState peer is borrowed, not owned.
			/// </summary>
			static IntPtr n_ToBitmapScaled_IILcom_quarobex_ibscanultimate_IBScanDevice_RollingState_I (IntPtr jnienv, IntPtr native__this, int nMaxWidth, int nMaxHeight, IntPtr native_rollingState, int imageQualityThreshold)
			{
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState rollingState = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.RollingState> (native_rollingState, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToBitmapScaled (nMaxWidth, nMaxHeight, rollingState, imageQualityThreshold));
			}
		}
	}
}
