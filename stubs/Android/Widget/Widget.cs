// Stands in for part of the Android framework: android.widget (text, buttons, images, layouts,
// lists and spinners with their adapters, toasts). Views keep their state for the host to print;
// the host acts through PerformClick/Tap, Text, SetSelection and TouchRow.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget {

	public enum Orientation { Horizontal = 0, Vertical = 1 }

	public enum ToastLength { Short = 0, Long = 1 }

	public sealed class Toast : Java.Lang.Object {
		/// <summary>Every toast shown, oldest first (the host prints and clears them).</summary>
		public static readonly List<string> Shown = new List<string> ();
		readonly string text;
		Toast (string text) { this.text = text; }
		/// <summary>
		/// The context and duration are ignored here, and Show only appends the text to Shown,
		/// whereas Android draws the toast on screen for the short or long time.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public void Show () { lock (Shown) Shown.Add (text); }
	}

	public class TextView : View {
		public enum BufferType { Normal = 0 }

		public sealed class EditorActionEventArgs : EventArgs {
			public EditorActionEventArgs (bool handled, ImeAction actionId) { Handled = handled; ActionId = actionId; }
			public bool Handled { get; set; }
			public ImeAction ActionId { get; }
		}

		public TextView (Context context) : base (context) { }

		public string Text { get; set; } = "";
		public string Hint { get; set; }
		/// <summary>The error shown on the field (SetError), or null.</summary>
		public string Error { get; private set; }
		public GravityFlags Gravity { get; set; }
		public float TextSize { get; set; } = 14;
		public Color TextColor { get; private set; }
		public TypefaceStyle TypefaceStyle { get; private set; }
		public int Lines { get; private set; }

		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetText (string text) => Text = text ?? "";
		public void SetText (string text, BufferType type) => SetText (text);
		public void SetError (string error, Drawable icon) => Error = string.IsNullOrEmpty (error) ? null : error;
		public void SetLines (int lines) => Lines = lines;
		public void SetTextColor (Color color) => TextColor = color;
		/// <summary>
		/// The unit is ignored, so TextSize keeps the number as given, whereas Android converts it
		/// by the unit and then reports the text size in pixels.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;
		/// <summary>
		/// Only the style is kept and the typeface is dropped, whereas Android applies the typeface
		/// together with the style.
		/// </summary>
		public void SetTypeface (Typeface tf, TypefaceStyle style) => TypefaceStyle = style;

		/// <summary>The host presses the keyboard's action key (Done...) in this field.</summary>
		public bool OnEditorAction (ImeAction action)
		{
			var args = new EditorActionEventArgs (true, action);
			EditorAction?.Invoke (this, args);
			return EditorAction != null && args.Handled;
		}
	}

	public class EditText : TextView { public EditText (Context context) : base (context) { } }
	public class Button : TextView { public Button (Context context) : base (context) { } }
	public class CheckBox : Button {
		public CheckBox (Context context) : base (context) { Click += (s, e) => Checked = !Checked; }
		public bool Checked { get; set; }
	}
	public class ProgressBar : View { public ProgressBar (Context context) : base (context) { } }
	public class Space : View { public Space (Context context) : base (context) { } }

	public class ImageView : View {
		public enum ScaleType { FitCenter = 3 }

		public ImageView (Context context) : base (context) { }
		public Bitmap Bitmap { get; private set; }
		public Drawable Drawable { get; private set; }
		public ScaleType ImageScaleType { get; private set; }

		public void SetImageBitmap (Bitmap bm) { Bitmap = bm; Drawable = null; }
		public void SetImageDrawable (Drawable drawable) { Drawable = drawable; Bitmap = null; }
		public void SetScaleType (ScaleType scaleType) => ImageScaleType = scaleType;
	}
	public class ImageButton : ImageView { public ImageButton (Context context) : base (context) { } }

	public class LinearLayout : ViewGroup {
		public new class LayoutParams : ViewGroup.LayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
			public float Weight { get; set; }
			public int LeftMargin, TopMargin, RightMargin, BottomMargin;
			public void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}

		public LinearLayout (Context context) : base (context) { }
		public Orientation Orientation { get; set; }
		public GravityFlags Gravity { get; private set; }
		public void SetGravity (GravityFlags gravity) => Gravity = gravity;
	}

	public class FrameLayout : ViewGroup {
		public new class LayoutParams : ViewGroup.LayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
		}
		public FrameLayout (Context context) : base (context) { }
	}

	public class ScrollView : FrameLayout { public ScrollView (Context context) : base (context) { } }

	public class GridLayout : ViewGroup {
		public GridLayout (Context context) : base (context) { }
		public int ColumnCount { get; set; }
		public int RowCount { get; set; }
		public bool UseDefaultMargins { get; set; }
	}

	public abstract class BaseAdapter : Java.Lang.Object {
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		/// <summary>The item as the adapter holds it (SelectedItem).</summary>
		internal virtual object ItemAt (int position) => GetItem (position);
		/// <summary>Views ask the adapter again each time they are drawn, so there is nothing to refresh.</summary>
		public void NotifyDataSetChanged () { }
	}

	public class ArrayAdapter : BaseAdapter {
		readonly System.Collections.IList items;
		internal ArrayAdapter (Context context, System.Collections.IList items) { Context = context; this.items = items; }
		public Context Context { get; }
		public int DropDownViewResource { get; private set; }

		public override int Count => items.Count;
		internal override object ItemAt (int position) => items [position];
		public override Java.Lang.Object GetItem (int position) => items [position] as Java.Lang.Object ?? new Java.Lang.Object (JavaVm.HandleOf (items [position]), JniHandleOwnership.DoNotTransfer);
		public override long GetItemId (int position) => position;
		public override View GetView (int position, View convertView, ViewGroup parent) => new TextView (Context) { Text = items [position]?.ToString () ?? "" };
		public int GetPosition (object item) => items.IndexOf (item);
		public void SetDropDownViewResource (int resource) => DropDownViewResource = resource;
	}

	public class ArrayAdapter<T> : ArrayAdapter {
		/// <summary>
		/// The resource id is ignored, and GetView always gives a plain TextView, whereas Android
		/// inflates each row from that layout resource.
		/// </summary>
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, (System.Collections.IList) objects) { }
	}

	public class AdapterView : ViewGroup {
		public sealed class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
		public sealed class ItemSelectedEventArgs : EventArgs {
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
		public sealed class NothingSelectedEventArgs : EventArgs { }

		public const int InvalidPosition = -1;

		BaseAdapter adapter;
		int selected = -1, notified = -1;

		public AdapterView (Context context) : base (context) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler<NothingSelectedEventArgs> NothingSelected;

		public BaseAdapter Adapter {
			get => adapter;
			set { adapter = value; notified = -1; SetSelection (value != null && value.Count > 0 && this is Spinner ? 0 : -1); }
		}
		public int SelectedItemPosition => adapter != null && selected < adapter.Count ? selected : -1;
		public object SelectedItem => SelectedItemPosition < 0 ? null : adapter.ItemAt (SelectedItemPosition);

		/// <summary>The row view for a position, as the adapter makes it.</summary>
		public View GetRow (int position) => adapter.GetView (position, null, this);

		/// <summary>Selects a position; the ItemSelected listener hears of a change on the UI thread.</summary>
		public void SetSelection (int position)
		{
			selected = position;
			Looper.MainLooper.Post (() => {
				int now = SelectedItemPosition;
				if (now == notified) return;
				notified = now;
				if (now < 0) NothingSelected?.Invoke (this, new NothingSelectedEventArgs ());
				else ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, GetRow (now), now, adapter.GetItemId (now)));
			});
		}

		/// <summary>The host taps a row.</summary>
		public bool PerformItemClick (int position)
		{
			(Context as Android.App.Activity)?.OnUserInteraction ();
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, GetRow (position), position, adapter.GetItemId (position)));
			return ItemClick != null;
		}
	}

	public class Spinner : AdapterView { public Spinner (Context context) : base (context) { } }

	public class ListView : AdapterView {
		/// <summary>The rows lie one under the other from the top, this high each (no layout pass or scrolling here).</summary>
		const int RowHeight = 100;

		public ListView (Context context) : base (context) { }
		public int DividerHeight { get; set; }

		public int PointToPosition (int x, int y) => y >= 0 && y / RowHeight < (Adapter?.Count ?? 0) ? y / RowHeight : InvalidPosition;

		/// <summary>The host's finger on a row: down near its left edge, moved dx to the right, up. One that stays put and that no listener takes taps the row (false: the list takes no taps).</summary>
		public bool TouchRow (int position, float dx)
		{
			float x = 10, y = position * RowHeight + RowHeight / 2;
			bool taken = DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, 0));
			if (dx != 0) taken |= DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Move, x + dx, y, 0));
			taken |= DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, x + dx, y, 0));
			// A tap here calls PerformItemClick straight away, unlike Android, where a list also
			// plays the click sound and first checks that the touch up falls on the same row.
			return taken || dx != 0 || PerformItemClick (position);
		}
	}
}
