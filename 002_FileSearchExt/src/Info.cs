/*
 * Shows the Info layout and opens a web address in the default browser when its URL label is
 * tapped, using an ACTION_VIEW intent.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Net;

namespace FileSearchExt
{
    [Activity(Label = "Info", Icon = "@drawable/icon")]
    public class Info : Activity
    {
        /// <summary>
        /// This is the address the URL label opens. It is parsed into a Uri only when the label is
        /// clicked.
        /// </summary>
        const string WEBURL = "http://www.file-extensions.com";

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Info);

            TextView txtViewURL = FindViewById<TextView>(Resource.Id.textViewURL);

            txtViewURL.Click += delegate
            {
                var uri = Android.Net.Uri.Parse(WEBURL);
                var intent = new Intent(Intent.ActionView, uri);
                this.StartActivity(intent);
            };



        }
    }
}
