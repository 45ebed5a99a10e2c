/*
 * Checks the app's input and lookup rules: translating description words, stripping wildcard
 * prefixes, the too-short dialog, the Enter key, hit counts and the case where the service is
 * down. The translation test calls LanguageSupport directly, and the rest drive the app through
 * Phone. The shared LookupService fixture is injected so one test can close it and then reopen it.
 */
using AndroidHost;
using Xunit;

namespace FileSearchExt.Tests
{
    [Collection("phone")]
    public class RulesTests
    {
        /// <summary>
        /// The collection-wide fixture, so closing it would also affect every later test in the
        /// collection.
        /// </summary>
        readonly LookupService service;

        public RulesTests(LookupService service)
        {
            this.service = service;
        }

        [Fact]
        public void GermanWordsBecomeEnglishAlsoInsideCompounds()
        {
            // Only the listed case forms are replaced. Datei and datei both become file, while
            // tabelle and Datenbank below stay as they are. Textdatei becomes Textfile, so words
            // inside compounds are replaced as well.
            Assert.Equal("file file document document table database program template Textfile",
                LanguageSupport.TranslateStringDescription("Datei datei Dokument dokument Tabelle datenbank Programm Vorlage Textdatei"));
            Assert.Equal("tabelle Datenbank", LanguageSupport.TranslateStringDescription("tabelle Datenbank"));
        }

        [Theory]
        [InlineData("*.pdf")]
        [InlineData("*pdf")]
        [InlineData(".pdf")]
        public void WildcardPrefixesAreStripped(string typed)
        {
            Phone.Start();
            Assert.Contains("--- Getting data for pdf (", Phone.Run("type editTextSearchExt " + typed, "tap showSecond"));
            Phone.Run("wait");
        }

        [Fact]
        public void TooShortTextOpensTheErrorDialogWhichOkCloses()
        {
            Phone.Start();
            // A single letter between spaces is still too short after trimming. The dialog opens
            // with the mask still below it.
            string screen = Phone.Run("type editTextSearchExt  a ", "tap showSecond");
            Assert.Contains("dialog \"Error in search text\": Please enter a least two characters! [OK]", screen);
            Assert.Contains("(FileSearchExt.SearchMaskActivity)", screen);
            Assert.DoesNotContain("Error in search text", Phone.Run("dialog OK"));
        }

        [Fact]
        public void EnterInTheSearchBoxIsSwallowed()
        {
            Phone.Start();
            // The box consumes Enter, while other keys such as Space are passed on.
            Assert.Contains("key handled", Phone.Run("key editTextSearchExt Enter"));
            Assert.Contains("key not handled", Phone.Run("key editTextSearchExt Space"));
        }

        [Fact]
        public void OneHitIsSingularAndNoHitToasts()
        {
            Phone.Start();
            Assert.Contains("--- Result View for xls (1 hit) (", Phone.Run("type editTextSearchExt xls", "tap showSecond", "wait"));
            // An extension with no hits gives a toast that names it.
            Assert.Contains("toast: No records found for extension zzz !", Phone.Run("back", "type editTextSearchExt zzz", "tap showSecond", "wait"));
        }

        [Fact]
        public void FailedLookupEndsTheProgressAndFindsNothing()
        {
            Phone.Start();
            // Closing the host makes the lookup fail. The progress bar still ends, and the app
            // shows the same toast as for an empty result.
            service.Dispose();
            try
            {
                string screen = Phone.Run("type editTextSearchExt pdf", "tap showSecond", "wait");
                Assert.Contains("loadingBar ProgressBar Gone", screen);
                Assert.Contains("toast: No records found for extension pdf !", screen);
            }
            finally
            {
                // Reopened on the same address in finally, so later tests find the service even
                // when an assertion above fails.
                service.Open();
            }
        }
    }
}
