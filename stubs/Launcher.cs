// Stand-in for the Android host's start: it creates MainActivity as Android does at a first start, then
// reads lines until the activity finishes: "back" is the Back key, any other line a link followed in the page.
using System;
using Android.Views;
using Android.Webkit;
using QUAMEDOR;

namespace Android.App
{
	public static class Launcher
	{
		public static void Main()
		{
			var activity = new MainActivity();
			activity.PerformCreate(null);
			string line;
			while (!activity.IsFinishing && (line = Console.ReadLine()) != null)
			{
				if (line == "back")
					activity.OnKeyDown(Keycode.Back, new KeyEvent());
				else
					activity.FindViewById<WebView>(Resource.Id.webview).LoadUrl(line);
			}
		}
	}
}
