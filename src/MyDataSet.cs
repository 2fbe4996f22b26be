/*
 * Defines the project's typed DataSet of eight tables: Translation, Term, TM, TMRelation,
 * TermFileTable, TMFileTable, MaxIDTable and IndividualData. Every table derives from one generic
 * base class. That base builds its columns from name and type pairs and makes ADO.NET create rows
 * of the matching row class, so rows added through the Add...Row helpers or loaded by ReadXml come
 * back as typed rows. The set's properties fetch tables by name on each call, and row properties
 * read and write cells by column name. The strings in each table constructor, the set's properties
 * and the row classes must therefore stay in step.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

namespace Isometry {
    /// <summary>
    /// プロジェクトの型付きデータセット。WriteXml/ReadXml したものがプロジェクトファイル (.ixml)、
    /// その控え (.isxml) と自動保存ファイル (.autosave.ixml) になる。
    /// </summary>
    public class MyDataSet : DataSet {
        /// <summary>
        /// Each table's name comes from its own constructor, and the typed properties below find
        /// the tables by those same names.
        /// </summary>
        public MyDataSet() {
            DataSetName = "MyDataSet";
            // XML namespace for the set; WriteXml writes the tables' elements under it.
            Namespace = "http://web.translator-tool.example/MyDataSet.xsd";
            Tables.Add(new TranslationDataTable());
            Tables.Add(new TermDataTable());
            Tables.Add(new TMDataTable());
            Tables.Add(new TMRelationDataTable());
            Tables.Add(new TermFileTableDataTable());
            Tables.Add(new TMFileTableDataTable());
            Tables.Add(new MaxIDTableDataTable());
            Tables.Add(new IndividualDataDataTable());
        }

        // Tables are looked up by name, so a Copy() or Clone() of the set, whose tables are
        // created anew through CreateInstance, still hands out its own typed tables.
        public TranslationDataTable Translation { get { return (TranslationDataTable)Tables["Translation"]; } }
        public TermDataTable Term { get { return (TermDataTable)Tables["Term"]; } }
        public TMDataTable TM { get { return (TMDataTable)Tables["TM"]; } }
        public TMRelationDataTable TMRelation { get { return (TMRelationDataTable)Tables["TMRelation"]; } }
        public TermFileTableDataTable TermFileTable { get { return (TermFileTableDataTable)Tables["TermFileTable"]; } }
        public TMFileTableDataTable TMFileTable { get { return (TMFileTableDataTable)Tables["TMFileTable"]; } }
        public MaxIDTableDataTable MaxIDTable { get { return (MaxIDTableDataTable)Tables["MaxIDTable"]; } }
        public IndividualDataDataTable IndividualData { get { return (IndividualDataDataTable)Tables["IndividualData"]; } }

        /// <summary>
        /// 型付きテーブルの共通部分。列は名前と型の組で渡す。
        /// </summary>
        public abstract class TypedDataTable<TRow> : DataTable, IEnumerable where TRow : DataRow {
            /// <summary>
            /// Reads the arguments as alternating names and types, stepping i by 2, so ("ID",
            /// typeof(int)) adds one int column named ID. Columns are created in the order given,
            /// and that order is the position each value takes in AddRow.
            /// </summary>
            protected TypedDataTable(string tableName, params object[] columnNamesAndTypes) : base(tableName) {
                for (int i = 0; i < columnNamesAndTypes.Length; i += 2) {
                    Columns.Add((string)columnNamesAndTypes[i], (Type)columnNamesAndTypes[i + 1]);
                }
            }
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of the table as a TRow.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            /// <summary>
            /// Enumerates the DataRowCollection, so foreach over the table yields each row typed as
            /// object and the loop variable's type does the cast.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
            /// <summary>
            /// Rows.Add with an object array fills columns by position, first value into the first
            /// column, then builds the row through NewRowFromBuilder and appends it; a value that
            /// can't convert to its column's type throws.
            /// </summary>
            protected TRow AddRow(params object[] values) { return (TRow)Rows.Add(values); }
            /// <summary>
            /// Tells the DataTable base which row class this table holds.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
            /// <summary>
            /// Called when the table or set is cloned or copied: a fresh instance of the concrete
            /// subclass comes from its parameterless constructor, so the copy still holds typed
            /// rows and the set's casting properties still succeed.
            /// </summary>
            protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Row constructors are internal, so NonPublic must be in the binding flags; each
                // row class needs a constructor taking a DataRowBuilder, or row creation throws
                // MissingMethodException.
                return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
            }
        }

        public class TranslationDataTable : TypedDataTable<TranslationRow> {
            /// <summary>
            /// Column order Source, Target, TMRTMFinished, Tag, ID matches the argument order of
            /// AddTranslationRow.
            /// </summary>
            public TranslationDataTable() : base("Translation", "Source", typeof(string), "Target", typeof(string), "TMRTMFinished", typeof(bool), "Tag", typeof(string), "ID", typeof(int)) { }
            public TranslationRow AddTranslationRow(string Source, string Target, bool TMRTMFinished, string Tag, int ID) { return AddRow(Source, Target, TMRTMFinished, Tag, ID); }
        }
        public class TranslationRow : DataRow {
            internal TranslationRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Getters cast the raw cell, so a cell holding DBNull throws InvalidCastException
            /// instead of returning a default.
            /// </summary>
            public bool TMRTMFinished { get { return (bool)this["TMRTMFinished"]; } set { this["TMRTMFinished"] = value; } }
            public string Tag { get { return (string)this["Tag"]; } set { this["Tag"] = value; } }
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
        }

        public class TermDataTable : TypedDataTable<TermRow> {
            public TermDataTable() : base("Term", "Source", typeof(string), "Target", typeof(string), "Score", typeof(int), "FileName", typeof(string), "Note", typeof(string), "CurrentLineIndex", typeof(int), "ID", typeof(int)) { }
            public TermRow AddTermRow(string Source, string Target, int Score, string FileName, string Note, int CurrentLineIndex, int ID) { return AddRow(Source, Target, Score, FileName, Note, CurrentLineIndex, ID); }
            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once, so the row leaves the
            /// table outright rather than staying as a Deleted row.
            /// </summary>
            public void RemoveTermRow(TermRow row) { Rows.Remove(row); }
        }
        public class TermRow : DataRow {
            internal TermRow(DataRowBuilder rb) : base(rb) { }
            public string Source { get { return (string)this["Source"]; } }
            public string Target { get { return (string)this["Target"]; } }
            public int Score { get { return (int)this["Score"]; } }
            public int ID { get { return (int)this["ID"]; } }
        }

        public class TMDataTable : TypedDataTable<TMRow> {
            public TMDataTable() : base("TM", "Source", typeof(string), "Target", typeof(string), "FileName", typeof(string), "ID", typeof(int)) { }
            /// <summary>
            /// Hand out the DataColumn objects themselves, looked up by name on each call.
            /// </summary>
            public DataColumn SourceColumn { get { return Columns["Source"]; } }
            public DataColumn TargetColumn { get { return Columns["Target"]; } }
            public TMRow AddTMRow(string Source, string Target, string FileName, int ID) { return AddRow(Source, Target, FileName, ID); }
            public void RemoveTMRow(TMRow row) { Rows.Remove(row); }
        }
        public class TMRow : DataRow {
            internal TMRow(DataRowBuilder rb) : base(rb) { }
            public string Source { get { return (string)this["Source"]; } }
            public string Target { get { return (string)this["Target"]; } }
            public int ID { get { return (int)this["ID"]; } }
        }

        /// <summary>
        /// 訳文の行 (TranslationID、選択部分の検索では -1) と、一致した翻訳メモリまたは行の ID (TMID)。
        /// </summary>
        public class TMRelationDataTable : TypedDataTable<TMRelationRow> {
            /// <summary>
            /// The row class has no typed accessors, so these four cells are read and written
            /// through the indexer by column name.
            /// </summary>
            public TMRelationDataTable() : base("TMRelation", "TranslationID", typeof(int), "TMID", typeof(int), "MatchingPercent", typeof(double), "IsSelf", typeof(bool)) { }
            public TMRelationRow AddTMRelationRow(int TranslationID, int TMID, double MatchingPercent, bool IsSelf) { return AddRow(TranslationID, TMID, MatchingPercent, IsSelf); }
            public void RemoveTMRelationRow(TMRelationRow row) { Rows.Remove(row); }
        }
        public class TMRelationRow : DataRow {
            internal TMRelationRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TermFileTableDataTable : TypedDataTable<TermFileTableRow> {
            public TermFileTableDataTable() : base("TermFileTable", "FileName", typeof(string), "Score", typeof(int)) { }
            public TermFileTableRow AddTermFileTableRow(string FileName, int Score) { return AddRow(FileName, Score); }
            public void RemoveTermFileTableRow(TermFileTableRow row) { Rows.Remove(row); }
        }
        public class TermFileTableRow : DataRow {
            internal TermFileTableRow(DataRowBuilder rb) : base(rb) { }
            public int Score { get { return (int)this["Score"]; } }
        }

        public class TMFileTableDataTable : TypedDataTable<TMFileTableRow> {
            public TMFileTableDataTable() : base("TMFileTable", "FileName", typeof(string)) { }
            public TMFileTableRow AddTMFileTableRow(string FileName) { return AddRow(FileName); }
            public void RemoveTMFileTableRow(TMFileTableRow row) { Rows.Remove(row); }
        }
        public class TMFileTableRow : DataRow {
            internal TMFileTableRow(DataRowBuilder rb) : base(rb) { }
        }

        public class MaxIDTableDataTable : TypedDataTable<MaxIDTableRow> {
            /// <summary>
            /// A single int column; AddMaxIDTableRow adds a row each time it is called, while the
            /// row's MaxID setter changes the value in place.
            /// </summary>
            public MaxIDTableDataTable() : base("MaxIDTable", "MaxID", typeof(int)) { }
            public MaxIDTableRow AddMaxIDTableRow(int MaxID) { return AddRow(MaxID); }
        }
        public class MaxIDTableRow : DataRow {
            internal MaxIDTableRow(DataRowBuilder rb) : base(rb) { }
            public int MaxID { get { return (int)this["MaxID"]; } set { this["MaxID"] = value; } }
        }

        public class IndividualDataDataTable : TypedDataTable<IndividualDataRow> {
            public IndividualDataDataTable() : base("IndividualData", "Tag0", typeof(string), "SourceFileName", typeof(string)) { }
            public IndividualDataRow AddIndividualDataRow(string Tag0, string SourceFileName) { return AddRow(Tag0, SourceFileName); }
        }
        public class IndividualDataRow : DataRow {
            internal IndividualDataRow(DataRowBuilder rb) : base(rb) { }
            public string Tag0 { get { return (string)this["Tag0"]; } set { this["Tag0"] = value; } }
            /// <summary>
            /// SourceFileName has only a getter here, so changing it goes through the indexer.
            /// </summary>
            public string SourceFileName { get { return (string)this["SourceFileName"]; } }
        }
    }
}
