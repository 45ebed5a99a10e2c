/*
 * Drives the app end to end through Phone, which sends text commands to the device host and
 * returns what the last command printed, so each test checks substrings of that screen dump. Every
 * test calls Phone.Start first and then chains commands such as type, tap, wait and back. A search
 * is followed by wait so the result screen has finished loading before it is read.
 */
using System.Linq;

using AndroidHost;
using Xunit;

namespace FileSearchExt.Tests
{
    /// <summary>
    /// Joins the "phone" collection, so the LookupService fixture is created once and shared, and
    /// these tests never run at the same time as the other classes that drive the same device.
    /// </summary>
    [Collection("phone")]
    public class AppTests
    {
        [Fact]
        public void SplashOpensTheSearchMaskAndLeavesTheBackStack()
        {
            // Start returns the screen after the splash has moved on, with the search mask on top.
            // A single back press then ends the app, which shows the splash was not left below the
            // mask.
            Assert.Contains("(FileSearchExt.SearchMaskActivity)", Phone.Start());
            Assert.Contains("the app has ended", Phone.Run("back"));
        }

        [Fact]
        public void SearchTrimsTheTextAndOpensTheResultsForTheExtension()
        {
            Phone.Start();
            // The empty box fails the two-character rule, and the dialog must be closed with
            // "dialog OK" before typing.
            Assert.Contains("dialog \"Error in search text\": Please enter a least two characters! [OK]", Phone.Run("tap showSecond"));
            // The typed text has spaces around it and a "*." prefix. The results header names only
            // pdf, so both are removed before the lookup, while the box still holds "*.pdf" after
            // going back.
            Phone.Run("dialog OK", "type editTextSearchExt   *.pdf ");
            Assert.Contains("--- Getting data for pdf (FileSearchExt.ResultListActivity)", Phone.Run("tap showSecond"));
            // The lookup is waited out before back, so the next command does not run while it is
            // still pending.
            Phone.Run("wait", "back");
            Assert.Equal("*.pdf", Phone.Text(Resource.Id.editTextSearchExt));
        }

        [Fact]
        public void NetworkCheckDisablesSearchOfflineAndEnablesItOnline()
        {
            Phone.Start();
            // Launching again with the network off makes the mask's start-up check find no
            // network, so it disables the button and shows a toast.
            string offline = Phone.Run("network off", "launch");
            Assert.Contains("showSecond Button \"Search\" disabled", offline);
            Assert.Contains("toast: Not network available", offline);
            // Tapping the check text while still offline leaves the button disabled.
            Assert.Contains("disabled", Phone.Run("tap textViewCheckNetwork"));
            string online = Phone.Run("network on", "tap textViewCheckNetwork");
            // An enabled button's line ends right after its label, with no state word. Carriage
            // returns are removed first so the check holds for either line ending.
            Assert.Contains("showSecond Button \"Search\"\n", online.Replace("\r", ""));
            Assert.Contains("toast: Network available", online);
        }

        [Fact]
        public void InfoTextOpensTheInfoScreenAndItsUrl()
        {
            Phone.Start();
            Assert.Contains("(FileSearchExt.Info)", Phone.Run("tap textViewInfo"));
            Assert.Contains("opened http://www.file-extensions.com", Phone.Run("tap textViewURL"));
        }

