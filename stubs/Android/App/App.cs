// Stands in for part of the Android framework: android.app (Activity and its lifecycle, the stack
// of live activities, results between activities, ActionBar tabs, dialogs). All lifecycle calls
// run on the UI thread through the main Looper, which the host runs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }
}

namespace Android.App {

	public enum Result { Canceled = 0, Ok = -1 }

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ActivityAttribute : Attribute {
		public ConfigChanges ConfigurationChanges { get; set; }
		public string Icon { get; set; }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Name { get; set; }
		public Type ParentActivity { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Theme { get; set; }
	}

	public sealed class Application : Context {
		public static Context Context { get; } = new Application ();
	}

	public class Fragment : Java.Lang.Object { }

	public partial class Activity : Context {
		static readonly List<Activity> stack = new List<Activity> ();
		/// <summary>The live activities, bottom first; the host shows the last one.</summary>
		public static IReadOnlyList<Activity> Stack { get { lock (stack) return stack.ToArray (); } }
		public static Activity Top { get { lock (stack) return stack.LastOrDefault (); } }

		Activity caller;
		int requestCode = -1;
		Result resultCode = Result.Canceled;
		Intent resultData;
		bool resumed;
		ActionBar actionBar;
		Window window;
		IMenu menu;

		public Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get; private set; }
		/// <summary>The root of the content view (SetContentView).</summary>
		public View ContentView { get; private set; }
		public ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar ());
		public Window Window => window ?? (window = new Window ());
		public MenuInflater MenuInflater => new MenuInflater ();

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) { }
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual void OnUserInteraction () { }
		public virtual Java.Lang.Object OnRetainNonConfigurationInstance () => null;
		public virtual void OnConfigurationChanged (Configuration newConfig) { }

		public void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (this, layoutResID, null));
		internal void SetContentView (View view) { ContentView = view; view.Parent = null; }
		public View FindViewById (int id) => ContentView?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void RunOnUiThread (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread) action (); else Looper.MainLooper.Post (action);
		}

		/// <summary>The user allows every permission asked for; the answer comes back on the UI thread.</summary>
		public void RequestPermissions (string [] permissions, int requestCode)
		{
			// Every permission is granted at once in this stub, unlike Android, where the system
			// asks the user and any permission may come back denied.
			Grant (permissions);
			Looper.MainLooper.Post (() => OnRequestPermissionsResult (requestCode, permissions, permissions.Select (p => Permission.Granted).ToArray ()));
		}

		/// <summary>The host opens the options menu: created once (again after InvalidateOptionsMenu), prepared each time.</summary>
		public IMenu OpenOptionsMenu ()
		{
			if (menu == null) {
				var m = new Menu ();
				if (!OnCreateOptionsMenu (m)) return null;
				menu = m;
			}
			return OnPrepareOptionsMenu (menu) ? menu : null;
		}

		public void InvalidateOptionsMenu () => menu = null;

		/// <summary>The host picks an item of the options menu, or the action bar's up arrow (Android.Resource.Id.Home).</summary>
		public bool SelectOptionsItem (int itemId)
		{
			OnUserInteraction ();
			var item = itemId == Android.Resource.Id.Home ? new MenuItem { ItemId = itemId } : (menu ?? OpenOptionsMenu ())?.FindItem (itemId);
			return item != null && OnOptionsItemSelected (item);
		}

		public void SetResult (Result resultCode) => SetResult (resultCode, null);
		public void SetResult (Result resultCode, Intent data)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		public void StartActivityForResult (Intent intent, int requestCode) => Launch (intent, this, requestCode);

		internal static void Launch (Intent intent, Activity caller, int requestCode)
		{
			// An intent with no component is not resolved to another app here, unlike Android. It
			// waits in Intent.External until the host answers it through CompleteExternal.
			if (intent.Component == null) {
				intent.Requester = caller;
				intent.RequestCode = requestCode;
				lock (Intent.External) Intent.External.Add (intent);
				return;
			}
			var copy = intent.Parcel ();
			Looper.MainLooper.Post (() => {
				var a = (Activity) Activator.CreateInstance (copy.Component);
				a.Intent = copy;
				a.ActionBar.Title = copy.Component.GetCustomAttributes (typeof (ActivityAttribute), true).OfType<ActivityAttribute> ().FirstOrDefault ()?.Label;
				a.caller = caller;
				a.requestCode = requestCode;
				var below = Top;
				below?.Pause ();
				lock (stack) stack.Add (a);
				// Saved state is always null in this stub. Android passes the saved bundle when it
				// recreates an activity, and this stub never recreates one.
				a.OnCreate (null);
				if (a.IsFinishing) return;   // finished in OnCreate: Finish brings back the one below
				a.OnStart ();
				if (Top == a) a.Resume ();
				if (below != null && !below.IsFinishing) below.OnStop ();
			});
		}

		/// <summary>The host answers an external intent (a camera photo already written, say) for its requester.</summary>
		public static void CompleteExternal (Intent request, Result resultCode, Intent data)
		{
			lock (Intent.External) Intent.External.Remove (request);
			if (request.Requester != null && request.RequestCode >= 0)
				Looper.MainLooper.Post (() => request.Requester.OnActivityResult (request.RequestCode, resultCode, data));
		}

		void Pause () { if (resumed) { resumed = false; OnPause (); } }
		void Resume () { if (!resumed) { resumed = true; OnResume (); } }

		/// <summary>Ends the activity on the UI thread; its result goes to the activity that started it.</summary>
		public void Finish ()
		{
			if (IsFinishing) return;
			IsFinishing = true;
			Looper.MainLooper.Post (() => {
				if (IsDestroyed) return;
				bool wasTop = Top == this;
				Pause ();
				lock (stack) stack.Remove (this);
				Dialog.CloseAll (this);
				if (caller != null && requestCode >= 0 && !caller.IsDestroyed)
					caller.OnActivityResult (requestCode, resultCode, resultData);
				if (wasTop && Top != null && !Top.IsFinishing) {
					Top.OnStart ();
					Top.Resume ();
				}
				OnStop ();
				IsDestroyed = true;
				OnDestroy ();
			});
		}

		/// <summary>The process ends: every activity goes without callbacks.</summary>
		internal static void KillAll ()
		{
			lock (stack) {
				foreach (var a in stack) a.IsDestroyed = true;
				stack.Clear ();
			}
			Dialog.CloseAll (null);
		}
	}

	public class ListActivity : Activity {
		ListView list;
		/// <summary>The content's list view; a bare list becomes the content when there is none.</summary>
		public ListView ListView {
			get {
				if (list == null && (list = ContentView?.Find<ListView> ()) == null)
					SetContentView (list = new ListView (this));
				return list;
			}
		}
	}

	public enum ActionBarNavigationMode { Standard = 0, Tabs = 2 }

	public sealed class ActionBar : Java.Lang.Object {
		readonly List<Tab> tabs = new List<Tab> ();
		public IReadOnlyList<Tab> Tabs => tabs;
		public string Title { get; set; }
		public string Subtitle { get; set; }
		public bool DisplayHomeAsUpEnabled { get; private set; }
		public ActionBarNavigationMode NavigationMode { get; set; }
		public Tab SelectedTab { get; private set; }

		public void SetTitle (int resId) => Title = Resources.App.GetString (resId);
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;
		public Tab NewTab () => new Tab (this);
		/// <summary>As on Android, the first tab added is selected at once.</summary>
		public void AddTab (Tab tab)
		{
			tabs.Add (tab);
			if (tabs.Count == 1) SelectTab (tab);
		}
		public void RemoveAllTabs () { tabs.Clear (); SelectedTab = null; }
		public void SelectTab (Tab tab)
		{
			if (tab == SelectedTab) return;
			SelectedTab = tab;
			tab?.Selected ();
		}

		public sealed class Tab : Java.Lang.Object {
			readonly ActionBar bar;
			internal Tab (ActionBar bar) { this.bar = bar; }
			public void Select () => bar.SelectTab (this);
			public string Text { get; private set; }
			public Java.Lang.Object Tag { get; private set; }
			public int IconId { get; private set; }
			public event EventHandler<TabEventArgs> TabSelected;
			internal void Selected () => TabSelected?.Invoke (this, new TabEventArgs ());
			public Tab SetText (string text) { Text = text; return this; }
			public Tab SetTag (Java.Lang.Object tag) { Tag = tag; return this; }
			public Tab SetIcon (int resId) { IconId = resId; return this; }
			/// <summary>
			/// The drawable argument is ignored and no icon is kept, unlike Android, where the tab
			/// shows the given drawable.
			/// </summary>
			public Tab SetIcon (Drawable icon) { IconId = 0; return this; }
		}

		public sealed class TabEventArgs : EventArgs { }
	}

	public class Dialog : Java.Lang.Object, IDialogInterface {
		static readonly List<Dialog> showing = new List<Dialog> ();
		/// <summary>The dialogs on screen, oldest first.</summary>
		public static IReadOnlyList<Dialog> Showing { get { lock (showing) return showing.ToArray (); } }

		internal IDialogInterfaceOnCancelListener cancelListener;
		public Context Context { get; }
		public string Title { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public View ContentView { get; private set; }

		public Dialog (Context context) { Context = context; }

		public void SetTitle (string title) => Title = title;
		public void SetCancelable (bool flag) => Cancelable = flag;
		public void SetContentView (int layoutResID) => ContentView = LayoutInflater.Inflate (Context, layoutResID, null);
		public View FindViewById (int id) => ContentView?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void Show () { lock (showing) if (!showing.Contains (this)) showing.Add (this); }
		public void Hide () { lock (showing) showing.Remove (this); }
		public void Dismiss () => Hide ();
		/// <summary>Back pressed or touched outside: only when cancelable; tells the cancel listener.</summary>
		public void Cancel ()
		{
			Hide ();
			cancelListener?.OnCancel (this);
		}

		internal static void CloseAll (Activity owner)
		{
			lock (showing) showing.RemoveAll (d => owner == null || d.Context == owner);
		}
	}

	public class AlertDialog : Dialog {
		public const int ButtonPositive = -1, ButtonNegative = -2, ButtonNeutral = -3;
		readonly SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons = new SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> ();

		public AlertDialog (Context context) : base (context) { }

		public string Message { get; private set; }
		/// <summary>Button texts by which (ButtonPositive, ButtonNegative, ButtonNeutral).</summary>
		public IDictionary<int, string> Buttons => buttons.ToDictionary (b => b.Key, b => b.Value.Key);

		public void SetMessage (string message) => Message = message;
		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => SetButton (ButtonPositive, text, handler);
		internal void SetButton (int which, string text, EventHandler<DialogClickEventArgs> handler) => buttons [which] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler);

		/// <summary>The user presses a button: its handler runs and the dialog closes.</summary>
		public void PressButton (int which)
		{
			var b = buttons [which];
			b.Value?.Invoke (this, new DialogClickEventArgs (which));
			Dismiss ();
		}

		public class Builder : Java.Lang.Object {
			readonly AlertDialog dialog;
			public Builder (Context context) { dialog = new AlertDialog (context); }
			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }
			public Builder SetMessage (string message) { dialog.SetMessage (message); return this; }
			public Builder SetCancelable (bool cancelable) { dialog.SetCancelable (cancelable); return this; }
			public Builder SetOnCancelListener (IDialogInterfaceOnCancelListener listener) { dialog.cancelListener = listener; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (ButtonPositive, text, handler); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (ButtonNegative, text, handler); return this; }
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (ButtonNeutral, text, handler); return this; }
			public AlertDialog Create () => dialog;
			public AlertDialog Show () { dialog.Show (); return dialog; }
		}
	}

	public class ProgressDialog : AlertDialog {
		/// <summary>
		/// This stub adds nothing to AlertDialog and shows no progress indicator, unlike Android's
		/// ProgressDialog.
		/// </summary>
		public ProgressDialog (Context context) : base (context) { }
	}
}
