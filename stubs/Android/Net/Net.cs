// Stands in for part of the Android framework: android.net (Uri, ConnectivityManager with its
// network requests and callbacks, Wi-Fi network specifiers, SSL errors) and android.webkit
// (WebView fetches the page of the URL it loads and keeps its text; nothing is rendered). The machine's own network stands for
// the device's; a requested network joins at once.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Android.Net {

	public sealed class Uri : Java.Lang.Object {
		readonly string text;
		Uri (string text, string path) { this.text = text; Path = path; }
		public static Uri Parse (string uriString) => new Uri (uriString, null);
		internal static Uri FromPath (string text, string path) => new Uri (text, path);
		/// <summary>For a file shared through FileProvider: the file (the host writes a camera photo there).</summary>
		public string Path { get; }
		public override string ToString () => text;
	}

	public enum TransportType { Wifi = 1 }
	public enum NetCapability { Internet = 12 }

	public sealed class Network : Java.Lang.Object { }

	public class NetworkSpecifier : Java.Lang.Object { }

	public sealed class NetworkRequest : Java.Lang.Object {
		public NetworkSpecifier Specifier { get; private set; }

		public sealed class Builder : Java.Lang.Object {
			readonly NetworkRequest request = new NetworkRequest ();
			public Builder AddTransportType (TransportType transportType) => this;
			public Builder RemoveCapability (NetCapability capability) => this;
			public Builder SetNetworkSpecifier (NetworkSpecifier networkSpecifier) { request.Specifier = networkSpecifier; return this; }
			public NetworkRequest Build () => request;
		}
	}

	public sealed class NetworkInfo : Java.Lang.Object {
		/// <summary>The machine's own network state stands for the device's.</summary>
		public bool IsConnected => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable ();
	}

	public sealed class ConnectivityManager : Java.Lang.Object {
		public NetworkInfo ActiveNetworkInfo => new NetworkInfo ();
		readonly List<NetworkCallback> callbacks = new List<NetworkCallback> ();
		/// <summary>The network the process is bound to (null: the default).</summary>
		public Network BoundNetwork { get; private set; }

		public class NetworkCallback : Java.Lang.Object {
			public virtual void OnAvailable (Network network) { }
			public virtual void OnUnavailable () { }
			public virtual void OnLost (Network network) { }
		}

		/// <summary>The requested network joins at once: the callback hears it on the UI thread.</summary>
		public void RequestNetwork (NetworkRequest request, NetworkCallback networkCallback)
		{
			lock (callbacks) callbacks.Add (networkCallback);
			Looper.MainLooper.Post (() => { lock (callbacks) if (!callbacks.Contains (networkCallback)) return; networkCallback.OnAvailable (new Network ()); });
		}

		public void UnregisterNetworkCallback (NetworkCallback networkCallback) { lock (callbacks) callbacks.Remove (networkCallback); }

		public bool BindProcessToNetwork (Network network) { BoundNetwork = network; return true; }
	}
}

namespace Android.Net.Wifi {

	public sealed class WifiManager : Java.Lang.Object {
		/// <summary>The radio is on when the machine has a network interface up besides loopback.</summary>
		public bool IsWifiEnabled => System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces ()
			.Any (n => n.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && n.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback);
	}

	public sealed class WifiNetworkSpecifier : NetworkSpecifier {
		public string Ssid { get; private set; }

		public sealed class Builder : Java.Lang.Object {
			readonly WifiNetworkSpecifier specifier = new WifiNetworkSpecifier ();
			public Builder SetSsid (string ssid) { specifier.Ssid = ssid; return this; }
			public Builder SetWpa2Passphrase (string passphrase) => this;
			public WifiNetworkSpecifier Build () => specifier;
		}
	}
}

namespace Android.Net.Http {

	public enum SslErrorType { NotYetValid = 0, Expired = 1, IdMismatch = 2, Untrusted = 3, DateInvalid = 4, Invalid = 5, MaxErrorCode = 6 }

	public sealed class SslError : Java.Lang.Object {
		public SslErrorType PrimaryError { get; }
	}
}

namespace Android.Webkit {

	public sealed class WebSettings : Java.Lang.Object {
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
	}

	public class WebViewClient : Java.Lang.Object {
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnReceivedSslError (WebView view, SslErrorHandler handler, Android.Net.Http.SslError error) => handler.Cancel ();
		public virtual void OnReceivedHttpAuthRequest (WebView view, HttpAuthHandler handler, string host, string realm) => handler.Cancel ();
	}

	public sealed class SslErrorHandler : Java.Lang.Object {
		public bool Cancelled { get; private set; }
		public void Cancel () => Cancelled = true;
	}

	public sealed class HttpAuthHandler : Java.Lang.Object {
		public string UserName { get; private set; }
		public string Password { get; private set; }
		public bool Cancelled { get; private set; }
		public void Cancel () => Cancelled = true;
		public void Proceed (string username, string password) { UserName = username; Password = password; }
	}

	public class WebView : Android.Views.View {
		readonly Stack<string> history = new Stack<string> ();
		public WebView (Context context) : base (context) { }
		public WebSettings Settings { get; } = new WebSettings ();
		public WebViewClient Client { get; private set; }
		/// <summary>The page shown (the last URL loaded).</summary>
		public string Url => history.Count == 0 ? null : history.Peek ();

		public void SetWebViewClient (WebViewClient client) => Client = client;
		/// <summary>The text of the page shown, or the error of fetching it.</summary>
		public string Page { get; private set; }
		public void LoadUrl (string url)
		{
			history.Push (url);
			try {
				using (var client = new System.Net.WebClient ())
					Page = client.DownloadString (url);
			} catch (System.Net.WebException e) {
				Page = e.Message;
			}
		}
		public bool CanGoBack () => history.Count > 1;
		public void GoBack () { if (CanGoBack ()) history.Pop (); }
	}
}
