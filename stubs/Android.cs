// Stand-in for the Android host (Mono.Android), with only the members that the app and its launcher call.
// There is no screen here: it prints to standard output what the screen would show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Android.Content;
using Android.Views;

namespace Android.App
{
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Activity : Context
	{
		Dictionary<string, View> views = new Dictionary<string, View>();

		public bool IsFinishing { get; private set; }

		protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
		{
		}

		public void PerformCreate(Android.OS.Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
		}

		string ResourceName(string kind, int id)
		{
			var type = GetType().Assembly.GetTypes().First(t => t.FullName.EndsWith("Resource+" + kind));
			return type.GetFields().First(f => (int)f.GetValue(null) == id).Name;
		}

		public void SetContentView(int layoutResID)
		{
			const string android = "http://schemas.android.com/apk/res/android";
			var layout = new XmlDocument();
			layout.Load(GetType().Assembly.GetManifestResourceStream("layout/" + ResourceName("Layout", layoutResID)));
			foreach (XmlElement element in layout.GetElementsByTagName("*"))
			{
				if (element.HasAttribute("id", android))
					views[element.GetAttribute("id", android).Split('/')[1]] = (View)Activator.CreateInstance(typeof(View).Assembly.GetTypes().First(t => t.Name == element.LocalName));
			}
		}

		public T FindViewById<T>(int id) where T : View
		{
			return views.GetValueOrDefault(ResourceName("Id", id)) as T;
		}

		public object GetSystemService(string name)
		{
			// This stub returns null for any name other than the connectivity service, unlike
			// Android, which returns the matching system service.
			return name == ConnectivityService ? new Android.Net.ConnectivityManager() : null;
		}

		public void Finish()
		{
			IsFinishing = true;
		}

		public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			if (keyCode != Keycode.Back)
				return false;
			Finish();
			return true;
		}
	}
}

namespace Android.Content
{
	public class Context
	{
		public const string ConnectivityService = "connectivity";
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges { Locale = 0x4, Orientation = 0x80, ScreenSize = 0x400 }
}

namespace Android.Net
{
	public class ConnectivityManager
	{
		public NetworkInfo ActiveNetworkInfo => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? new NetworkInfo() : null;
	}

	public class NetworkInfo
	{
		/// <summary>
		/// This stub always reports a connection, unlike Android, where IsConnected reflects the
		/// network's current state.
		/// </summary>
		public bool IsConnected => true;
	}
}

namespace Android.OS
{
	public class Bundle { }
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Views
{
	public class View { }

	public class KeyEvent { }

	public enum Keycode { Back = 4 }
}

namespace Android.Webkit
{
	public class WebView : View
	{
		List<string> history = new List<string>();

		public WebSettings Settings { get; } = new WebSettings();

		public void LoadUrl(string url)
		{
			history.Add(url);
			Console.WriteLine("[webview] " + url);
		}

		public bool CanGoBack()
		{
			return history.Count > 1;
		}

		public void GoBack()
		{
			history.RemoveAt(history.Count - 1);
			Console.WriteLine("[webview] " + history.Last());
		}

		/// <summary>
		/// This stub ignores the client, unlike Android's WebView, which passes its page loading
		/// and navigation events to it.
		/// </summary>
		public void SetWebViewClient(WebViewClient client)
		{
		}
	}

	public class WebViewClient { }

	public class WebSettings
	{
		public bool JavaScriptEnabled { get; set; }
		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
	}
}

namespace Android.Widget
{
	public enum ToastLength { Long = 1 }

	public class Toast
	{
		string text;

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast { text = text };
		}

		public void Show()
		{
			Console.WriteLine("[toast] " + text);
		}
	}
}
