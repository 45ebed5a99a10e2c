/*
 * Runs the search screen: a text box, a search button, a network-check label and an info label.
 * The button trims and validates the text, strips wildcard and dot prefixes, and starts
 * ResultListActivity with the result. The button is enabled only while a connection is active,
 * checked on creation and again whenever the check label is tapped.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Text;
using AdBuddizDroid;

namespace FileSearchExt
{
    [Activity(Label = "File Extension Search Mask", MainLauncher = false, Icon = "@drawable/icon")]
    public class SearchMaskActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "Main" layout resource
            SetContentView(Resource.Layout.Main);

            Button showSecond = FindViewById<Button>(Resource.Id.showSecond);
            TextView textViewInfo = FindViewById<TextView>(Resource.Id.textViewInfo);
            TextView textViewCheckNetwork = FindViewById<TextView>(Resource.Id.textViewCheckNetwork);
            EditText textBoxSearchExt = FindViewById<EditText>(Resource.Id.editTextSearchExt);

            // Enter is marked handled so the EditText never acts on it; it does not start a
            // search. Every other key is passed through with Handled false and types normally.
            textBoxSearchExt.KeyPress += (object sender, View.KeyEventArgs e) =>
            {
                e.Handled = false;
                if (e.KeyCode == Keycode.Enter)
                {
                    e.Handled = true;
                }

            };

            showSecond.Click += (object sender, EventArgs e) =>
            {
                NavigateToResultListActivity(textBoxSearchExt);
            };

            // This startup check is silent when the network is up; only a missing connection
            // produces a toast.
            CheckNetwork(showSecond, false);

            textViewInfo.Click += (object sender, EventArgs e) =>
            {
                Intent nextScreen2 = new Intent(this, typeof(Info));
                this.StartActivity(nextScreen2);
            };

            textViewCheckNetwork.Click += (object sender, EventArgs e) =>
            {
                CheckNetwork(showSecond, true);
            };



        }
        private void NavigateToResultListActivity(EditText textBoxSearchExt)
        {
            textBoxSearchExt.Text = textBoxSearchExt.Text.Trim();
            // The length test runs after trimming, so " p " fails and shows the alert.
            if (textBoxSearchExt.Text.Length >= 2)
            {
                Intent nextScreen = new Intent(this, typeof(ResultListActivity));
                string searchExt = textBoxSearchExt.Text;
                // Strips "*.", "*" or "." prefixes, so "*.pdf", "*pdf" and ".pdf" all become
                // "pdf". Only the leading dot goes, so ".tar.gz" searches "tar.gz".
                if (searchExt.StartsWith("*."))
                {
                    // Replace removes every "*." in the text, not only the leading one, so
                    // "*.a*.b" becomes "ab".
                    searchExt = searchExt.Replace("*.", "");
                }
                if (searchExt.StartsWith("*"))
                {
                    // Here too, every "*" goes, wherever it is.
                    searchExt = searchExt.Replace("*", "");
                }
                if (searchExt.StartsWith("."))
                {
                    searchExt = searchExt.Substring(1);
                }
                nextScreen.PutExtra("SearchExt", searchExt);
                this.StartActivity(nextScreen);
            }
            else
            {
                // Text shorter than two characters never leaves this screen.
                ShowAltertBox();
            }
        }

        /// <summary>
        /// Builds a one-button alert. The OK handler is empty, so tapping the button only closes
        /// the dialog.
        /// </summary>
        private void ShowAltertBox()
        {
            AlertDialog dialog = new AlertDialog.Builder(this).Create();
            dialog.SetMessage("Please enter a least two characters!");
            dialog.SetTitle("Error in search text");
            dialog.SetButton("OK", handllerNothingButton); // Nothing to do
			dialog.Show();
        }

        private void handllerNothingButton(object sender, DialogClickEventArgs e)
        {
        }


        /// <summary>
        /// Sets the button's enabled state from the current connection. A missing network always
        /// toasts. A working network toasts only when manualCheck is true, which is the tap on the
        /// check label.
        /// </summary>
        private void CheckNetwork(Button showSecond, bool manualCheck)
        {
            if (!IsNetworkAvailable())
            {
                showSecond.Enabled = false;
                Toast.MakeText(this, "Not network available", ToastLength.Long).Show();
            }
            else
            {
                showSecond.Enabled = true;
                if (manualCheck)
                {
                    Toast.MakeText(this, "Network available", ToastLength.Long).Show();
                }
            }
        }

        private bool IsNetworkAvailable()
        {
            // ActiveNetworkInfo is null when there is no default network, which counts as
            // unavailable, as does a network that is present but not connected.
            var connectivityManager = (ConnectivityManager)GetSystemService(ConnectivityService);
            var activeConnection = connectivityManager.ActiveNetworkInfo;
            if ((activeConnection != null) && activeConnection.IsConnected)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
