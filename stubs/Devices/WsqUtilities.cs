// Stands in for the NBIS WSQ fingerprint compressor (Com.Quarobex.NbisUtilities.WsqUtilities). No
// package here does WSQ, so the "compressed" image is the bitmap's 8-bit grey pixels, packed
// uncompressed: width and height as 4-byte little-endian ints, then one byte per pixel, rows top to
// bottom. The bit rate is not used.
using System.IO;

namespace Com.Quarobex.NbisUtilities {

	public static class WsqUtilities {
		public static byte[] Compress (Android.Graphics.Bitmap bitmap, float bitRate) => Devices.WsqPacking.Pack (Devices.Grey.From (bitmap.Image));
	}
}

namespace Devices {
	static class WsqPacking {
		public static byte[] Pack (Grey image)
		{
			var stream = new MemoryStream ();
			var writer = new BinaryWriter (stream);
			writer.Write (image.Width);
			writer.Write (image.Height);
			writer.Write (image.Pixels);
			return stream.ToArray ();
		}
	}
}
