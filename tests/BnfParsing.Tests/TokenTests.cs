/*
 * Checks the token type that the lexer and the parser tables share. Every one-argument token
 * factory must give a tag that matches its TOKEN_ id, and together the tags must cover 0 to 150
 * without gaps. Tokens compare by tag before payload. The last test builds a parse error context
 * by hand and reads the message my_parse_error writes into ParserTools.
 */
using System;
using System.Linq;
using System.Reflection;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;
using PositionSpan = MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan;

namespace BnfParsing.Tests;

/// <summary>The token rules that the lexer and the parser tables rest on, and the parse error text.</summary>
public class TokenTests
{
    private static PositionSpan Span(int start) => new PositionSpan(-1, -1, -1, start, start + 1, start, 1, 1);

    [Fact]
    public void EveryTokenCaseHasTheTagOfItsTokenId()
    {
        // These are the static methods that build a token from one payload, the New case
        // constructors among them.
        MethodInfo[] factories = typeof(Parser.token).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(m => m.ReturnType == typeof(Parser.token) && m.GetParameters().Length == 1).ToArray();
        int[] tags = factories.Select(factory =>
        {
            Type payload = factory.GetParameters()[0].ParameterType;
            // The payload is chosen by parameter type; any other type gets a MarkupToken.
            object item = payload == typeof(PositionSpan) ? Span(0)
                : payload == typeof(SourcePosition.StringWithSourcePosition) ? new SourcePosition.StringWithSourcePosition("x", Span(0))
                : new Raw.MarkupToken("raw", "x", Span(0));
            Parser.token token = (Parser.token)factory.Invoke(null, new[] { item });
            // Only New-prefixed factories map to a TOKEN_ property, so NewPLUS is checked against
            // TOKEN_PLUS.
            if (factory.Name.StartsWith("New"))
            {
                Parser.tokenId id = (Parser.tokenId)typeof(Parser.tokenId).GetProperty("TOKEN_" + factory.Name.Substring(3)).GetValue(null);
                Assert.True(id.Tag == token.Tag, factory.Name);
            }
            return token.Tag;
        }).Distinct().OrderBy(tag => tag).ToArray();
        // The distinct tags must be exactly 0 to 150: 151 values, so a gap or a shared tag fails
        // the test.
        Assert.Equal(Enumerable.Range(0, 151), tags);
    }

    [Fact]
    public void TokensAreEqualByCaseAndPayloadAndOrderedByTagFirst()
    {
        Parser.token plus = Parser.token.NewPLUS(Span(3));
        Assert.Equal(plus, Parser.token.NewPLUS(Span(3)));
        Assert.Equal(plus.GetHashCode(), Parser.token.NewPLUS(Span(3)).GetHashCode());
        // Equality includes the payload, so the same case with a span at 4 differs.
        Assert.NotEqual(plus, Parser.token.NewPLUS(Span(4)));
        Assert.NotEqual(plus, Parser.token.NewMINUS(Span(3)));
        // With the same tag, the span decides the order: 3 comes before 4.
        Assert.True(plus.CompareTo(Parser.token.NewPLUS(Span(4))) < 0);
        // PLUS is tag 50 and MINUS tag 65: the tag decides before the span does.
        Assert.True(plus.CompareTo(Parser.token.NewMINUS(Span(0))) < 0);
        Assert.True(Parser.token.NewMINUS(Span(0)).CompareTo(plus) > 0);
    }

    [Fact]
    public void ParseErrorTextNamesFileLineColumnFragmentAndParserState()
    {
        SourcePosition.sourceVar = "a\nb = c d;";
        // The column is the offset minus the line start, 8 - 2 = 6, which gives "(2:6)" in the
        // message.
        Position start = new Position("f.txt", 2, 2, 8);
        // In the message, [3] is shown as the reduce tokens, [1; 2] as the shift tokens and [5; 0]
        // as the state stack.
        ParseErrorContext<Parser.token> context = new ParseErrorContext<Parser.token>(new Range(start, start.ShiftColumnBy(1)),
            FSharpOption<Parser.token>.Some(Parser.token.NewID(new SourcePosition.StringWithSourcePosition("d", Span(8)))),
            ListModule.OfArray(new[] { 3 }), FSharpList<FSharpList<int>>.Empty, ListModule.OfArray(new[] { 1, 2 }), ListModule.OfArray(new[] { 5, 0 }), "syntax error");
        // The message is stored in ParserTools._parseErrorContext, not returned.
        Parser.my_parse_error(context);
        string text = ParserTools._parseErrorContext.contents;
        Assert.StartsWith("f.txt (2:6): Parse Error at Some", text);
        // ": d" is the text of the current token.
        Assert.Contains(": d\n\nReduce Tokens is: [3]\n", text);
        Assert.Contains("ShiftTokens is: [1; 2]\nState Stack is: [5; 0]\n", text);
    }

    /// <summary>
    /// Only ResultRange is given; the other members throw, so the error text can only draw on
    /// ResultRange.
    /// </summary>
    private sealed class Range : IParseState
    {
        public Range(Position start, Position end) => ResultRange = Tuple.Create(start, end);

        public Tuple<Position, Position> ResultRange { get; }

        public object GetInput(int index) => throw new NotSupportedException();

        public Tuple<Position, Position> InputRange(int index) => throw new NotSupportedException();
    }
}
