// Stands in for part of the Android framework: android.view (View, ViewGroup and layout params,
// touch events, the options menu, LayoutInflater, Window, the soft keyboard manager, view
// animation), android.animation.Animator and android.util.ComplexUnitType. Layouts and menus are
// inflated from the XML files of the app's resource folder at run time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Widget;

namespace Android.Util {
	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }
}

namespace Android.Animation {
	public class Animator : Java.Lang.Object {
		public interface IAnimatorListener {
			void OnAnimationCancel (Animator animation);
			void OnAnimationEnd (Animator animation);
			void OnAnimationRepeat (Animator animation);
			void OnAnimationStart (Animator animation);
		}
	}
}

namespace Android.Views {

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum GravityFlags { Right = 5, CenterVertical = 16, Center = 17 }

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 0x80 }

	public sealed class MotionEvent : Java.Lang.Object {
		readonly float x, y;
		MotionEvent (MotionEventActions action, float x, float y) { ActionMasked = action; this.x = x; this.y = y; }
		/// <summary>A touch event the host makes (tap = Down then Up, swipe = Down, Move, Up).</summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent (action, x, y);
		public MotionEventActions ActionMasked { get; }
		public float GetX () => x;
		public float GetY () => y;
	}

	public sealed class GestureDetector { }

	public sealed class Window : Java.Lang.Object, IBinder {
		public WindowManagerFlags Flags { get; private set; }
		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
	}

	public partial class View : Java.Lang.Object {
		public interface IOnTouchListener { bool OnTouch (View v, MotionEvent e); }

		public sealed class TouchEventArgs : EventArgs {
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		/// <summary>A nominal screen for views whose size is not fixed (no layout pass here).</summary>
		internal const int ScreenWidth = 720, ScreenHeight = 1280;

		readonly Dictionary<int, object> tags = new Dictionary<int, object> ();
		IOnTouchListener touchListener;

		public View (Context context) { Context = context; }

		public Context Context { get; }
		public int Id { get; set; }
		/// <summary>The id's name in the app's Resource.Id (for the host's screen print).</summary>
		public string IdName => Id == 0 ? null : ResourceTable.Name ("Id", Id);
		public ViewGroup Parent { get; internal set; }
		public Resources Resources => Resources.App;
		public bool Enabled { get; set; } = true;
		public bool Clickable { get; set; }
		public bool LongClickable { get; set; }
		public ViewStates Visibility { get; set; }
		public float Alpha { get; set; } = 1;
		public Android.Graphics.Color BackgroundColor { get; private set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public object Tag { get; set; }
		public int ScrollX { get; private set; }
		public int ScrollY { get; private set; }
		/// <summary>The method named by android:onClick in the layout.</summary>
		internal string OnClickMethod;
		/// <summary>
		/// Gives the activity's Window as the token whenever the context is an Activity, unlike
		/// Android, where getWindowToken returns null until the view is attached to a window.
		/// </summary>
		public IBinder WindowToken => (Context as Android.App.Activity)?.Window;

		/// <summary>
		/// Android reports 0 until a measure pass has run, but this stub derives the size: a
		/// positive LayoutParameters size, else the parent's, else the nominal screen. For example,
		/// a child with wrap_content (-2) inside a 300-wide group measures 300.
		/// </summary>
		public int MeasuredWidth => LayoutParameters?.Width > 0 ? LayoutParameters.Width : Parent?.MeasuredWidth ?? ScreenWidth;
		public int MeasuredHeight => LayoutParameters?.Height > 0 ? LayoutParameters.Height : Parent?.MeasuredHeight ?? ScreenHeight;

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;

		public void SetBackgroundColor (Android.Graphics.Color color) => BackgroundColor = color;
		/// <summary>
		/// Padding is dropped in this stub, unlike Android, which stores it and relayouts the view.
		/// </summary>
		public void SetPadding (int left, int top, int right, int bottom) { }
		public void SetTag (int key, object tag) => tags [key] = tag;
		public object GetTag (int key) => tags.TryGetValue (key, out var t) ? t : null;
		public void SetOnTouchListener (IOnTouchListener l) => touchListener = l;
		public void Invalidate () { }
		/// <summary>
		/// Returns true whenever the view is visible, unlike Android, which also needs the view to
		/// be focusable.
		/// </summary>
		public bool RequestFocus () => Visibility == ViewStates.Visible;
		public void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		public View FindViewById (int id) => id == 0 ? null : Find<View> (v => v.Id == id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		/// <summary>This view and its descendants, depth first.</summary>
		public virtual IEnumerable<View> Tree () { yield return this; }
		internal T Find<T> (Func<T, bool> match = null) where T : View => Tree ().OfType<T> ().FirstOrDefault (v => match == null || match (v));

		/// <summary>A click: the Click handlers, else the layout's android:onClick method.</summary>
		public bool PerformClick ()
		{
			if (Click != null) {
				Click (this, EventArgs.Empty);
				return true;
			}
			if (OnClickMethod == null) return false;
			var m = Context.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where (x => x.GetParameters ().Length == 1)
				.FirstOrDefault (x => x.GetCustomAttribute<Java.Interop.ExportAttribute> () is Java.Interop.ExportAttribute a && (a.Name ?? x.Name) == OnClickMethod)
				?? Context.GetType ().GetMethod (OnClickMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new InvalidOperationException ("Could not find method " + OnClickMethod + "(View) in " + Context.GetType ().Name + " for android:onClick");
			try {
				m.Invoke (Context, new object [] { this });
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
			return true;
		}

		/// <summary>A touch from the user: the activity hears of it, then the view's listeners, then the activity's OnTouchEvent.</summary>
		public bool DispatchTouchEvent (MotionEvent e)
		{
			// In Android, View.dispatchTouchEvent neither calls Activity.onUserInteraction nor
			// Activity.onTouchEvent (Activity.dispatchTouchEvent does), and it calls the view's
			// own onTouchEvent. This stub calls both activity methods from the view and has no
			// view onTouchEvent.
			var activity = Context as Android.App.Activity;
			activity?.OnUserInteraction ();
			if (touchListener != null && Enabled && touchListener.OnTouch (this, e)) return true;
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled) return true;
			}
			return activity != null && activity.OnTouchEvent (e);
		}

		/// <summary>The host's tap: touch down and up, then a click unless the touch was taken.</summary>
		public void Tap ()
		{
			bool taken = DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 0, 0, 0));
			taken |= DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, 0, 0, 0));
			if (!taken && Enabled) PerformClick ();
		}
	}

	public class ViewGroup : View {
		public class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		readonly List<View> children = new List<View> ();
		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public virtual void AddView (View child)
		{
			if (child.Parent != null) throw new InvalidOperationException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			children.Add (child);
			child.Parent = this;
		}
		public void RemoveAllViews ()
		{
			foreach (var c in children) c.Parent = null;
			children.Clear ();
		}
		public override IEnumerable<View> Tree () => base.Tree ().Concat (children.ToArray ().SelectMany (c => c.Tree ()));
	}

	public sealed class ViewPropertyAnimator : Java.Lang.Object {
		long duration = 300;
		Android.Animation.Animator.IAnimatorListener listener;

		/// <summary>The animation runs on the UI thread once the chain is set up; its end comes after the duration.</summary>
		internal ViewPropertyAnimator (View view)
		{
			var animator = new Android.Animation.Animator ();
			float? alpha = null;
			Looper.MainLooper.Post (() => listener?.OnAnimationStart (animator));
			Looper.MainLooper.Post (() => {
				if (alpha.HasValue) view.Alpha = alpha.Value;
				listener?.OnAnimationEnd (animator);
			}, duration);
			setAlpha = a => alpha = a;
		}
		readonly Action<float> setAlpha;

		public ViewPropertyAnimator SetDuration (long duration) { this.duration = duration; return this; }
		public ViewPropertyAnimator Alpha (float value) { setAlpha (value); return this; }
		public ViewPropertyAnimator SetListener (Android.Animation.Animator.IAnimatorListener listener) { this.listener = listener; return this; }
	}

	public interface IMenuItem {
		int ItemId { get; }
		string Title { get; }
		bool IsChecked { get; }
		bool IsVisible { get; }
		IMenuItem SetChecked (bool check);
		IMenuItem SetVisible (bool visible);
	}

	public interface IMenu {
		IMenuItem FindItem (int id);
		IReadOnlyList<IMenuItem> Items { get; }
	}

	sealed class MenuItem : Java.Lang.Object, IMenuItem {
		public int ItemId { get; set; }
		public string Title { get; set; }
		public bool IsChecked { get; set; }
		public bool IsVisible { get; set; } = true;
		public IMenuItem SetChecked (bool check) { IsChecked = check; return this; }
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
	}

	sealed class Menu : Java.Lang.Object, IMenu {
		internal readonly List<IMenuItem> items = new List<IMenuItem> ();
		public IReadOnlyList<IMenuItem> Items => items;
		public IMenuItem FindItem (int id) => items.FirstOrDefault (i => i.ItemId == id);
	}

	public sealed class MenuInflater : Java.Lang.Object {
		/// <summary>Adds the &lt;item&gt;s of menu/&lt;name&gt;.xml (groups included).</summary>
		public void Inflate (int menuRes, IMenu menu)
		{
			var root = ResourceTable.Load ("Menu", menuRes);
			// A missing menu file adds nothing in this stub, unlike Android, which throws
			// Resources.NotFoundException.
			if (root == null) return;
			foreach (var e in root.Descendants ().Where (x => x.Name.LocalName == "item"))
				((Menu) menu).items.Add (new MenuItem {
					ItemId = ResourceTable.Id ((string) e.Attribute (ResourceTable.A + "id") ?? ""),
					Title = ResourceTable.Text ((string) e.Attribute (ResourceTable.A + "title")),
					IsChecked = (string) e.Attribute (ResourceTable.A + "checked") == "true",
				});
		}
	}

	public sealed class LayoutInflater : Java.Lang.Object {
		readonly Context context;
		internal LayoutInflater (Context context) { this.context = context; }

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var v = Inflate (context, resource, attachToRoot ? root : null);
			return attachToRoot && root != null ? root : v;
		}

		/// <summary>Builds the views of layout/&lt;name&gt;.xml; an empty frame when the file is missing.</summary>
		internal static View Inflate (Context context, int layout, ViewGroup parent)
		{
			var root = ResourceTable.Load ("Layout", layout);
			// A missing layout gives an empty FrameLayout here, unlike Android, which throws
			// Resources.NotFoundException.
			var view = root == null ? new FrameLayout (context) : Build (context, root, parent);
			if (root == null) parent?.AddView (view);
			return view;
		}

		static readonly Assembly Framework = typeof (View).Assembly;

		static View Build (Context context, XElement e, ViewGroup parent)
		{
			string Attr (string name) => (string) e.Attribute (ResourceTable.A + name);
			var tag = e.Name.LocalName;
			if (tag == "include") {
				var id = ResourceTable.Id ((string) e.Attribute ("layout") ?? "");
				return Inflate (context, id, parent);
			}
			if (tag == "merge") {
				foreach (var c in e.Elements ()) Build (context, c, parent);
				return parent;
			}
			if (tag == "requestFocus") return null;
			var type = (tag.Contains (".") ? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (tag, false)).FirstOrDefault (t => t != null) : null)
				?? new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select (ns => Framework.GetType (ns + tag, false)).FirstOrDefault (t => t != null && typeof (View).IsAssignableFrom (t));
			// A tag that names no known View type becomes a plain ViewGroup, TextView or View in
			// this stub, unlike Android, which throws InflateException.
			var view = type != null ? (View) Activator.CreateInstance (type, context)
				: e.HasElements ? new ViewGroup (context)
				: Attr ("text") != null ? new TextView (context) : new View (context);

			if (Attr ("id") is string idRef) view.Id = ResourceTable.Id (idRef);
			view.OnClickMethod = Attr ("onClick");
			if (Attr ("onClick") != null || Attr ("clickable") == "true") view.Clickable = true;
			if (Attr ("enabled") == "false") view.Enabled = false;
			view.Visibility = Attr ("visibility") == "gone" ? ViewStates.Gone : Attr ("visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			if (view is TextView tv) {
				if (Attr ("text") != null) tv.Text = ResourceTable.Text (Attr ("text"));
				if (Attr ("hint") != null) tv.Hint = ResourceTable.Text (Attr ("hint"));
				if (view is CheckBox cb) cb.Checked = Attr ("checked") == "true";
			}
			if (view is LinearLayout ll)
				ll.Orientation = Attr ("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
			view.LayoutParameters = new LinearLayout.LayoutParams (Size (Attr ("layout_width")), Size (Attr ("layout_height"))) {
				Weight = float.TryParse (Attr ("layout_weight"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var w) ? w : 0,
			};
			parent?.AddView (view);
			if (view is ViewGroup group)
				foreach (var c in e.Elements ()) Build (context, c, group);
			return view;
		}

		static int Size (string value)
		{
			if (value == null || value == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
			if (value == "match_parent" || value == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
			// Keeps only the leading digits, so "48dp" gives 48 with no density scaling, unlike
			// Android, which converts dp and sp to pixels.
			return int.TryParse (new string (value.TakeWhile (char.IsDigit).ToArray ()), out var n) ? n : ViewGroup.LayoutParams.WrapContent;
		}
	}
}

namespace Android.OS {
	public interface IBinder { }
}

namespace Android.Views.InputMethods {

	public enum ImeAction { Done = 6 }

	public enum HideSoftInputFlags { None = 0 }

	public sealed class InputMethodManager : Java.Lang.Object {
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags) => windowToken != null;
	}
}
