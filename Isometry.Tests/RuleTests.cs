/*
 * Tests the rules behind the commands, either by calling MainForm's non-public methods through
 * Harness or by building projects and exporting them. Some tests switch global MySettings values
 * while they run. Those tests set the values back to fixed ones afterwards, so later tests see the
 * defaults that Harness.Start expects.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Isometry.Tests
{
    /// <summary>The rules behind the commands: matching, splitting, searching and export.</summary>
    public class RuleTests
    {
        static readonly System.EventArgs None = System.EventArgs.Empty;

        [Fact]
        public void MatchesSortHighestCoefficientFirst()
        {
            // The first arguments 0.5, 0.9 and 0.7 belong to sources 1, 2 and 3, so sorting
            // highest first gives 2, 3, 1.
            var list = new List<PairTM> { new PairTM(0.5, 1, 0, false), new PairTM(0.9, 2, 0, false), new PairTM(0.7, 3, 0, true) };
            list.Sort(new CoefficientSortClass());
            Assert.Equal(new[] { 2, 3, 1 }, list.ConvertAll(p => p.TMSourceNom).ToArray());
        }

        [Fact]
        public void SentencesSplitAtSeparatorsAndTheSpacingComesBackOnExport()
        {
            // Each tag holds what follows its sentence. See e.g. the pen. takes a blank, since
            // e.g. does not end a sentence, and The end. takes the line break plus the next line's
            // indent. Indented。 splits at 。 with an empty tag, 次の文 takes one line break, and the
            // blank last line becomes an empty source with one. Source plus tag, row by row,
            // rebuilds the text, which the export checks.
            string text = "See e.g. the pen. The end.\n  Indented。次の文\n\n";
            MainForm form = Harness.NewProject(text);
            var rows = new List<string>();
            foreach (MyDataSet.TranslationRow row in form.IsometryDataSet.Translation) rows.Add((string)row["Source"] + "|" + row.Tag);
            Assert.Equal(new[] { "See e.g. the pen.| ", "The end.|\n  ", "Indented。|", "次の文|\n", "|\n" }, rows.ToArray());

            string path = Path.Combine(Harness.Folder, "source-out.txt");
            Harness.AnswerFileDialog(path);
            Harness.Call(form, "SaveSourceFileToolStripMenuItem_Click", form, None);
            Assert.Equal(text, File.ReadAllText(path));
            Harness.Close(form);
        }

        [Fact]
        public void PeriodsSplitOnlyUnderTheirRuleAndTabbedLinesNeedBothSides()
        {
            // The setting is turned off only while the project is built, then set to true rather
            // than to its earlier value.
            MySettings.Default.IsSpecializedSeparatorOfPeriod = false;
            MainForm form = Harness.NewProject("One. Two.\n");
            MySettings.Default.IsSpecializedSeparatorOfPeriod = true;
            Assert.Equal("One. Two.", form.IsometryDataSet.Translation[0]["Source"]);
            Harness.Close(form);

            // In translation mode each line is a source and a target split by a tab. Only the line
            // a, A has both, so one row remains, with target A.
            form = Harness.NewProject("a\tA\nb\t\n\tC\n", translation: true);
            Assert.Equal(1, form.IsometryDataSet.Translation.Count);
            Assert.Equal("A", form.IsometryDataSet.Translation[0]["Target"]);
            Harness.Close(form);
        }

        [Fact]
        public void MemoryMatchesAreScoredByTheirMatchedParts()
        {
            MainForm form = Harness.Start();
            var whole = new List<PairTMPart> { new PairTMPart(0, 0, 10) };
            // One part spanning all 10 characters of both sides gives a coefficient of 1, checked
            // to six decimals.
            Assert.Equal(1.0, (double)Harness.Call(form, "CalCoefficient", whole, 10, 10, true, false), 6);

            // Two parts are found: This is a at 0 in both texts, and pen. at 10 in the second text
            // and 14 in the first. So indexTMSource refers to the first argument.
            var match = (PairTM)Harness.Call(form, "SearchTM", "This is a red pen.", "This is a pen.", true);
            match.pairTM.Sort(new indexOriginalSourceSortClass());
            Assert.Equal(new[] { 0, 10 }, match.pairTM.ConvertAll(p => p.indexOriginalSource).ToArray());
            Assert.Equal(new[] { 0, 14 }, match.pairTM.ConvertAll(p => p.indexTMSource).ToArray());
            // Texts that share no part give null instead of a match.
            Assert.Null(Harness.Call(form, "SearchTM", "Nothing alike here", "This is a pen.", true));
            Harness.Close(form);
        }

        [Fact]
        public void TermsMatchRegardlessOfCaseHiraganaEndingsAndPlurals()
        {
            MainForm form = Harness.Start();
            // Matching ignores case and returns the match in lower case: Apples gives apples, and
            // the plural term boxes matches box.
            Assert.Equal("apples", Harness.Call(form, "TermContains", "I like Apples", "apples", 0, true));
            Assert.Equal("box", Harness.Call(form, "TermContains", "A box", "boxes", 0, true));
            // TermIndexOf gives the start of the match, 4 for Boxes in Two Boxes.
            Assert.Equal(4, Harness.Call(form, "TermIndexOf", "Two Boxes", "boxes", 0, null, true));

            // With a Japanese target culture the ending み of 読み込み is ignored, so 読み込 is found in
            // 本を読み込む. With HiraganaIgnored off there is no match, and both settings are set back
            // afterwards.
            MySettings.Default.TargetCulture = new CultureInfo("ja-JP");
            Assert.Equal("読み込", Harness.Call(form, "TermContains", "本を読み込む", "読み込み", 0, false));
            MySettings.Default.HiraganaIgnored = false;
            Assert.Null(Harness.Call(form, "TermContains", "本を読み込む", "読み込み", 0, false));
            MySettings.Default.HiraganaIgnored = true;
            MySettings.Default.TargetCulture = new CultureInfo("en-US");
            Harness.Close(form);
        }

        [Fact]
        public void RegisteredWordsAreReducedToTheirBaseForm()
        {
            MainForm form = Harness.Start();
            var english = new List<string>();
            // Plural endings are stripped: ies becomes y, es after x or ch is dropped, a plain s
            // is dropped, and class stays as it is.
            foreach (string word in new[] { "policies", "boxes", "watches", "pens", "class" })
                english.Add((string)Harness.Call(form, "WordBaseExpressionEnglish", word));
            Assert.Equal(new[] { "policy", "box", "watch", "pen", "class" }, english.ToArray());
            // The Japanese base form adds する, so 勉強し becomes 勉強する.
            Assert.Equal("勉強する", Harness.Call(form, "WordBaseExpressionJapanese", "勉強し"));
            Harness.Close(form);
        }

        [Fact]
        public void ReplaceAllStaysInsideTheChosenRange()
        {
            MainForm form = Harness.NewProject("pen.\npen.\npen.\n");
            Assert.Equal(new[] { "pen.", "ink.", "pen." }, Harness.ReplaceAll(form, "pen", "ink", find => Harness.Call(find, "SetRange", 2, 2)));
            Harness.Close(form);
        }

        [Fact]
        public void FindNextStaysEnabledWhenTheSameTextIsSearchedAgain()
        {
            MainForm form = Harness.NewProject("One. Two. Three. Four. The end.\n");
            Harness.Call(form, "SearchToolStripMenuItem_Click", form, None);
            var dialog = (FindReplaceForm)form.OwnedForms[0];
            Harness.Get<ComboBox>(dialog, "FindComboBox").Text = "end";
            var buttons = new[] { Harness.Get<Button>(dialog, "SearchNext"), Harness.Get<Button>(dialog, "Replace"), Harness.Get<Button>(dialog, "ReplaceAll") };
            // Each round searches for end twice, with a message-box answer queued between the
            // clicks so that a modal box from the second search closes with OK. After three rounds
            // every button must still be enabled.
            for (int round = 0; round < 3; round++)
            {
                buttons[0].PerformClick();
                Harness.AnswerMessageBox(DialogResult.OK);
                buttons[0].PerformClick();
            }
            Assert.All(buttons, button => Assert.True(button.Enabled));
            dialog.Close();
            Harness.Close(form);
        }

        [Fact]
        public void TargetExportKeepsOrDropsTheBlanksBetweenSentences()
        {
            // The tags after A. and B. are two blanks and one blank. Row 0's target goes through
            // the current-line box, and rows 1 and 2 go through the table.
            MainForm form = Harness.NewProject("A.  B. C.\n");
            form.TargetRichTextBox.Text = "a";
            form.IsometryDataSet.Translation[1]["Target"] = "b";
            form.IsometryDataSet.Translation[2]["Target"] = "c";
            string path = Path.Combine(Harness.Folder, "spacing.txt");
            Harness.AnswerFileDialog(path, 1);
            // Filter 1 keeps the tags, giving a, two blanks, b, one blank, c and the line break.
            Harness.Call(form, "SaveTargetFileToolStripMenuItem_Click", form, None);
            Assert.Equal("a  b c\n", File.ReadAllText(path));
            Harness.AnswerFileDialog(path + ".3", 3);
            // Filter 3 drops the blanks and keeps only the line break.
            Harness.Call(form, "SaveTargetFileToolStripMenuItem_Click", form, None);
            Assert.Equal("abc\n", File.ReadAllText(path + ".3"));
            Harness.Close(form);
        }
    }
}
