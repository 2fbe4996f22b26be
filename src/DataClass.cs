/*
 * Plain data holders and comparers for a translation tool: glossary terms, translation-memory
 * entries, match results, undo/redo entries, colored text ranges and find hits. PairTM holds a
 * match score between two numbered source sentences, and its PairTMPart list records the matched
 * character runs. The comparers order PairTM by score, grid rows by the length of their Source
 * text, match runs by their position in the original text, terms by source string, and cultures by
 * name. None of these types shares state or needs its members called in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;


/// <summary>
/// Names the grid, text-box and memory-string controls; FindReplaceIndex stores one of these to say
/// where a hit was found.
/// </summary>
public enum ControlName
{
    BeforeGridView,
    AfterGridView,
    SourceRichTextBox,
    TargetRichTextBox,
    TMStr1Box,
    TMStr2Box,
    TermGridView,
    TMDataGridView,
    EditTermGridView
}

/// <summary>
/// A source/target pair with an int score and a human flag, stored in public fields exactly as
/// passed.
/// </summary>
public class term
{
    public string sourceString;
    public string targetString;
    public int score;
    public bool human;

    public term(string sourceString1, string targetString1, int score1, bool human1)
    {
        sourceString = sourceString1;
        targetString = targetString1;
        score = score1;
        human = human1;
    }
}

/// <summary>
/// One matched run of length characters, starting at indexTMSource in the memory's source and at
/// indexOriginalSource in the original source.
/// </summary>
public class PairTMPart
{
    public int indexOriginalSource;
    public int indexTMSource;
    public int length;

    /// <summary>
    /// Takes the memory index first and the original index second, which is the reverse of the
    /// field order, so callers must pass them in that order.
    /// </summary>
    public PairTMPart(int indexTMSource1, int indexOriginalSource1, int length1)
    {
        indexOriginalSource = indexOriginalSource1;
        indexTMSource = indexTMSource1;
        length = length1;
    }
}

/// <summary>
/// A match between memory sentence TMSourceNom and original sentence OriginalSourceNom, scored by
/// coefficient; pairTM starts empty and callers add its runs.
/// </summary>
public class PairTM
{
    public double coefficient;
    public int OriginalSourceNom;
    public int TMSourceNom;
    public List<PairTMPart> pairTM;
    public bool IsSelf;

    /// <summary>
    /// Takes TMSourceNom before OriginalSourceNom, unlike the field order.
    /// </summary>
    public PairTM(double coefficient1, int TMSourceNom1, int OriginalSourceNom1, bool IsSelf1)
    {
        OriginalSourceNom = OriginalSourceNom1;
        TMSourceNom = TMSourceNom1;
        coefficient = coefficient1;
        pairTM = new List<PairTMPart>();
        IsSelf = IsSelf1;
    }
}

/// <summary>
/// Sorts by highest coefficient first: scores 0.5, 0.9 and 0.7 come out as 0.9, 0.7, 0.5. Equal
/// scores return 0, and List.Sort is not stable, so tied entries may change order.
/// </summary>
public class CoefficientSortClass : IComparer<PairTM>
{
    int IComparer<PairTM>.Compare(PairTM xa, PairTM ya)
    {
        if (xa.coefficient > ya.coefficient)
        {
            return (-1);
        }
        else if (xa.coefficient < ya.coefficient)
        {
            return (1);
        }
        else
        {
            return (0);
        }
    }
}

/// <summary>
/// A non-generic comparer, the kind DataGridView.Sort takes, that puts rows with the longest Source
/// text first. Every compared row needs a column named "Source" holding a string, because the cell
/// value is cast to string and then its Length is read.
/// </summary>
public class StringLengthSortClass : System.Collections.IComparer
{
    int System.Collections.IComparer.Compare(object x, object y)
    {
        DataGridViewRow Mx = (DataGridViewRow)x;
        DataGridViewRow My = (DataGridViewRow)y;
        string dataStrx = (string)Mx.Cells["Source"].Value;
        string dataStry = (string)My.Cells["Source"].Value;
        if (dataStrx.Length > dataStry.Length)
        {
            return (-1);
        }
        else if (dataStrx.Length < dataStry.Length)
        {
            return (1);
        }
        else
        {
            return (0);
        }
    }
}


/// <summary>
/// Orders runs by their position in the original source, lowest first, so they can be walked left
/// to right.
/// </summary>
public class indexOriginalSourceSortClass : IComparer<PairTMPart>
{
    int IComparer<PairTMPart>.Compare(PairTMPart x, PairTMPart y)
    {
        if (x.indexOriginalSource > y.indexOriginalSource)
        {
            return (1);
        }
        else if (x.indexOriginalSource < y.indexOriginalSource)
        {
            return (-1);
        }
        else
        {
            return (0);
        }
    }
}


/// <summary>
/// string.CompareTo compares with the current culture's rules, not ordinal code values;
/// x.sourceString must not be null.
/// </summary>
public class TermSourceStringSortClass : IComparer<term>
{
    int IComparer<term>.Compare(term x, term y)
    {
        return (x.sourceString.CompareTo(y.sourceString));
    }
}


/// <summary>
/// A memory entry as a source/target pair with a name.
/// </summary>
public class TranslationMemory
{
    public string TMSource;
    public string TMTarget;
    public string TMName;

    public TranslationMemory(string TMSource1, string TMTarget1, string TMName1)
    {
        TMSource = TMSource1;
        TMTarget = TMTarget1;
        TMName = TMName1;
    }


    /// <summary>
    /// Leaves TMName as an empty string rather than null.
    /// </summary>
    public TranslationMemory(string TMSource1, string TMTarget1)
    {
        TMSource = TMSource1;
        TMTarget = TMTarget1;
        TMName = "";
    }
}


/// <summary>
/// An undo/redo entry: an action name and number, the line LineNom, whether it concerns the source
/// (IsSource), and its Text.
/// </summary>
public class UndoRedoStackClass
{
    public bool IsSource;
    public int LineNom;
    public string ActionName;
    public int ActionNom;
    public string Text;

    public UndoRedoStackClass(bool _IsSource, int _LineNom, string _ActionName, int _ActionNom, string _Text)
    {
        IsSource = _IsSource;
        LineNom = _LineNom;
        ActionName = _ActionName;
        ActionNom = _ActionNom;
        Text = _Text;
    }

}

/// <summary>
/// A text range of Length characters from Index, to be drawn in ColoredColor, with its color
/// number.
/// </summary>
public class ColoredIndex
{
    public int Index;
    public int Length;
    public int ColoredColorNom;
    public Color ColoredColor;

    public ColoredIndex(int _Index, int _Length, int _ColoredColorNom, Color _ColoredColor)
    {
        Index = _Index;
        Length = _Length;
        ColoredColorNom = _ColoredColorNom;
        ColoredColor = _ColoredColor;
    }
}

/// <summary>
/// One hit of FindReplaceForm: Length characters at FindReplaceRichTextBoxIndex in the source
/// (IsSource) or target of line DataGridViewIndex, found in the control FindReplaceControlName.
/// </summary>
public class FindReplaceIndex
{
    public int FindReplaceRichTextBoxIndex;
    public ControlName FindReplaceControlName;
    public bool IsSource;
    public int DataGridViewIndex;
    public int Length;

    public FindReplaceIndex(int _FindReplaceRichTextBoxIndex, ControlName _FindReplaceControlName, bool _IsSource, int _DataGridViewIndex, int _Length)
    {
        FindReplaceRichTextBoxIndex = _FindReplaceRichTextBoxIndex;
        FindReplaceControlName = _FindReplaceControlName;
        IsSource = _IsSource;
        DataGridViewIndex = _DataGridViewIndex;
        Length = _Length;
    }
}

/// <summary>
/// Orders cultures by their name, as the culture combo boxes show them (e.g. "en-GB" before "en-US").
/// </summary>
public class CultureInfoComparer : IComparer<System.Globalization.CultureInfo>
{
    /// <summary>
    /// CompareOrdinal compares UTF-16 code units, so case matters: "Zu" sorts before "af" because
    /// 'Z' (0x5A) is below 'a' (0x61).
    /// </summary>
    public int Compare(System.Globalization.CultureInfo x, System.Globalization.CultureInfo y)
    {
        return string.CompareOrdinal(x.Name, y.Name);
    }
}
