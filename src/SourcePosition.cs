/*
 * Tracks where parsed pieces lie in one shared source string. A PositionSpan records a comment
 * range, a source range, their smallest columns and a line range, with -1 meaning unknown. The
 * text, file name, two whitespace regexes and a map from lexer Positions to spans are static and
 * held in SourceStore. So sourceVar must hold the parsed text before fragment, source or comment
 * slice it, and every caller sees the same map. parserSourcePosition joins the span stored for a
 * start Position with a new source span through merge. StringWithSourcePosition pairs a string
 * with its span.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using LanguagePrimitives = Microsoft.FSharp.Core.LanguagePrimitives;
using ExtraTopLevelOperators = Microsoft.FSharp.Core.ExtraTopLevelOperators;
using ListModule = Microsoft.FSharp.Collections.ListModule;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class SourcePosition
{
    // The original source text
    public static string sourceVar
    {
        get { return SourceStore.sourceText; }
        set { SourceStore.sourceText = value; }
    }

    /// <summary>
    /// File name kept beside the source text; infoLines and dump print whatever value is current.
    /// </summary>
    public static string fileNameVar
    {
        get { return SourceStore.fileName; }
        set { SourceStore.fileName = value; }
    }

    /// <summary>
    /// MinIndentFolder treats a line as blank when this regex finds no match in it.
    /// </summary>
    public static Regex NonWhiteSpaceRegex
    {
        get { return SourceStore.nonWhiteSpaceRegex; }
    }

    /// <summary>
    /// MinIndentFolder takes the length of this regex's match on a line as that line's indent.
    /// </summary>
    public static Regex LeadingWS
    {
        get { return SourceStore.leadingWhiteSpaceRegex; }
    }

    /// <summary>
    /// Returns the smallest indent among non-blank lines by folding MinIndentFolder from the seed
    /// -1. An empty list returns 0 without folding. A list of only blank lines leaves the seed at
    /// -1, which is also turned into 0. For example, lines with indents 4, blank and 2 give 2.
    /// </summary>
    public static int minWhiteSpaces(FSharpList<string> lines)
    {
        FSharpFunc<int, FSharpFunc<string, int>> folder = MinIndentFolder.Instance;
        if (ListModule.IsEmpty(lines))
        {
            return 0;
        }
        int minSpaces = ListModule.Fold<string, int>(folder, -1, lines);
        return minSpaces < 0 ? 0 : minSpaces;
    }

    /// <summary>
    /// Smaller of two columns, where -1 means unknown: a known column always beats -1, and -1 comes
    /// back only when both are unknown. For example, (-1, 7) gives 7, (3, 7) gives 3 and (-1, -1)
    /// gives -1.
    /// </summary>
    public static int minCol(int col1, int col2)
    {
        if (col1 == -1)
        {
            return col2 == -1 ? -1 : col2;
        }
        if (col2 == -1)
        {
            return col1;
        }
        return col1 < col2 ? col1 : col2;
    }

    /// <summary>
    /// Collapses a list of spans into one, in list order, so each step merges the span built so far
    /// with the next one. A one-element list returns that element unchanged. An empty list throws
    /// EmptySourcePointList, because there is no head to seed the fold.
    /// </summary>
    public static SourcePosition.PositionSpan merge(FSharpList<SourcePosition.PositionSpan> spList)
    {
        if (ListModule.IsEmpty(spList))
        {
            throw new EmptySourcePointList();
        }
        FSharpList<SourcePosition.PositionSpan> fsharpList = spList;
        // The head seeds the fold and the tail supplies the rest; the empty check above guarantees
        // that the head exists.
        return ListModule.Fold<SourcePosition.PositionSpan, SourcePosition.PositionSpan>(PositionMerger.Instance, fsharpList.HeadOrDefault, fsharpList.TailOrNull);
    }

    /// <summary>
    /// Static map from lexer Position to a span; parserSourcePosition reads it for the start
    /// Position of each parsed range.
    /// </summary>
    public static Dictionary<Position, SourcePosition.PositionSpan> PositionStore
    {
        get { return SourceStore.positionStore; }
    }

    /// <summary>
    /// A missing key yields a new initial span instead of throwing, and merging then discards it,
    /// so lookups never fail.
    /// </summary>
    public static SourcePosition.PositionSpan PositionStoreGet(Position pos)
    {
        return !PositionStore.TryGetValue(pos, out PositionSpan span) ? SourcePosition.PositionSpan.initial : span;
    }

    /// <summary>
    /// Builds the span for a parsed range. A new source span is made from initial, using both
    /// pos_cnum values as offsets, both pos_lnum values as lines, and the start's pos_cnum -
    /// pos_bol as the column; for example, pos_cnum 40 with pos_bol 36 gives column 4. That span is
    /// merged after the span stored for startPos. If nothing is stored, the new span is returned as
    /// is. If both pos_cnum values are 0, the new span counts as empty and only the stored span
    /// comes back.
    /// </summary>
    public static SourcePosition.PositionSpan parserSourcePosition(Position startPos, Position endPos)
    {
        return merge(FSharpList<SourcePosition.PositionSpan>.Cons(PositionStoreGet(startPos), 
            FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.PositionSpan.initial.sourcePosition(startPos.pos_cnum, endPos.pos_cnum, 
                startPos.pos_lnum, endPos.pos_lnum, 
                startPos.pos_cnum - startPos.pos_bol), FSharpList<SourcePosition.PositionSpan>.Empty)));
    }

    /// <summary>
    /// One region of sourceVar. Offsets are start-inclusive and end-exclusive, since the slicing
    /// methods read up to end - 1. A span with all four offsets at -1 is initial; one with no
    /// comment and a source range of 0..0 is empty. Equality and hashing read all eight fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PositionSpan : IEquatable<PositionSpan>, IStructuralEquatable, IComparable<PositionSpan>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Start of the comment, or -1 when the span has no comment; fragment prefers it to
        /// sourceStartOffset as the start.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int commentStartOffset;
        /// <summary>
        /// Exclusive end of the comment; fragment falls back to it when there is no source end.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int commentEndOffset;
        /// <summary>
        /// Smallest comment column, -1 if unknown, always combined through minCol.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int commentColumn;
        /// <summary>
        /// Start of the source; -1 means no source, while 0 paired with a source end of 0 marks an
        /// empty span.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sourceStartOffset;
        /// <summary>
        /// Exclusive end of the source; fragment uses it as the end whenever it is not negative,
        /// even when a comment is present.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sourceEndOffset;
        /// <summary>
        /// Smallest source column; reindentedFragment passes the smaller of this and commentColumn
        /// to reindent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sourceColumn;
        /// <summary>
        /// First and last lines; merging keeps the first span's start line and the second span's
        /// end line.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int lineStartNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int lineEndNumber;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int CommentStart
        {
            [DebuggerNonUserCode]
            get
            {
                return commentStartOffset;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int CommentEnd
        {
            [DebuggerNonUserCode]
            get
            {
                return commentEndOffset;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int CommentCol
        {
            [DebuggerNonUserCode]
            get
            {
                return commentColumn;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int SourceStart
        {
            [DebuggerNonUserCode]
            get
            {
                return sourceStartOffset;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int SourceEnd
        {
            [DebuggerNonUserCode]
            get
            {
                return sourceEndOffset;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public int SourceCol
        {
            [DebuggerNonUserCode]
            get
            {
                return sourceColumn;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public int LineStart
        {
            [DebuggerNonUserCode]
            get
            {
                return lineStartNumber;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public int LineEnd
        {
            [DebuggerNonUserCode]
            get
            {
                return lineEndNumber;
            }
        }

        /// <summary>
        /// Stores the values without checks, so a start may exceed its end; the slicing methods
        /// then return an empty string because their count is not positive.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SourcePosition.PositionSpan))]
        public PositionSpan(int commentStart, int commentEnd, int commentCol, int sourceStart, int sourceEnd, 
                int sourceCol, int lineStart, int lineEnd)
        {
            commentStartOffset = commentStart;
            commentEndOffset = commentEnd;
            commentColumn = commentCol;
            sourceStartOffset = sourceStart;
            sourceEndOffset = sourceEnd;
            sourceColumn = sourceCol;
            lineStartNumber = lineStart;
            lineEndNumber = lineEnd;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<SourcePosition.PositionSpan, string>, Unit, string, 
                string, SourcePosition.PositionSpan>(FormatStrings.ccu(23901))).Invoke(this);
        }

        /// <summary>
        /// A null argument sorts below this span, giving 1; otherwise ComparePositionSpan decides
        /// the order.
        /// </summary>
        public int CompareTo(SourcePosition.PositionSpan obj)
        {
            if (this != null)
            {
                return obj != null ? SourcePosition.ComparePositionSpan(this, obj, null) : 1;
            }
            return obj != null ? -1 : 0;
        }

        /// <summary>
        /// The cast throws for a non-PositionSpan argument, while null passes through and sorts
        /// below this span.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((SourcePosition.PositionSpan)obj);
        }

        /// <summary>
        /// Same null handling as the typed CompareTo, with ComparePositionSpanFields deciding the
        /// order of two spans.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            SourcePosition.PositionSpan other = (SourcePosition.PositionSpan)obj;
            if (this != null)
            {
                return other != null ? SourcePosition.ComparePositionSpanFields(this, other, null) : 1;
            }
            return other != null ? -1 : 0;
        }

        /// <summary>
        /// Folds the fields into one value, from lineEndNumber back to commentStartOffset, starting
        /// from 0. Each step adds a fixed constant, the field, and the running value shifted left
        /// by 6 plus shifted right by 2. Because it reads the same eight fields as Equals, equal
        /// spans always hash equally.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            int seed = 0;
            int withLineEnd = -1640531527 + lineEndNumber + ((seed << 6) + (seed >> 2));
            int withLineStart = -1640531527 + lineStartNumber + ((withLineEnd << 6) + (withLineEnd >> 2));
            int withSourceColumn = -1640531527 + sourceColumn + ((withLineStart << 6) + (withLineStart >> 2));
            int withSourceEnd = -1640531527 + sourceEndOffset + ((withSourceColumn << 6) + (withSourceColumn >> 2));
            int withSourceStart = -1640531527 + sourceStartOffset + ((withSourceEnd << 6) + (withSourceEnd >> 2));
            int withCommentColumn = -1640531527 + commentColumn + ((withSourceStart << 6) + (withSourceStart >> 2));
            int withCommentEnd = -1640531527 + commentEndOffset + ((withCommentColumn << 6) + (withCommentColumn >> 2));
            return -1640531527 + commentStartOffset + ((withCommentEnd << 6) + (withCommentEnd >> 2));
        }

        /// <summary>
        /// Only int fields are mixed, so the comparer passed here does not change the result.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// True only when all eight fields match; the test stops at the first difference, and a
        /// null argument gives false.
        /// </summary>
        public bool Equals(SourcePosition.PositionSpan obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (commentStartOffset == obj.commentStartOffset)
                    {
                        if (commentEndOffset == obj.commentEndOffset)
                        {
                            if (commentColumn == obj.commentColumn)
                            {
                                if (sourceStartOffset == obj.sourceStartOffset)
                                {
                                    if (sourceEndOffset == obj.sourceEndOffset)
                                    {
                                        if (sourceColumn == obj.sourceColumn)
                                        {
                                            if (lineStartNumber == obj.lineStartNumber)
                                            {
                                                return lineEndNumber == obj.lineEndNumber;
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null or non-PositionSpan object is simply unequal rather than causing an exception.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            SourcePosition.PositionSpan span;
            return (span = obj as SourcePosition.PositionSpan) != null && this.Equals(span, comp);
        }

        /// <summary>
        /// Every field is -1, and a new instance is made on each read. isInitial tests only the
        /// offsets, so changed columns or lines still count as initial.
        /// </summary>
        public static SourcePosition.PositionSpan initial
        {
            get
            {
                return new SourcePosition.PositionSpan(-1, -1, -1, -1, -1, -1, -1, -1);
            }
        }

        /// <summary>
        /// Checks only the four offsets, so a span that has lines or columns but no offsets is
        /// still treated as initial, and PositionMerger drops it.
        /// </summary>
        public bool isInitial()
        {
            if (commentStartOffset == -1)
            {
                if (commentEndOffset == -1)
                {
                    if (sourceStartOffset == -1)
                    {
                        return sourceEndOffset == -1;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// True when there is no comment and the source range is exactly 0..0, which
        /// parserSourcePosition produces when both pos_cnum values are 0.
        /// </summary>
        public bool isEmpty()
        {
            if (commentStartOffset == -1)
            {
                if (commentEndOffset == -1)
                {
                    if (sourceStartOffset == 0)
                    {
                        return sourceEndOffset == 0;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns one piece running from the comment start, or the source start when there is no
        /// comment, to the source end, or the comment end when there is no source. For example,
        /// comment 10..15 with source 20..30 gives characters 10 through 29. If either chosen end
        /// is -1, the result is empty. Otherwise the first index is clamped to 0 and the last to
        /// the text length - 1, so offsets past the text shorten the result instead of throwing.
        /// </summary>
        public string fragment()
        {
            int start = commentStartOffset <= -1 ? sourceStartOffset : commentStartOffset;
            int end = sourceEndOffset <= -1 ? commentEndOffset : sourceEndOffset;
            if (start == -1 || end == -1)
            {
                return "";
            }
            // Slices the shared static text, so the offsets must come from the text currently in
            // sourceVar.
            string str = SourcePosition.sourceVar;
            int length = str.Length;
            int first = start;
            first = first >= 0 ? first : 0;
            int last = end - 1;
            // With an empty text, last becomes -1 or less, count is at most 0 and String.Empty is
            // returned.
            last = last < (0 + length) ? last : (0 + length) - 1;
            int count = last - first + 1;
            return count <= 0 ? String.Empty : str.Substring(first, count);
        }

        /// <summary>
        /// Slices the source range with the same clamping as fragment and ignores the comment. It
        /// is empty when the source start is -1, and also when the source end is -1, because count
        /// then drops below 1.
        /// </summary>
        public string source()
        {
            if (sourceStartOffset == -1)
            {
                return "";
            }
            string str = SourcePosition.sourceVar;
            int first = sourceStartOffset;
            int last = sourceEndOffset - 1;
            int length = str.Length;
            first = first >= 0 ? first : 0;
            last = last < (0 + length) ? last : (0 + length) - 1;
            int count = last - first + 1;
            return count <= 0 ? String.Empty : str.Substring(first, count);
        }

        /// <summary>
        /// Same slicing as source, applied to the comment offsets.
        /// </summary>
        public string comment()
        {
            if (commentStartOffset == -1)
            {
                return "";
            }
            string str = SourcePosition.sourceVar;
            int first = commentStartOffset;
            int last = commentEndOffset - 1;
            int length = str.Length;
            first = first >= 0 ? first : 0;
            last = last < (0 + length) ? last : (0 + length) - 1;
            int count = last - first + 1;
            return count <= 0 ? String.Empty : str.Substring(first, count);
        }

        /// <summary>
        /// Returns a span for a comment that ends at endPos. Its start keeps the existing comment
        /// start, else the existing source start, else startPos, so repeated calls widen one
        /// comment. Source offsets are reset to -1, sourceColumn is kept and both lines are
        /// replaced. For example, initial with 5 and 12 gives comment 5..12; calling that result
        /// with 20 and 30 gives 5..30.
        /// </summary>
        public SourcePosition.PositionSpan commentPosition(int startPos, int endPos, int lineStart, int lineEnd, int column)
        {
            int commentStart = commentStartOffset == -1 ? (sourceStartOffset == -1 ? startPos : sourceStartOffset) : commentStartOffset;
            int commentCol = SourcePosition.minCol(commentColumn, column);
            return new SourcePosition.PositionSpan(commentStart, endPos, commentCol, -1, -1, sourceColumn, lineStart, lineEnd);
        }

        public SourcePosition.PositionSpan sourcePosition(int startPos, int endPos, int lineStart, int lineEnd, int column)
        {
            int sourceStart = sourceStartOffset == -1 ? startPos : sourceStartOffset;
            int sourceCol = SourcePosition.minCol(sourceColumn, column);
            int startLine = lineStartNumber == -1 ? lineStart : lineStartNumber;
            return new SourcePosition.PositionSpan(commentStartOffset, commentEndOffset, commentColumn, sourceStart, endPos, sourceCol, startLine, lineEnd);
        }

        /// <summary>
        /// Formats the current fileNameVar with the start and end line numbers through an F# printf
        /// format.
        /// </summary>
        public string infoLines()
        {
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, 
                string, Tuple<string, int, int>>(FormatStrings.ccu(23922), 
                new object[3]
                {
                    SourcePosition.fileNameVar,
                    lineStartNumber,
                    lineEndNumber
                }, null));
        }

        /// <summary>
        /// Formats line information and the fragment text. The line information is passed as an
        /// InfoLinesThunk, a function of unit, so its text is produced by invoking it.
        /// </summary>
        public string trace()
        {
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, 
                    string, Tuple<FSharpFunc<Unit, string>, string>>(FormatStrings.ccu(23753), 
                new object[2]
                {
                    new InfoLinesThunk(this),
                    fragment()
                }, null));
        }

        /// <summary>
        /// Formats the file name, all eight fields and the fragment into one string. The argument
        /// order puts sourceColumn after the two line numbers, and the format must follow that same
        /// order.
        /// </summary>
        public string dump()
        {
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, 
                    string, Tuple<string, int, int, int, int, int, int, Tuple<int, int, string>>>(FormatStrings.ccu(23609), 
                new object[10]
                {
                    SourcePosition.fileNameVar,
                    commentStartOffset,
                    commentEndOffset,
                    commentColumn,
                    sourceStartOffset,
                    sourceEndOffset,
                    lineStartNumber,
                    lineEndNumber,
                    sourceColumn,
                    fragment()
                }, null));
        }

        /// <summary>
        /// Smaller known column of the comment and the source, and -1 only when neither is known.
        /// </summary>
        public int minCol()
        {
            return SourcePosition.minCol(commentColumn, sourceColumn);
        }

        /// <summary>
        /// Hands the fragment text and the smaller known column to reindent, with false as the
        /// third argument.
        /// </summary>
        public string reindentedFragment()
        {
            return SourcePosition.reindent(fragment(), SourcePosition.minCol(commentColumn, sourceColumn), false);
        }

        /// <summary>
        /// Keeps only the comment offsets, column and lines, and sets every source field to -1.
        /// fragment on the result therefore returns just the comment text.
        /// </summary>
        public SourcePosition.PositionSpan getCommentAsSourcePosition()
        {
            return new SourcePosition.PositionSpan(commentStartOffset, commentEndOffset, commentColumn, -1, -1, -1, lineStartNumber, lineEndNumber);
        }

        /// <summary>
        /// Same field-by-field test as the comparer-taking Equals.
        /// </summary>
        public bool Equals(SourcePosition.PositionSpan obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (commentStartOffset == obj.commentStartOffset)
                    {
                        if (commentEndOffset == obj.commentEndOffset)
                        {
                            if (commentColumn == obj.commentColumn)
                            {
                                if (sourceStartOffset == obj.sourceStartOffset)
                                {
                                    if (sourceEndOffset == obj.sourceEndOffset)
                                    {
                                        if (sourceColumn == obj.sourceColumn)
                                        {
                                            if (lineStartNumber == obj.lineStartNumber)
                                            {
                                                return lineEndNumber == obj.lineEndNumber;
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            SourcePosition.PositionSpan span;
            return (span = obj as SourcePosition.PositionSpan) != null && Equals(span);
        }
    }

    /// <summary>
    /// Thrown by merge for an empty list. It carries no data, so any two instances are equal and
    /// every instance hashes to 0.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public class EmptySourcePointList : Exception, IStructuralEquatable
    {
        public EmptySourcePointList()
        {
        }

        protected EmptySourcePointList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override string Message
        {
            get
            {
                return ExtraTopLevelOperators.PrintFormatToString(new 
                        PrintfFormat<FSharpFunc<SourcePosition.EmptySourcePointList, string>, Unit, string, 
                    string, SourcePosition.EmptySourcePointList>(FormatStrings.ccu(21481))).
                    Invoke(this);
            }
        }

        public virtual int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return 0;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Any EmptySourcePointList is equal to this one because there are no fields to compare;
        /// other exceptions and null are not.
        /// </summary>
        public virtual bool Equals(Exception obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return obj is SourcePosition.EmptySourcePointList;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A non-Exception argument gives false instead of throwing.
        /// </summary>
        public virtual bool Equals(object obj, IEqualityComparer comp)
        {
            Exception exception;
            return (exception = obj as Exception) != null && this.Equals(exception, comp);
        }

        public virtual bool Equals(Exception obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return obj is SourcePosition.EmptySourcePointList;
                }
                return false;
            }
            return obj == null;
        }

        public override bool Equals(object obj)
        {
            Exception exception;
            return (exception = obj as Exception) != null && this.Equals(exception);
        }
    }

    /// <summary>
    /// Pairs a string with the span it was read from. Order and equality check the text first,
    /// compared ordinally, and then the span, so equal strings taken from different places still
    /// differ.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StringWithSourcePosition : IEquatable<SourcePosition.StringWithSourcePosition>, 
        IStructuralEquatable, 
        IComparable<SourcePosition.StringWithSourcePosition>, IComparable,
        IStructuralComparable
    {
        /// <summary>
        /// The text may be null; hashing counts null as 0, and ordinal comparison sorts null before
        /// any string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string TextValue;
        /// <summary>
        /// Compared and hashed only after the text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SourcePosition.PositionSpan Position;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string StringData
        {
            [DebuggerNonUserCode]
            get
            {
                return TextValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public SourcePosition.PositionSpan StringSourcePosition
        {
            [DebuggerNonUserCode]
            get
            {
                return Position;
            }
        }

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SourcePosition.StringWithSourcePosition))]
        public StringWithSourcePosition(string stringData, SourcePosition.PositionSpan stringSourcePosition)
        {
            TextValue = stringData;
            Position = stringSourcePosition;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new 
                    PrintfFormat<FSharpFunc<SourcePosition.StringWithSourcePosition, string>, Unit, string, 
                string, SourcePosition.StringWithSourcePosition>(FormatStrings.ccu(21257))).
                Invoke(this);
        }

        /// <summary>
        /// Orders by ordinal text comparison and, only on a tie, by the spans using the generic
        /// comparer. A null argument sorts below this instance.
        /// </summary>
        public int CompareTo(SourcePosition.StringWithSourcePosition obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int textOrder;
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    // Ordinal comparison ignores culture, so "B" (66) sorts before "a" (97).
                    textOrder = string.CompareOrdinal(TextValue, obj.TextValue);
                    if (textOrder < 0)
                    {
                        return textOrder;
                    }
                    if (textOrder > 0)
                    {
                        return textOrder;
                    }
                    return Position.CompareTo(obj.Position, genericComparer);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((SourcePosition.StringWithSourcePosition)obj);
        }

        /// <summary>
        /// Same order as the typed CompareTo, but passes the given comparer on to the span
        /// comparison.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            SourcePosition.StringWithSourcePosition other = (SourcePosition.StringWithSourcePosition)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int textOrder = string.CompareOrdinal(TextValue, other.TextValue);
                    if (textOrder < 0)
                    {
                        return textOrder;
                    }
                    if (textOrder > 0)
                    {
                        return textOrder;
                    }
                    return Position.CompareTo(other.Position, comp);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Mixes the span hash first and the text hash second, using the same shift-and-add step as
        /// PositionSpan.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int seed = 0;
                int withPosition = -1640531527 + Position.GetHashCode(comp) + ((seed << 6) + (seed >> 2));
                string text = TextValue;
                int textHash = text != null ? text.GetHashCode() : 0;
                return -1640531527 + textHash + ((withPosition << 6) + (withPosition >> 2));
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal when the texts match ordinally and the spans match field by field; a null argument
        /// gives false.
        /// </summary>
        public bool Equals(SourcePosition.StringWithSourcePosition obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(TextValue, obj.TextValue))
                    {
                        return Position.Equals(obj.Position, comp);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            SourcePosition.StringWithSourcePosition other;
            return (other = 
                obj as SourcePosition.StringWithSourcePosition) != null && this.Equals(other, comp);
        }

        /// <summary>
        /// Same result as calling the constructor directly.
        /// </summary>
        public static SourcePosition.StringWithSourcePosition build(string s, SourcePosition.PositionSpan sp)
        {
            return new SourcePosition.StringWithSourcePosition(s, sp);
        }

        /// <summary>
        /// Same test as the comparer form, but uses the span's plain Equals.
        /// </summary>
        public bool Equals(SourcePosition.StringWithSourcePosition obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(TextValue, obj.TextValue))
                    {
                        return Position.Equals(obj.Position);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            SourcePosition.StringWithSourcePosition other;
            return (other = obj as SourcePosition.StringWithSourcePosition) != null && this.Equals(other);
        }
    }
}
