using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Isometry.Tests
{
    public class JobTests
    {
        [Fact]
        public void NewProjectSplitsTheSourceAndOpensOnLineOne()
        {
            MainForm form = Harness.NewProject("This is a pen. That is a book.\nI like apples!\n", "pen\tペン\nbook\t本\n", "This is a red pen.\tこれは赤いペンです。\n");
            MyDataSet ds = form.IsometryDataSet;
            Assert.Equal(new[] { "This is a pen.", "That is a book.", "I like apples!" }, new[] { (string)ds.Translation[0]["Source"], (string)ds.Translation[1]["Source"], (string)ds.Translation[2]["Source"] });
            Assert.Equal("This is a pen.", form.SourceRichTextBox.Text);
            Assert.Equal(0, form.LineNom);
            Assert.Equal("pen", form.TermGridView[0, 0].Value);
            Assert.Equal("これは赤いペンです。", Harness.Get<RichTextBox>(form, "TMStr2Box").Text);
            string project = Harness.Get<string>(form, "ProjectFilePath");
            Assert.True(File.Exists(project) && File.Exists(project + ".isxml"));
            Harness.Close(form);
        }
    }
}
