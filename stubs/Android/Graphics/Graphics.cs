// Stands in for part of the Android framework: android.graphics (Bitmap over System.Drawing,
// BitmapFactory, Color, Matrix, typefaces) and android.graphics.drawables.Drawable.
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Graphics {

	public enum TypefaceStyle { Normal = 0, Bold = 1 }

	public sealed class Typeface : Java.Lang.Object { }

	public sealed class ColorSpace { }

	public struct Color {
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public int ToArgb () => argb;
		public static implicit operator int (Color c) => c.argb;
		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		static Color Named (System.Drawing.Color c) => new Color (c.ToArgb ());
		public static Color Gray => Named (System.Drawing.Color.Gray);
		public static Color Green => Named (System.Drawing.Color.Green);
		public static Color LightGray => Named (System.Drawing.Color.LightGray);
		public static Color OrangeRed => Named (System.Drawing.Color.OrangeRed);
		public static Color Red => Named (System.Drawing.Color.Red);
		public static Color White => Named (System.Drawing.Color.White);
		public static Color Yellow => Named (System.Drawing.Color.Yellow);

		/// <summary>#RGB, #ARGB, #RRGGBB or #AARRGGBB.</summary>
		public static Color ParseColor (string colorString)
		{
			var hex = colorString.Trim ().TrimStart ('#');
			// Android's ParseColor accepts only #RRGGBB, #AARRGGBB and some color names; this stub
			// also widens the three- and four-digit forms (#F80 becomes FF8800) and accepts no
			// names.
			if (hex.Length <= 4) hex = string.Concat (hex.Select (c => new string (c, 2)));
			var v = Convert.ToUInt32 (hex, 16);
			return new Color ((int) (hex.Length == 6 ? v | 0xFF000000 : v));
		}

		public override string ToString () => "#" + argb.ToString ("X8");
	}

	public sealed class Matrix : Java.Lang.Object {
		internal float ScaleX = 1, ScaleY = 1;
		/// <summary>
		/// Only scale factors are kept, multiplied in, so no translation, rotation or skew is
		/// tracked as it would be by Android's Matrix.
		/// </summary>
		public bool PreScale (float sx, float sy) { ScaleX *= sx; ScaleY *= sy; return true; }
	}

	public sealed partial class Bitmap {
		public enum CompressFormat { Jpeg = 0, Png = 1 }
		public enum Config { Argb8888 = 5 }

		/// <summary>The pixels.</summary>
		public System.Drawing.Bitmap Image { get; }
		internal Bitmap (System.Drawing.Bitmap image) { Image = image; }

		public int Width => Image.Width;
		public int Height => Image.Height;

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (new System.Drawing.Bitmap (width, height, PixelFormat.Format32bppArgb));

		/// <summary>A part of the source drawn through the matrix (scaling, mirrored for negative factors).</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var part = source.Image.Clone (new System.Drawing.Rectangle (x, y, width, height), PixelFormat.Format32bppArgb);
			var sx = m?.ScaleX ?? 1;
			var sy = m?.ScaleY ?? 1;
			// Mirrored before scaling: libgdiplus leaves a scaled copy's pixels unflipped.
			if (sx < 0 && sy < 0) part.RotateFlip (System.Drawing.RotateFlipType.RotateNoneFlipXY);
			else if (sx < 0) part.RotateFlip (System.Drawing.RotateFlipType.RotateNoneFlipX);
			else if (sy < 0) part.RotateFlip (System.Drawing.RotateFlipType.RotateNoneFlipY);
			// The filter argument is ignored.
			return new Bitmap (new System.Drawing.Bitmap (part, Math.Max (1, (int) Math.Round (width * Math.Abs (sx))), Math.Max (1, (int) Math.Round (height * Math.Abs (sy)))));
		}

		/// <summary>Android's ARGB_8888 buffer holds R, G, B, A bytes per pixel.</summary>
		public void CopyPixelsFromBuffer (Java.Nio.ByteBuffer src)
		{
			var data = Image.LockBits (new System.Drawing.Rectangle (0, 0, Width, Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			try {
				var row = new byte [Width * 4];
				for (int yy = 0; yy < Height; yy++) {
					for (int i = 0; i < row.Length; i += 4) {
						int s = yy * row.Length + i;
						// A buffer too short for the bitmap just stops the fill, leaving the
						// remaining pixels as they were; Android throws when the buffer is not
						// large enough.
						if (s + 3 >= src.Array.Length) break;
						row [i] = src.Array [s + 2];
						row [i + 1] = src.Array [s + 1];
						row [i + 2] = src.Array [s];
						row [i + 3] = src.Array [s + 3];
					}
					Marshal.Copy (row, 0, data.Scan0 + yy * data.Stride, row.Length);
				}
			} finally {
				Image.UnlockBits (data);
			}
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			if (format == CompressFormat.Png) {
				Image.Save (stream, ImageFormat.Png);
				return true;
			}
			var codec = ImageCodecInfo.GetImageEncoders ().First (c => c.FormatID == ImageFormat.Jpeg.Guid);
			var ps = new EncoderParameters (1);
			ps.Param [0] = new EncoderParameter (Encoder.Quality, (long) quality);
			Image.Save (stream, codec, ps);
			return true;
		}
	}

	public static class BitmapFactory {
		/// <summary>The image in the file, or null when it is missing or not an image.</summary>
		public static Bitmap DecodeFile (string pathName) => File.Exists (pathName) ? Decode (File.ReadAllBytes (pathName)) : null;
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => data == null ? null : Decode (data.Skip (offset).Take (length).ToArray ());

		static Bitmap Decode (byte [] bytes)
		{
			try {
				using (var s = new MemoryStream (bytes))
				using (var img = System.Drawing.Image.FromStream (s))
					return new Bitmap (new System.Drawing.Bitmap (img));
			} catch (ArgumentException) {
				return null;
			}
		}
	}
}

namespace Android.Graphics.Drawables {
	/// <summary>A drawable resource: its name and, when the file is an image, its pixels.</summary>
	public class Drawable : Java.Lang.Object {
		internal Drawable (string name, Bitmap bitmap) { Name = name; Bitmap = bitmap; }
		public string Name { get; }
		public Bitmap Bitmap { get; }
	}
}
