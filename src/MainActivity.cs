/*
 * Shows a fixed website in a full-screen WebView if a network is connected, and otherwise shows a
 * Spanish toast and closes. Back steps through the WebView's history before the activity handles
 * it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.Net;

namespace QUAMEDOR
{
    /// <summary>
    /// Handling locale, orientation and screen-size changes here keeps the activity from being
    /// recreated, so the page isn't reloaded on rotation.
    /// </summary>
    [Activity(Label = "G-PAP", MainLauncher = true, Icon = "@drawable/icon", ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class MainActivity : Activity
	{
		WebView myWebView;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.Main);

			var connectivityManager = (ConnectivityManager)GetSystemService (Context.ConnectivityService);

			NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;
			// A null ActiveNetworkInfo means no network at all and counts as offline.
			bool isOnline = (networkInfo != null && networkInfo.IsConnected);

			if (!isOnline) {
				Toast.MakeText (this, "La aplicación requiere conexión a internet, por favor verifique", ToastLength.Long).Show ();
				Finish ();
			} else {
				myWebView = FindViewById<WebView>(Resource.Id.webview);
				myWebView.LoadUrl("https://203.0.113.10/");
				// A plain WebViewClient keeps clicked links inside this view instead of opening a
				// browser.
				myWebView.SetWebViewClient(new WebViewClient());

				WebSettings webSettings =  myWebView.Settings;

				webSettings.JavaScriptCanOpenWindowsAutomatically = true;
				webSettings.JavaScriptEnabled = true;
			}
		}

		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			// Only when there is no earlier page does base handling close the activity.
			if (keyCode == Keycode.Back && this.myWebView.CanGoBack ()) {
				myWebView.GoBack ();
				return true;
			}

			return base.OnKeyDown (keyCode, e);
		}
	}
}
