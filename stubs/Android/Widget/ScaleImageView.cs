// Stands in for MonoDroidToolkit's ScaleImageView (a zoomable ImageView from a library that has no
// package): the image's zoom and offset in the view, zoomed to the largest zoom at a point and
// kept inside the view.
using System;
using Android.Content;
using Android.Widget;

namespace MonoDroidToolkit {
	public class ScaleImageView : ImageView {
		/// <summary>The largest zoom; 1 is the image fitted to the view.</summary>
		public const float MaxScale = 5;

		public ScaleImageView (Context context) : base (context) { }

		public float Scale { get; private set; } = 1;
		public float OffsetX { get; private set; }
		public float OffsetY { get; private set; }
		public event EventHandler LongClick;

		public bool PerformLongClick ()
		{
			if (LongClick == null) return false;
			LongClick (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Zooms in to MaxScale keeping the image point under (x, y) of the view in place.</summary>
		public void MaxZoomTo (int x, int y)
		{
			float f = MaxScale / Scale;
			OffsetX = x - (x - OffsetX) * f;
			OffsetY = y - (y - OffsetY) * f;
			Scale = MaxScale;
		}

		/// <summary>Moves the zoomed image back so that it covers the view (centred where it is smaller).</summary>
		public void Cutting ()
		{
			OffsetX = Clamp (OffsetX, MeasuredWidth * Scale, MeasuredWidth);
			OffsetY = Clamp (OffsetY, MeasuredHeight * Scale, MeasuredHeight);
		}

		static float Clamp (float offset, float image, float view) =>
			image <= view ? (view - image) / 2 : Math.Max (view - image, Math.Min (0, offset));
	}
}
