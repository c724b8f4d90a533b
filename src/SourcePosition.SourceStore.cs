using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class SourcePosition
{
    /// <summary>
    /// Static storage behind sourceVar, fileNameVar, the two whitespace regexes and PositionStore.
    /// </summary>
    internal static class SourceStore
    {
        internal static string sourceText = "";

        internal static string fileName = "";

        internal static readonly Regex nonWhiteSpaceRegex = new Regex(@"\S");

        internal static readonly Regex leadingWhiteSpaceRegex = new Regex(@"^[ \t]*");

        internal static readonly Dictionary<Position, SourcePosition.PositionSpan> positionStore = new Dictionary<Position, SourcePosition.PositionSpan>();
    }

    /// <summary>
    /// Removes the indentation col from every line of text, a line with less losing only what it
    /// has. With fromLines the indentation is the smallest one of the lines instead.
    /// </summary>
    public static string reindent(string text, int col, bool fromLines)
    {
        FSharpList<string> lines = ListModule.OfArray(text.Split('\n'));
        int minSpaces = fromLines ? minWhiteSpaces(lines) : Math.Max(col, 0);
        FSharpList<string> reindented = ListModule.Map(new IndentRemover(minSpaces, LeadingWS), lines);
        return string.Join("\n", reindented);
    }

    /// <summary>
    /// Field by field ordering of two spans, in declaration order.
    /// </summary>
    internal static int ComparePositionSpan(SourcePosition.PositionSpan @this, SourcePosition.PositionSpan obj, Unit unitVar)
    {
        return ComparePositionSpanFields(@this, obj, unitVar);
    }

    internal static int ComparePositionSpanFields(SourcePosition.PositionSpan @this, SourcePosition.PositionSpan obj, Unit unitVar)
    {
        int[] mine = { @this.commentStartOffset, @this.commentEndOffset, @this.commentColumn, @this.sourceStartOffset, @this.sourceEndOffset, @this.sourceColumn, @this.lineStartNumber, @this.lineEndNumber };
        int[] theirs = { obj.commentStartOffset, obj.commentEndOffset, obj.commentColumn, obj.sourceStartOffset, obj.sourceEndOffset, obj.sourceColumn, obj.lineStartNumber, obj.lineEndNumber };
        for (int i = 0; i < mine.Length; i++)
        {
            int c = mine[i].CompareTo(theirs[i]);
            if (c != 0)
            {
                return c;
            }
        }
        return 0;
    }
}
