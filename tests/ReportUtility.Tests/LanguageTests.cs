/*
 * Switches Static.opt_gen_Language, reloads the string table with LoadLanguages and checks
 * getString in each language, restoring the saved choice in finally so later tests keep theirs.
 */
using Xunit;

namespace ReportUtility.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LoaderFillsDefaultAndChosenLanguage()
        {
            TestApp.Start();
            string saved = Static.opt_gen_Language;
            try
            {
                Static.opt_gen_Language = "en-US";
                Static.LoadLanguages();
                Assert.Equal("Error", Static.getString("msgbox.error"));
                // The bare default code becomes the description the options combo stores.
                Assert.Equal(Static.Languages.Find(l => l.EndsWith("[en-US]")), Static.opt_gen_Language);

                Static.opt_gen_Language = Static.Languages.Find(l => l.EndsWith("[it-IT]"));
                Static.LoadLanguages();
                Assert.Equal("Errore", Static.getString("msgbox.error"));
                // A key missing from the table returns the key followed by "not found" instead of
                // throwing.
                Assert.Equal("xyz not found", Static.getString("xyz"));
            }
            finally
            {
                Static.opt_gen_Language = saved;
                Static.LoadLanguages();
            }
        }
    }
}
