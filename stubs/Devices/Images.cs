// Stands in for the sensors' optics: the image file the host names (DeviceSettings) is what the
// sensor sees, read as 8-bit grey pixels of the sensor's size; helpers turn grey pixels into
// Android bitmaps and rate their contrast.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Devices {

	/// <summary>8-bit grey pixels, rows top to bottom.</summary>
	sealed class Grey {
		public readonly int Width, Height;
		public readonly byte[] Pixels;
		Android.Graphics.Bitmap preview;

		public Grey (int width, int height, byte[] pixels) { Width = width; Height = height; Pixels = pixels; }

		public static Grey Blank (int width, int height) => new Grey (width, height, Enumerable.Repeat ((byte) 255, width * height).ToArray ());

		/// <summary>The image in the file scaled to width x height, or null when no file is set or it can't be read.</summary>
		public static Grey Load (string path, int width, int height)
		{
			if (string.IsNullOrEmpty (path) || !File.Exists (path))
				return null;
			try {
				using (var source = Image.FromFile (path))
				using (var copy = new Bitmap (source))
					return From (copy).Scale (width, height);
			} catch (OutOfMemoryException) {   // what GDI+ throws for a file that is no image
				return null;
			}
		}

		/// <summary>Luminance of each pixel.</summary>
		public static Grey From (Bitmap image)
		{
			int w = image.Width, h = image.Height;
			var data = image.LockBits (new Rectangle (0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			var bgra = new byte [w * h * 4];
			for (int y = 0; y < h; y++)
				Marshal.Copy (data.Scan0 + y * data.Stride, bgra, y * w * 4, w * 4);
			image.UnlockBits (data);
			var grey = new byte [w * h];
			for (int i = 0; i < grey.Length; i++)
				grey [i] = (byte) ((bgra [i * 4] * 114 + bgra [i * 4 + 1] * 587 + bgra [i * 4 + 2] * 299) / 1000);
			return new Grey (w, h, grey);
		}

		/// <summary>A part of the image (x, y, width, height).</summary>
		public Grey Crop (int x, int y, int width, int height)
		{
			var part = new byte [width * height];
			for (int row = 0; row < height; row++)
				Buffer.BlockCopy (Pixels, (y + row) * Width + x, part, row * width, width);
			return new Grey (width, height, part);
		}

		/// <summary>Scaled to width x height (nearest pixel).</summary>
		public Grey Scale (int width, int height)
		{
			if (width == Width && height == Height)
				return this;
			var scaled = new byte [width * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					scaled [y * width + x] = Pixels [y * Height / height * Width + x * Width / width];
			return new Grey (width, height, scaled);
		}

		/// <summary>The rows in reverse order (bottom row first).</summary>
		public byte[] BottomUp ()
		{
			var rows = new byte [Pixels.Length];
			for (int row = 0; row < Height; row++)
				Buffer.BlockCopy (Pixels, row * Width, rows, (Height - 1 - row) * Width, Width);
			return rows;
		}

		public Android.Graphics.Bitmap ToBitmap ()
		{
			var rgba = new byte [Pixels.Length * 4];
			for (int i = 0; i < Pixels.Length; i++) {
				rgba [i * 4] = rgba [i * 4 + 1] = rgba [i * 4 + 2] = Pixels [i];
				rgba [i * 4 + 3] = 255;
			}
			var bitmap = Android.Graphics.Bitmap.CreateBitmap (Width, Height, Android.Graphics.Bitmap.Config.Argb8888);
			bitmap.CopyPixelsFromBuffer (Java.Nio.ByteBuffer.Wrap (rgba));
			return bitmap;
		}

		/// <summary>
		/// The bitmap of this image at the given size, made once: live frames show the same pixels
		/// again and again (every Java bitmap stays in the Java VM stand-in's table).
		/// </summary>
		public Android.Graphics.Bitmap Preview (int width, int height)
		{
			var bitmap = preview;
			if (bitmap == null || bitmap.Width != width || bitmap.Height != height)
				preview = bitmap = Scale (width, height).ToBitmap ();
			return bitmap;
		}

		/// <summary>Standard deviation of the grey levels (0 for a blank image).</summary>
		public double Contrast ()
		{
			double mean = Pixels.Average (p => (double) p);
			return Math.Sqrt (Pixels.Average (p => (p - mean) * (p - mean)));
		}
	}
}
