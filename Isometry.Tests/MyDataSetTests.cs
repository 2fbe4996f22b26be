/*
 * Checks that a MyDataSet keeps its typed values through an XML round trip, and that Copy returns
 * an independent typed copy.
 */
using System.IO;
using Xunit;

namespace Isometry.Tests
{
    public class MyDataSetTests
    {
        [Fact]
        public void ProjectWrittenToXmlReadsBackIntoTheSameRows()
        {
            var ds = new MyDataSet();
            // MaxID 1002 lies above the IDs 1000 and 1001 given to the rows.
            ds.MaxIDTable.AddMaxIDTableRow(1002);
            ds.Translation.AddTranslationRow("Hello.", "こんにちは。", true, " ", 1000);
            ds.Term.AddTermRow("hello", "こんにちは", 100, "NewTerms", "", -1, 1001);
            ds.TMRelation.AddTMRelationRow(1000, 1001, 0.75, true);
            string path = Path.GetTempFileName();
            ds.WriteXml(path);

            var read = new MyDataSet();
            read.ReadXml(path);
            Assert.Equal(" ", read.Translation[0].Tag);
            Assert.True(read.Translation[0].TMRTMFinished);
            Assert.Equal(100, read.Term[0].Score);
            Assert.Equal(0.75, (double)read.TMRelation[0]["MatchingPercent"]);
            Assert.Equal(1002, read.MaxIDTable[0].MaxID);

            // A file under the older namespace gives no rows until it is read under that name.
            var old = new MyDataSet();
            // This namespace differs from the one the file was written under, so ReadXml fills no
            // Translation rows.
            old.Namespace = "http://www.translator-tool.example/MyDataSet.xsd";
            old.ReadXml(path);
            Assert.Equal(0, old.Translation.Count);
        }

        [Fact]
        public void CopyKeepsTheTypedTables()
        {
            var ds = new MyDataSet();
            ds.Translation.AddTranslationRow("a", "b", false, "\n", 7);
            // Going through object and as checks that Copy returns a MyDataSet at run time, not
            // just a DataSet.
            MyDataSet copy = (object)ds.Copy() as MyDataSet;
            Assert.NotNull(copy);
            Assert.Equal(7, copy.Translation[0].ID);
            copy.TM.AddTMRow("x", "y", "f.txt", 8);
            // A row added to the copy leaves the TM table of the original empty.
            Assert.Equal(0, ds.TM.Count);
        }
    }
}
