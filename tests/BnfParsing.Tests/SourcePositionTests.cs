/*
 * Builds PositionSpans by hand over a shared source text to check how a span splits into comment
 * and code and how merge joins spans.
 */
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Microsoft.FSharp.Collections;
using Xunit;
using PositionSpan = MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan;

namespace BnfParsing.Tests;

public class SourcePositionTests
{
    [Fact]
    public void SpanTextKeepsTheCommentBeforeTheCodeAndMergeJoinsSpans()
    {
        SourcePosition.sourceVar = "-- note\nx = 1;\ny = 2;";
        // Characters 0 to 7 give the comment "-- note" and 8 to 9 give the code "x"; the fragment
        // runs from the comment through the code.
        PositionSpan x = new PositionSpan(0, 7, 0, 8, 9, 0, 1, 2);
        // The -1 values leave y with no comment, and its code runs from character 15 to 21.
        PositionSpan y = new PositionSpan(-1, -1, -1, 15, 21, 0, 3, 3);

        Assert.Equal("x", x.source());
        Assert.Equal("-- note", x.comment());
        Assert.Equal("-- note\nx", x.fragment());

        PositionSpan both = SourcePosition.merge(ListModule.OfArray(new[] { x, y, PositionSpan.initial }));
        Assert.Equal("-- note\nx = 1;\ny = 2;", both.fragment());
        Assert.Equal(1, both.LineStart);
        Assert.Equal(3, both.LineEnd);
        Assert.Throws<SourcePosition.EmptySourcePointList>(() => SourcePosition.merge(FSharpList<PositionSpan>.Empty));
    }
}
