/*
 * Launcher entry shown with the splash theme. It starts the search screen at once, and NoHistory
 * keeps it off the back stack.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AdBuddizDroid;

namespace FileSearchExt
{
	[Activity(Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]
	public class SplashActivity : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			StartActivity(typeof(FileSearchExt.SearchMaskActivity));

		}
	}
}