        [Fact]
        public void ResultListShowsTheHitsTranslatedWithTheirLogos()
        {
            Phone.Start();
            // Right after the tap the list shows an indeterminate progress bar, which is gone only
            // after wait.
            Assert.Contains("loadingBar ProgressBar indeterminate", Phone.Run("type editTextSearchExt pdf", "tap showSecond"));
            string screen = Phone.Run("wait");
            Assert.Contains("--- Result View for pdf (3 hits)", screen);
            Assert.Contains("loadingBar ProgressBar Gone", screen);
            Assert.Contains("textViewDescription TextView \"Portable document Format file\"", screen);
            // Cuts the dump from "row 0:" up to "row 1:", so the logo checks cannot be met by a
            // later row. If either marker is missing, IndexOf gives -1 and Substring throws,
            // failing the test.
            string firstRow = screen.Substring(screen.IndexOf("row 0:"), screen.IndexOf("row 1:") - screen.IndexOf("row 0:"));
            Assert.Contains("[winlogo]", firstRow);
            Assert.Contains("[MacLogo]", firstRow);
            Assert.Contains("[LinuxLogo]", firstRow);
            Assert.Contains("[OS2Logo_gray]", firstRow);
            // Goes back to the mask, repeats and leaves a search, then looks up xls. Its single
            // hit is reported with the singular "hit".
            Phone.Run("back", "tap showSecond", "back", "type editTextSearchExt xls", "tap showSecond");
            Assert.Contains("--- Result View for xls (1 hit)", Phone.Run("wait"));
        }

        [Fact]
        public void DetailShowsTheHitAndSearchesItsProgram()
        {
            Phone.Start();
            Phone.Run("type editTextSearchExt pdf", "tap showSecond", "wait");
            // OpenDetail taps the row and closes an ad if one appeared, so the detail dump comes
            // back either way.
            string detail = Phone.OpenDetail(0);
            Assert.Contains("--- Detail View for pdf (FileSearchExt.DetailActivity)", detail);
            Assert.Contains("textViewDescription TextView \"Portable document Format file\"", detail);
            Assert.Contains("textViewProgram TextView \"Adobe Reader\"", detail);
            Assert.Contains("textViewOS TextView \"Adobe Reader is available on Operating System\"", detail);
            Assert.Contains("imageViewLogoOS2 ImageView [OS2Logo_gray]", detail);
            // The button opens a web search for the program name, with the space encoded as a plus
            // sign.
            Assert.Contains("opened http://www.google.com/m?q=Adobe+Reader", Phone.Run("tap buttonOpenURL"));
            // Back from the detail reloads the result list, and the wait lets that load finish.
            Assert.Contains("--- Getting data for pdf", Phone.Run("back"));
            Phone.Run("wait");
        }

        [Fact]
        public void DetailOnATabletSetsTheTextSizes()
        {
            Phone.Start();
            // A 1280×800 display at density 213 gives the detail screen the larger sizes checked
            // below: 24 for the program text and 20 for the OS text.
            Phone.Run("display 1280 800 213", "type editTextSearchExt xls", "tap showSecond", "wait");
            Phone.OpenDetail(0);
            Assert.Equal(24, Device.Top.FindViewById<Android.Widget.TextView>(Resource.Id.textViewProgram).TextSize);
            Assert.Equal(20, Device.Top.FindViewById<Android.Widget.TextView>(Resource.Id.textViewOS).TextSize);
        }

        [Fact]
        public void DetailShowsAnAdSomeOfTheTimes()
        {
            Phone.Start();
            Phone.Run("type editTextSearchExt xls", "tap showSecond", "wait");
            string screen = null;
            // The ad appears only on some openings, so row 0 is opened up to 40 times until the ad
            // screen shows. Each miss must be the detail view, and it is left with back and a wait
            // for the list reload.
            for (int i = 0; i < 40; i++)
            {
                screen = Phone.Run("item 0");
                if (screen.Contains("(com.evnera.adbuddiz.sdk.AdBuddizActivity)"))
                    break;
                Assert.Contains("--- Detail View for xls", screen);
                Phone.Run("back", "wait");
            }
            // If none of the 40 tries showed the ad, screen holds the last detail dump and this
            // check fails.
            Assert.Contains("(com.evnera.adbuddiz.sdk.AdBuddizActivity)", screen);
            // Closing the ad leaves the detail view underneath, so the ad opened over the detail
            // screen.
            Assert.Contains("--- Detail View for xls", Phone.Run("back"));
        }
    }
}
