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
    /// Name of the grammar file being parsed; infoLines and dump print it beside line numbers.
    /// </summary>
    public static string fileNameVar
    {
        get { return SourceStore.fileName; }
        set { SourceStore.fileName = value; }
    }

    public static Regex NonWhiteSpaceRegex
    {
        get { return SourceStore.nonWhiteSpaceRegex; }
    }

    public static Regex LeadingWS
    {
        get { return SourceStore.leadingWhiteSpaceRegex; }
    }

    /// <summary>
    /// Returns the smallest leading-whitespace width over the lines that contain a non-whitespace
    /// character. Blank lines are ignored, and an empty list or a list of only blank lines gives 0.
    /// For example, lines indented 4, 2 and 6 give 2.
    /// </summary>
    public static int minWhiteSpaces(FSharpList<string> lines)
    {
        FSharpFunc<int, FSharpFunc<string, int>> folder = MinIndentFolder.Instance;
        if (ListModule.IsEmpty(lines))
        {
            return 0;
        }
        // The fold starts at -1, meaning "no line seen yet"; MinIndentFolder replaces it with the
        // first real indent.
        int minSpaces = ListModule.Fold<string, int>(folder, -1, lines);
        // Still -1 here means every line was blank, so no indentation is removed.
        return minSpaces < 0 ? 0 : minSpaces;
    }

    /// <summary>
    /// -1 means "no column known", so it never wins the minimum. For example, minCol(-1, 5) is 5,
    /// minCol(3, 5) is 3, and minCol(-1, -1) stays -1.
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
    /// Folds the spans left to right, keeping the first span's start and the last span's end. An
    /// empty list throws EmptySourcePointList, because there is no head to seed the fold.
    /// </summary>
    public static SourcePosition.PositionSpan merge(FSharpList<SourcePosition.PositionSpan> spList)
    {
        if (ListModule.IsEmpty(spList))
        {
            throw new EmptySourcePointList();
        }
        FSharpList<SourcePosition.PositionSpan> fsharpList = spList;
        return ListModule.Fold<SourcePosition.PositionSpan, SourcePosition.PositionSpan>(PositionMerger.Instance, fsharpList.HeadOrDefault, fsharpList.TailOrNull);
    }

    public static Dictionary<Position, SourcePosition.PositionSpan> PositionStore
    {
        get { return SourceStore.positionStore; }
    }

    /// <summary>
    /// Looks up the span recorded for a lexer position. A position that was never stored gives the
    /// all -1 initial span instead of throwing.
    /// </summary>
    public static SourcePosition.PositionSpan PositionStoreGet(Position pos)
    {
        return !PositionStore.TryGetValue(pos, out PositionSpan span) ? new SourcePosition.PositionSpan(-1, -1, -1, -1, -1, -1, -1, -1) : span;
    }

    /// <summary>
    /// Builds the span for a parser rule from its start and end lexer positions. The stored span at
    /// startPos comes first, so a comment recorded before the token keeps its start. The column is
    /// pos_cnum - pos_bol, the offset from the beginning of the line; for example, cnum 42 with bol
    /// 38 gives column 4.
    /// </summary>
    public static SourcePosition.PositionSpan parserSourcePosition(Position startPos, Position endPos)
    {
        SourcePosition.PositionSpan spx = new SourcePosition.PositionSpan(-1, -1, -1, -1, -1, -1, -1, -1);
        return merge(FSharpList<SourcePosition.PositionSpan>.Cons(PositionStoreGet(startPos), 
            FSharpList<SourcePosition.PositionSpan>.Cons(spx.sourcePosition(startPos.pos_cnum, endPos.pos_cnum, 
                startPos.pos_lnum, endPos.pos_lnum, 
                startPos.pos_cnum - startPos.pos_bol), FSharpList<SourcePosition.PositionSpan>.Empty)));
    }

    /// <summary>
    /// Span of one parsed item. Offsets are character indexes into sourceVar, and end offsets are
    /// exclusive. Every field uses -1 for "unset". The comment part is the text that comes before
    /// the code part.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PositionSpan : IEquatable<PositionSpan>, IStructuralEquatable, IComparable<PositionSpan>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int commentStartOffset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int commentEndOffset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int commentColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sourceStartOffset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sourceEndOffset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int sourceColumn;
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

        public int CompareTo(SourcePosition.PositionSpan obj)
        {
            if (this != null)
            {
                return obj != null ? SourcePosition.ComparePositionSpan(this, obj, null) : 1;
            }
            return obj != null ? -1 : 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((SourcePosition.PositionSpan)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            SourcePosition.PositionSpan other = (SourcePosition.PositionSpan)obj;
            if (this != null)
            {
                return other != null ? SourcePosition.ComparePositionSpanFields(this, other, null) : 1;
            }
            return other != null ? -1 : 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            int num = 0;
            // Fields are hashed from last to first, each step mixing the previous value with
            // shifts by 6 and 2. Equality compares all eight fields, so the hash covers all eight
            // as well.
            int num1 = -1640531527 + lineEndNumber + ((num << 6) + (num >> 2));
            int num2 = -1640531527 + lineStartNumber + ((num1 << 6) + (num1 >> 2));
            int num3 = -1640531527 + sourceColumn + ((num2 << 6) + (num2 >> 2));
            int num4 = -1640531527 + sourceEndOffset + ((num3 << 6) + (num3 >> 2));
            int num5 = -1640531527 + sourceStartOffset + ((num4 << 6) + (num4 >> 2));
            int num6 = -1640531527 + commentColumn + ((num5 << 6) + (num5 >> 2));
            int num7 = -1640531527 + commentEndOffset + ((num6 << 6) + (num6 >> 2));
            int num8 = -1640531527 + commentStartOffset + ((num7 << 6) + (num7 >> 2));
            return num8;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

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

        public bool Equals(object obj, IEqualityComparer comp)
        {
            SourcePosition.PositionSpan other = this;
            SourcePosition.PositionSpan span;
            return (span = obj as SourcePosition.PositionSpan) != null && other.Equals(span, comp);
        }

        /// <summary>
        /// Returns a new all -1 span on each call, so callers never share or mutate a single
        /// instance.
        /// </summary>
        public static SourcePosition.PositionSpan initial
        {
            get
            {
                return new SourcePosition.PositionSpan(-1, -1, -1, -1, -1, -1, -1, -1);
            }
        }

        /// <summary>
        /// Only the four offsets are checked, so a span with columns or lines set but no offsets
        /// still counts as initial.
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
        /// An empty span has no comment and a zero-length code part at offset 0. This differs from
        /// initial, whose code offsets are -1.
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
        /// Returns the text from the comment start, or the code start when there is no comment, up
        /// to the code end, or the comment end when there is no code. The end is exclusive and is
        /// clipped to the length of sourceVar. If either bound is unknown, it returns "".
        /// </summary>
        public string fragment()
        {
            int num = commentStartOffset <= -1 ? sourceStartOffset : commentStartOffset;
            int num1 = sourceEndOffset <= -1 ? commentEndOffset : sourceEndOffset;
            if (num == -1 || num1 == -1)
            {
                return "";
            }
            string str = SourcePosition.sourceVar;
            int num2 = str.Length;
            int n = num;
            n = n >= 0 ? n : 0;
            int n1 = num1 - 1;
            // Clamp the last index so Substring cannot run past the end of the text; a span that
            // is too short gives String.Empty.
            n1 = n1 < (0 + num2) ? n1 : (0 + num2) - 1;
            int n3 = n1 - n + 1;
            return n3 <= 0 ? String.Empty : str.Substring(n, n3);
        }

        /// <summary>
        /// Returns only the code part. It is checked only on the start offset, and the bounds are
        /// clipped the same way as in fragment.
        /// </summary>
        public string source()
        {
            if (sourceStartOffset == -1)
            {
                return "";
            }
            string str = SourcePosition.sourceVar;
            int num = sourceStartOffset;
            int num1 = sourceEndOffset - 1;
            int length = str.Length;
            num = num >= 0 ? num : 0;
            num1 = num1 < (0 + length) ? num1 : (0 + length) - 1;
            int num2 = num1 - num + 1;
            return num2 <= 0 ? String.Empty : str.Substring(num, num2);
        }

        /// <summary>
        /// Returns only the comment part, clipped the same way as in source.
        /// </summary>
        public string comment()
        {
            if (commentStartOffset == -1)
            {
                return "";
            }
            string str = SourcePosition.sourceVar;
            int num = commentStartOffset;
            int num1 = commentEndOffset - 1;
            int length = str.Length;
            num = num >= 0 ? num : 0;
            num1 = num1 < (0 + length) ? num1 : (0 + length) - 1;
            int num2 = num1 - num + 1;
            return num2 <= 0 ? String.Empty : str.Substring(num, num2);
        }

        /// <summary>
        /// Turns this span into a comment span ending at endPos. Its start is the earliest known
        /// offset: the existing comment start, then the code start, then startPos. The code offsets
        /// are reset to -1, and the line range becomes lineStart to lineEnd.
        /// </summary>
        public SourcePosition.PositionSpan commentPosition(int startPos, int endPos, int lineStart, int lineEnd, int column)
        {
            int num = commentStartOffset == -1 ? (sourceStartOffset == -1 ? startPos : sourceStartOffset) : commentStartOffset;
            int num1 = SourcePosition.minCol(commentColumn, column);
            int num2 = sourceColumn;
            int num3 = endPos;
            int num4 = lineStart;
            return new SourcePosition.PositionSpan(num, num3, num1, -1, -1, num2, num4, lineEnd);
        }

        /// <summary>
        /// Extends the code part to endPos while keeping the comment part. An existing code start
        /// and start line are kept, and startPos and lineStart are used only when those are unset.
        /// The column becomes the smaller known value.
        /// </summary>
        public SourcePosition.PositionSpan sourcePosition(int startPos, int endPos, int lineStart, int lineEnd, int column)
        {
            int num = commentStartOffset;
            int num1 = commentEndOffset;
            int num2 = commentColumn;
            int num3 = sourceStartOffset == -1 ? startPos : sourceStartOffset;
            int num4 = endPos;
            int num5 = SourcePosition.minCol(sourceColumn, column);
            int num6 = lineStartNumber == -1 ? lineStart : lineStartNumber;
            return new SourcePosition.PositionSpan(num, num1, num2, num3, num4, num5, num6, lineEnd);
        }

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
        /// infoLines is passed as a thunk, so it runs only if the format string uses it.
        /// </summary>
        public string trace()
        {
            SourcePosition.PositionSpan self = this;
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, 
                    string, Tuple<FSharpFunc<Unit, string>, string>>(FormatStrings.ccu(23753), 
                new object[2]
                {
                    new InfoLinesThunk(this),
                    self.fragment()
                }, null));
        }

        public string dump()
        {
            SourcePosition.PositionSpan self = this;
            string s1 = SourcePosition.fileNameVar;
            int s2 = commentStartOffset;
            int s3 = commentEndOffset;
            int s4 = commentColumn;
            int s5 = sourceStartOffset;
            int s6 = sourceEndOffset;
            int s7 = lineStartNumber;
            int s8 = lineEndNumber;
            int s9 = sourceColumn;

            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, 
                    string, Tuple<string, int, int, int, int, int, int, Tuple<int, int, string>>>(FormatStrings.ccu(23609), 
                new object[10]
                {
                    s1,
                    s2,
                    s3,
                    s4,
                    s5,
                    s6,
                    s7,
                    s8,
                    s9,
                    self.fragment()
                }, null));
        }

        public int minCol()
        {
            return SourcePosition.minCol(commentColumn, sourceColumn);
        }

        /// <summary>
        /// Strips the common indentation, taken from the smaller of the comment and code columns,
        /// so the fragment can be re-emitted at any indent.
        /// </summary>
        public string reindentedFragment()
        {
            SourcePosition.PositionSpan self = this;
            return SourcePosition.reindent(self.fragment(), SourcePosition.minCol(commentColumn, sourceColumn), false);
        }

        /// <summary>
        /// Keeps only the comment and line range, with the code fields set to -1.
        /// </summary>
        public SourcePosition.PositionSpan getCommentAsSourcePosition()
        {
            return new SourcePosition.PositionSpan(commentStartOffset, commentEndOffset, commentColumn, -1, -1, -1, lineStartNumber, lineEndNumber);
        }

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
    /// Thrown by merge when it is given an empty list. All instances compare equal and hash to 0,
    /// since the exception carries no fields.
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

        public virtual bool Equals(object obj, IEqualityComparer comp)
        {
            SourcePosition.EmptySourcePointList other = this;
            Exception exception;
            return (exception = obj as Exception) != null && other.Equals(exception, comp);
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
            SourcePosition.EmptySourcePointList self = this;
            Exception exception;
            return (exception = obj as Exception) != null && self.Equals(exception);
        }
    }

    /// <summary>
    /// A string paired with its span. Ordering is by ordinal string comparison first, then by span.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StringWithSourcePosition : IEquatable<SourcePosition.StringWithSourcePosition>, 
        IStructuralEquatable, 
        IComparable<SourcePosition.StringWithSourcePosition>, IComparable,
        IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string TextValue;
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

        public int CompareTo(SourcePosition.StringWithSourcePosition obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num;
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    num = string.CompareOrdinal(TextValue, obj.TextValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    genericComparer = LanguagePrimitives.GenericComparer;
                    // The strings are equal, so the span decides the order.
                    int i = Position.CompareTo(obj.Position, genericComparer);
                    return i;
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

        public int CompareTo(object obj, IComparer comp)
        {
            SourcePosition.StringWithSourcePosition stringWithSourcePosition = (SourcePosition.StringWithSourcePosition)obj;
            if (this != null)
            {
                if (stringWithSourcePosition != null)
                {
                    int num = string.CompareOrdinal(TextValue, stringWithSourcePosition.TextValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num1 = Position.CompareTo(stringWithSourcePosition.Position, comp);
                    return num1;
                }
                return 1;
            }
            if (stringWithSourcePosition != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                int num1 = -1640531527 + Position.GetHashCode(comp) + ((num << 6) + (num >> 2));
                int x1 = -1640531527;
                string x = TextValue;
                // A null string hashes to 0 instead of throwing.
                int num2 = x != null ? x.GetHashCode() : 0;
                int num3 = x1 + num2 + ((num1 << 6) + (num1 >> 2));
                return num3;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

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
            SourcePosition.StringWithSourcePosition other = this;
            SourcePosition.StringWithSourcePosition stringWithSourcePosition;
            return (stringWithSourcePosition = 
                obj as SourcePosition.StringWithSourcePosition) != null && other.Equals(stringWithSourcePosition, comp);
        }

        public static SourcePosition.StringWithSourcePosition build(string s, SourcePosition.PositionSpan sp)
        {
            return new SourcePosition.StringWithSourcePosition(s, sp);
        }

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
