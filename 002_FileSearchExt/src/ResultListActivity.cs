/*
 * Lists every record the lookup service returns for the extension passed as "SearchExt". OnResume
 * subscribes to WCFServiceClient.WCFResult, shows an indeterminate progress bar and starts the
 * asynchronous lookup. OnPause unsubscribes again. When the result arrives, the handler binds it
 * through SearchExtAdapter, sets a title with the hit count and hides the bar. Tapping a row sends
 * that record's four strings to DetailActivity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;

using FileSearchExt.WCFService;


namespace FileSearchExt
{
    [Activity(Label = "Result View", Icon = "@drawable/icon")]
    public class ResultListActivity : Activity
    {
        SearchExtAdapter resultListAdapter = null;
        /// <summary>
        /// Stays null until the first result arrives. The item click handler indexes into it, and
        /// rows exist only after it is set.
        /// </summary>
        IList<ResultData> resultList = null;
        ListView resultListView = null;
        string searchedExtension = null;
        ProgressBar progressBar = null;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Set our view from the "Second" layout resource
            SetContentView(Resource.Layout.Second);

            progressBar = FindViewById<ProgressBar>(Resource.Id.loadingBar);
            progressBar.Indeterminate = false;
            progressBar.Visibility = ViewStates.Gone;


            resultListView = FindViewById<ListView>(Resource.Id.listViewResult);
            searchedExtension = Intent.GetStringExtra("SearchExt");


            if (resultListView != null)
            {
                //Wire up list item click handlers 
                resultListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
                {
                    // This order is the contract DetailActivity reads: 0 extension, 1 description,
                    // 2 program, 3 platform.
                    string[] resultItem = { resultList[e.Position].Extension, resultList[e.Position].Description, resultList[e.Position].Program, resultList[e.Position].Platform };

                    // Launch a new activity to show the Detail view of the Extension.
                    Intent intent = new Intent(this, typeof(DetailActivity));
                    intent.PutExtra("ResultInfo", resultItem);
                    StartActivity(intent);
                };
            }
        }


        protected override void OnResume()
        {
            base.OnResume();

            // A blank extension skips the lookup. This catches input like "*.", which passes the
            // two-character check in SearchMaskActivity but is stripped to "".
            if (searchedExtension.Trim() != string.Empty)
            {
                WCFServiceClient.WCFResult += HandleWCFResult;
                progressBar.Indeterminate = true;
                progressBar.Visibility = ViewStates.Visible;

                WCFServiceClient.GetResultListForExtensionAsync(searchedExtension);
                this.Title = "Getting data for " + searchedExtension;
            }

            

        }


        protected override void OnPause()
        {
            base.OnPause();

            // A paused or finished list no longer waits for the lookup; OnResume subscribes and
            // runs it again.
            WCFServiceClient.WCFResult -= HandleWCFResult;
        }


        void HandleWCFResult(object sender, EventArgs e)
        {
            // Unsubscribing first makes each subscription deliver one result. The next OnResume
            // subscribes again.
            WCFServiceClient.WCFResult -= HandleWCFResult;

            // GetWCFResult returns WCFServiceClient's own static list, so the adapter shares the
            // object that the next completed lookup clears and refills.
            resultList = WCFServiceClient.GetWCFResult();

            resultListAdapter = new SearchExtAdapter(this, resultList);
            resultListView.Adapter = resultListAdapter;

            // Zero records shows a toast and leaves the "Getting data" title. One record reads "(1
            // hit)", and three read "(3 hits)".
            if (resultList.Count == 0)
            {
                Toast.MakeText(this, "No records found for extension " + searchedExtension + " !", ToastLength.Long).Show();
            }
            else if (resultList.Count == 1)
            {
                this.Title = "Result View for " + searchedExtension + " (" + resultList.Count + " hit)";
            }
            else
            {
                this.Title = "Result View for " + searchedExtension + " (" + resultList.Count + " hits)";
            }

            progressBar.Indeterminate = false;
            progressBar.Visibility = ViewStates.Gone;
        }
    }
}
