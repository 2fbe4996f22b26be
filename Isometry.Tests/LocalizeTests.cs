/*
 * Checks that LocalizeClass takes its language from DisplayLanguageIndex at construction: index 0
 * gives English texts and index 1 gives Japanese ones.
 */
using Xunit;

namespace Isometry.Tests
{
    public class LocalizeTests
    {
        [Fact]
        public void DisplayLanguageIndexSelectsTheLanguageOfTheTexts()
        {
            // The setting is global, so its value is kept here and restored in finally even when
            // an assertion fails.
            int saved = Properties.Settings.Default.DisplayLanguageIndex;
            try
            {
                Properties.Settings.Default.DisplayLanguageIndex = 0;
                var english = new LocalizeClass();
                Properties.Settings.Default.DisplayLanguageIndex = 1;
                var japanese = new LocalizeClass();
                Assert.False(english.IsJapanese);
                Assert.Equal("File", english.ファイル);
                Assert.True(japanese.IsJapanese);
                Assert.Equal("ファイル", japanese.ファイル);
            }
            finally
            {
                Properties.Settings.Default.DisplayLanguageIndex = saved;
            }
        }
    }
}
