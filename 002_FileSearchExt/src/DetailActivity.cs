/*
 * Shows one search hit in detail: the extension, its description passed through LanguageSupport,
 * the program, and which of four platforms support it. All of this is read from the four-string
 * "ResultInfo" array that ResultListActivity puts in the intent. A button opens a web search for
 * the program name. Each platform logo is drawn in color when the platform string names it and in
 * gray otherwise. AdBuddiz is set up and may show an ad, and tablets get larger text.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Text;

using AdBuddizDroid;
using FileSearchExt.WCFService;

using Android.Content.PM; 

namespace FileSearchExt
{
    [Activity(Label = "Detail View", Icon = "@drawable/icon")]
    public class DetailActivity : Activity
    {
        /// <summary>
        /// These three value views are kept as fields because the tablet branch further down
        /// resizes them after they are filled.
        /// </summary>
        TextView fileExtensionText;
        TextView descriptionText;
        TextView programText;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

				// AdBuddiz gets its key and log level and is asked to cache ads here, in the same
				// OnCreate that may call ShowAd further down.
				AdBuddiz.SetPublisherKey("YOUR_ADBUDDIZ_PUBLISHER_KEY");
				AdBuddiz.SetLogLevel(AdBuddizLogLevel.Error);
				AdBuddiz.CacheAds(this);

            string[] resultItem = this.Intent.GetStringArrayExtra("ResultInfo");

            // The reads below go up to index 3. They match the four entries ResultListActivity
            // packs in this order: extension, description, program, platform. An empty array skips
            // all of it, and the activity sets no layout at all.
            if (resultItem.Length > 0)
            {
                // Set our view from the "Detail" layout resource
                SetContentView(Resource.Layout.Detail);

                // Find our controls
                fileExtensionText = FindViewById<TextView>(Resource.Id.textViewExtension);
                descriptionText = FindViewById<TextView>(Resource.Id.textViewDescription);
                programText = FindViewById<TextView>(Resource.Id.textViewProgram);


                fileExtensionText.Text = resultItem[0];
                descriptionText.Text = LanguageSupport.TranslateStringDescription(resultItem[1]);
                programText.Text = resultItem[2];
                // The platform string drives the logos. Each check upper-cases it and looks for a
                // substring, so "Windows", "win" and "WIN32" all light the Windows logo.
                string logos = resultItem[3];
                ImageView winLogoView = FindViewById<ImageView>(Resource.Id.imageViewLogoWin);
                ImageView macLogoView = FindViewById<ImageView>(Resource.Id.imageViewLogoMac);
                ImageView linuxLogoView = FindViewById<ImageView>(Resource.Id.imageViewLogoUnix);
                ImageView os2LogoView = FindViewById<ImageView>(Resource.Id.imageViewLogoOS2);
                Button btnProgramURL = FindViewById<Button>(Resource.Id.buttonOpenURL);
                TextView txtViewOS = FindViewById<TextView>(Resource.Id.textViewOS);

                btnProgramURL.Click += delegate
                    {
                        // The program is URL-encoded for the query string, spaces as '+', so
                        // "Adobe Reader" searches as "Adobe+Reader".
                        var search_keyword = "http://www.google.com/m?q=" + System.Net.WebUtility.UrlEncode(resultItem[2]);
                        var uri = Android.Net.Uri.Parse(search_keyword);
                        var intent = new Intent(Intent.ActionView, uri);
                        this.StartActivity(intent);
                    };


                // Every logo gets an image in one branch or the other. For "Win, Mac", the Windows
                // and Mac logos show in color and the Unix and OS/2 logos show in gray.
                if (logos.ToUpperInvariant().Contains("WIN"))
                {
                    Drawable winLogo = this.Resources.GetDrawable(Resource.Drawable.winlogo);
                    winLogoView.SetImageDrawable(winLogo);
                }
                else
                {
                    Drawable winLogo_gray = this.Resources.GetDrawable(Resource.Drawable.WinLogo_gray);
                    winLogoView.SetImageDrawable(winLogo_gray);
                }

                if (logos.ToUpperInvariant().Contains("MAC"))
                {
                    Drawable macLogo = this.Resources.GetDrawable(Resource.Drawable.MacLogo);
                    macLogoView.SetImageDrawable(macLogo);
                }
                else
                {
                    Drawable macLogo_gray = this.Resources.GetDrawable(Resource.Drawable.MacLogo_gray);
                    macLogoView.SetImageDrawable(macLogo_gray);
                }

                if (logos.ToUpperInvariant().Contains("UNIX"))
                {
                    Drawable linuxLogo = this.Resources.GetDrawable(Resource.Drawable.LinuxLogo);
                    linuxLogoView.SetImageDrawable(linuxLogo);
                }
                else
                {
                    Drawable linuxLogo_gray = this.Resources.GetDrawable(Resource.Drawable.LinuxLogo_gray);
                    linuxLogoView.SetImageDrawable(linuxLogo_gray);
                }

                if (logos.ToUpperInvariant().Contains("OS2"))
                {
                    Drawable os2Logo = this.Resources.GetDrawable(Resource.Drawable.OS2Logo);
                    os2LogoView.SetImageDrawable(os2Logo);
                }
                else
                {
                    Drawable os2Logo_gray = this.Resources.GetDrawable(Resource.Drawable.OS2Logo_gray);
                    os2LogoView.SetImageDrawable(os2Logo_gray);
                }

                // With extension "pdf", the title reads "Detail View for pdf". The OS line repeats
                // the program name from index 2.
                this.Title = "Detail View for " + resultItem[0];
                txtViewOS.Text = resultItem[2] + " is available on Operating System";

                // The rotation is read once and reused. Rotation0 and Rotation180 count as
                // portrait, and 90 and 270 count as landscape.
                var rotation = WindowManager.DefaultDisplay.Rotation;
                if (IsTabletDevice(this))
                {
                    if (rotation == SurfaceOrientation.Rotation0 || rotation == SurfaceOrientation.Rotation180)
                    { 
                        // Portrait Orientation of a tablet device
                    }
                    else 
                    {
                        // Landscape Orientation of a tablet device
                    }
                }



                // Both orientation branches end the same way. Next(0, 3) returns 0, 1 or 2, so an
                // ad is shown on roughly one opening in three.
                if (rotation == SurfaceOrientation.Rotation0 || rotation == SurfaceOrientation.Rotation180) // Portrait orientation of a smartphone
                {
                    LinearLayout mainLayout = FindViewById<LinearLayout>(Resource.Id.mainLayout);
                    Random rnd = new Random();
                    if (rnd.Next(0, 3) == 1)
                    {
                        AdBuddiz.ShowAd(this);
                    }
                }
                else // Landscape orientation of a smartphone
                {
                    LinearLayout linearLayoutOS = FindViewById<LinearLayout>(Resource.Id.linearLayoutOS);
                    if (null == linearLayoutOS)
                    {
                        linearLayoutOS = FindViewById<LinearLayout>(Resource.Id.mainLayout);
                    }
                    Random rnd = new Random();
                    if (rnd.Next(0, 3) == 1)
                    {
                        AdBuddiz.ShowAd(this);
                    }
                }



                // Tablet sizes use ComplexUnitType.Px, which is raw pixels rather than scaled
                // units, so 24 px looks smaller on a denser screen. Labels and values get 24, and
                // the OS line gets 20.
                if (IsTabletDevice(this))
                {
                    TextView txtViewExtLabel = FindViewById<TextView>(Resource.Id.textViewExtLabel);
                    txtViewExtLabel.SetTextSize(Android.Util.ComplexUnitType.Px, 24);
                    fileExtensionText.SetTextSize(Android.Util.ComplexUnitType.Px, 24);

                    TextView txtViewDescriptionLabel = FindViewById<TextView>(Resource.Id.textViewDescriptionLabel);
                    txtViewDescriptionLabel.SetTextSize(Android.Util.ComplexUnitType.Px, 24);
                    descriptionText.SetTextSize(Android.Util.ComplexUnitType.Px, 24);

                    TextView txtViewProgramLabel = FindViewById<TextView>(Resource.Id.textViewProgramLabel);
                    txtViewProgramLabel.SetTextSize(Android.Util.ComplexUnitType.Px, 24);
                    programText.SetTextSize(Android.Util.ComplexUnitType.Px, 24);

                    txtViewOS.SetTextSize(Android.Util.ComplexUnitType.Px, 20);
                }
            }
        }

        /// <summary>
        /// Estimates the physical screen diagonal from pixel counts and dpi. A screen 1080x1920 at
        /// 480 dpi is 2.25 by 4 inches, about 4.6 inches diagonal, so it counts as a phone. A
        /// screen 1600x2560 at 320 dpi is 5 by 8 inches, about 9.4, so it counts as a tablet. The
        /// cut-off is 6.0 inches.
        /// </summary>
        bool IsTabletDevice(Context context)
        {
            try
            {
                Android.Util.DisplayMetrics metrics = context.Resources.DisplayMetrics;
                // An int divided by the float dpi gives float division, so the fractional inches
                // are kept.
                float yInches = metrics.HeightPixels / metrics.Ydpi;
                float xInches = metrics.WidthPixels / metrics.Xdpi;
                double diagonalInches = Math.Sqrt((xInches * xInches) + (yInches * yInches));
                if (diagonalInches >= 6.0)
                {
                    //Tablet
                    return true;
                }
                else
                {
                    //Mobile
                    return false;
                }
            }
            catch
            {
                // Any exception while reading the metrics makes the device count as a phone.
                return false;
            }
        }
    }
}
